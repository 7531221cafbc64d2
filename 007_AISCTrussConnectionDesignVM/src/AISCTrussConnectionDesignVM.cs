/*
    This File will contain interface options for 
    registering your connection inside connection framework.
    
    Here , IConnectionDesignComponent encapsulates 
    all the work neccesary to expose your work to the outside world. 
    
    
    IConnectionDesignComponent need to 
    => Expose its UI components
    => Expose its Report components.
*/

namespace AISCTrussConnectionDesignVM
{
    using global::AISCTrussConnectionDesignVM.Connections;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Registry;

    /// <summary>
    /// Entry point the connection framework uses to find this assembly's view models; the framework
    /// calls RegisterTypes, so nothing here is shown being constructed.
    /// </summary>
    internal class AISCTrussConnectionDesignVM : IConnectionDesignComponent
    {
        string IConnectionDesignComponent.Name => "AISC Truss Connection's View Model";

        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer registry)
        {
            // register your connection here
            registry.RegisterConnectionViewModel<AISCTrussConnectionDesign.Connections.TubularChordBranches, TubularChordBranches_VM, TubularChordBranches_Report>();
        }
    }
}
