/*
 * Defines a 3D circular arc by center, an R, S and T axis triad, radius, and start and sweep
 * angles. Offset, Scaled, Reversed, Normalized and the frame conversions all return
 * IIsmCircularArc3D, and the conversions take an IIsmCoordinateSystem3D.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmCircularArc3D : IIsmCurve3D, IIsmGeometric3D, IIsmGeometric
	{
		IIsmPoint3D Center { get; }

		IIsmPoint3D RAxis { get; }

		IIsmPoint3D SAxis { get; }

		IIsmPoint3D TAxis { get; }

		double Radius { get; }

		double StartAngle { get; }

		double SweepAngle { get; }

		IIsmCircularArc3D Offset(IIsmPoint3D distance);

		IIsmCircularArc3D Scaled(double scaleFactor);

		IIsmCircularArc3D Reversed();

		IIsmCircularArc3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

		IIsmCircularArc3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

		IIsmCircularArc3D Normalized();
	}
}
