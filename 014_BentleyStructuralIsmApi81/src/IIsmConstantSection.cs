/*
 * Defines a section with one fixed shape, giving section properties, shape and placement point
 * locations in plain and mirrored form. Three back-reference lists report the built-up components
 * and the varying-section segments, at start and at end, that use it.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmConstantSection : IIsmSection, IIsmObject, IIsmPropertyHolder
	{
		IIsmSectionProperties SectionProperties { get; }

		IIsmSectionProperties MirroredSectionProperties { get; }

		IIsmShape2D Shape { get; }

		IIsmShape2D MirroredShape { get; }

		IIsmPoint2D PlacementPointLocation(IsmSectionPlacementPoint placementPoint);

		IIsmPoint2D MirroredPlacementPointLocation(IsmSectionPlacementPoint placementPoint);

		IList<IIsmBuiltUpSectionComponent> UsedByBuiltUpSectionComponents { get; }

		IList<IIsmVaryingSectionSegment> UsedByVaryingSectionSegmentsAtStart { get; }

		IList<IIsmVaryingSectionSegment> UsedByVaryingSectionSegmentsAtEnd { get; }
	}
}
