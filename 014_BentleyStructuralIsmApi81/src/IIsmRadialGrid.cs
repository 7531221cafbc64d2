/*
 * Declares a radial grid holding circular and radial grid lines, each exposed as a plain list and
 * an ordered list, with add methods that take an id. It also has nullable angle and radius bounds
 * without setters, and shadow id copying that takes separate angle and radius tolerances.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmRadialGrid : IIsmGrid, IIsmObject, IIsmPropertyHolder
	{
		IList<IIsmCircularGridLine> CircularGridLines{ get; }
		IList<IIsmCircularGridLine> CircularGridLinesInOrder{ get; }
		bool CopyGridLineShadowIds(double angleTolerance, double radiusTolerance);
		Nullable<double> MaximumAngle{ get; }
		Nullable<double> MaximumRadius{ get; }
		Nullable<double> MinimumAngle{ get; }
		Nullable<double> MinimumRadius{ get; }
		IList<IIsmRadialGridLine> RadialGridLines{ get; }
		IList<IIsmRadialGridLine> RadialGridLinesInOrder{ get; }
		IIsmRadialGridLine AddRadialGridLine(string id);
		IIsmCircularGridLine AddCircularGridLine(string id);
	}
}
