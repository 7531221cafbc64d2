using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using General.DesktopControls.Worksheet.Columns;
using MathExtensions.XYZ;
using System.Windows.Media.Effects;
using General.ControlsBuilder.Navigation;
using System.Windows.Media.Animation;
using General.DesktopControls.Worksheet.Drawing;

namespace General.DesktopControls.Worksheet
{
	/// <summary>
	/// Int is member zero, so an unset value type reads as Int.
	/// </summary>
	public enum DataColumnValueType
	{
		Int,
		Double,
		Bool,
		Text,
		Quantity,
		Id,
		Other
	}

	public enum DataColumnEditorType
	{
		TextBox,
		ChechBox,
		ComboBox
	}

	/// <summary>
	/// None is member zero and so the default thumb state.
	/// </summary>
	public enum ThumbState
	{
		None,
		Addition,
		Edition
	}

	/// <summary>
	/// Values are pinned 0 to 3; Default is zero, so an unset justification reads as Default.
	/// </summary>
	internal enum CellJustification
	{
		Default = 0,
		Left = 1,
		Center = 2,
		Right = 3,
	}

	internal enum MouseDownPressedType
	{
		None,
		Title,
		CellComment,
		CellData
	}

	/// <summary>
	/// Internal; takes a row index and returns an untyped object.
	/// </summary>
	internal delegate object GetDisplayedItemDelegate(Int32 RowIndex);
}
