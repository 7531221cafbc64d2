/*
 * Describes one part of a built-up section: a constant section positioned by placement point,
 * rotation, optional mirroring and a 2D offset, with its Index and its owning section. Section is
 * typed IIsmConstantSection, which IIsmBuiltUpSection also extends, so the types allow nesting.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmBuiltUpSectionComponent : IIsmSubObject, IIsmObject, IIsmPropertyHolder
	{
		int Index { get; }

		IIsmBuiltUpSection BuiltUpSection { get; }

		IsmSectionPlacementPoint? PlacementPoint { get; set; }

		double? Rotation { get; set; }

		bool? MirrorShapeAboutYAxis { get; set; }

		IIsmPoint2D Offset { get; set; }

		IIsmConstantSection Section { get; set; }
	}
}
