/*
 * Describes perpendicular tie rebar whose only own setting is a nullable circle diameter.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmCircleTieRebar : IIsmPerpendicularRebar, IIsmRebar, IIsmSubObject, IIsmObject, IIsmPropertyHolder
	{
		double? Diameter { get; set; }
	}
}
