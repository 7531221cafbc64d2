namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Design data of an IS joint that carries no supported beam (column bases, braces); the joint
    /// factory makes it and the connections name it in their Model attribute.
    /// </summary>
    public interface IModelJointDesignIS
    {
    }

    /// <summary>
    /// Design data of an IS joint with a supported beam (shear, moment and splice connections).
    /// </summary>
    public interface IModelJointDesignSupportBeamIS
    {
    }
}
