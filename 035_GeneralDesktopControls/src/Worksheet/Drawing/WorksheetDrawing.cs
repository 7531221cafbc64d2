/*
 * Defines a block that tests whether an integer point lies inside it, by row, by column or both,
 * and the render targets.
 */
using System;
using System.Windows;

namespace General.DesktopControls.Worksheet.Drawing
{
	internal interface IBlock
	{
		Boolean Contains(Int32 x, Int32 y);
		Boolean ContainsVertically(Int32 y);
		Boolean ContainsHorizontally(Int32 x);
		Int32 PointCount { get; }
	}

	internal enum RenderElementType
	{
		All = 0,
		Cursor = 1,
		Cells = 2
	}
}
