/*
 * Models a 3D frame as an origin plus an IIsmAxesOrientation3D, with the axis vectors also exposed
 * directly. Points and direction vectors have separate conversion methods. Each curve overload
 * returns the same curve type it takes, so a converted line, arc, polyline or chain keeps its
 * type.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmCoordinateSystem3D : IIsmGeometric3D, IIsmGeometric
	{
		IIsmAxesOrientation3D Axes { get; }

		IIsmPoint3D Origin { get; }

		IIsmPoint3D RAxis { get; }

		IIsmPoint3D SAxis { get; }

		IIsmPoint3D TAxis { get; }

		IIsmPoint3D ToLocalCoordinates(IIsmPoint3D globalValue);

		IIsmPoint3D ToGlobalCoordinates(IIsmPoint3D localValue);

		IIsmPoint3D ToLocalVector(IIsmPoint3D globalValue);

		IIsmPoint3D ToGlobalVector(IIsmPoint3D localValue);

		IIsmCurve3D ToLocalCoordinates(IIsmCurve3D globalValue);

		IIsmCurve3D ToGlobalCoordinates(IIsmCurve3D localValue);

		IIsmLineSegment3D ToLocalCoordinates(IIsmLineSegment3D globalValue);

		IIsmLineSegment3D ToGlobalCoordinates(IIsmLineSegment3D localValue);

		IIsmCircularArc3D ToLocalCoordinates(IIsmCircularArc3D globalValue);

		IIsmCircularArc3D ToGlobalCoordinates(IIsmCircularArc3D localValue);

		IIsmPolyline3D ToLocalCoordinates(IIsmPolyline3D globalValue);

		IIsmPolyline3D ToGlobalCoordinates(IIsmPolyline3D localValue);

		IIsmCurveChain3D ToLocalCoordinates(IIsmCurveChain3D globalValue);

		IIsmCurveChain3D ToGlobalCoordinates(IIsmCurveChain3D localValue);

		/// <summary>
		/// Re-expressing this frame relative to another, and Inverted, each return an
		/// IIsmCoordinateSystem3D, so the results can be passed straight back into these methods.
		/// </summary>
		IIsmCoordinateSystem3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

		IIsmCoordinateSystem3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

		IIsmCoordinateSystem3D Inverted();

		/// <summary>
		/// Takes both a proportional and an absolute tolerance, the same pair that
		/// IIsmCurve3D.Equals and IsClosed use, unlike the single vector tolerance of
		/// IIsmAxesOrientation3D.Equals.
		/// </summary>
		bool Equals(IIsmCoordinateSystem3D other, double proportionalTolerance, double absoluteTolerance);
	}
}
