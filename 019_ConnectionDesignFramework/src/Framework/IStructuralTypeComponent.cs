/*
 * A named structural-type component. It receives the framework object and a connection database
 * through Initialize and registers its types through an IRegisterer.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;

namespace ConnectionDesignFramework.Framework
{
    public interface IStructuralTypeComponent
    {
        string Name
        {
            get;
        }

        void Initialize(ICDF CDF, IConnectionDatabase database);

        void RegisterTypes(IRegisterer Registerer);
    }
}
