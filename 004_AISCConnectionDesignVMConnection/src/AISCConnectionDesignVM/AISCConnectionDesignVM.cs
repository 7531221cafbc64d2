using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;

namespace AISCConnectionDesignVM
{
    /// <summary>
    /// Registers each connection model type from AISCConnectionDesign.Connections with its view
    /// model and report type from this assembly's own Connections namespace. The class has the same
    /// name as its enclosing namespace, so inside it an unqualified Connections resolves to
    /// AISCConnectionDesignVM.Connections, while the model types are written out in full to reach
    /// the other namespace. Keep that pattern when adding entries, or a model name may resolve to
    /// the wrong type.
    /// </summary>
    internal class AISCConnectionDesignVM : IConnectionDesignComponent
    {
        /// <summary>
        /// This is the display text the host shows for this component. It has no effect on which
        /// types are registered.
        /// </summary>
        string IConnectionDesignComponent.Name => "AISC connection's View Model";

        /// <summary>
        /// Both members are explicit interface implementations, so they can only be reached through
        /// an IConnectionDesignComponent reference, never on an AISCConnectionDesignVM variable.
        /// The class is internal and nothing in it constructs or calls itself, so the host has to
        /// reach it through the interface.
        /// </summary>
        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            // Each call binds one triple in a fixed order of model type, then view model, then
            // report. Swapping the last two arguments still compiles only if the generic
            // constraints allow it, so check the order by name. Each model type appears exactly
            // once in this method. A model type with no entry here gets no view model or report
            // from this component.
            // Entries in AISC_VIEWMODELS_PENDING blocks (never defined) wait on their connection
            // class, view model or report (see the project file).
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.CAngleBCF,
                Connections.CAngleBCF_VM,
                Connections.CAngleBCF_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.CAngleBCW,
                Connections.CAngleBCW_VM,
                Connections.CAngleBCW_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.CAngleBG,
                Connections.CAngleBG_VM,
                Connections.CAngleBG_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.BS4AnglesBS,
                Connections.BS4AnglesBS_VM,
                Connections.BS4AnglesBS_Report
                >();

            // The plate connections follow the same suffix pattern as the angles above. BCF, BCW
            // and BG variants are separate model types, and each needs its own registration.
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.BPlateBCF,
                Connections.BPlateBCF_VM,
                Connections.BPlateBCF_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.BPlateBCW,
                Connections.BPlateBCW_VM,
                Connections.BPlateBCW_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.BPlateBG,
                Connections.BPlateBG_VM,
                Connections.BPlateBG_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.BracketPlate,
                Connections.BracketPlate_VM,
                Connections.BracketPlate_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.TeeBracket,
                Connections.TeeBracket_VM,
                Connections.TeeBracket_Report
                >();

            // This is the only registration in its group. The blank lines between groups only
            // group related connection types and carry no meaning for the registry.
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.DWflangesBCW,
                Connections.DWflangesBCW_VM,
                Connections.DWflangesBCW_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.MEPlateBCF,
                Connections.MEPlateBCF_VM,
                Connections.MEPlateBCF_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.MEPlateBCW,
                Connections.MEPlateBCW_VM,
                Connections.MEPlateBCW_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.MEPlateKneeBCF,
                Connections.MEPlateKneeBCF_VM,
                Connections.MEPlateKneeBCF_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.MEPlateBeamSplice,
                Connections.MEPlateBeamSplice_VM,
                Connections.MEPlateBeamSplice_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.PRBCF,
                Connections.PRBCF_VM,
                Connections.PRBCF_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.TeeBCF,
                Connections.TeeBCF_VM,
                Connections.TeeBCF_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.TeeBCW,
                Connections.TeeBCW_VM,
                Connections.TeeBCW_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.TeeBG,
                Connections.TeeBG_VM,
                Connections.TeeBG_Report
                >();

