/*
 * Defines the base 2D curve: type, end points and end directions, length, and point or direction
 * lookup either by distance or by ratio along the curve. The transforms return IIsmCurve2D, which
 * IIsmCircularArc2D and IIsmCurveChain2D narrow to their own types.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmCurve2D : IIsmGeometric2D, IIsmGeometric
	{
		IsmCurve2DType CurveType { get; }

		IIsmPoint2D StartPoint { get; }

		IIsmPoint2D EndPoint { get; }

		IIsmPoint2D StartDirection { get; }

		IIsmPoint2D EndDirection { get; }

		double Length { get; }

		IIsmPoint2D PointAlongLength(double distance);

		IIsmPoint2D PointAlongRatio(double ratio);

		IIsmPoint2D DirectionAlongLength(double distance);

		IIsmPoint2D DirectionAlongRatio(double ratio);

		IIsmCurve2D Offset(IIsmPoint2D distance);

		IIsmCurve2D RotatedAbout(IIsmPoint2D center, double angle);

		IIsmCurve2D Rotated(double angle);

		IIsmCurve2D MirroredAboutYAxis();

		/// <summary>
		/// The polyline is bounded by a caller-given maxError, while IsClosed and Equals each take
		/// proportional and absolute tolerances.
		/// </summary>
		IIsmPolyline2D ToPolyline(double maxError);

		bool IsClosed(double proportionalTolerance, double absoluteTolerance);

		bool Equals(IIsmCurve2D other, double proportionalTolerance, double absoluteTolerance);
	}
}
