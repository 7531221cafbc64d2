/*
 * Declares parallel rebar laid out in a rectangle, with a nullable depth and width and bar counts
 * for the corners and each side.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmRectangleParallelRebar : IIsmParallelRebar, IIsmRebar, IIsmSubObject, IIsmObject, IIsmPropertyHolder
	{
		Nullable<double> Depth{ get; set; }
		Nullable<double> Width{ get; set; }
		Nullable<int> CornerBarCount{ get; set; }
		Nullable<int> LeftBarCount{ get; set; }
		Nullable<int> RightBarCount{ get; set; }
		Nullable<int> TopBarCount{ get; set; }
		Nullable<int> BottomBarCount{ get; set; }
	}
}
