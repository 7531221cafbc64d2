/*
 * Plugs this library's connection types into a connection design framework by implementing its
 * component interface. The framework reads the component's display name and calls RegisterTypes
 * with a registerer. That method registers 22 type triples, each tying a connection type to its
 * view model type and its report type. The class holds no state, so registration depends only on
 * the registerer passed in.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using GBConnectionDesign.Connections;
using GBConnectionDesignVM.Connections;

namespace GBConnectionDesignVM
{
    /// <summary>
    /// Responsible for registering all the connections of this library to the connection registry
    /// This automatically makes the connections available in the framework UI
    /// </summary>
    class GBConnectionDesignVM : IConnectionDesignComponent
    {
        /// <summary>
        /// Implemented explicitly, so the name can be read only through an
        /// IConnectionDesignComponent reference, not through a GBConnectionDesignVM variable.
        /// </summary>
        string IConnectionDesignComponent.Name => "GB connection's View Model";

        /// <summary>
        /// Also an explicit interface member. It makes one generic call per connection, and the
        /// type arguments always run in the order connection, view model, report. A new connection
        /// needs all three types and one more line here.
        /// </summary>
        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            Registry.RegisterConnectionViewModel<CAngleBCF, CAngleBCF_VM, CAngleBCF_Report>();
            Registry.RegisterConnectionViewModel<CAngleBCW, CAngleBCW_VM, CAngleBCW_Report>();
            Registry.RegisterConnectionViewModel<CAngleBG, CAngleBG_VM, CAngleBG_Report>();
            Registry.RegisterConnectionViewModel<EndPlateCS, EndPlateCS_VM,EndPlateCS_Report>();
            Registry.RegisterConnectionViewModel<SPlateBCF, SPlateBCF_VM,SPlateBCF_Report>();
            Registry.RegisterConnectionViewModel<SPlateBCW, SPlateBCW_VM, SPlateBCW_Report>();
            Registry.RegisterConnectionViewModel<SPlateBG, SPlateBG_VM, SPlateBG_Report>();
            Registry.RegisterConnectionViewModel<FPlatesBCF, FPlatesBCF_VM, FPlatesBCF_Report>();
            Registry.RegisterConnectionViewModel<FPlatesBCW, FPlatesBCW_VM, FPlatesBCW_Report>();
            Registry.RegisterConnectionViewModel<FPlatesBG, FPlatesBG_VM, FPlatesBG_Report>();
            Registry.RegisterConnectionViewModel<DWeldedBCF, DWeldedBCF_VM, DWeldedBCF_Report>();
            Registry.RegisterConnectionViewModel<DWeldedBCW, DWeldedBCW_VM, DWeldedBCW_Report>();
            Registry.RegisterConnectionViewModel<MEPlateBCF, MEPlateBCF_VM, MEPlateBCF_Report>();
            Registry.RegisterConnectionViewModel<BasePlate, BasePlate_VM, BasePlate_Report>();
            Registry.RegisterConnectionViewModel<GPlateCBB, GPlateCBB_VM, GPlateCBB_Report>();
            Registry.RegisterConnectionViewModel<GPlateBP, GPlateBP_VM, GPlateBP_Report>();

            // The two SPlateBS registrations form their own group but go through the same call as
            // the 16 above.
            Registry.RegisterConnectionViewModel<SPlateBSBS, SPlateBSBS_VM, SPlateBSBS_Report>();
            Registry.RegisterConnectionViewModel<SPlateBSCS, SPlateBSCS_VM, SPlateBSCS_Report>();

            // The four cover-plate connections, web and flange in BS and CS forms, follow the same
            // pattern as the groups above.
            Registry.RegisterConnectionViewModel<WebCoverPlateBS, WebCoverPlateBS_VM, WebCoverPlateBS_Report>();
            Registry.RegisterConnectionViewModel<WebCoverPlateCS, WebCoverPlateCS_VM, WebCoverPlateCS_Report>();
            Registry.RegisterConnectionViewModel<FlangeCoverPlateBS, FlangeCoverPlateBS_VM, FlangeCoverPlateBS_Report>();
            Registry.RegisterConnectionViewModel<FlangeCoverPlateCS, FlangeCoverPlateCS_VM, FlangeCoverPlateCS_Report>();


    }
    }
}
