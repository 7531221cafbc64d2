/*
 * Part of a partial connection class for a horizontal gusset joining beams and a brace. The
 * attributes register it with the framework under the acronym HBBB and bind its model and design
 * types. The code here resets every design input to a starting value, copies load data to another
 * instance, and reports a fixed data count. AssignDefaultVariablesValue first runs the base reset
 * and then overwrites the fields itself. Section, material, bolt and weld defaults are names taken
 * from the entries the database marks as default, so mDatabase must be set before the reset runs.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using DxfDrawing;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    [Connection("Bentley.AISC.HorizontalGussetBBB", Acronym: "HBBB", MainPageUrl: "", FeatureID: "{4AB16787-A3B0-4FB7-944C-DF0ADEF9B633}")]
    [AISCConnection(ConnectorType: "Gusset", JointType: "HorizontalBeamsBrace", Connector: "Gusset")]
    [Model(typeof(IModelJointHBBB), typeof(IModelJointDesignAISC))]
    [Design(typeof(HBBBGussetJoint), typeof(DesignParametersAISC))]

    public partial class HorizontalGussetBBB : SteelConnection, IHorizontalGussetBBB, IConnection
    {
        /// <summary>
        /// Readonly, so it can only be assigned during construction. AssignDefaultVariablesValue
        /// reads the default sections, materials, bolts and welds from it, so it must not be null
        /// by then.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Passes only the Loads data to the target, through CopyDataTo. No other property of this
        /// connection is copied by this method.
        /// </summary>
        private void CopySpreadsheetsTo(IHorizontalGussetBBB Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Puts every input back to a known starting state, grouped as general flags, members,
        /// gusset, the two beam-to-gusset connections and the brace bolt group. Lengths are built
        /// with Quantity.ParsePersistenceString, so each value carries the unit written in its
        /// string. Most are in inches, but the bolt-group spacings and edge values further down are
        /// in millimetres.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Must come first: the assignments below then override whatever the base reset sets
            // for the same properties. Moving it after them could undo these values for any
            // property the base also resets.
            base.ResetToDefaults();

            DesignCode = AISCDesignCode.AISC_16_LRFD;
            IsCorrosionExposed = false;
            HoleDeformation = true;
            ShearedEdges = false;
            // The front beam is present by default, so the front beam and front connection fields
            // below are in use from the start.
            HasFrontBeam = true;
            HorizontalMembersTopAligned = false;
            VerticalOffset = Quantity.ParsePersistenceString("0.0 in");
            BraceAtOppositeQuadrant = false;

            RightBeamSection = mDatabase.Sections.DefaultI.Name;
            RightBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            RightBeamSetback = Quantity.ParsePersistenceString("0.5 in");
            FrontBeamSection = mDatabase.Sections.DefaultI.Name;
            FrontBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            FrontBeamSetback = Quantity.ParsePersistenceString("0.5 in");

            FrontRightBraceSection = mDatabase.Sections.DefaultL.Name;
            FrontRightBraceMaterial = mDatabase.Materials.DefaultSteel.Name;
            // A plain number rather than a parsed Quantity string, so no unit comes with it.
            FrontRightBraceSkewAngle = 45;
            FrontRightBraceSetback = Quantity.ParsePersistenceString("4 in");
            FrontRightBraceLongLegOnGusset = true;
            FrontRightBraceTopConnected = false;
            FrontRightBraceBraceInvert = false;
            FrontRightBraceWorkingPointX = Quantity.ParsePersistenceString("0 in");
            FrontRightBraceWorkingPointZ = Quantity.ParsePersistenceString("0 in");

            // The gusset starts 0.5 in thick with 5 in clearance on both the beam and girder
            // sides. The diagonal cut is enabled on the brace side only.
            GussetThickness = Quantity.ParsePersistenceString("0.5 in");
            GussetMaterial = mDatabase.Materials.DefaultSteel.Name;
            GussetJointClearanceBeamSide = Quantity.ParsePersistenceString("5 in");
            GussetJointClearanceGirderSide = Quantity.ParsePersistenceString("5 in");
            GussetL1 = Quantity.ParsePersistenceString("3 in");
            GussetL2 = Quantity.ParsePersistenceString("3 in");
            GussetBeamSideDistanceToConnector = Quantity.ParsePersistenceString("2 in");
            GussetGirderSideDistanceToConnector = Quantity.ParsePersistenceString("1 in");
            GussetConsiderDiagonalCutOnBraceSide = true;
            GussetConsiderDiagonalCutOnGirderSide = false;
            GussetDistanceExternalCutToBolts = Quantity.ParsePersistenceString("1.5 in");
            GussetDistanceInsideCutToBolts = Quantity.ParsePersistenceString("3.0 in");


            // The right beam starts with clip angles. The directly welded weld and length are
            // still set, so those fields hold values if the connector type is switched later.
            RightBeamToGussetConnectorType = GussetConnectorType.ClipAngles;
            RightBeamToGussetDirectlyWeldedWeld = mDatabase.Welds.Default.Name;
            // An integer, not a Quantity, like the other WeldD fields in this method.
            RightBeamToGussetDirectlyWeldedWeldD = 5;
            RightBeamToGussetDirectlyWeldedWeldLength = Quantity.ParsePersistenceString("5 in");
            RightBeamToGussetAngleClearance = Quantity.ParsePersistenceString("0.1 in");
            RightBeamToGussetAngleSection = mDatabase.Sections.DefaultL.Name;
            RightBeamToGussetAngleMaterial = mDatabase.Materials.DefaultSteel.Name;
            RightBeamToGussetAngleShortLegOnBeam = true;
            RightBeamToGussetIsDoubleAngle = false;
            RightBeamToGussetAngleLocatedAtTop = true;
            RightBeamToGussetAngleLength = Quantity.ParsePersistenceString("5.5 in");

            // The beam-side leg gets one column and two rows, so two bolts spaced 3 in vertically.
            // Adding the 1.25 in vertical value above and below them gives 1.25 + 3 + 1.25 = 5.5
            // in, which equals the 5.5 in angle length set just above.
            RightBeamToGussetAngleBeamSideConnectionType = ConnectionTypes.Bolted;
            RightBeamToGussetAngleBeamSideBolts = mDatabase.Bolts.Default.Name;
            RightBeamToGussetAngleBeamSideBoltNcols = 1;
            RightBeamToGussetAngleBeamSideBoltNrows = 2;
            RightBeamToGussetAngleBeamSideBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            RightBeamToGussetAngleBeamSideBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            RightBeamToGussetAngleBeamSideBoltsAngleLeV = Quantity.ParsePersistenceString("1.25 in");
            RightBeamToGussetAngleBeamSideBoltsAngleLeH = Quantity.ParsePersistenceString("1.25 in");
            RightBeamToGussetAngleBeamSideBoltsMemberHoleType = HoleTypes.Standard;
            RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection = SlotDirection.Vertical;
            RightBeamToGussetAngleBeamSideBoltsAngleHoleType = HoleTypes.Standard;
            RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection = SlotDirection.Vertical;
            RightBeamToGussetAngleBeamSideWeld = mDatabase.Welds.Default.Name;
            RightBeamToGussetAngleBeamSideWeldD = 3;

            // The support-side leg starts with the same values as the beam side: bolted, 1 × 2
            // bolts, the same spacings, edge values and hole types, and weld size 3.
            RightBeamToGussetAngleSupportSideConnectionType = ConnectionTypes.Bolted;
            RightBeamToGussetAngleSupportSideBolts = mDatabase.Bolts.Default.Name;
            RightBeamToGussetAngleSupportSideBoltNcols = 1;
            RightBeamToGussetAngleSupportSideBoltNrows = 2;
            RightBeamToGussetAngleSupportSideBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            RightBeamToGussetAngleSupportSideBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            RightBeamToGussetAngleSupportSideBoltsAngleLeV = Quantity.ParsePersistenceString("1.25 in");
            RightBeamToGussetAngleSupportSideBoltsAngleLeH = Quantity.ParsePersistenceString("1.25 in");
            RightBeamToGussetAngleSupportSideBoltsMemberHoleType = HoleTypes.Standard;
            RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection = SlotDirection.Vertical;
            RightBeamToGussetAngleSupportSideBoltsAngleHoleType = HoleTypes.Standard;
            RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection = SlotDirection.Vertical;
            RightBeamToGussetAngleSupportSideWeld = mDatabase.Welds.Default.Name;
            RightBeamToGussetAngleSupportSideWeldD = 3;

            // The group through the gusset is one column of three rows at 70 mm spacing, which
            // puts the outer bolts 2 × 70 = 140 mm apart. Its slot directions default to
            // horizontal, while the angle legs above default to vertical.
            RightBeamToGussetBolts = mDatabase.Bolts.Default.Name;
            RightBeamToGussetGussetHoleType = HoleTypes.Standard;
            RightBeamToGussetGussetSlotDirection = SlotDirection.Horizontal;
            RightBeamToGussetHoleType = HoleTypes.Standard;
            RightBeamToGussetSlotDirection = SlotDirection.Horizontal;
            RightBeamToGussetNcols = 1;
            RightBeamToGussetNrows = 3;
            RightBeamToGussetSpaV = Quantity.ParsePersistenceString("70 mm");
            RightBeamToGussetSpaH = Quantity.ParsePersistenceString("70 mm");
            RightBeamToGussetLeV = Quantity.ParsePersistenceString("0 mm");
            RightBeamToGussetLeH = Quantity.ParsePersistenceString("40 mm");

            // Repeats the right-beam values one for one, so both beam-to-gusset connections start
            // identical. A change made to one block is not carried over to the other.
            FrontBeamToGussetConnectorType = GussetConnectorType.ClipAngles;
            FrontBeamToGussetDirectlyWeldedWeld = mDatabase.Welds.Default.Name;
            FrontBeamToGussetDirectlyWeldedWeldD = 5;
            FrontBeamToGussetDirectlyWeldedWeldLength = Quantity.ParsePersistenceString("5 in");
            FrontBeamToGussetAngleClearance = Quantity.ParsePersistenceString("0.1 in");
            FrontBeamToGussetAngleSection = mDatabase.Sections.DefaultL.Name;
            FrontBeamToGussetAngleMaterial = mDatabase.Materials.DefaultSteel.Name;
            FrontBeamToGussetAngleShortLegOnBeam = true;
            FrontBeamToGussetIsDoubleAngle = false;
            FrontBeamToGussetAngleLocatedAtTop = true;
            FrontBeamToGussetAngleLength = Quantity.ParsePersistenceString("5.5 in");

            // Same beam-side layout as the right beam: two bolts at 3 in spacing with 1.25 in
            // edges, filling the 5.5 in angle length.
            FrontBeamToGussetAngleBeamSideConnectionType = ConnectionTypes.Bolted;
            FrontBeamToGussetAngleBeamSideBolts = mDatabase.Bolts.Default.Name;
            FrontBeamToGussetAngleBeamSideBoltNcols = 1;
            FrontBeamToGussetAngleBeamSideBoltNrows = 2;
            FrontBeamToGussetAngleBeamSideBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            FrontBeamToGussetAngleBeamSideBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            FrontBeamToGussetAngleBeamSideBoltsAngleLeV = Quantity.ParsePersistenceString("1.25 in");
            FrontBeamToGussetAngleBeamSideBoltsAngleLeH = Quantity.ParsePersistenceString("1.25 in");
            FrontBeamToGussetAngleBeamSideBoltsMemberHoleType = HoleTypes.Standard;
            FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection = SlotDirection.Vertical;
            FrontBeamToGussetAngleBeamSideBoltsAngleHoleType = HoleTypes.Standard;
            FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection = SlotDirection.Vertical;
            FrontBeamToGussetAngleBeamSideWeld = mDatabase.Welds.Default.Name;
            FrontBeamToGussetAngleBeamSideWeldD = 3;

            // The support side again matches the beam side, field for field.
            FrontBeamToGussetAngleSupportSideConnectionType = ConnectionTypes.Bolted;
            FrontBeamToGussetAngleSupportSideBolts = mDatabase.Bolts.Default.Name;
            FrontBeamToGussetAngleSupportSideBoltNcols = 1;
            FrontBeamToGussetAngleSupportSideBoltNrows = 2;
            FrontBeamToGussetAngleSupportSideBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            FrontBeamToGussetAngleSupportSideBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            FrontBeamToGussetAngleSupportSideBoltsAngleLeV = Quantity.ParsePersistenceString("1.25 in");
            FrontBeamToGussetAngleSupportSideBoltsAngleLeH = Quantity.ParsePersistenceString("1.25 in");
            FrontBeamToGussetAngleSupportSideBoltsMemberHoleType = HoleTypes.Standard;
            FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection = SlotDirection.Vertical;
            FrontBeamToGussetAngleSupportSideBoltsAngleHoleType = HoleTypes.Standard;
            FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection = SlotDirection.Vertical;
            FrontBeamToGussetAngleSupportSideWeld = mDatabase.Welds.Default.Name;
            FrontBeamToGussetAngleSupportSideWeldD = 3;

            // Three bolts in one column at 70 mm spacing, 140 mm between the outer bolts, as on
            // the right beam.
            FrontBeamToGussetBolts = mDatabase.Bolts.Default.Name;
            FrontBeamToGussetGussetHoleType = HoleTypes.Standard;
            FrontBeamToGussetGussetSlotDirection = SlotDirection.Horizontal;
            FrontBeamToGussetHoleType = HoleTypes.Standard;
            FrontBeamToGussetSlotDirection = SlotDirection.Horizontal;
            FrontBeamToGussetNcols = 1;
            FrontBeamToGussetNrows = 3;
            FrontBeamToGussetSpaV = Quantity.ParsePersistenceString("70 mm");
            FrontBeamToGussetSpaH = Quantity.ParsePersistenceString("70 mm");
            FrontBeamToGussetLeV = Quantity.ParsePersistenceString("0 mm");
            FrontBeamToGussetLeH = Quantity.ParsePersistenceString("40 mm");


            // The brace group is 2 columns × 2 rows, so four bolts, with 70 mm spacing both ways.
            // The outer bolts sit 70 mm apart in each direction, and 40 mm is set for both LeV and
            // LeH.
            FrontRightBraceBolts = mDatabase.Bolts.Default.Name;
            FrontRightBraceGussetHoleType = HoleTypes.Standard;
            FrontRightBraceGussetSlotDirection = SlotDirection.Horizontal;
            FrontRightBraceHoleType = HoleTypes.Standard;
            FrontRightBraceSlotDirection = SlotDirection.Horizontal;
            FrontRightBraceNcols = 2;
            FrontRightBraceNrows = 2;
            FrontRightBraceSpaV = Quantity.ParsePersistenceString("70 mm");
            FrontRightBraceSpaH = Quantity.ParsePersistenceString("70 mm");
            FrontRightBraceLeV = Quantity.ParsePersistenceString("40 mm");
            FrontRightBraceLeH = Quantity.ParsePersistenceString("40 mm");
        }

        /// <summary>
        /// Returns a literal rather than counting the properties set above. The value does not
        /// change by itself when a property is added or removed.
        /// </summary>
        protected override int GetDataCount()
        {
            return 148;
        }
    }
}
