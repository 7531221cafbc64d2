/*
 * Class-level attribute naming a model joint type and, optionally, its design parameters type.
 * Both are read-only after construction.
 */
using System;

namespace ConnectionDesignFramework.Registry
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ModelAttribute : Attribute
    {
        public ModelAttribute(Type ModelJoint, Type ModelJointDesignParameters)
        {
            this.ModelJoint = ModelJoint;
            this.ModelJointDesignParameters = ModelJointDesignParameters;
        }

        /// <summary>
        /// With this overload, ModelJointDesignParameters is left null.
        /// </summary>
        public ModelAttribute(Type ModelJoint)
            : this(ModelJoint, null)
        {
        }

        public Type ModelJoint
        {
            get; private set;
        }

        public Type ModelJointDesignParameters
        {
            get; private set;
        }
    }
}
