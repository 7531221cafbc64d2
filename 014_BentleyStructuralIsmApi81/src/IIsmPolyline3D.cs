/*
 * Declares a 3D polyline read by index, with point and segment counts, and offset, scale, reverse
 * and coordinate conversions that each return an IIsmPolyline3D.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPolyline3D : IIsmCurve3D, IIsmGeometric3D, IIsmGeometric
	{
		int PointCount{ get; }
		IIsmPoint3D Point(int index);
		int SegmentCount{ get; }
		IIsmLineSegment3D Segment(int index);
		IIsmPolyline3D Offset(IIsmPoint3D distance);
		IIsmPolyline3D Scaled(double scaleFactor);
		IIsmPolyline3D Reversed();
		IIsmPolyline3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
		IIsmPolyline3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
	}
}
