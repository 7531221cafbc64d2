/*
 * Declares what every piping member carries: a link to its piping line and a piping material.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPipingMember : IIsmMember, IIsmObject, IIsmPropertyHolder
	{
		IIsmPipingLine PipingLine{ get; set; }
		IIsmPipingMemberMaterial Material{ get; set; }
	}
}
