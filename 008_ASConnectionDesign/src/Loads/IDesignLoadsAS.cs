namespace ASConnectionDesign.Loads
{
    // The load sets' own interfaces: the AS designs take the load classes themselves, so no caller
    // reads a member through these.

    public interface IDesignLoads
    {
    }

    public interface IDesignLoadsColumnCapConnectionsAS
    {
    }

    public interface IDesignLoadsSupportBeamMomentConnectionsAS
    {
    }

    public interface IDesignLoadsShearConnectionsAS
    {
    }

    public interface IKOverlappedJointLoadsAS
    {
    }

    public interface ITrussSingleBranchLoadsAS
    {
    }

    public interface IYTXMomentJointLoadsAS
    {
    }
}
