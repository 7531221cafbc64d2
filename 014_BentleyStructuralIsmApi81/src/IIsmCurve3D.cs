/*
 * Defines the base 3D curve. It has the same distance and ratio lookups as IIsmCurve2D, plus
 * relating a point to the curve, control point and region access, polyline conversion,
 * standard-form queries and planarity tests. The transforms return IIsmCurve3D, which the arc,
 * spline and chain interfaces narrow.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmCurve3D : IIsmGeometric3D, IIsmGeometric
	{
		IsmCurve3DType CurveType { get; }

		IIsmPoint3D StartPoint { get; }

		IIsmPoint3D EndPoint { get; }

		IIsmPoint3D StartDirection { get; }

		IIsmPoint3D EndDirection { get; }

		double Length { get; }

		IIsmPoint3D PointAlongLength(double distance);

		IIsmPoint3D PointAlongRatio(double ratio);

		IIsmPoint3D DirectionAlongLength(double distance);

		IIsmPoint3D DirectionAlongRatio(double ratio);

		/// <summary>
		/// Each of these takes an arbitrary point and relates it to the curve, as a point on it or
		/// as a ratio along it.
		/// </summary>
		IIsmPoint3D ClosestPoint(IIsmPoint3D point);

		double Ratio(IIsmPoint3D point);

		double LimitedRatio(IIsmPoint3D point);

		/// <summary>
		/// ControlPointCount bounds the index for ControlPoint, and RegionCount bounds the index
		/// for IsRegionLinear.
		/// </summary>
		int ControlPointCount { get; }

		int RegionCount { get; }

		IIsmPoint3D ControlPoint(int index);

		IIsmPolyline3D ToControlPointPolyline();

		/// <summary>
		/// The same control points are also available one by one through ControlPoint(index) and as
		/// a polyline through ToControlPointPolyline.
		/// </summary>
		System.Collections.Generic.IList<IIsmPoint3D> ControlPoints();

		IIsmPolyline3D ToPolyline(double maxError);

		IIsmPolyline3D ToDefaultPolyline();

		bool HasStandardLocationStartPoint();

		bool HasStandardBoundaryStartPoint();

		int StandardBoundaryStartPointIndex();

		bool HasStandardBoundaryDirection();

		bool IsRegionLinear(int index);

		bool IsClosed(double proportionalTolerance, double absoluteTolerance);

		/// <summary>
		/// Planarity takes a single tolerance, unlike IsClosed and Equals.
		/// </summary>
		bool IsPlanar(double tolerance);

		IIsmCurve3D Offset(IIsmPoint3D distance);

		IIsmCurve3D Reversed();

		IIsmCurve3D Scaled(double scaleFactor);

		IIsmCurve3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

		IIsmCurve3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

		bool Equals(IIsmCurve3D other, double proportionalTolerance, double absoluteTolerance);
	}
}
