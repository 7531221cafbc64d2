using System;

namespace ConnectionDesignFramework.Registry
{
    /// <summary>
    /// The joint types that a joint class registers itself as.
    /// </summary>
    public enum JointNumbers
    {
        PRConnectorJoint,
        StandardTeeJoint
    }

    /// <summary>
    /// Marks a joint class with the joint type that it is registered as.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class RegisterJointTypeAttribute : Attribute
    {
        public RegisterJointTypeAttribute(JointNumbers JointType)
        {
            this.JointType = JointType;
        }

        public JointNumbers JointType { get; private set; }
    }

    /// <summary>
    /// Names the class that shows a joint to the user.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ConnectionJointUserInterfaceAttribute : Attribute
    {
        public ConnectionJointUserInterfaceAttribute(Type UserInterface)
        {
            this.UserInterface = UserInterface;
        }

        public Type UserInterface { get; private set; }
    }
}
