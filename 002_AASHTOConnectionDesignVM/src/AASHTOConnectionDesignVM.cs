/*
 * Plugs AASHTO view models into the connection design framework, which reads the component name
 * and calls RegisterTypes.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;

namespace AASHTOConnectionDesignVM
{
	internal class AASHTOConnectionDesignVM : IConnectionDesignComponent
	{
		string IConnectionDesignComponent.Name { get => "AASHTO connection's View Model"; }

		void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
		{
			// Each call pairs a connection type with its view model and report. Here global:: is
			// needed because inside this class the name AASHTOConnectionDesignVM resolves to the
			// class, not the namespace.
			Registry.RegisterConnectionViewModel
                <AASHTOConnectionDesign.Connections.FlangeSplicePlate,
                global::AASHTOConnectionDesignVM.Connections.FlangeSplicePlate_VM,
				global::AASHTOConnectionDesignVM.Connections.FlangeSplicePlate_Report>();

			Registry.RegisterConnectionViewModel
                <AASHTOConnectionDesign.Connections.WebSplicePlate,
                global::AASHTOConnectionDesignVM.Connections.WebSplicePlate_VM,
                global::AASHTOConnectionDesignVM.Connections.WebSplicePlate_Report>();
		}
	}
}
