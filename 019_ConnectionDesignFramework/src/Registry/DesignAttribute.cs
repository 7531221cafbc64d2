/*
 * Class-level attribute that names a joint type and, optionally, a design parameters type. Both
 * properties are publicly settable.
 */
using System;

namespace ConnectionDesignFramework.Registry
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class DesignAttribute : Attribute
    {
        public DesignAttribute(Type Joint, Type DesignParameters)
        {
            this.Joint = Joint;
            this.DesignParameters = DesignParameters;
        }

        /// <summary>
        /// With this overload, DesignParameters is left null.
        /// </summary>
        public DesignAttribute(Type Joint)
            : this(Joint, null)
        {
        }

        public Type Joint
        {
            get;
            set;
        }

        public Type DesignParameters
        {
            get;
            set;
        }
    }
}