            // The base plate is not tied to a beam or column suffix family and is registered on
            // its own.
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.BasePlate,
                Connections.BasePlate_VM,
                Connections.BasePlate_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.DWeldedBCF,
                Connections.DWeldedBCF_VM,
                Connections.DWeldedBCF_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.FullyWeldedBCF,
                Connections.FullyWeldedBCF_VM,
                Connections.FullyWeldedBCF_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.FullyDWBeamSplice,
                Connections.FullyDWBeamSplice_VM,
                Connections.FullyDWBeamSplice_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.EPShearBCF,
                Connections.EPShearBCF_VM,
                Connections.EPShearBCF_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.EPShearBCW,
                Connections.EPShearBCW_VM,
                Connections.EPShearBCW_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.EPShearBG,
                Connections.EPShearBG_VM,
                Connections.EPShearBG_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.FPlatesBCF,
                Connections.FPlatesBCF_VM,
                Connections.FPlatesBCF_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.FPlateBG,
                Connections.FPlateBG_VM,
                Connections.FPlateBG_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.FPlatedBCW,
                Connections.FPlatedBCW_VM,
                Connections.FPlatedBCW_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.FPlatedBS,
                Connections.FPlatedBS_VM,
                Connections.FPlatedBS_Report
                >();

#if AISC_VIEWMODELS_PENDING
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.CSFPlatesCS,
                Connections.CSFPlatesCS_VM,
                Connections.CSFPlatesCS_Report
                >();
#endif

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.SPlateBCF,
                Connections.SPlateBCF_VM,
                Connections.SPlateBCF_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.SPlateBCW,
                Connections.SPlateBCW_VM,
                Connections.SPlateBCW_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.SPlateBG,
                Connections.SPlateBG_VM,
                Connections.SPlateBG_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.SPlateBSBS,
                Connections.SPlateBSBS_VM,
                Connections.SPlateBSBS_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.SPlateBSCS,
                Connections.SPlateBSCS_VM,
                Connections.SPlateBSCS_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.ThroughPlateBCF,
                Connections.ThroughPlateBCF_VM,
                Connections.ThroughPlateBCF_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.ThroughPlateBCW,
                Connections.ThroughPlateBCW_VM,
                Connections.ThroughPlateBCW_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.SSeatBCF,
                Connections.SSeatBCF_VM,
                Connections.SSeatBCF_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.SSeatBCW,
                Connections.SSeatBCW_VM,
                Connections.SSeatBCW_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.USeatBCF,
                Connections.USeatBCF_VM,
                Connections.USeatBCF_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.USeatBCW,
                Connections.USeatBCW_VM,
                Connections.USeatBCW_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.CapPlateCC,
                Connections.CapPlateCC_VM,
                Connections.CapPlateCC_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.GPlateCBB,
                Connections.GPlateCBB_VM,
                Connections.GPlateCBB_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.GPlateVXB,
                Connections.GPlateVXB_VM,
                Connections.GPlateVXB_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.GPlateCVR,
                Connections.GPlateCVR_VM,
                Connections.GPlateCVR_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.GPlateBP,
                Connections.GPlateBP_VM,
                Connections.GPlateBP_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.EndPlateCS,
                Connections.EndPlateCS_VM,
                Connections.EndPlateCS_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.EndPlateBS,
                Connections.EndPlateBS_VM,
                Connections.EndPlateBS_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.HorizontalGussetCBB,
                Connections.HorizontalGussetCBB_VM,
                Connections.HorizontalGussetCBB_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.HorizontalGussetBBB,
                Connections.HorizontalGussetBBB_VM,
                Connections.HorizontalGussetBBB_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.HorizontalGussetHXB,
                Connections.HorizontalGussetHXB_VM,
                Connections.HorizontalGussetHXB_Report
                >();

            // Bolt groups and weld groups are registered through the same generic call as the full
            // connections. The registry makes no separate distinction for them here.
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.BoltGroup,
                Connections.BoltGroup_VM,
                Connections.BoltGroup_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.WeldGroup,
                Connections.WeldGroup_VM,
                Connections.WeldGroup_Report
                >();

            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.TubularMitredKneeBCF,
                Connections.TubularMitredKneeBCF_VM,
                Connections.TubularMitredKneeBCF_Report
                >();
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.TubularMitredKneeBCW,
                Connections.TubularMitredKneeBCW_VM,
                Connections.TubularMitredKneeBCW_Report
                >();

            // This is the last registration in the method. New connection types are added as
            // another call of this same three-type form anywhere in the method body.
            Registry.RegisterConnectionViewModel<
                AISCConnectionDesign.Connections.GussetPlateTGB,
                Connections.GussetPlateTGB_VM,
                Connections.GussetPlateTGB_Report
                >();
        }
    }
}
