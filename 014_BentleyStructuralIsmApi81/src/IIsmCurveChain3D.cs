namespace Bentley.Structural.Ism.Api_8_1
{
	/// <summary>
	/// 3D chain of curves, reached by index from zero up to CurveCount.
	/// </summary>
	public interface IIsmCurveChain3D : IIsmCurve3D, IIsmGeometric3D, IIsmGeometric
	{
		int CurveCount { get; }

		IIsmCurve3D Curve(int index);

		IIsmCurveChain3D Offset(IIsmPoint3D distance);

		/// <summary>
		/// Transforms return new chains.
		/// </summary>
		IIsmCurveChain3D Scaled(double scaleFactor);

		IIsmCurveChain3D Reversed();

		IIsmCurveChain3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

		IIsmCurveChain3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
	}
}
