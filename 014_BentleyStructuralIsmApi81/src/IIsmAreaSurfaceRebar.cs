/*
 * Describes area rebar laid out inside a 3D boundary curve, with cover and opening options, and
 * bar count and group weight given both as read-only Auto values and as Calculate methods.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmAreaSurfaceRebar : IIsmSurfaceRebar, IIsmRebar, IIsmSubObject, IIsmObject, IIsmPropertyHolder
	{
		IIsmCurve3D LayoutBoundary { get; set; }

		double? EndAndSideCover { get; set; }

		bool? ConsiderMemberOpenings { get; set; }

		bool CopyShadowLayoutBoundary(double rTolerance, double sTolerance, double tTolerance);

		int? AutoBarCount { get; }

		double? AutoGroupBarWeight { get; }

		int? CalculateBarCount();

		double? CalculateGroupBarWeight();

		void ReverseLayoutBoundary();
	}
}
