/*
 * Plugs a set of connection view models into the connection design framework by implementing its
 * component interface. Both members are implemented explicitly, so they can only be reached
 * through an IConnectionDesignComponent reference. Name supplies a fixed label, and RegisterTypes
 * makes one generic call per connection on the registrar it is given. Each call binds three types
 * together: a connection, its view model and its report class. The class has no fields, so all the
 * work happens inside those registrar calls.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using NZSConnectionDesign.Connections;
using NZSConnectionDesignVM.Connections;
using ConnectionDesignFramework.Registry;



namespace NZSConnectionDesignVM
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly and cannot be referenced
    /// by its own name from outside it.
    /// </summary>
    class NZSConnectionDesignVM : IConnectionDesignComponent
    {
        #region Implementation of IConnectionDesignComponent

        /// <summary>
        /// Because this is an explicit implementation, reading Name on a variable typed as the
        /// class does not compile; cast it to the interface first.
        /// </summary>
        string IConnectionDesignComponent.Name 
        { 
            get 
            {
                return "NZS connection's View Model";
            }
        }

        /// <summary>
        /// The registrar is used as passed, with no check: a null registry throws
        /// NullReferenceException at the first call, before any type is registered.
        /// </summary>
        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer registry)
        {
            // Every call has the same shape: the first type argument is the connection, the second
            // its view model and the third its report. The call takes no runtime arguments, so
            // adding a connection means adding one line here that names all three types.
            registry.RegisterConnectionViewModel<AngleCleatBCF, AngleCleatBCF_VM, AngleCleatBCF_Report>();
            registry.RegisterConnectionViewModel<AngleCleatBCW, AngleCleatBCW_VM, AngleCleatBCW_Report>();
            registry.RegisterConnectionViewModel<AngleCleatBG, AngleCleatBG_VM, AngleCleatBG_Report>();
            registry.RegisterConnectionViewModel<WebSidePlateBCF, WebSidePlateBCF_VM, WebSidePlateBCF_Report>();
            registry.RegisterConnectionViewModel<WebSidePlateBCW, WebSidePlateBCW_VM, WebSidePlateBCW_Report>();
            registry.RegisterConnectionViewModel<WebSidePlateBG, WebSidePlateBG_VM, WebSidePlateBG_Report>();
            registry.RegisterConnectionViewModel<FlangePlateBCF, FlangePlateBCF_VM, FlangePlateBCF_Report>();
            registry.RegisterConnectionViewModel<FlangePlateBCW, FlangePlateBCW_VM, FlangePlateBCW_Report>();
            registry.RegisterConnectionViewModel<EndPlateBCF, EndPlateBCF_VM, EndPlateBCF_Report>();
            registry.RegisterConnectionViewModel<EndPlateBCW, EndPlateBCW_VM, EndPlateBCW_Report>();
            registry.RegisterConnectionViewModel<EndPlateBG, EndPlateBG_VM, EndPlateBG_Report>();
            registry.RegisterConnectionViewModel<EndPlateCS, EndPlateCS_VM, EndPlateCS_Report>();
            registry.RegisterConnectionViewModel<EndPlateBS, EndPlateBS_VM, EndPlateBS_Report>();
            registry.RegisterConnectionViewModel<SeatedBCF, SeatedBCF_VM, SeatedBCF_Report>();
            registry.RegisterConnectionViewModel<SeatedBCW, SeatedBCW_VM, SeatedBCW_Report>();
            registry.RegisterConnectionViewModel<BearingPadBCF, BearingPadBCF_VM, BearingPadBCF_Report>();
            registry.RegisterConnectionViewModel<BearingPadBCW, BearingPadBCW_VM, BearingPadBCW_Report>();
            registry.RegisterConnectionViewModel<BoltedEndPlateBCF, BoltedEndPlateBCF_VM, BoltedEndPlateBCF_Report>();
            registry.RegisterConnectionViewModel<MitredKneeBCF, MitredKneeBCF_VM, MitredKneeBCF_Report>();
            registry.RegisterConnectionViewModel<BEPBeamSplice, BEPBeamSplice_VM, BEPBeamSplice_Report>();
            registry.RegisterConnectionViewModel<WebCoverPlateBS, WebCoverPlateBS_VM, WebCoverPlateBS_Report>();
            registry.RegisterConnectionViewModel<WebCoverPlateCS, WebCoverPlateCS_VM, WebCoverPlateCS_Report>();
            registry.RegisterConnectionViewModel<BasePlate, BasePlate_VM, BasePlate_Report>();
            registry.RegisterConnectionViewModel<FlangePlateColumnSplice, FlangePlateColumnSplice_VM, FlangePlateColumnSplice_Report>();
            registry.RegisterConnectionViewModel<FlangePlateBeamSplice, FlangePlateBeamSplice_VM, FlangePlateBeamSplice_Report>();
            registry.RegisterConnectionViewModel<WeldedBeamColumnBCF, WeldedBeamColumnBCF_VM, WeldedBeamColumnBCF_Report>();
            registry.RegisterConnectionViewModel<GPlateCBB, GPlateCBB_VM, GPlateCBB_Report>();
            registry.RegisterConnectionViewModel<WeldGroup, WeldGroup_VM, WeldGroup_Report>();
            registry.RegisterConnectionViewModel<BoltGroup, BoltGroup_VM, BoltGroup_Report>();
            registry.RegisterConnectionViewModel<TubularMitredKneeBCF, TubularMitredKneeBCF_VM, TubularMitredKneeBCF_Report>();
            registry.RegisterConnectionViewModel<TubularMitredKneeBCW, TubularMitredKneeBCW_VM, TubularMitredKneeBCW_Report>();
            registry.RegisterConnectionViewModel<GussetPlateTGB, GussetPlateTGB_VM, GussetPlateTGB_Report>();
            registry.RegisterConnectionViewModel<CapPlateCC, CapPlateCC_VM, CapPlateCC_Report>();
            // The calls run in the listed order, thirty-four in all; whether the order or a
            // repeated type matters is up to the registrar.
            registry.RegisterConnectionViewModel<TubularChordBranches, TubularChordBranches_VM, TubularChordBranches_Report>();
        }

        #endregion
    }
}
