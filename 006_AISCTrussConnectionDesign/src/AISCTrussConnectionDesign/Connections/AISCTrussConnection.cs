/*
 * Marks a truss connection as designed to AISC through fixed string overrides, and passes the
 * connector type, joint type and connector unchanged to the base attribute class.
 */
using AISCTrussConnectionDesign.Design;
using SteelFrameConnectionElements;

namespace AISCTrussConnectionDesign.Connections
{
    public class AISCTrussConnection
        : SteelTrussConnectionClassAttribute
    {
        public AISCTrussConnection(string ConnectorType, string JointType, string Connector)
            : base(ConnectorType, JointType, Connector)
        {
        }

        // Design Standard
        public override string DesignStandard
        {
            get { return "AISC"; }
        }

        // Available Design Code
        public override string AvailableDesignCodes
        {
            get 
            {
                // The two codes come back packed into one string, separated by a semicolon and a
                // space.
                return "AISC-16 ASD; AISC-16 LRFD";
            }
        }
    } // class AISCTrussConnection
} // namespace AISCTrussConnectionDesign.Connections
