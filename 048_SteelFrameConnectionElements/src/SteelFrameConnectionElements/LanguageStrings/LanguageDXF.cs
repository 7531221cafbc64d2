/*
 * Supplies named text entries as static read-only properties: view and detail titles, labels,
 * connector names and drawing layer names. Each getter forwards to exactly one SteelFrameStrings
 * entry, and nothing is stored or cached here, so every read goes back to SteelFrameStrings.
 * Several properties share a key and so always return the same text. The DxfGroupLayer properties
 * repeat the keys of DxfLayerDimensions, DxfLayerGeometry, DxfLayerReferenceLines and
 * DxfLayerLabels.
 */
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.LanguageStrings
{
    public static class LanguageDXF
    {
        /// <summary>
        /// The four connector titles read consecutive LABEL_SCR keys 01 to 04, in the order top,
        /// lateral, front, bottom.
        /// </summary>
        public static string TopConnectorTitle
        {
            get { return SteelFrameStrings.LABEL_SCR_00000001; }
        }

        public static string LateralConnectorTitle
        {
            get { return SteelFrameStrings.LABEL_SCR_00000002; }
        }

        public static string FrontConnectorTitle
        {
            get { return SteelFrameStrings.LABEL_SCR_00000003; }
        }

        public static string BottomConnectorTitle
        {
            get { return SteelFrameStrings.LABEL_SCR_00000004; }
        }

        /// <summary>
        /// The view titles continue the run with keys 05 to 08, but in the order bottom, front,
        /// lateral, top. That is the reverse of the connector titles above.
        /// </summary>
        public static string BottomViewTitle
        {
            get { return SteelFrameStrings.LABEL_SCR_00000005; }
        }

        public static string FrontViewTitle
        {
            get { return SteelFrameStrings.LABEL_SCR_00000006; }
        }

        public static string LateralViewTitle
        {
            get { return SteelFrameStrings.LABEL_SCR_00000007; }
        }

        public static string TopViewTitle
        {
            get { return SteelFrameStrings.LABEL_SCR_00000008; }
        }

        /// <summary>
        /// The weld setback and weld length labels read separate keys 09 and 0A, so each can be
        /// reworded without touching the other.
        /// </summary>
        public static string WeldSetbackLabel
        {
            get { return SteelFrameStrings.LABEL_SCR_00000009; }
        }

        public static string WeldLengthLabel
        {
            get { return SteelFrameStrings.LABEL_SCR_0000000A; }
        }

        /// <summary>
        /// This is the last title of the LABEL_SCR run before the bolt and hole labels resume it at
        /// 0C.
        /// </summary>
        public static string AnchorDetailingTitle
        {
            get { return SteelFrameStrings.LABEL_SCR_0000000B; }
        }

        /// <summary>
        /// From here the detail titles switch to the LABEL_MAR family. Their key numbers do not
        /// follow declaration order: main, right beam and front beam read 05 to 07.
        /// </summary>
        public static string MainViewTitle
        {
            get { return SteelFrameStrings.LABEL_MAR_00000005; }
        }

        public static string RightBeamDetailTitle
        {
            get { return SteelFrameStrings.LABEL_MAR_00000006; }
        }

        public static string FrontBeamDetailTitle
        {
            get { return SteelFrameStrings.LABEL_MAR_00000007; }
        }

        /// <summary>
        /// The beam-on-column flange and web titles read MAR 0B and 0C, yet they are declared ahead
        /// of girder (08), gusset (09) and beam (0A).
        /// </summary>
        public static string BeamOnColumnFlangeDetailTitle
        {
            get { return SteelFrameStrings.LABEL_MAR_0000000B; }
        }

        public static string BeamOnColumnWebDetailTitle
        {
            get { return SteelFrameStrings.LABEL_MAR_0000000C; }
        }

        public static string GirderDetailTitle
        {
            get { return SteelFrameStrings.LABEL_MAR_00000008; }
        }

        public static string GussetDetailTitle
        {
            get { return SteelFrameStrings.LABEL_MAR_00000009; }
        }

        public static string BeamDetailTitle
        {
            get { return SteelFrameStrings.LABEL_MAR_0000000A; }
        }

        /// <summary>
        /// This reads a LABEL_SCR key, while SteelFrameFrameworkStrings.Bolts reads a TITLE_JOA
        /// key, so the two bolt captions can differ.
        /// </summary>
        public static string Bolts
        {
            get { return SteelFrameStrings.LABEL_SCR_0000000C; }
        }

        /// <summary>
        /// The hole-type labels mix families. Beam, connector, support and the generic hole type
        /// use LABEL_SCR, while member and brace use LABEL_MAR keys 04 and 03.
        /// </summary>
        public static string BeamHoleType
        {
            get { return SteelFrameStrings.LABEL_SCR_0000000D; }
        }

        public static string MemberHoleType
        {
            get { return SteelFrameStrings.LABEL_MAR_00000004; }
        }

        public static string BraceHoleType
        {
            get { return SteelFrameStrings.LABEL_MAR_00000003; }
        }

        /// <summary>
        /// Connector and support hole types resume the LABEL_SCR run at 0E and 0F, after the two
        /// LABEL_MAR entries above.
        /// </summary>
        public static string ConnectorHoleType
        {
            get { return SteelFrameStrings.LABEL_SCR_0000000E; }
        }

        public static string SupportHoleType
        {
            get { return SteelFrameStrings.LABEL_SCR_0000000F; }
        }

        public static string HoleType
        {
            get { return SteelFrameStrings.LABEL_SCR_00000010; }
        }

        /// <summary>
        /// The slot direction label shares the LABEL_SCR run with the hole types, at key 11.
        /// </summary>
        public static string DirectionSlot
        {
            get { return SteelFrameStrings.LABEL_SCR_00000011; }
        }

        /// <summary>
        /// This returns whatever SteelFrameStrings yields for key 12, with no formatting or
        /// substitution applied here.
        /// </summary>
        public static string WeldSizePosText
        {
            get { return SteelFrameStrings.LABEL_SCR_00000012; }
        }

        /// <summary>
        /// The four CollectXByLocationList names take keys 13 to 16 in the order sections, welds,
        /// bolts, plates, and the anchors name follows at 17.
        /// </summary>
        public static string CollectSectionsByLocationList
        {
            get { return SteelFrameStrings.LABEL_SCR_00000013; }
        }

        public static string CollectWeldsByLocationList
        {
            get { return SteelFrameStrings.LABEL_SCR_00000014; }
        }

        public static string CollectBoltsByLocationList
        {
            get { return SteelFrameStrings.LABEL_SCR_00000015; }
        }

        public static string CollectPlatesByLocationList
        {
            get { return SteelFrameStrings.LABEL_SCR_00000016; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_SCR_00000017"/>
        public static string CollectAnchorsByLocationList
        {
            get { return SteelFrameStrings.LABEL_SCR_00000017; }
        }
       
        /// <summary>
        /// The vertical and horizontal angle labels take keys 18 and 19, in that order.
        /// </summary>
        public static string DrawDxfShapeAngleVert
        {
            get { return SteelFrameStrings.LABEL_SCR_00000018; }
        }

        public static string DrawDxfShapeAngleHorz
        {
            get { return SteelFrameStrings.LABEL_SCR_00000019; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_SCR_0000001A"/>
        public static string DxfDiagramName
        {
            // The diagram and haunch names open the 1A to 24 run of diagram and connector names.
            get { return SteelFrameStrings.LABEL_SCR_0000001A; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_SCR_0000001B"/>
        public static string DxfHaunchSection
        {
            get { return SteelFrameStrings.LABEL_SCR_0000001B; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_SCR_0000001C"/>
        public static string DxfClipAngleConnectorName
        {
            // The connector names from clip angle to directly bolted run through keys 1C to 21 in
            // declaration order.
            get { return SteelFrameStrings.LABEL_SCR_0000001C; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_SCR_0000001D"/>
        public static string DxfSinglePlateConnectorName
        {
            get { return SteelFrameStrings.LABEL_SCR_0000001D; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_SCR_0000001E"/>
        public static string DxfDirectlyWeldedConnectorName
        {
            get { return SteelFrameStrings.LABEL_SCR_0000001E; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_SCR_0000001F"/>
        public static string DxfClawAnglesConnectorName
        {
            get { return SteelFrameStrings.LABEL_SCR_0000001F; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_SCR_00000020"/>
        public static string DxfSplicePlatesConnectorName
        {
            get { return SteelFrameStrings.LABEL_SCR_00000020; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_SCR_00000021"/>
        public static string DxfDirectlyBoltedConnectorName
        {
            get { return SteelFrameStrings.LABEL_SCR_00000021; }
        }

        public static string DxfBoltedEndPlateConnectorName
        {
            // The bolted end plate name is the only connector name outside that run; it reads key
            // 44.
            get { return SteelFrameStrings.LABEL_SCR_00000044; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_SCR_00000022"/>
        public static string DxfFilletDirectlyWeldedConnectorName
        {
            // Fillet directly welded reads 22, so it comes after the directly bolted name in key
            // order.
            get { return SteelFrameStrings.LABEL_SCR_00000022; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_SCR_00000023"/>
        public static string DxfMainConnector
        {
            // The main connector name and the gusset diagram name close the run at 23 and 24.
            get { return SteelFrameStrings.LABEL_SCR_00000023; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_SCR_00000024"/>
        public static string DxfGussetDiagramName
        {
            get { return SteelFrameStrings.LABEL_SCR_00000024; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_JOA_00000003"/>
        public static string DxfLayerConnectorDimensions
        {
            // Layer names move to the LABEL_JOA family with keys 03 to 0A, in declaration order
            // from connector dimensions to member dimensions.
            get { return SteelFrameStrings.LABEL_JOA_00000003; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_JOA_00000004"/>
        public static string DxfLayerConnectors
        {
            get { return SteelFrameStrings.LABEL_JOA_00000004; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_JOA_00000005"/>
        public static string DxfLayerMembers
        {
            get { return SteelFrameStrings.LABEL_JOA_00000005; }
        }
   
        /// <seealso cref="SteelFrameStrings.LABEL_JOA_00000006"/>
        public static string DxfLayerWelds
        {
            get { return SteelFrameStrings.LABEL_JOA_00000006; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_JOA_00000007"/>
        public static string DxfLayerTitles
        {
            get { return SteelFrameStrings.LABEL_JOA_00000007; }
        }

        public static string DxfLayerPlaceMarkers
        {
            // Place markers sit at key 08, between titles (07) and axes (09).
            get { return SteelFrameStrings.LABEL_JOA_00000008; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_JOA_00000009"/>
        public static string DxfLayerAxes
        {
            get { return SteelFrameStrings.LABEL_JOA_00000009; }
        }        

        /// <seealso cref="SteelFrameStrings.LABEL_JOA_0000000A"/>
        public static string DxfLayerMemberDimensions
        {
            get { return SteelFrameStrings.LABEL_JOA_0000000A; }
        }

        /// <seealso cref="SteelFrameStrings.TITLE_JOA_00000001"/>
        public static string DxfLayerDimensions
        {
            // These four layer names read TITLE_JOA keys 01 to 04 rather than LABEL_JOA keys, and
            // the DxfGroupLayer properties below return the same four keys.
            get { return SteelFrameStrings.TITLE_JOA_00000001; }
        }        

        /// <seealso cref="SteelFrameStrings.TITLE_JOA_00000002"/>
        public static string DxfLayerGeometry
        {
            get { return SteelFrameStrings.TITLE_JOA_00000002; }
        }        

        /// <seealso cref="SteelFrameStrings.TITLE_JOA_00000003"/>
        public static string DxfLayerLabels
        {
            get { return SteelFrameStrings.TITLE_JOA_00000003; }
        }

        /// <seealso cref="SteelFrameStrings.TITLE_JOA_00000004"/>
        public static string DxfLayerReferenceLines
        {
            // Reference lines read TITLE_JOA 04, the same key that DxfGroupLayerReferenceLines
            // uses.
            get { return SteelFrameStrings.TITLE_JOA_00000004; } 
        }

        /// <seealso cref="SteelFrameStrings.TITLE_SER_00000001"/>
        public static string DxfDetailRearRightBrace
        {
            // The brace detail titles read TITLE_SER keys 01 to 04 in the order rear right, front
            // right, rear left, front left.
            get { return SteelFrameStrings.TITLE_SER_00000001; }
        }

        /// <seealso cref="SteelFrameStrings.TITLE_SER_00000002"/>
        public static string DxfDetailFrontRightBrace
        {
            get { return SteelFrameStrings.TITLE_SER_00000002; }
        }

        /// <seealso cref="SteelFrameStrings.TITLE_SER_00000003"/>
        public static string DxfDetailRearLeftBrace
        {
            get { return SteelFrameStrings.TITLE_SER_00000003; }
        }

        /// <seealso cref="SteelFrameStrings.TITLE_SER_00000004"/>
        public static string DxfDetailFrontLeftBrace
        {
            get { return SteelFrameStrings.TITLE_SER_00000004; }
        }

        public static string StitchBolts
        {
            // Stitch bolts is the only entry here that reads from the LABEL_GON family.
            get { return SteelFrameStrings.LABEL_GON_00000002; }
        }

        /// <seealso cref="SteelFrameStrings.TITLE_JOA_00000001"/>
        public static string DxfGroupLayerDimensions
        {
            // This uses the same key as DxfLayerDimensions, so both always return identical text.
            // Changing the key of only one of them would make the two diverge.
            get { return SteelFrameStrings.TITLE_JOA_00000001; }
        }

        /// <seealso cref="SteelFrameStrings.TITLE_JOA_00000002"/>
        public static string DxfGroupLayerGeometry
        {
            // This shares TITLE_JOA 02 with DxfLayerGeometry.
            get { return SteelFrameStrings.TITLE_JOA_00000002; }
        }

        /// <seealso cref="SteelFrameStrings.TITLE_JOA_00000004"/>
        public static string DxfGroupLayerReferenceLines
        {
            // It is declared before Labels but reads key 04, matching DxfLayerReferenceLines,
            // while DxfGroupLayerLabels below reads 03.
            get { return SteelFrameStrings.TITLE_JOA_00000004; }
        }

        /// <seealso cref="SteelFrameStrings.TITLE_JOA_00000003"/>
        public static string DxfGroupLayerLabels
        {
            get { return SteelFrameStrings.TITLE_JOA_00000003; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_DEP_00000001"/>
        public static string DxfLayerMemberProperties
        {
            // This is the only property here that reads a LABEL_DEP key.
            get { return SteelFrameStrings.LABEL_DEP_00000001; }
        }        

        /// <seealso cref="SteelFrameStrings.LABEL_SER_0000000E"/>
        public static string DxfUpperRightBranchDetail
        {
            // The branch details read LABEL_SER 0E to 13 in the order upper right, upper, upper
            // left, lower left, lower, lower right.
            get { return SteelFrameStrings.LABEL_SER_0000000E; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_SER_0000000F"/>
        public static string DxfUpperBranchDetail
        {
            get { return SteelFrameStrings.LABEL_SER_0000000F; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_SER_00000010"/>
        public static string DxfUpperLeftBranchDetail
        {
            get { return SteelFrameStrings.LABEL_SER_00000010; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_SER_00000011"/>
        public static string DxfLowerLeftBranchDetail
        {
            get { return SteelFrameStrings.LABEL_SER_00000011; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_SER_00000012"/>
        public static string DxfLowerBranchDetail
        {
            get { return SteelFrameStrings.LABEL_SER_00000012; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_SER_00000013"/>
        public static string DxfLowerRightBranchDetail
        {
            get { return SteelFrameStrings.LABEL_SER_00000013; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_SER_00000014"/>
        public static string DxfUpperGussetDetailTitle
        {
            // The upper and lower gusset titles close the run at 14 and 15, while
            // GussetDetailTitle above reads a LABEL_MAR key instead.
            get { return SteelFrameStrings.LABEL_SER_00000014; }
        }

        /// <seealso cref="SteelFrameStrings.LABEL_SER_00000015"/>
        public static string DxfLowerGussetDetailTitle
        {
            get { return SteelFrameStrings.LABEL_SER_00000015; }
        }
    }
}
