/*
 * Attribute for a steel frame connection that passes its connector type, joint type and connector
 * to the base and declares BS as its standard.
 */
using SteelFrameConnectionElements;

namespace JalsaLia.Connections
{
    public class BSConnection : SteelFrameConnectionClassAttribute
    {
        public BSConnection(string ConnectorType, string JointType, string Connector)
            : base(ConnectorType, JointType, Connector)
        {

        }
        public override string DesignStandard { get { return "BS"; } }
        /// <summary>
        /// Returns one code string for this standard.
        /// </summary>
        public override string AvailableDesignCodes { get { return "BS 5950-1:2000"; } }
    }
}
