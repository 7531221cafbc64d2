namespace Bentley.Structural.Ism.Api_8_1
{
	/// <summary>
	/// Planar chain of curves, reached by index from zero up to CurveCount.
	/// </summary>
	public interface IIsmCurveChain2D : IIsmCurve2D, IIsmGeometric2D, IIsmGeometric
	{
		int CurveCount { get; }

		IIsmCurve2D Curve(int index);

		IIsmCurveChain2D Offset(IIsmPoint2D distance);

		IIsmCurveChain2D RotatedAbout(IIsmPoint2D center, double angle);

		IIsmCurveChain2D Rotated(double angle);

		IIsmCurveChain2D MirroredAboutYAxis();
	}
}
