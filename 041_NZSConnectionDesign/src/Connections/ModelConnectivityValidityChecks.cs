namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// Why a model joint cannot take a connection (the IDs CanAssignModelJoint returns); numbered
    /// after the highest ID the part's other connections return (67).
    /// </summary>
    public enum ModelConnectivityValidityChecks
    {
        BracesRotation = 68
    }
}
