/*
 * Models a radial-grid line shaped as an arc, with a nullable radius and minimum and maximum
 * angles. Read-only Effective angle limits sit beside the settable ones.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmCircularGridLine : IIsmGridLine, IIsmSubObject, IIsmObject, IIsmPropertyHolder
	{
		IIsmCircularArc3D Arc { get; }

		bool CopyShadowId(double tolerance);

		double? EffectiveMaximumAngle { get; }

		double? EffectiveMinimumAngle { get; }

		IIsmRadialGrid Grid { get; }

		double? MaximumAngle { get; set; }

		double? MinimumAngle { get; set; }

		double? Radius { get; set; }
	}
}
