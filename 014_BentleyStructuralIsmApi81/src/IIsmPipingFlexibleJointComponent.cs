/*
 * Declares a flexible joint whose Location is a line segment, which hides the inherited geometric
 * Location.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPipingFlexibleJointComponent : IIsmPipingComponent, IIsmPipingMember, IIsmMember, IIsmObject, IIsmPropertyHolder
	{
		IIsmLineSegment3D Location{ get; set; }
	}
}
