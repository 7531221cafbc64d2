/*
 * Declares an AISC connection type that hands its three identifying strings to the base attribute
 * and reports AISC as its standard, with a semicolon-separated list of six design codes.
 */
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    public class AISCConnection : SteelFrameConnectionClassAttribute
    {
        public AISCConnection(string ConnectorType, string JointType, string Connector) : base(ConnectorType, JointType, Connector)
        {
        }

        public override string DesignStandard => "AISC";
        public override string AvailableDesignCodes => "AISC-05 ASD; AISC-05 LRFD; AISC-10 ASD; AISC-10 LRFD; AISC-16 ASD; AISC-16 LRFD";
    }
}
