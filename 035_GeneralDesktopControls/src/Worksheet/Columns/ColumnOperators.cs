/*
 * Lists the operators a column can apply to values and three text alignments.
 */
using System.Windows;

namespace General.DesktopControls.Worksheet.Columns
{
	/// <summary>
	/// The explicit values 0 to 5 pin each operator's number.
	/// </summary>
	internal enum DataValueOperatorType
	{
		Add = 0,
		Sub = 1,
		Mult = 2,
		Div = 3,
		Equal = 4,
		Signed = 5
	}

	internal enum TextAligment
	{
		Left = 0,
		Center = 1,
		Right = 2
	}
}
