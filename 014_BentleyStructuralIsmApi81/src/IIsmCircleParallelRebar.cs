/*
 * Describes parallel rebar set on a circle, given by a nullable diameter and bar count.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmCircleParallelRebar : IIsmParallelRebar, IIsmRebar, IIsmSubObject, IIsmObject, IIsmPropertyHolder
	{
		double? Diameter { get; set; }

		int? BarCount { get; set; }
	}
}
