/*
 * Declares a 2D polyline read by index, with point and segment counts, and offset, rotation and
 * mirroring that each return an IIsmPolyline2D.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPolyline2D : IIsmCurve2D, IIsmGeometric2D, IIsmGeometric
	{
		int PointCount{ get; }
		IIsmPoint2D Point(int index);
		IIsmPolyline2D Offset(IIsmPoint2D distance);
		IIsmPolyline2D RotatedAbout(IIsmPoint2D center, double angle);
		IIsmPolyline2D Rotated(double angle);
		IIsmPolyline2D MirroredAboutYAxis();
		int SegmentCount{ get; }
		IIsmLineSegment2D Segment(int index);
	}
}
