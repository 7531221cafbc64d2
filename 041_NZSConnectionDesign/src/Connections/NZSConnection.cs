/*
 * Declares the NZS variants of the frame and truss connection attribute classes. Each passes its
 * three constructor strings unchanged to its base and reports "NZS" as the design standard and
 * "NZS 3404-1997" as the available design codes.
 */
namespace NZSConnectionDesign.Connections
{
    public class NZSConnection : SteelFrameConnectionElements.SteelFrameConnectionClassAttribute
    {
        public NZSConnection(string connectorType, string jointType, string connector) : base(connectorType, jointType, connector)
        {
        }
        public override string DesignStandard => "NZS";
        public override string AvailableDesignCodes => "NZS 3404-1997";
    }

    public class NZSTrussConnection : SteelFrameConnectionElements.SteelTrussConnectionClassAttribute
    {
        public NZSTrussConnection(string ConnectorType, string JointType, string Connector) : base(ConnectorType, JointType, Connector)
        {
        }

        public override string DesignStandard => "NZS";
        public override string AvailableDesignCodes => "NZS 3404-1997";
    }
}
