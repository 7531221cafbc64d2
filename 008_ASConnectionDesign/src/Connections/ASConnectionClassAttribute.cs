/*
 * Two attribute classes tag frame connection types and truss connection types with the AS design
 * standard and the AS 4100-1998 code. Each passes its connector type, joint type and connector
 * strings unchanged to its base attribute and overrides only these two reported strings.
 */
using SteelFrameConnectionElements;

namespace ASConnectionDesign.Connections
{
    public class ASConnection : SteelFrameConnectionClassAttribute
    {
        public ASConnection(string connectorType, string jointType, string connector) : base (connectorType, jointType, connector)
        {
        }
        public override string DesignStandard => "AS";

        public override string AvailableDesignCodes => "AS 4100-1998";
    }

    public class ASTrussConnection : SteelTrussConnectionClassAttribute
    {
        public ASTrussConnection(string ConnectorType, string JointType, string Connector) : base (ConnectorType, JointType, Connector)
        {
        }
        public override string DesignStandard => "AS";

        public override string AvailableDesignCodes => "AS 4100-1998";
    }
}
