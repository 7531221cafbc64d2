/*
 * Describes surface rebar laid from a point along a direction, with bar length, stagger length and
 * count. Detailed length and group weight come both as Auto values and as Calculate methods, and
 * the shadow copy takes one tolerance each for R, S and T.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmConcentratedSurfaceRebar : IIsmSurfaceRebar, IIsmRebar, IIsmSubObject, IIsmObject, IIsmPropertyHolder
	{
		IIsmPoint3D LayoutPoint { get; set; }

		IIsmPoint3D LayoutDirection { get; set; }

		double? BarLength { get; set; }

		double? StaggerLength { get; set; }

		int? BarCount { get; set; }

		bool CopyShadowLayoutPoint(double rAxisTolerance, double sAxisTolerance, double tAxisTolerance);

		double? AutoDetailedLength { get; }

		double? AutoGroupBarWeight { get; }

		double? CalculateDetailedLength();

		double? CalculateGroupBarWeight();

		void FlipLayoutDirection();
	}
}
