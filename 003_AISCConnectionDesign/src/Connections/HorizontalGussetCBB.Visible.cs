/*
 * Decides which input groups show, mostly from HorizontalMembersTopAligned: the angle groups show
 * when it is anything but true and the directly bolted group only when it is true, so exactly one
 * of the two kinds is visible. The angle-length fields also need an Angle connector with a bolted
 * side, and for the front beam, HasFrontBeam.
 */
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    public partial class HorizontalGussetCBB
    {
        public bool CnxHCBBAngles_Visible() { return !(HorizontalMembersTopAligned == true); }

        public bool CnxHCBBAngles2_Visible() { return !(HorizontalMembersTopAligned == true); }

        public bool CnxHCBBDirectlyBolted_Visible() { return (HorizontalMembersTopAligned == true); }

        public bool RightBeamToGussetConnectorAngleLength_Visible() { return (!(HorizontalMembersTopAligned == true) && RightBeamToGussetConnectorType == GussetConnectorType.Angle && (RightBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted || RightBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)); }

        public bool FrontBeamToGussetConnectorAngleLength_Visible() { return (!(HorizontalMembersTopAligned == true) && HasFrontBeam && FrontBeamToGussetConnectorType == GussetConnectorType.Angle && (FrontBeamToGussetAngleBeamSideConnectionType == ConnectionTypes.Bolted || FrontBeamToGussetAngleSupportSideConnectionType == ConnectionTypes.Bolted)); }
    }
}
