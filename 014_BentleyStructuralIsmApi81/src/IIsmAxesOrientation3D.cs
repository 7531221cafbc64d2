/*
 * Describes a 3D axis triad as R, S and T vectors. It converts vectors between local and global
 * frames and re-expresses the whole orientation in a given coordinate system.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmAxesOrientation3D : IIsmGeometric3D, IIsmGeometric
	{
		IIsmPoint3D RAxis { get; }

		IIsmPoint3D SAxis { get; }

		IIsmPoint3D TAxis { get; }

		IIsmPoint3D ToLocalVector(IIsmPoint3D globalVector);

		IIsmPoint3D ToGlobalVector(IIsmPoint3D localVector);

		IIsmAxesOrientation3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

		IIsmAxesOrientation3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

		/// <summary>
		/// Equality is tested within one vector tolerance rather than exactly.
		/// </summary>
		bool Equals(IIsmAxesOrientation3D other, double vectorTolerance);
	}
}
