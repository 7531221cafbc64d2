using System;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Registry
{
    /// <summary>
    /// What the connection classes of one design component share: the component and its text
    /// provider type.
    /// </summary>
    internal class ConnectionDesignComponentData
    {
        private readonly IConnectionDesignComponent mComponent;

        public ConnectionDesignComponentData(IConnectionDesignComponent Component)
        {
            mComponent = Component;
        }

        public Type TextProvider { get; set; }
    }
}
