namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// The user interface that PRConnectorJoint's ConnectionJointUserInterface attribute names; the
    /// attribute only carries the type, nothing in the program reads members of it.
    /// </summary>
    public class PRConnectorJointUIDxf
    {
    }
}
