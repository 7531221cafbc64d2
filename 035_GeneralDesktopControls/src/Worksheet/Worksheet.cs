/*
 * Declares the worksheet's value and editor kinds, its thumb, justification and mouse-press
 * states, and the Worksheet control itself. The control holds static routed commands, measures
 * text through a glyph-run builder built from itself, and draws its columns under heading groups.
 * CreateColumnsCollection swaps in the columns and heading groups together, then invalidates the
 * visual so the next render uses both. ItemsSource, SourceName and IsReadonly are plain
 * properties, so setting them starts no redraw.
 */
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
using System.Collections;
using System.Windows.Input;
using General.DesktopControls.Worksheet.Headings;

namespace General.DesktopControls.Worksheet
{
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

	public enum ThumbState
	{
		None,
		Addition,
		Edition
	}

	/// <summary>
	/// Default = 0, so an unset justification falls to Default rather than a side.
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
	/// It maps a row index to the object shown at that row.
	/// </summary>
	internal delegate object GetDisplayedItemDelegate(Int32 RowIndex);

	/// <summary>
	/// The spreadsheet control: the rows of ItemsSource shown through a ColumnsCollection (data
	/// columns, the ID column and the optional comments column) under optional heading groups.
	/// WorksheetFactory fills it from a WorksheetStructure; WorksheetMenuItemFactory builds its
	/// context menu from the commands below.
	/// </summary>
	public class Worksheet : Control
	{
		#region Commands

		/// <summary>
		/// These commands are static, so every Worksheet shares them. The first argument is the
		/// display text, the second the command name, and the owner type registers them under
		/// Worksheet.
		/// </summary>
		public static readonly RoutedUICommand OperationAddCommand = new RoutedUICommand("Add", "OperationAdd", typeof(Worksheet));
		public static readonly RoutedUICommand OperationSubCommand = new RoutedUICommand("Subtract", "OperationSub", typeof(Worksheet));
		public static readonly RoutedUICommand OperationMultCommand = new RoutedUICommand("Multiply", "OperationMult", typeof(Worksheet));
		public static readonly RoutedUICommand OperationDivCommand = new RoutedUICommand("Divide", "OperationDiv", typeof(Worksheet));
		public static readonly RoutedUICommand OperationEqualCommand = new RoutedUICommand("Equal", "OperationEqual", typeof(Worksheet));
		public static readonly RoutedUICommand OperationSignCommand = new RoutedUICommand("Invert sign", "OperationSign", typeof(Worksheet));
		public static readonly RoutedUICommand FillAllColumnWithCursorValueCommand = new RoutedUICommand("Fill column", "FillAllColumnWithCursorValue", typeof(Worksheet));
		public static readonly RoutedUICommand FillSelectedBlockColumnWithCursorValueCommand = new RoutedUICommand("Fill selected block", "FillSelectedBlockColumnWithCursorValue", typeof(Worksheet));
		public static readonly RoutedUICommand FillHighlightedColumnWithCursosValueCommand = new RoutedUICommand("Fill highlighted", "FillHighlightedColumnWithCursosValue", typeof(Worksheet));
		public static readonly RoutedUICommand SelectHighlightedItemsCommand = new RoutedUICommand("Select highlighted", "SelectHighlightedItems", typeof(Worksheet));
		public static readonly RoutedUICommand FilterByCursorPositionCommand = new RoutedUICommand("Filter by cursor", "FilterByCursorPosition", typeof(Worksheet));
		public static readonly RoutedUICommand SortByIndexCommand = new RoutedUICommand("Sort by index", "SortByIndex", typeof(Worksheet));
		public static readonly RoutedUICommand DeleteCommand = new RoutedUICommand("Delete", "Delete", typeof(Worksheet));
		public static readonly RoutedUICommand ClearDataCommand = new RoutedUICommand("Clear", "ClearData", typeof(Worksheet));
		public static readonly RoutedUICommand AdjustColumnsWidthCommand = new RoutedUICommand("Adjust widths", "AdjustColumnsWidth", typeof(Worksheet));
		public static readonly RoutedUICommand ResetToDefaultCommand = new RoutedUICommand("Reset", "ResetToDefault", typeof(Worksheet));

		#endregion

		/// <summary>
		/// It is built from this control in the constructor, and readonly, so one builder serves
		/// the control's whole life.
		/// </summary>
		private readonly GlyphRunBuilder m_glyphRunBuilder;
		/// <summary>
		/// This collection is never replaced: CreateColumnsCollection refills it through
		/// AssignData, so references to it stay valid.
		/// </summary>
		private readonly HeadingGroupCollection m_headingGroups = new HeadingGroupCollection();
		/// <summary>
		/// It starts empty, so the control has a column set before CreateColumnsCollection runs;
		/// that method later replaces it whole.
		/// </summary>
		private ColumnsCollection m_columns = new ColumnsCollection();

		public Worksheet()
		{
			m_glyphRunBuilder = new GlyphRunBuilder(this);
		}

		/// <summary>
		/// Width of the text as the cells draw it.
		/// </summary>
		public double CalculateWidthText(string text)
		{
			return m_glyphRunBuilder.CalculateTextWidth(text);
		}

		/// <summary>
		/// Replaces the columns and heading groups (null for none) and redraws.
		/// </summary>
		internal void CreateColumnsCollection(ColumnsCollection columns, HeadingGroupDefinition[] headingGroups)
		{
			// The caller's collection is kept by reference, so changes the caller makes to it
			// later show up on the next render.
			m_columns = columns;
			m_headingGroups.AssignData(headingGroups);
			// This only marks the control for re-rendering; drawing happens on a later layout
			// pass.
			InvalidateVisual();
		}

		public string SourceName { get; set; }

		/// <summary>
		/// This is an auto-property, not a dependency property, so binding to it or setting it
		/// raises no change notification and starts no redraw.
		/// </summary>
		public IEnumerable ItemsSource { get; set; }

		public bool IsReadonly { get; set; }
	}
}
