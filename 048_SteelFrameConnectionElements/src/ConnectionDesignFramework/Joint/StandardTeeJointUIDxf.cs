namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// The user interface that StandardTeeJoint's ConnectionJointUserInterface attribute names; the
    /// attribute only carries the type, nothing in the program reads members of it.
    /// </summary>
    public class StandardTeeJointUIDxf
    {
    }
}
