/*
 * Declares a 2D point or vector with arithmetic, rotation, mirroring and equality operations. X
 * and Y have no setters, so every transform hands its result back as a returned IIsmPoint2D.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPoint2D : IIsmGeometric2D, IIsmGeometric
	{
		double X{ get; }
		double Y{ get; }
		double DotProduct(IIsmPoint2D other);
		/// <summary>
		/// Returns a double rather than a point, unlike the 3D CrossProduct.
		/// </summary>
		double CrossProduct(IIsmPoint2D other);
		double Distance(IIsmPoint2D other);
		IIsmPoint2D Plus(IIsmPoint2D other);
		IIsmPoint2D Minus(IIsmPoint2D other);
		IIsmPoint2D Times(double scaleFactor);
		double Magnitude();
		IIsmPoint2D UnitVector();
		IIsmPoint2D Offset(IIsmPoint2D distance);
		IIsmPoint2D RotatedAbout(IIsmPoint2D center, double angle);
		IIsmPoint2D Rotated(double angle);
		IIsmPoint2D MirroredAboutYAxis();
		bool Equals(IIsmPoint2D other);
		/// <summary>
		/// Compares using both a proportional and an absolute tolerance, unlike the one-argument
		/// Equals.
		/// </summary>
		bool Equals(IIsmPoint2D other, double proportionalTolerance, double absoluteTolerance);
	}
}
