/*
 * Gives readable names to the integer variable IDs of one zone of HorizontalGussetBBB_VM. The zone
 * covers the front beam-to-gusset connection: its connector type, the directly welded weld, the
 * angle geometry, the beam-side bolts and welds, and finally the support-side connection type.
 */
namespace AISCConnectionDesignVM.Connections
{
    public partial class HorizontalGussetBBB_VM
    {
        /// <summary>
        /// Variable IDs zone 7 names under ePropertyType: each is its property's OrderIndex + 87,
        /// the zone's offset (its connector type is 87, its properties from OrderIndex 26 on 113 to 136).
        /// </summary>
        private enum ePropertyType
        {
            /// <summary>
            /// IDs run without gaps from 87 here to 112 at the last member. Every member sets its
            /// value explicitly, so moving lines does not change any ID, but editing a value does.
            /// </summary>
            FrontBeamToGussetConnectorType = 87,
            FrontBeamToGussetDirectlyWeldedWeld = 88,
            FrontBeamToGussetDirectlyWeldedWeldD = 89,
            FrontBeamToGussetDirectlyWeldedWeldLength = 90,
            FrontBeamToGussetAngleClearance = 91,
            FrontBeamToGussetAngleSection = 92,
            FrontBeamToGussetAngleMaterial = 93,
            FrontBeamToGussetAngleShortLegOnBeam = 94,
            FrontBeamToGussetIsDoubleAngle = 95,
            FrontBeamToGussetAngleLocatedAtTop = 96,
            FrontBeamToGussetAngleLength = 97,
            /// <summary>
            /// Beam-side members start at 98 with the connection type, then come bolt layout, hole
            /// types and weld.
            /// </summary>
            FrontBeamToGussetAngleBeamSideConnectionType = 98,
            FrontBeamToGussetAngleBeamSideBolts = 99,
            FrontBeamToGussetAngleBeamSideBoltNcols = 100,
            FrontBeamToGussetAngleBeamSideBoltNrows = 101,
            FrontBeamToGussetAngleBeamSideBoltsSpaH = 102,
            FrontBeamToGussetAngleBeamSideBoltsSpaV = 103,
            FrontBeamToGussetAngleBeamSideBoltsAngleLeV = 104,
            FrontBeamToGussetAngleBeamSideBoltsAngleLeH = 105,
            FrontBeamToGussetAngleBeamSideBoltsMemberHoleType = 106,
            FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection = 107,
            FrontBeamToGussetAngleBeamSideBoltsAngleHoleType = 108,
            FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection = 109,
            FrontBeamToGussetAngleBeamSideWeld = 110,
            FrontBeamToGussetAngleBeamSideWeldD = 111,
            FrontBeamToGussetAngleSupportSideConnectionType = 112
        }
    }
}
