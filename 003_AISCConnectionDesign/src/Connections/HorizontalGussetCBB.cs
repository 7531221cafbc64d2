/*
 * Fills every design input of this horizontal gusset connection (column, right and front beams,
 * one diagonal brace) with starting values, copies its loads to another instance, and reports a
 * fixed data count. AssignDefaultVariablesValue first calls ResetToDefaults and then overwrites
 * the listed inputs. It draws section, material, weld and bolt names from the mDatabase field and
 * builds lengths by parsing unit-tagged text. Default values are assigned for every connector
 * alternative, including the clip-angle and bolted variants, even though directly welded and
 * welded options are selected, so switching options later finds complete data already in place.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>  
    /// Horizontal gusset connection joining a column, a right and/or front beam and a diagonal brace.
    /// </summary>
    [Connection("Bentley.AISC.HorizontalGussetCBB", "HCBB", "HGussetCBB_AISC.html", "{379BA6A0-87BA-4571-9E92-FB80F14C1D39}")]
    [AISCConnection("Gusset", "HorizontalColumnBeamsBrace", "Gusset")]
    [Model(typeof(IModelJointHCBB), typeof(IModelJointDesignAISC))]
    [Design(typeof(ConnectionDesignFramework.Joint.HCBBGussetJoint), typeof(ConnectionDesignFramework.Joint.DesignParametersAISC))]
    public partial class HorizontalGussetCBB : SteelConnection, IHorizontalGussetCBB
    {
        /// <summary>
        /// Source of the default section, material, weld and bolt names read throughout
        /// AssignDefaultVariablesValue; it must be set before that method runs, since every lookup
        /// dereferences it without a null check.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        #region Size ----------------------------------------------------

        /// <summary>
        /// This function copies the Loads of this object to the target
        /// </summary>
        /// <param name="Target"> The target object where the loads will be copied</param>
        private void CopySpreadsheetsTo(IHorizontalGussetCBB Target)
        {
            // Only the Loads data is transferred; no geometry or connector setting is touched
            // here. Target and its Loads must both be non-null, since both are dereferenced.
            this.Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Assign default values to all variables
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Runs before the explicit assignments, so each property named below ends with the
            // value given here, whatever ResetToDefaults set; moving this call later would let it
            // replace these values.
            this.ResetToDefaults();
            #region General - -----------------------------------------------
            #region General - Engineering settings group
            // Engineering settings begin with the LRFD variant of the design code. Hole
            // deformation is considered and sheared edges are not.
            this.DesignCode = AISCDesignCode.AISC_16_LRFD;
            this.IsCorrosionExposed = false;
            this.HoleDeformation = true;
            this.ShearedEdges = false;
            #endregion
            #region General - Layout group
            // Both beams are enabled by default, so the full column, two beams and brace layout is
            // the starting case.
            this.HasRightBeam = true;
            this.HasFrontBeam = true;
            this.HorizontalMembersTopAligned = false;
            // Lengths are built by parsing text that carries its own unit. Most defaults in this
            // method use inches, but the bolt grids further down use millimetres, and each
            // Quantity keeps the unit it was parsed with.
            this.VerticalOffset = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.0 in");
            #endregion
            #endregion
            #region Columns -------------------------------------------------
            #region Columns - General tab
            // Sections and materials are stored by name, taken from the database's default I-shape
            // and default steel, rather than as section objects.
            this.ColumnSection = mDatabase.Sections.DefaultI.Name;
            this.ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;
            this.ColumnOrientation = SupportOrientation.StrongOriented;
            #endregion
            #region Beams - Right Beam ------------------------------------
            #region Beams - Right Beam - general tab
            this.RightBeamSection = mDatabase.Sections.DefaultI.Name;
            this.RightBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            this.RightBeamSetback = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.5 in");
            this.RightBeamHorizontalEccentricity = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.0 in");
            #endregion
            #endregion
            #region Front Beam - Left Beam ----------------------------------
            #region Front Beam - Left Beam - general tab
            // The front beam mirrors the right beam's defaults value for value, but the two sets
            // are assigned separately, so changing one side's defaults does not change the other.
            this.FrontBeamSection = mDatabase.Sections.DefaultI.Name;
            this.FrontBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            this.FrontBeamSetback = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.5 in");
            this.FrontBeamHorizontalEccentricity = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.0 in");
            #endregion
            #endregion
            #region Right Diagonal Braces -----------------------------------
            #region Right Diagonal Braces - general tab
            // The brace defaults to the database's default L section, which the long-leg-on-gusset
            // flag below refers to. The skew angle is a plain number, unlike the unit-tagged
            // lengths.
            this.FrontRightBraceSection = mDatabase.Sections.DefaultL.Name;
            this.FrontRightBraceMaterial = mDatabase.Materials.DefaultSteel.Name;
            this.FrontRightBraceSkewAngle = 45;
            this.FrontRightBraceSetback = Bentley.Structural.Units.Quantity.ParsePersistenceString("4 in");
            this.FrontRightBraceLongLegOnGusset = true;
            this.FrontRightBraceTopConnected = false;
            this.FrontRightBraceBraceInvert = false;
            // Both working point coordinates start at zero.
            this.FrontRightBraceWorkingPointX = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            this.FrontRightBraceWorkingPointZ = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            #endregion
            #region Right Diagonal Braces - gusset tab
            // The gusset is 0.5 in thick with 1.25 in column clearance and 0.1 in beam clearance.
            // The two L values are 3 in each, and the connector distances on the flange and web
            // sides are 2 in.
            this.FrontRightGussetThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.5 in");
            this.FrontRightGussetMaterial = mDatabase.Materials.DefaultSteel.Name;
            this.FrontRightGussetColumnClearance = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.25 in");
            this.FrontRightGussetFlangeSideOffset = Bentley.Structural.Units.Quantity.ParsePersistenceString("1 in");
            this.FrontRightGussetBeamClearance = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.1 in");
            this.FrontRightGussetSingleBeamGussetBeamSideLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("5 in");
            this.FrontRightGussetSingleBeamGussetColumnSideLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("5 in");
            this.FrontRightGussetL1 = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 in");
            this.FrontRightGussetL2 = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 in");
            this.FrontRightGussetFlangeSideDistanceToConnector = Bentley.Structural.Units.Quantity.ParsePersistenceString("2 in");
            this.FrontRightGussetWebSideDistanceToConnector = Bentley.Structural.Units.Quantity.ParsePersistenceString("2 in");
            // A diagonal cut is enabled on the brace side only. The cut keeps 1.5 in edge distance
            // to the bolts, and the inside cut sits 3 in from the brace connector.
            this.FrontRightGussetConsiderDiagonalCutOnBraceSide = true;
            this.FrontRightGussetConsiderDiagonalCutOnColumnSide = false;
            this.FrontRightGussetDiagonalCutEdgeDistanceToBolts = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.5 in");
            this.FrontRightGussetDistanceFromGussetInsideCutToBraceConnector = Bentley.Structural.Units.Quantity.ParsePersistenceString("3.0 in");
            #endregion
            #region Right Diagonal Braces - brace connection tab
            // Direct welding is the selected right-beam-to-gusset connector. The clip-angle and
            // bolt values below are still filled in, so selecting another connector type later
            // starts from complete defaults.
            this.RightBeamToGussetConnectorType = GussetConnectorType.DirectlyWelded;
            #region Right Diagonal Braces - brace connection tab - Directly Welded
            this.RightBeamToGussetDirectlyWeldedWeld = mDatabase.Welds.Default.Name;
            // The weld size values are plain integers, unlike the unit-tagged lengths, with 5 here
            // for the direct weld and 3 for the angle welds.
            this.RightBeamToGussetDirectlyWeldedWeldD = 5;
            this.RightBeamToGussetDirectlyWeldedWeldLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("5 in");
            #endregion
            #region Right Diagonal Braces - brace connection tab - Clip Angle
            // The clip angle uses the default L section with a 0.1 in clearance, matching the
            // gusset beam clearance. It is placed at the top, as a single angle, with its short
            // leg on the beam.
            this.RightBeamToGussetAngleClearance = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.1 in");
            this.RightBeamToGussetAngleSection = mDatabase.Sections.DefaultL.Name;
            this.RightBeamToGussetAngleMaterial = mDatabase.Materials.DefaultSteel.Name;
            this.RightBeamToGussetAngleShortLegOnBeam = true;
            this.RightBeamToGussetIsDoubleAngle = false;
            this.RightBeamToGussetAngleLocatedAtTop = true;
            this.RightBeamToGussetAngleLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("5.5 in");
            #region Right Diagonal Braces - brace connection tab - Clip Angle - Main Group
            // The beam side is welded, but a bolt grid is still prepared: 1 column by 2 rows gives
            // 2 bolts at 3 in vertical spacing. With 1.25 in vertical edge distance at each end,
            // 1.25 + 3 + 1.25 = 5.5 in, which equals the 5.5 in angle length set above.
            this.RightBeamToGussetAngleBeamSideConnectionType = ConnectionTypes.Welded;
            this.RightBeamToGussetAngleBeamSideBolts = mDatabase.Bolts.Default.Name;
            this.RightBeamToGussetAngleBeamSideBoltNcols = 1;
            this.RightBeamToGussetAngleBeamSideBoltNrows = 2;
            this.RightBeamToGussetAngleBeamSideBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("5.5 in");
            this.RightBeamToGussetAngleBeamSideBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 in");
            this.RightBeamToGussetAngleBeamSideBoltsAngleLeV = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.25 in");
            this.RightBeamToGussetAngleBeamSideBoltsAngleLeH = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.25 in");
            this.RightBeamToGussetAngleBeamSideBoltsMemberHoleType = HoleTypes.Standard;
            this.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection = SlotDirection.Horizontal;
            this.RightBeamToGussetAngleBeamSideBoltsAngleHoleType = HoleTypes.Standard;
            this.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection = SlotDirection.Horizontal;
            this.RightBeamToGussetAngleBeamSideWeld = mDatabase.Welds.Default.Name;
            this.RightBeamToGussetAngleBeamSideWeldD = 3;
            #endregion
            #region Right Diagonal Braces - brace connection tab - Clip Angle - Secondary Group
            // The support side repeats the beam side's welded choice, 1 by 2 bolt grid, spacings,
            // edge distances, hole types and weld size exactly.
            this.RightBeamToGussetAngleSupportSideConnectionType = ConnectionTypes.Welded;
            this.RightBeamToGussetAngleSupportSideBolts = mDatabase.Bolts.Default.Name;
            this.RightBeamToGussetAngleSupportSideBoltNcols = 1;
            this.RightBeamToGussetAngleSupportSideBoltNrows = 2;
            this.RightBeamToGussetAngleSupportSideBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("5.5 in");
            this.RightBeamToGussetAngleSupportSideBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 in");
            this.RightBeamToGussetAngleSupportSideBoltsAngleLeV = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.25 in");
            this.RightBeamToGussetAngleSupportSideBoltsAngleLeH = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.25 in");
            this.RightBeamToGussetAngleSupportSideBoltsMemberHoleType = HoleTypes.Standard;
            this.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection = SlotDirection.Horizontal;
            this.RightBeamToGussetAngleSupportSideBoltsAngleHoleType = HoleTypes.Standard;
            this.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection = SlotDirection.Horizontal;
            this.RightBeamToGussetAngleSupportSideWeld = mDatabase.Welds.Default.Name;
            this.RightBeamToGussetAngleSupportSideWeldD = 3;
            #endregion
            #endregion
            #region Right Diagonal Braces - brace connection tab - Clip Angle and Double Angle
            // The bolt group shared by the single and double angle variants is 1 column by 3 rows,
            // so 3 bolts. The outer rows are 2 × 70 = 140 mm apart, with a 0 mm vertical and 40 mm
            // horizontal edge distance. Gusset and member holes are standard, with vertical slot
            // direction.
            this.RightBeamToGussetBolts = mDatabase.Bolts.Default.Name;
            this.RightBeamToGussetGussetHoleType = HoleTypes.Standard;
            this.RightBeamToGussetGussetSlotDirection = SlotDirection.Vertical;
            this.RightBeamToGussetHoleType = HoleTypes.Standard;
            this.RightBeamToGussetSlotDirection = SlotDirection.Vertical;
            this.RightBeamToGussetNcols = 1;
            this.RightBeamToGussetNrows = 3;
            this.RightBeamToGussetSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
            this.RightBeamToGussetSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
            this.RightBeamToGussetLeV = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            this.RightBeamToGussetLeH = Bentley.Structural.Units.Quantity.ParsePersistenceString("40 mm");
            #endregion
            #endregion
            #endregion
            #endregion
            #region Diagonal Braces -----------------------------------------
            #region Diagonal Braces - Brace To Front Beam - Beam To Gusset tab
            // The front beam's beam-to-gusset connector starts as directly welded, using the same
            // weld, size 5 and 5 in length as the right beam.
            this.FrontBeamToGussetConnectorType = GussetConnectorType.DirectlyWelded;
            #region Diagonal Braces - Brace To Front Beam - Beam To Gusset tab -  Directly Welded
            this.FrontBeamToGussetDirectlyWeldedWeld = mDatabase.Welds.Default.Name;
            this.FrontBeamToGussetDirectlyWeldedWeldD = 5;
            this.FrontBeamToGussetDirectlyWeldedWeldLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("5 in");
            #endregion
            #region Diagonal Braces - Brace To Front Beam - Beam To Gusset tab - Clip Angle
            // Front clip-angle defaults match the right beam's: 0.1 in clearance, default L
            // section, short leg on beam, single angle at the top, 5.5 in long.
            this.FrontBeamToGussetAngleClearance = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.1 in");
            this.FrontBeamToGussetAngleSection = mDatabase.Sections.DefaultL.Name;
            this.FrontBeamToGussetAngleMaterial = mDatabase.Materials.DefaultSteel.Name;
            this.FrontBeamToGussetAngleShortLegOnBeam = true;
            this.FrontBeamToGussetIsDoubleAngle = false;
            this.FrontBeamToGussetAngleLocatedAtTop = true;
            this.FrontBeamToGussetAngleLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("5.5 in");
            #region Diagonal Braces - Brace To Front Beam - Beam To Gusset tab - Clip Angle - Main Group
            // On the beam side the connection is welded, with the same standby 1 by 2 bolt grid, 3
            // in vertical spacing, 1.25 in edge distances and standard holes as the right beam.
            this.FrontBeamToGussetAngleBeamSideConnectionType = ConnectionTypes.Welded;
            this.FrontBeamToGussetAngleBeamSideBolts = mDatabase.Bolts.Default.Name;
            this.FrontBeamToGussetAngleBeamSideBoltNcols = 1;
            this.FrontBeamToGussetAngleBeamSideBoltNrows = 2;
            this.FrontBeamToGussetAngleBeamSideBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("5.5 in");
            this.FrontBeamToGussetAngleBeamSideBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 in");
            this.FrontBeamToGussetAngleBeamSideBoltsAngleLeV = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.25 in");
            this.FrontBeamToGussetAngleBeamSideBoltsAngleLeH = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.25 in");
            this.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType = HoleTypes.Standard;
            this.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection = SlotDirection.Horizontal;
            this.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType = HoleTypes.Standard;
            this.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection = SlotDirection.Horizontal;
            this.FrontBeamToGussetAngleBeamSideWeld = mDatabase.Welds.Default.Name;
            this.FrontBeamToGussetAngleBeamSideWeldD = 3;
            #endregion
            #region Diagonal Braces - Brace To Front Beam - Beam To Gusset tab - Clip Angle - Secondary Group
            // The support side of the front angle likewise repeats the beam side's welded choice
            // and bolt grid values.
            this.FrontBeamToGussetAngleSupportSideConnectionType = ConnectionTypes.Welded;
            this.FrontBeamToGussetAngleSupportSideBolts = mDatabase.Bolts.Default.Name;
            this.FrontBeamToGussetAngleSupportSideBoltNcols = 1;
            this.FrontBeamToGussetAngleSupportSideBoltNrows = 2;
            this.FrontBeamToGussetAngleSupportSideBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("5.5 in");
            this.FrontBeamToGussetAngleSupportSideBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 in");
            this.FrontBeamToGussetAngleSupportSideBoltsAngleLeV = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.25 in");
            this.FrontBeamToGussetAngleSupportSideBoltsAngleLeH = Bentley.Structural.Units.Quantity.ParsePersistenceString("1.25 in");
            this.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType = HoleTypes.Standard;
            this.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection = SlotDirection.Horizontal;
            this.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType = HoleTypes.Standard;
            this.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection = SlotDirection.Horizontal;
            this.FrontBeamToGussetAngleSupportSideWeld = mDatabase.Welds.Default.Name;
            this.FrontBeamToGussetAngleSupportSideWeldD = 3;
            #endregion
            #endregion
            #region Diagonal Braces - Brace To Front Beam - Beam To Gusset tab - Clip Angle and Double Angle
            // The front beam's gusset bolt group matches the right beam's: 3 bolts in one column
            // at 70 mm, with 40 mm horizontal edge distance.
            this.FrontBeamToGussetBolts = mDatabase.Bolts.Default.Name;
            this.FrontBeamToGussetGussetHoleType = HoleTypes.Standard;
            this.FrontBeamToGussetGussetSlotDirection = SlotDirection.Vertical;
            this.FrontBeamToGussetHoleType = HoleTypes.Standard;
            this.FrontBeamToGussetSlotDirection = SlotDirection.Vertical;
            this.FrontBeamToGussetNcols = 1;
            this.FrontBeamToGussetNrows = 3;
            this.FrontBeamToGussetSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
            this.FrontBeamToGussetSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
            this.FrontBeamToGussetLeV = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            this.FrontBeamToGussetLeH = Bentley.Structural.Units.Quantity.ParsePersistenceString("40 mm");
            #endregion
            #endregion
            #region Diagonal Braces - BraceTab ------------------------------
            #region Diagonal Braces - Brace To Front Beam - main group
            // The brace-to-gusset bolt group is 2 by 2, so 4 bolts. Adjacent bolts are 70 mm apart
            // both ways, with 40 mm edge distances in both directions. Slots on the gusset and the
            // brace default to vertical.
            this.FrontRightBraceBolts = mDatabase.Bolts.Default.Name;
            this.FrontRightBraceGussetHoleType = HoleTypes.Standard;
            this.FrontRightBraceGussetSlotDirection = SlotDirection.Vertical;
            this.FrontRightBraceHoleType = HoleTypes.Standard;
            this.FrontRightBraceSlotDirection = SlotDirection.Vertical;
            this.FrontRightBraceNcols = 2;
            this.FrontRightBraceNrows = 2;
            this.FrontRightBraceSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
            this.FrontRightBraceSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
            this.FrontRightBraceLeV = Bentley.Structural.Units.Quantity.ParsePersistenceString("40 mm");
            this.FrontRightBraceLeH = Bentley.Structural.Units.Quantity.ParsePersistenceString("40 mm");
            #endregion
            #endregion
            #endregion
        }

        /// <summary>
        /// The count is a fixed literal rather than being computed from the properties, so adding
        /// or removing data items elsewhere does not change what this method reports.
        /// </summary>
        protected override int GetDataCount()
        {
            return 156;
        }

        #endregion
    }
}
