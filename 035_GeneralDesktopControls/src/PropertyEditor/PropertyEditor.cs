/*
 * Declares the new-table callback and the view-model contract an article editor works with. It
 * also lists the template kinds a field can be shown with and the value types a field can hold.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Versioning;
using System.Windows;
using System.Windows.Controls;

namespace General.DesktopControls.PropertyEditor
{
	public delegate void DOnNewTable(ArticleTable Table);

	public interface IArticleViewModel
	{
		void ExecuteCommand();

		string RegionCaption { get; }
		List<ArticleRegion> RegionList { get; }
		string SelectedItem { get; set; }
		ArticleCommands ArticleCommand { get; }
		ArticleItem CurrentListItem { get; set; }
		/// <summary>
		/// This property is write-only, so implementers receive the value but expose no getter.
		/// </summary>
		bool OpenContext { set; }
	}

	public enum DataTamplateType
	{
		TextBox,
		Quantity,
		CheckBox,
		Combo,
		Worksheet,
		Article
	}

	public enum EFieldType
	{
		/// <summary>
		/// None comes first, so an unset field type defaults to None.
		/// </summary>
		None,
		Int,
		String,
		Double,
		Quantity,
		Uint,
		Bool
	}
}
