/*
 * Declares a 3D point with no setters. Directions, axes and normals elsewhere in this API use the
 * same type as a vector. It offers vector arithmetic, equality with or without tolerances,
 * axis-direction checks, and conversions to and from a coordinate system.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPoint3D : IIsmGeometric3D, IIsmGeometric
	{
		double X{ get; }
		double Y{ get; }
		double Z{ get; }
		bool Equals(IIsmPoint3D other);
		bool Equals(IIsmPoint3D other, double proportionalTolerance, double absoluteTolerance);
		double Magnitude();
		IIsmPoint3D CrossProduct(IIsmPoint3D other);
		double DotProduct(IIsmPoint3D other);
		double Distance(IIsmPoint3D other);
		IIsmPoint3D Offset(IIsmPoint3D distance);
		IIsmPoint3D Plus(IIsmPoint3D other);
		IIsmPoint3D Minus(IIsmPoint3D other);
		IIsmPoint3D Times(double scaleFactor);
		IIsmPoint3D UnitVector();
		bool HasStandardRAxisDirection();
		bool HasStandardTAxisDirection();
		IIsmPoint3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
		IIsmPoint3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
		/// <summary>
		/// Separate Vector conversions sit beside InLocalCoordinates and InGlobalCoordinates.
		/// Because direction values here are also IIsmPoint3D, callers must pick the pair that
		/// matches the value they hold.
		/// </summary>
		IIsmPoint3D InLocalVectorCoordinates(IIsmCoordinateSystem3D coordinateSystem);
		IIsmPoint3D InGlobalVectorCoordinates(IIsmCoordinateSystem3D coordinateSystem);
	}
}
