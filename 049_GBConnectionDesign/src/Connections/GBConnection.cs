using SteelFrameConnectionElements;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Marks a connection type as one of the GB design code's connections.
    /// </summary>
    public class GBConnection : SteelFrameConnectionClassAttribute
    {
        public GBConnection(string ConnectorType, string JointType, string Connector) : base(ConnectorType, JointType, Connector)
        {
        }

        public override string DesignStandard => "GB";

        public override string AvailableDesignCodes => "GB";
    }
}
