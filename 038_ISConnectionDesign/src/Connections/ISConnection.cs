
/*
 * Declares the IS connection attribute type. It forwards the connector type, joint type and
 * connector strings unchanged to its base class, and overrides two properties so they return fixed
 * design-standard and design-code strings.
 */
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Analysis;



namespace ISConnectionDesign.Connections
{
    public class ISConnection : SteelFrameConnectionClassAttribute
    {
        public ISConnection(String ConnectorType, String JointType, String Connector) : base(ConnectorType, JointType, Connector)
        {
        }



        public override string DesignStandard
        {
            get
            {
                return "IS";
            }
        }

        public override string AvailableDesignCodes
        {
            get
            {
                return "IS 800-2007";
            }
        }
    }
}
