/*
 * Declares a bar direction, hook directions at 0 and 90 degrees, and a hook direction for any
 * given angle.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmRebarHookAxes
	{
		IIsmPoint3D BarDirection{ get; }
		IIsmPoint3D HookDirection_0Degrees{ get; }
		IIsmPoint3D HookDirection_90Degrees{ get; }
		IIsmPoint3D HookDirection(double angle);
	}
}
