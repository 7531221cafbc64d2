/*
 * Defines a B-spline curve by control points, weights, knots, order and a closed flag. Its offset,
 * scale, reversal and frame conversions return IIsmBsplineCurve3D rather than IIsmCurve3D, so
 * callers keep the spline type.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmBsplineCurve3D : IIsmCurve3D, IIsmGeometric3D, IIsmGeometric
	{
		IList<IIsmPoint3D> ControlPoints { get; }

		IList<double> Weights { get; }

		IList<double> Knots { get; }

		int Order { get; }

		bool Closed { get; }

		IIsmBsplineCurve3D Offset(IIsmPoint3D distance);

		IIsmBsplineCurve3D Scaled(double scaleFactor);

		IIsmBsplineCurve3D Reversed();

		IIsmBsplineCurve3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

		IIsmBsplineCurve3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
	}
}
