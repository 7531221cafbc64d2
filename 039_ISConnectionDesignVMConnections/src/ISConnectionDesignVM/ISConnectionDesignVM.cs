/*
 * Registers twenty connection types with the connection design registry, pairing each with a view
 * model class and a report class. The one class implements IConnectionDesignComponent, giving a
 * fixed display name and a RegisterTypes method. RegisterTypes makes one registration call per
 * connection type against the registerer it is handed.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ISConnectionDesign.Connections;

namespace ISConnectionDesignVM
{
    /// <summary>
    /// The class is not marked public, and it implements both interface members explicitly, so they
    /// can only be reached through an IConnectionDesignComponent reference.
    /// </summary>
    class ISConnectionDesignVM : IConnectionDesignComponent
    {
        string IConnectionDesignComponent.Name => "IS connection's View Model";

        /// <summary>
        /// Each call takes three type arguments in the same order: the connection type from
        /// ISConnectionDesign.Connections, then the _VM and _Report types of the same name from the
        /// local Connections namespace.
        /// </summary>
        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            // A connection type with no line here gets no view model or report registration from
            // this component.
            Registry.RegisterConnectionViewModel<CleatAngleBCF, Connections.CleatAngleBCF_VM, Connections.CleatAngleBCF_Report> ();
            Registry.RegisterConnectionViewModel<CleatAngleBCW, Connections.CleatAngleBCW_VM, Connections.CleatAngleBCW_Report>();
            Registry.RegisterConnectionViewModel<CleatAngleBG, Connections.CleatAngleBG_VM, Connections.CleatAngleBG_Report>();
            Registry.RegisterConnectionViewModel<SeatingAngleBCF, Connections.SeatingAngleBCF_VM, Connections.SeatingAngleBCF_Report>();
            Registry.RegisterConnectionViewModel<SeatingAngleBCW, Connections.SeatingAngleBCW_VM, Connections.SeatingAngleBCW_Report>();
            Registry.RegisterConnectionViewModel<WebSidePlateBCF, Connections.WebSidePlateBCF_VM, Connections.WebSidePlateBCF_Report>();
            Registry.RegisterConnectionViewModel<WebSidePlateBCW, Connections.WebSidePlateBCW_VM, Connections.WebSidePlateBCW_Report>();
            Registry.RegisterConnectionViewModel<WebSidePlateBG, Connections.WebSidePlateBG_VM, Connections.WebSidePlateBG_Report>();
            Registry.RegisterConnectionViewModel<EndPlateBCF, Connections.EndPlateBCF_VM, Connections.EndPlateBCF_Report>();
            Registry.RegisterConnectionViewModel<EndPlateBCW, Connections.EndPlateBCW_VM, Connections.EndPlateBCW_Report>();
            Registry.RegisterConnectionViewModel<EndPlateBG, Connections.EndPlateBG_VM, Connections.EndPlateBG_Report>();
            Registry.RegisterConnectionViewModel<MEPlateBCF, Connections.MEPlateBCF_VM, Connections.MEPlateBCF_Report>();
            Registry.RegisterConnectionViewModel<MEPBeamSplice, Connections.MEPBeamSplice_VM, Connections.MEPBeamSplice_Report>();
            Registry.RegisterConnectionViewModel<MomentAngleBCF, Connections.MomentAngleBCF_VM, Connections.MomentAngleBCF_Report>();
            // The BS and CS variants are separate connection types, so each is registered with its
            // own view model and report.
            Registry.RegisterConnectionViewModel<FlangeCoverPlateBS, Connections.FlangeCoverPlateBS_VM, Connections.FlangeCoverPlateBS_Report>();
            Registry.RegisterConnectionViewModel<FlangeCoverPlateCS, Connections.FlangeCoverPlateCS_VM, Connections.FlangeCoverPlateCS_Report>();
            Registry.RegisterConnectionViewModel<BasePlateBiaxial, Connections.BasePlateBiaxial_VM, Connections.BasePlateBiaxial_Report>();
            Registry.RegisterConnectionViewModel<WebCoverPlateBS, Connections.WebCoverPlateBS_VM, Connections.WebCoverPlateBS_Report>();
            Registry.RegisterConnectionViewModel<WebCoverPlateCS, Connections.WebCoverPlateCS_VM, Connections.WebCoverPlateCS_Report>();
            Registry.RegisterConnectionViewModel<GPlateCBB, Connections.GPlateCBB_VM, Connections.GPlateCBB_Report>();
        }
    }
}
