/*
 * Plugs a set of connection view models and reports into the design framework as one component.
 * The class implements IConnectionDesignComponent explicitly, so its fixed name and its
 * RegisterTypes method are reachable only through an interface reference, not through the class
 * itself. The caller passes a registerer into RegisterTypes, and the method makes 31 calls on it,
 * each binding one connection type from ENConnectionDesign.Connections to a view-model type and a
 * report type from the ENConnectionDesignVM.Connections namespace. The class has no fields, so
 * RegisterTypes reads nothing but its argument.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;

namespace ENConnectionDesignVM
{
	public class ENConnectionDesignVM : IConnectionDesignComponent
	{
		/// <summary>
		/// Returns the same literal on every read; nothing in the class changes it.
		/// </summary>
		string IConnectionDesignComponent.Name { get { return "EN connection's View Model"; } }
		/// <summary>
		/// The parameter is named Registry, like the imported ConnectionDesignFramework.Registry
		/// namespace, but a simple name finds the parameter first, so every call below goes to the
		/// registerer that was passed in.
		/// </summary>
		void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
		{
			// The type arguments go in the order connection model, view model, report. The view
			// model needs global:: because inside the class ENConnectionDesignVM a bare
			// ENConnectionDesignVM names the class itself, which has no Connections member. The
			// report's bare Connections resolves through the enclosing namespace to that same
			// ENConnectionDesignVM.Connections namespace.
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.CleatAngleBCF, global::ENConnectionDesignVM.Connections.CleatAngleBCF_VM, Connections.CleatAngleBCF_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.CleatAngleBCW, global::ENConnectionDesignVM.Connections.CleatAngleBCW_VM, Connections.CleatAngleBCW_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.CleatAngleBG, global::ENConnectionDesignVM.Connections.CleatAngleBG_VM, Connections.CleatAngleBG_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.FinPlateBCF, global::ENConnectionDesignVM.Connections.FinPlateBCF_VM, Connections.FinPlateBCF_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.FinPlateBCW, global::ENConnectionDesignVM.Connections.FinPlateBCW_VM, Connections.FinPlateBCW_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.FinPlateBG, global::ENConnectionDesignVM.Connections.FinPlateBG_VM, Connections.FinPlateBG_Report>();
			// The end-plate connections come in five variants, CS, BS, BCF, BCW and BG, and each
			// variant gets its own view model and report rather than sharing one.
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.EndPlateCS, global::ENConnectionDesignVM.Connections.EndPlateCS_VM, Connections.EndPlateCS_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.EndPlateBS, global::ENConnectionDesignVM.Connections.EndPlateBS_VM, Connections.EndPlateBS_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.EndPlateBCF, global::ENConnectionDesignVM.Connections.EndPlateBCF_VM, Connections.EndPlateBCF_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.EndPlateBCW, global::ENConnectionDesignVM.Connections.EndPlateBCW_VM, Connections.EndPlateBCW_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.EndPlateBG, global::ENConnectionDesignVM.Connections.EndPlateBG_VM, Connections.EndPlateBG_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.BEPlateBCF, global::ENConnectionDesignVM.Connections.BEPlateBCF_VM, Connections.BEPlateBCF_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.BEPBeamSplice, global::ENConnectionDesignVM.Connections.BEPBeamSplice_VM, Connections.BEPBeamSplice_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.WebCoverPlateBS, global::ENConnectionDesignVM.Connections.WebCoverPlateBS_VM, Connections.WebCoverPlateBS_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.WebCoverPlateCS, global::ENConnectionDesignVM.Connections.WebCoverPlateCS_VM, Connections.WebCoverPlateCS_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.FlangeCoverPlateBS, global::ENConnectionDesignVM.Connections.FlangeCoverPlateBS_VM, Connections.FlangeCoverPlateBS_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.FlangeCoverPlateCS, global::ENConnectionDesignVM.Connections.FlangeCoverPlateCS_VM, Connections.FlangeCoverPlateCS_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.CS4Angles, global::ENConnectionDesignVM.Connections.CS4Angles_VM, Connections.CS4Angles_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.FlangesWeldedBCF, global::ENConnectionDesignVM.Connections.FlangesWeldedBCF_VM, Connections.FlangesWeldedBCF_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.FlangesWeldedBCW, global::ENConnectionDesignVM.Connections.FlangesWeldedBCW_VM, Connections.FlangesWeldedBCW_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.FullyWeldedBCF, global::ENConnectionDesignVM.Connections.FullyWeldedBCF_VM, Connections.FullyWeldedBCF_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.FullyWeldedBCW, global::ENConnectionDesignVM.Connections.FullyWeldedBCW_VM, Connections.FullyWeldedBCW_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.GPlateCBB, global::ENConnectionDesignVM.Connections.GPlateCBB_VM, Connections.GPlateCBB_Report>();
			// BasePlate and BasePlateBiaxial are separate connection types here, each registered
			// with its own view model and report.
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.BasePlate, global::ENConnectionDesignVM.Connections.BasePlate_VM, Connections.BasePlate_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.BasePlateBiaxial, global::ENConnectionDesignVM.Connections.BasePlateBiaxial_VM, Connections.BasePlateBiaxial_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.BoltGroup, global::ENConnectionDesignVM.Connections.BoltGroup_VM, Connections.BoltGroup_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.WeldGroup, global::ENConnectionDesignVM.Connections.WeldGroup_VM, Connections.WeldGroup_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.TubularMitredKneeBCF, global::ENConnectionDesignVM.Connections.TubularMitredKneeBCF_VM, Connections.TubularMitredKneeBCF_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.TubularMitredKneeBCW, global::ENConnectionDesignVM.Connections.TubularMitredKneeBCW_VM, Connections.TubularMitredKneeBCW_Report>();
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.GussetPlateTGB, global::ENConnectionDesignVM.Connections.GussetPlateTGB_VM, Connections.GussetPlateTGB_Report>();
			// Each connection type appears exactly once in this list. A new connection is added
			// with one more line of the same shape: the same stem in all three arguments, with _VM
			// on the view model and _Report on the report.
			Registry.RegisterConnectionViewModel<ENConnectionDesign.Connections.CapPlateCC, global::ENConnectionDesignVM.Connections.CapPlateCC_VM, Connections.CapPlateCC_Report>();
		}
	}
}
