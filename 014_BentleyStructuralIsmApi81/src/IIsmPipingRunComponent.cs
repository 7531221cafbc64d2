/*
 * Declares a run component with a segment Location, which hides the inherited one, and a nullable
 * branching type at each end.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPipingRunComponent : IIsmPipingComponent, IIsmPipingMember, IIsmMember, IIsmObject, IIsmPropertyHolder
	{
		IIsmLineSegment3D Location{ get; set; }
		Nullable<IsmPipingBranchingType> StartBranchingType{ get; set; }
		Nullable<IsmPipingBranchingType> EndBranchingType{ get; set; }
	}
}
