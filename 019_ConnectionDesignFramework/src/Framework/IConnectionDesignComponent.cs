/*
 * A named component that registers its connection types through the registerer passed to
 * RegisterTypes.
 */
using ConnectionDesignFramework.Registry;

namespace ConnectionDesignFramework.Framework
{
    public interface IConnectionDesignComponent
    {
        string Name
        {
            get;
        }

        void RegisterTypes(IConnectionDesignComponentRegisterer Registry);
    }
}
