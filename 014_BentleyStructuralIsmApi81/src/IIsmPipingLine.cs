/*
 * Declares a tagged piping line that exposes its piping members and has one Add method per member
 * kind. Each Add method takes an id and returns a member typed to that kind. Members has no
 * setter, so callers cannot replace the list through this interface.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPipingLine : IIsmObject, IIsmPropertyHolder
	{
		string Tag{ get; set; }
		IList<IIsmPipingMember> Members{ get; }
		/// <summary>
		/// The return types are the specific interfaces, so callers can set kind-specific
		/// properties without casting.
		/// </summary>
		IIsmPipingFlangeComponent AddFlangeComponent(string id);
		IIsmPipingFlexibleJointComponent AddFlexibleJointComponent(string id);
		IIsmPipingValveComponent AddValveComponent(string id);
		IIsmPipingRunComponent AddRunComponent(string id);
		IIsmPipingBendComponent AddBendComponent(string id);
		IIsmPipingReducerComponent AddReducerComponent(string id);
		IIsmPipingNozzleComponent AddNozzleComponent(string id);
		IIsmPipingSpringSupport AddSpringSupport(string id);
		IIsmPipingConstantSupport AddConstantSupport(string id);
		IIsmPipingVStopSupport AddVStopSupport(string id);
		IIsmPipingInclineSupport AddInclineSupport(string id);
		IIsmPipingLineStopSupport AddLineStopSupport(string id);
		IIsmPipingGuideSupport AddGuideSupport(string id);
		IIsmPipingRotationSupport AddRotationSupport(string id);
		IIsmPipingDamperSupport AddDamperSupport(string id);
		IIsmPipingTieLinkSupport AddTieLinkSupport(string id);
		IIsmPipingAnchorSupport AddAnchorSupport(string id);
	}
}
