/*
 * Declares a radial grid line with a nullable angle, settable radius bounds with read-only
 * effective bounds, its owning grid, and a line segment without a setter.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmRadialGridLine : IIsmGridLine, IIsmSubObject, IIsmObject, IIsmPropertyHolder
	{
		Nullable<double> Angle{ get; set; }
		bool CopyShadowId(double tolerance);
		IIsmRadialGrid Grid{ get; }
		Nullable<double> EffectiveMaximumRadius{ get; }
		Nullable<double> EffectiveMinimumRadius{ get; }
		IIsmLineSegment3D Line{ get; }
		Nullable<double> MaximumRadius{ get; set; }
		Nullable<double> MinimumRadius{ get; set; }
	}
}
