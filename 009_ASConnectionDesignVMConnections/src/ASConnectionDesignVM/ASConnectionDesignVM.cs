/*
 * Registers a view model and a report type for each listed connection model with the connection
 * design framework. The framework reaches the component only through IConnectionDesignComponent,
 * reading its display name and calling RegisterTypes with a registerer. That registerer receives
 * one generic call per connection. No state is kept, so the whole mapping is the list of type
 * triples inside RegisterTypes.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ASConnectionDesign.Connections;
using ASConnectionDesignVM.Connections;

namespace ASConnectionDesignVM
{
    /// <summary>
    /// Plugin component that supplies the view model and report for each AS connection type; the
    /// framework finds it through IConnectionDesignComponent, so the class can stay internal.
    /// </summary>
    class ASConnectionDesignVM : IConnectionDesignComponent
    {
        /// <summary>
        /// The member is implemented explicitly, so the fixed display string is reachable only
        /// through an IConnectionDesignComponent reference, not through the class itself.
        /// </summary>
        string IConnectionDesignComponent.Name => "AS connection's View Model";

        /// <summary>
        /// Each call ties one connection model type to its view model and its report type (model,
        /// view model, report), so a connection with no line here has no view or report.
        /// </summary>
        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            // Thirty-three calls follow, and each names a different model type. In most of them,
            // the view model and report share the model's name with a _VM or _Report suffix, so a
            // mismatch in that pattern is easy to spot.
            Registry.RegisterConnectionViewModel<WebSidePlateBCF, WebSidePlateBCF_VM, WebSidePlateBCF_Report>();
            Registry.RegisterConnectionViewModel<WebSidePlateBCW, WebSidePlateBCW_VM, WebSidePlateBCW_Report>();
            Registry.RegisterConnectionViewModel<WebSidePlateBG, WebSidePlateBG_VM, WebSidePlateBG_Report>();
            Registry.RegisterConnectionViewModel<AngleCleatBCF, AngleCleatBCF_VM, AngleCleatBCF_Report>();
            Registry.RegisterConnectionViewModel<AngleCleatBCW, AngleCleatBCW_VM, AngleCleatBCW_Report>();
            Registry.RegisterConnectionViewModel<AngleCleatBG, AngleCleatBG_VM, AngleCleatBG_Report>();
            Registry.RegisterConnectionViewModel<EndPlateBCF, EndPlateBCF_VM, EndPlateBCF_Report>();
            Registry.RegisterConnectionViewModel<EndPlateBCW, EndPlateBCW_VM, EndPlateBCW_Report>();
            Registry.RegisterConnectionViewModel<EndPlateBG, EndPlateBG_VM, EndPlateBG_Report>();
            Registry.RegisterConnectionViewModel<SeatedBCW, SeatedBCW_VM, SeatedBCW_Report>();
            Registry.RegisterConnectionViewModel<SeatedBCF, SeatedBCF_VM, SeatedBCF_Report>();
            Registry.RegisterConnectionViewModel<BearingPadBCF, BearingPadBCF_VM, BearingPadBCF_Report>();
            Registry.RegisterConnectionViewModel<BearingPadBCW, BearingPadBCW_VM, BearingPadBCW_Report>();
            // BoltGroup and WeldGroup carry no positional suffix but use the same three-type
            // pattern as the beam and column connections.
            Registry.RegisterConnectionViewModel<BoltGroup, BoltGroup_VM, BoltGroup_Report>();
            Registry.RegisterConnectionViewModel<WeldGroup, WeldGroup_VM, WeldGroup_Report>();
            Registry.RegisterConnectionViewModel<FlangePlateBCF, FlangePlateBCF_VM, FlangePlateBCF_Report>();
            Registry.RegisterConnectionViewModel<FlangePlateBCW, FlangePlateBCW_VM, FlangePlateBCW_Report>();
            // BasePlate is the only entry in the list without a suffix that pairs it with another
            // member.
            Registry.RegisterConnectionViewModel<BasePlate, BasePlate_VM, BasePlate_Report>();
            Registry.RegisterConnectionViewModel<BoltedEndPlateBCF, BoltedEndPlateBCF_VM, BoltedEndPlateBCF_Report>();
            Registry.RegisterConnectionViewModel<MitredKneeBCF, MitredKneeBCF_VM, MitredKneeBCF_Report>();
            Registry.RegisterConnectionViewModel<BEPBeamSplice, BEPBeamSplice_VM, BEPBeamSplice_Report>();
            Registry.RegisterConnectionViewModel<DirectlyWeldedBeamSplice, DirectlyWeldedBeamSplice_VM, DirectlyWeldedBeamSplice_Report>();
            Registry.RegisterConnectionViewModel<DirectlyWeldedColumnSplice, DirectlyWeldedColumnSplice_VM, DirectlyWeldedColumnSplice_Report>();
            Registry.RegisterConnectionViewModel<FlangePlateBeamSplice, FlangePlateBeamSplice_VM, FlangePlateBeamSplice_Report>();
            Registry.RegisterConnectionViewModel<FlangePlateColumnSplice, FlangePlateColumnSplice_VM, FlangePlateColumnSplice_Report>();
            Registry.RegisterConnectionViewModel<WeldedBeamColumnBCF, WeldedBeamColumnBCF_VM, WeldedBeamColumnBCF_Report>();
            Registry.RegisterConnectionViewModel<EndPlateCS, EndPlateCS_VM, EndPlateCS_Report>();
            Registry.RegisterConnectionViewModel<EndPlateBS, EndPlateBS_VM, EndPlateBS_Report>();
            // The part's one mitred hollow-section knee report is written for the connection 008
            // names TubularMitredKneeBCW.
            Registry.RegisterConnectionViewModel<TubularMitredKneeBCW, TubularMitredKneeBCW_VM, TubularMitredKneeBCF_Report>();
            // From here on, the names match again. Only the hollow-section knee entry just above
            // pairs a model with a report whose suffix differs.
            Registry.RegisterConnectionViewModel<TubularChordBranches, TubularChordBranches_VM, TubularChordBranches_Report>();
            Registry.RegisterConnectionViewModel<CapPlateCC, CapPlateCC_VM, CapPlateCC_Report>();
            Registry.RegisterConnectionViewModel<GPlateCBB, GPlateCBB_VM, GPlateCBB_Report>();
            // A new connection type needs its own call appended here, with both its view model and
            // report, or it will have neither.
            Registry.RegisterConnectionViewModel<GussetPlateTGB, GussetPlateTGB_VM, GussetPlateTGB_Report>();
        }
    }
}
