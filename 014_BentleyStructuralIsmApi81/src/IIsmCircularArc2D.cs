namespace Bentley.Structural.Ism.Api_8_1
{
	/// <summary>
	/// Defines a 2D circular arc by center, radius, start angle and sweep angle. Offset, rotation
	/// and mirroring return IIsmCircularArc2D, so the arc type is kept.
	/// </summary>
	public interface IIsmCircularArc2D : IIsmCurve2D, IIsmGeometric2D, IIsmGeometric
	{
		IIsmPoint2D Center { get; }

		double Radius { get; }

		double StartAngle { get; }

		double SweepAngle { get; }

		IIsmCircularArc2D Offset(IIsmPoint2D distance);

		IIsmCircularArc2D RotatedAbout(IIsmPoint2D center, double angle);

		IIsmCircularArc2D Rotated(double angle);

		IIsmCircularArc2D MirroredAboutYAxis();
	}
}
