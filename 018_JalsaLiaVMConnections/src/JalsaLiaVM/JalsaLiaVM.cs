/*
 * Plugs a set of connection view models into the connection design framework: the framework
 * obtains this component through the interface, reads its Name and calls RegisterTypes with a
 * registerer, which then receives nineteen generic registrations, each tying one connection type
 * to its view model and report type.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using JalsaLia.Connections;
using JalsaLiaVM.Connections;

namespace JalsaLiaVM
{
    /// <summary>
    /// Both members are implemented explicitly, so they are reachable only through an
    /// IConnectionDesignComponent reference, not through a JalsaLiaVM variable.
    /// </summary>
    class JalsaLiaVM : IConnectionDesignComponent {
        /// <summary>
        /// Returns the same fixed text on every read, and nothing in this class changes it.
        /// </summary>
        string IConnectionDesignComponent.Name => "BS connection's View Model";
        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            // Each call passes three type arguments in the order connection, view model, report;
            // the names follow the pattern X, X_VM, X_Report, and no connection type appears twice
            // in this list.
            Registry.RegisterConnectionViewModel<CleatAngleBCF, CleatAngleBCF_VM, CleatAngleBCF_Report>();
            Registry.RegisterConnectionViewModel<CleatAngleBCW, CleatAngleBCW_VM, CleatAngleBCW_Report>();
            Registry.RegisterConnectionViewModel<CleatAngleBG, CleatAngleBG_VM, CleatAngleBG_Report>();
            Registry.RegisterConnectionViewModel<FinPlateBCF, FinPlateBCF_VM, FinPlateBCF_Report>();
            Registry.RegisterConnectionViewModel<FinPlateBCW, FinPlateBCW_VM, FinPlateBCW_Report>();
            Registry.RegisterConnectionViewModel<FinPlateBG, FinPlateBG_VM, FinPlateBG_Report>();
            Registry.RegisterConnectionViewModel<FlexibleEndPlateBCF, FlexibleEndPlateBCF_VM, FlexibleEndPlateBCF_Report>();
            Registry.RegisterConnectionViewModel<FlexibleEndPlateBCW, FlexibleEndPlateBCW_VM, FlexibleEndPlateBCW_Report>();
            Registry.RegisterConnectionViewModel<FlexibleEndPlateBG, FlexibleEndPlateBG_VM, FlexibleEndPlateBG_Report>();
            Registry.RegisterConnectionViewModel<WebCoverPlateBS, WebCoverPlateBS_VM, WebCoverPlateBS_Report>();
            Registry.RegisterConnectionViewModel<WebCoverPlateCS, WebCoverPlateCS_VM, WebCoverPlateCS_Report>();
            Registry.RegisterConnectionViewModel<BEPlateBSBCF, BEPlateBSBCF_VM, BEPlateBSBCF_Report>();
            Registry.RegisterConnectionViewModel<BEPBeamSpliceBS, BEPBeamSpliceBS_VM, BEPBeamSpliceBS_Report>();
            Registry.RegisterConnectionViewModel<FlangeCoverPlateBS, FlangeCoverPlateBS_VM, FlangeCoverPlateBS_Report>();
            Registry.RegisterConnectionViewModel<FlangeCoverPlateCS, FlangeCoverPlateCS_VM, FlangeCoverPlateCS_Report>();
            Registry.RegisterConnectionViewModel<FlangesWeldedBSBCF, FlangesWeldedBSBCF_VM, FlangesWeldedBSBCF_Report>();
            Registry.RegisterConnectionViewModel<FlangesWeldedBSBCW, FlangesWeldedBSBCW_VM, FlangesWeldedBSBCW_Report>();
            Registry.RegisterConnectionViewModel<FullyWeldedBSBCF, FullyWeldedBSBCF_VM, FullyWeldedBSBCF_Report>();
            // Registering another connection pairing takes one more call of this same shape inside
            // this method.
            Registry.RegisterConnectionViewModel<FullyWeldedBSBCW, FullyWeldedBSBCW_VM, FullyWeldedBSBCW_Report>();
        }

    }
}
