namespace ASConnectionDesign.AS4100_1998.Design.Stiffeners
{
    /// <summary>
    /// The column face a beam's moment connection joins, handed to the panel zone designs of a
    /// flange plate connection. No design reads a member of it.
    /// </summary>
    internal class JointFace
    {
    }
}
