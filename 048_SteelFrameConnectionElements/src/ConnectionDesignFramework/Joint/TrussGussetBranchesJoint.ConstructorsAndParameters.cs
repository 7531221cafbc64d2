/*
 * Supplies a truss gusset joint with bolt positions for its lower branches, a test that bolts lie
 * inside a gusset outline, its 3D and DXF rendering entry points and the settings for the chord,
 * the two gussets and up to six branches. Each lower-branch helper passes one branch's values to
 * GetBoltsCoordinates: its counts, its spacings, an insertion point, its total slope angle and the
 * negated lower gusset working point. The resulting arrays suit CheckBoltsInsideGusset, which
 * takes them with a gusset polygon. The geometry and element-list overrides let the base class act
 * first and then add joint-specific work. The parameter properties are plain stored values, except
 * the WeldD properties, which are computed over a matching WeldSize property.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Registry;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Joint
{
    public partial class TrussGussetBranchesJoint : SteelFrameJoint
    {
        /// <summary>
        /// Bolt points for the lower left branch splice plates. It passes that group's Ncol, Nrow,
        /// SpaH and SpaV values with the splice plate's gusset insertion point and the branch's
        /// total slope angle. The last argument is the negated LowerGussetWorkingPointY, the same
        /// offset every lower-branch helper here passes.
        /// </summary>
        private xyz[] GetLowerLeftBranchSplicePlateBoltsCoordinates()
        {
            return GetBoltsCoordinates(LowerLeftBranchSplicePlatesNcol, LowerLeftBranchSplicePlatesNrow,
                GetLowerLeftBranchSplicePlateGussetBoltsInsertionPoint(), LowerLeftBranchSplicePlatesSpaH, LowerLeftBranchSplicePlatesSpaV,
                GetLowerLeftBranchTotalSlopeAngle(), -LowerGussetWorkingPointY);
        }

        /// <summary>
        /// Claw angle bolts pass LowerBranchClawAnglesNrow in the first count slot and 1 in the
        /// second, with SpaH as the first spacing and 0 as the second. Every bolt therefore shares
        /// one position along the second axis. The inside angle of the lower branch starts from the
        /// bottom gusset insertion point.
        /// </summary>
        private xyz[] GetLowerBranchInsideClawAngleBoltsCoordinates()
        {
            return GetBoltsCoordinates(LowerBranchClawAnglesNrow, 1,
                 GetLowerBranchClawAngleBottomGussetBoltsInsertionPoint(), LowerBranchClawAnglesSpaH, 0,
                 GetLowerBranchTotalSlopeAngle(), -LowerGussetWorkingPointY);
        }

        /// <summary>
        /// Same single-line layout as the inside claw angle of this branch; only the starting point
        /// changes, here the top gusset insertion point.
        /// </summary>
        private xyz[] GetLowerBranchOutsideClawAngleBoltsCoordinates()
        {
            return GetBoltsCoordinates(LowerBranchClawAnglesNrow, 1,
                GetLowerBranchClawAngleTopGussetBoltsInsertionPoint(), LowerBranchClawAnglesSpaH, 0,
                GetLowerBranchTotalSlopeAngle(), -LowerGussetWorkingPointY);
        }

        /// <summary>
        /// Splice plate bolts for the lower branch, built like the lower left splice plates but
        /// from the lower branch's own counts, spacings, insertion point and total slope angle.
        /// </summary>
        private xyz[] GetLowerBranchSplicePlateBoltsCoordinates()
        {
            return GetBoltsCoordinates(LowerBranchSplicePlatesNcol, LowerBranchSplicePlatesNrow,
                GetLowerBranchSplicePlateGussetBoltsInsertionPoint(), LowerBranchSplicePlatesSpaH, LowerBranchSplicePlatesSpaV,
                GetLowerBranchTotalSlopeAngle(), -LowerGussetWorkingPointY);
        }

        /// <summary>
        /// For the lower right branch the pairing is reversed from the lower branch: the inside
        /// claw angle starts from the top gusset insertion point and the outside one from the
        /// bottom. Edits cannot be copied line for line between the two branches.
        /// </summary>
        private xyz[] GetLowerRightBranchInsideClawAngleBoltsCoordinates()
        {
            return GetBoltsCoordinates(LowerRightBranchClawAnglesNrow, 1,
                 GetLowerRightBranchClawAngleTopGussetBoltsInsertionPoint(), LowerRightBranchClawAnglesSpaH, 0,
                 GetLowerRightBranchTotalSlopeAngle(), -LowerGussetWorkingPointY);
        }

        /// <summary>
        /// Outside claw angle of the lower right branch, started from the bottom gusset insertion
        /// point; the inside variant above takes the top one.
        /// </summary>
        private xyz[] GetLowerRightBranchOutsideClawAngleBoltsCoordinates()
        {
            return GetBoltsCoordinates(LowerRightBranchClawAnglesNrow, 1,
                GetLowerRightBranchClawAngleBottomGussetBoltsInsertionPoint(), LowerRightBranchClawAnglesSpaH, 0,
                GetLowerRightBranchTotalSlopeAngle(), -LowerGussetWorkingPointY);
        }

        /// <summary>
        /// Splice plate bolts for the lower right branch, with the same argument order as the other
        /// splice helpers and the lower right branch's own total slope angle.
        /// </summary>
        private xyz[] GetLowerRightBranchSplicePlateBoltsCoordinates()
        {
            return GetBoltsCoordinates(LowerRightBranchSplicePlatesNcol, LowerRightBranchSplicePlatesNrow,
                GetLowerRightBranchSplicePlateGussetBoltsInsertionPoint(), LowerRightBranchSplicePlatesSpaH, LowerRightBranchSplicePlatesSpaV,
                GetLowerRightBranchTotalSlopeAngle(), -LowerGussetWorkingPointY);
        }

        /// <summary>
        /// Returns true only when every bolt point falls inside the gusset outline. Each point is
        /// tested in the XY plane with DesignTolerances.SectionDimension as the tolerance, and the
        /// loop stops at the first point outside. An empty bolt array yields true, and a null one
        /// throws once the foreach starts enumerating it.
        /// </summary>
        private bool CheckBoltsInsideGusset(xyz[] boltsCoordinates, xyz[] gussetCoordinates)
        {
            foreach (var coord in boltsCoordinates)
            {
                // Only X and Y are compared, so a bolt's Z value never affects the result; bolts
                // and polygon must share the same XY frame.
                if (!MathXYZ.IsPointInPolygonXY(coord, gussetCoordinates, DesignTolerances.SectionDimension))
                {
                    return false;
                }
            }
            return true;
        }

    }

    #region Constructors
    public partial class TrussGussetBranchesJoint
    {
        /// <summary>
        /// Sets nothing. Each auto-property keeps its language default until assigned: null for
        /// reference types, 0 for numbers, false for flags and the zero value for enums.
        /// </summary>
        public TrussGussetBranchesJoint()
        {

        }
    }
    #endregion

    #region XNA-Rendering

    public partial class TrussGussetBranchesJoint
    {
        /// <summary>
        /// The base class adjusts the shared geometry first, and the vertical branches are
        /// repositioned afterwards, so that step starts from the base result.
        /// </summary>
        public override void AdjustGeometry()
        {
            base.AdjustGeometry();
            AdjustVerticalBranchesPositions();
        }

        /// <summary>
        /// Fills the 3D bounding box through out values and returns false when the branch limits
        /// cannot be computed. The box from TrussGussetBranchesGeometryLimits is only ever widened
        /// afterwards so the chord fits inside it.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            TrussGussetBranchesGeometryLimits glim = new TrussGussetBranchesGeometryLimits(Chord(), GetBranchesLengths());
            // Settings are copied into glim before GeometryLimits is asked for, so the limits
            // reflect the current parameters and not only the chord and branch lengths given to
            // the constructor.
            AssignGeometryLimitsParamters(glim);
            // On failure the out values keep whatever GeometryLimits wrote into them, and the
            // chord widening below is skipped.
            if (!glim.GeometryLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz)) { return false; }

            // Along X the chord spans its length centred on GetChordDifference. Example: a chord
            // length of 120 with a difference of 6 gives at least -54 to 66; Math.Max and Math.Min
            // keep any branch extent that already reaches further.
            Amaxx = Math.Max(Amaxx, GetChordLength() / 2 + GetChordDifference());
            Aminx = Math.Min(Aminx, -GetChordLength() / 2 + GetChordDifference());
            // Y and Z enclose the chord section symmetrically about zero. For example, an
            // InPlaneDepth of 20 makes Y cover at least -10 to 10, and OutOfPlaneWidth does the
            // same for Z.
            Amaxy = Math.Max(Amaxy, Chord().InPlaneDepth / 2);
            Aminy = Math.Min(Aminy, -Chord().InPlaneDepth / 2);
            Amaxz = Math.Max(Amaxz, Chord().OutOfPlaneWidth / 2);
            Aminz = Math.Min(Aminz, -Chord().OutOfPlaneWidth / 2);

            return true;
        }

        /// <summary>
        /// The base list assignment runs before this joint adds its own connection elements.
        /// </summary>
        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            base.AssignConnectionElementList(ConnectionElementList);
            AssignConnectionElements(ConnectionElementList);
        }

        /// <summary>
        /// Always draws the origin. With drawMembers true it draws the members together with their
        /// connectors; otherwise it draws only the connectors.
        /// </summary>
        [Rendering3DMethod()]
        public void Render3D(Id3d d3d, bool drawMembers)
        {
            d3d.DrawOrigin();
            if (drawMembers)
            {
                DrawMembersAndConnectors3D(d3d);
            }
            else
            {
                DrawConnectors3D(d3d);
            }
        }

        /// <summary>
        /// Writes the DXF output in order. The main view comes first, then the nine-view layout.
        /// OrganizeDXFViews splits that layout into upper, lower and right branch position maps,
        /// and both the detail step and the title step read them. Because PopAll sits in finally,
        /// every PushAll here is matched even when a drawing step throws.
        /// </summary>
        [RenderingDxfMethod()]
        public void RenderDxf(IDxf dxf, int index)
        {
            dxf.PushAll();
            try
            {
                // Text height is half of GlobalUnitSystem.Length.In and arrow heads a quarter of
                // dxfConnectionConstants.dxfGetArrowHeadSize. Both are set, and justification
                // enabled, before any drawing call uses them.
                dxf.FontSize(Bentley.Structural.Units.GlobalUnitSystem.Length.In / 2);
                dxf.ArrowHeadSize(dxfConnectionConstants.dxfGetArrowHeadSize() / 4);
                dxf.JustificationTextEnabled(true);
                DrawMainConnectionViewDXF(dxf);
                // viewInfo must exist before OrganizeDXFViews can build the three dictionaries.
                // The detail and title calls both need those dictionaries as arguments, so these
                // steps must stay in this order.
                NineViewDXFPositions viewInfo = CreateDXFViewPositions();
                Dictionary<BranchViewPositions, xyz> upperBranchesPositions, lowerBranchesPositions, rightBranchesPositions;
                OrganizeDXFViews(viewInfo, out upperBranchesPositions, out lowerBranchesPositions, out rightBranchesPositions);
                DrawConnectionDetailsDXF(dxf, viewInfo, upperBranchesPositions, lowerBranchesPositions, rightBranchesPositions);
                DrawDXFTitles(dxf, upperBranchesPositions, lowerBranchesPositions, rightBranchesPositions);
            }
            finally { dxf.PopAll(); }
        }
    }
    #endregion

    #region Parameters

    public partial class TrussGussetBranchesJoint
    {
        #region Setups
        /// <summary>
        /// ManualGeometry holds a GussetDimensionCalculationMethod value, not a bool.
        /// </summary>
        public GussetDimensionCalculationMethod ManualGeometry { get; set; }
        public bool ConsiderDiagonalCutForGusset { get; set; }
        public double GussetCenterHorizontalDisplacement { get; set; }
        public bool WithStiffeners { get; set; }
        /// <summary>
        /// One presence flag per branch slot, six in all: three Upper and three Lower. Each slot
        /// has its own group of section, material, slope and gusset settings below.
        /// </summary>
        public bool HasUpperRightBranch { get; set; }
        public bool HasUpperBranch { get; set; }
        public bool HasUpperLeftBranch { get; set; }
        public bool HasLowerLeftBranch { get; set; }
        public bool HasLowerBranch { get; set; }
        public bool HasLowerRightBranch { get; set; }
        #endregion
        #region Top/Upper Gusset Plate Details
        public ConnectionDesignFramework.Database.Material UpperGussetMaterial { get; set; }
        public double UpperGussetThickness { get; set; }
        public PlateComponentType UpperGussetPlateComponentType { get; set; }
        public double UpperGussetWorkingPointY { get; set; }
        public double UpperGussetPlateVerticalLength { get; set; }
        public double UpperGussetPlateHorizontalLength { get; set; }
        #endregion
        #region Bottom/Lower Gusset Plate Details
        public ConnectionDesignFramework.Database.Material LowerGussetMaterial { get; set; }
        public double LowerGussetThickness { get; set; }
        public PlateComponentType LowerGussetPlateComponentType { get; set; }
        /// <summary>
        /// Every lower-branch bolt helper above negates this value before passing it to
        /// GetBoltsCoordinates.
        /// </summary>
        public double LowerGussetWorkingPointY { get; set; }
        public double LowerGussetPlateVerticalLength { get; set; }
        public double LowerGussetPlateHorizontalLength { get; set; }
        #endregion
        #region Main Chord Section Details
        public ConnectionDesignFramework.Database.Section ChordSection { get; set; }
        public ConnectionDesignFramework.Database.Material ChordMaterial { get; set; }
        public bool ChordSectionRotated { get; set; }
        public BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }
        #endregion
        #region Upper Right Branch Details
        /// <summary>
        /// Each of the six branch groups repeats the same eleven members for its own slot: Section,
        /// Material, SlopeAngle, Rotation, OSLonBeamSide, LongSideOverGusset, Invert, OffsetToWP,
        /// L1, L2 and Le. A change to the shape of one group usually needs the same change in the
        /// other five.
        /// </summary>
        public ConnectionDesignFramework.Database.Section UpperRightBranchSection { get; set; }
        public ConnectionDesignFramework.Database.Material UpperRightBranchMaterial { get; set; }
        public double UpperRightBranchSlopeAngle { get; set; }
        public BraceRotationAngle UpperRightBranchRotation { get; set; }
        public bool UpperRightBranchOSLonBeamSide { get; set; }
        public bool UpperRightBranchLongSideOverGusset { get; set; }
        public bool UpperRightBranchInvert { get; set; }
        public double UpperRightBranchOffsetToWP { get; set; }
        public double UpperRightBranchGussetPlateL1 { get; set; }
        public double UpperRightBranchGussetPlateL2 { get; set; }
        public double UpperRightBranchGussetPlateLe { get; set; }
        #endregion
        #region Upper Branch Details
        public ConnectionDesignFramework.Database.Section UpperBranchSection { get; set; }
        public ConnectionDesignFramework.Database.Material UpperBranchMaterial { get; set; }
        public double UpperBranchSlopeAngle { get; set; }
        public BraceRotationAngle UpperBranchRotation { get; set; }
        public bool UpperBranchOSLonBeamSide { get; set; }
        public bool UpperBranchLongSideOverGusset { get; set; }
        public bool UpperBranchInvert { get; set; }
        public double UpperBranchOffsetToWP { get; set; }
        public double UpperBranchGussetPlateL1 { get; set; }
        public double UpperBranchGussetPlateL2 { get; set; }
        public double UpperBranchGussetPlateLe { get; set; }
        #endregion
        #region Upper Left Branch Details
        public ConnectionDesignFramework.Database.Section UpperLeftBranchSection { get; set; }
        public ConnectionDesignFramework.Database.Material UpperLeftBranchMaterial { get; set; }
        public double UpperLeftBranchSlopeAngle { get; set; }
        public BraceRotationAngle UpperLeftBranchRotation { get; set; }
        public bool UpperLeftBranchOSLonBeamSide { get; set; }
        public bool UpperLeftBranchLongSideOverGusset { get; set; }
        public bool UpperLeftBranchInvert { get; set; }
        public double UpperLeftBranchOffsetToWP { get; set; }
        public double UpperLeftBranchGussetPlateL1 { get; set; }
        public double UpperLeftBranchGussetPlateL2 { get; set; }
        public double UpperLeftBranchGussetPlateLe { get; set; }
        #endregion
        #region Lower Left Branch Details
        public ConnectionDesignFramework.Database.Section LowerLeftBranchSection { get; set; }
        public ConnectionDesignFramework.Database.Material LowerLeftBranchMaterial { get; set; }
        public double LowerLeftBranchSlopeAngle { get; set; }
        public BraceRotationAngle LowerLeftBranchRotation { get; set; }
        public bool LowerLeftBranchOSLonBeamSide { get; set; }
        public bool LowerLeftBranchLongSideOverGusset { get; set; }
        public bool LowerLeftBranchInvert { get; set; }
        public double LowerLeftBranchOffsetToWP { get; set; }
        public double LowerLeftBranchGussetPlateL1 { get; set; }
        public double LowerLeftBranchGussetPlateL2 { get; set; }
        public double LowerLeftBranchGussetPlateLe { get; set; }
        #endregion
        #region Lower Branch Details
        public ConnectionDesignFramework.Database.Section LowerBranchSection { get; set; }
        public ConnectionDesignFramework.Database.Material LowerBranchMaterial { get; set; }
        /// <summary>
        /// The lower branch bolt helpers above do not read this directly; they call
        /// GetLowerBranchTotalSlopeAngle.
        /// </summary>
        public double LowerBranchSlopeAngle { get; set; }
        public BraceRotationAngle LowerBranchRotation { get; set; }
        public bool LowerBranchOSLonBeamSide { get; set; }
        public bool LowerBranchLongSideOverGusset { get; set; }
        public bool LowerBranchInvert { get; set; }
        public double LowerBranchOffsetToWP { get; set; }
        public double LowerBranchGussetPlateL1 { get; set; }
        public double LowerBranchGussetPlateL2 { get; set; }
        public double LowerBranchGussetPlateLe { get; set; }
        #endregion
        #region Lower Right Branch Details
        public ConnectionDesignFramework.Database.Section LowerRightBranchSection { get; set; }
        public ConnectionDesignFramework.Database.Material LowerRightBranchMaterial { get; set; }
        public double LowerRightBranchSlopeAngle { get; set; }
        public BraceRotationAngle LowerRightBranchRotation { get; set; }
        public bool LowerRightBranchOSLonBeamSide { get; set; }
        public bool LowerRightBranchLongSideOverGusset { get; set; }
        public bool LowerRightBranchInvert { get; set; }
        public double LowerRightBranchOffsetToWP { get; set; }
        public double LowerRightBranchGussetPlateL1 { get; set; }
        public double LowerRightBranchGussetPlateL2 { get; set; }
        public double LowerRightBranchGussetPlateLe { get; set; }
        #endregion
        #region Gusset Stiffeners Details
        public double GussetStiffenerThickness { get; set; }
        public double GussetStiffenerSeparation { get; set; }
        #endregion
        #region "Upper.ConnectorBeamDirectlyWelded.BeamWeld"
        public ConnectionDesignFramework.Database.Weld UpperConnectorBeamDirectlyWeldedBeamWeld { get; set; }
        public double UpperConnectorBeamDirectlyWeldedBeamWeldSize { get; set; }
        /// <summary>
        /// Computed, with no storage of its own. Reading converts the stored WeldSize with
        /// WeldTools.WeldSizeToWeldD, and writing replaces WeldSize with WeldTools.WeldDToWeldSize
        /// of the value. The size property is the only stored one, so the two always agree.
        /// </summary>
        public int UpperConnectorBeamDirectlyWeldedBeamWeldD { get { return WeldTools.WeldSizeToWeldD(UpperConnectorBeamDirectlyWeldedBeamWeldSize); } set { UpperConnectorBeamDirectlyWeldedBeamWeldSize = WeldTools.WeldDToWeldSize(value); } }
        #endregion
        #region "Lower.ConnectorBeamDirectlyWelded.BeamWeld"
        public ConnectionDesignFramework.Database.Weld LowerConnectorBeamDirectlyWeldedBeamWeld { get; set; }
        public double LowerConnectorBeamDirectlyWeldedBeamWeldSize { get; set; }
        /// <summary>
        /// Same computed pairing as the upper beam weld, over
        /// LowerConnectorBeamDirectlyWeldedBeamWeldSize.
        /// </summary>
        public int LowerConnectorBeamDirectlyWeldedBeamWeldD { get { return WeldTools.WeldSizeToWeldD(LowerConnectorBeamDirectlyWeldedBeamWeldSize); } set { LowerConnectorBeamDirectlyWeldedBeamWeldSize = WeldTools.WeldDToWeldSize(value); } }
        #endregion
        #region UpperRightBranch.DirectlyBolted
        public double UpperRightBranchSetBack { get; set; }
        public bool UpperRightBranchWithAngles { get; set; }
        public bool UpperRightBranchWithPlates { get; set; }
        #endregion
        #region "UpperRightBranch.DirectlyWelded.Type"
        /// <summary>
        /// The region names pair the groups below with a ConnectionTypes value of this property,
        /// Bolted or Welded.
        /// </summary>
        public ConnectionTypes UpperRightBranchDirectlyWelded { get; set; }
        #endregion
        #region "UpperRightBranch.DirectlyWelded.Type=Bolted"
        public ConnectionDesignFramework.Database.Bolt UpperRightBranchDirectlyBoltedBolt { get; set; }
        public HoleTypes UpperRightBranchDirectlyBoltedHT { get; set; }
        public SlotDirection UpperRightBranchDirectlyBoltedVertSlot { get; set; }
        /// <summary>
        /// Hole type and slot direction are held twice: once for the branch (HT, VertSlot) and once
        /// for the gusset (HoleType, SlotDirection).
        /// </summary>
        public HoleTypes UpperRightGussetDirectlyBoltedHoleType { get; set; }
        public SlotDirection UpperRightGussetDirectlyBoltedSlotDirection { get; set; }
        public int UpperRightBranchDirectlyBoltedNcol { get; set; }
        public int UpperRightBranchDirectlyBoltedNrow { get; set; }
        public double UpperRightBranchDirectlyBoltedSpaH { get; set; }
        public double UpperRightBranchDirectlyBoltedSpaV { get; set; }
        public double UpperRightBranchDirectlyBoltedLeH { get; set; }
        public double UpperRightBranchDirectlyBoltedLeV { get; set; }
        #endregion
        #region "UpperRightBranch.DirectlyBolted"
        #region TieRodPlate
        public ConnectionDesignFramework.Database.Material UpperRightBranchDirectlyBoltedTieRodPlateMaterial { get; set; }
        public double UpperRightBranchDirectlyBoltedTieRodPlateThickness { get; set; }
        public PlateComponentType UpperRightBranchDirectlyBoltedTieRodPlateComponentType { get; set; }
        public double UpperRightBranchDirectlyBoltedTieRodSetback { get; set; }
        public ConnectionDesignFramework.Database.Weld UpperRightBranchDirectlyBoltedTieRodWeld { get; set; }
        public double UpperRightBranchDirectlyBoltedTieRodWeldSize { get; set; }
        /// <summary>
        /// Computed from UpperRightBranchDirectlyBoltedTieRodWeldSize in the same way as the beam
        /// weld D properties; setting it overwrites that size.
        /// </summary>
        public int UpperRightBranchDirectlyBoltedTieRodWeldD { get { return WeldTools.WeldSizeToWeldD(UpperRightBranchDirectlyBoltedTieRodWeldSize); } set { UpperRightBranchDirectlyBoltedTieRodWeldSize = WeldTools.WeldDToWeldSize(value); } }
        public double UpperRightBranchDirectlyBoltedTieRodWeldLength { get; set; }
        public double UpperRightBranchDirectlyBoltedTieRodWeldClearance { get; set; }
        #endregion
        #endregion
        #region "UpperRightBranch.DirectlyWelded.Type=Welded"
        public double UpperRightBranchDirectlyWeldedToeL { get; set; }
        public double UpperRightBranchDirectlyWeldedHeelL { get; set; }
        public ConnectionDesignFramework.Database.Weld UpperRightBranchDirectlyWeldedWeld { get; set; }
        public double UpperRightBranchDirectlyWeldedWeldSize { get; set; }
        /// <summary>
        /// Computed view over UpperRightBranchDirectlyWeldedWeldSize; setting it overwrites that
        /// size.
        /// </summary>
        public int UpperRightBranchDirectlyWeldedWeldD { get { return WeldTools.WeldSizeToWeldD(UpperRightBranchDirectlyWeldedWeldSize); } set { UpperRightBranchDirectlyWeldedWeldSize = WeldTools.WeldDToWeldSize(value); } }
        public double UpperRightDirectlyWeldedSetBack { get; set; }
        #endregion
        #region UpperRightBranch.DirectlyBolted.EndConnection
        public HollowSectionEndConnectionType UpperRightBranchDirectlyBoltedEndConnectionType { get; set; }
        public EndTeeConnectorType UpperRightBranchDirectlyBoltedEndTeeConnectorType { get; set; }
        public ConnectionDesignFramework.Database.Material UpperRightBranchDirectlyBoltedEndTeeConnectorMaterial { get; set; }
        public ConnectionDesignFramework.Database.Section UpperRightBranchDirectlyBoltedEndTeeSection { get; set; }
        public double UpperRightBranchDirectlyBoltedEndTeePlateThickness { get; set; }
        public double UpperRightBranchDirectlyBoltedEndTeeFlangePlateThickness { get; set; }
        public double UpperRightBranchDirectlyBoltedFlattenedEndClearance { get; set; }
        public bool UpperRightBranchDirectlyBoltedWeldReturn { get; set; }
        public ConnectionDesignFramework.Database.Material UpperRightBranchDirectlyBoltedEndPlateMaterial { get; set; }
        public double UpperRightBranchDirectlyBoltedEndPlateThickness { get; set; }
        public PlateComponentType UpperRightBranchDirectlyBoltedEndPlateComponentType { get; set; }
        public ConnectionDesignFramework.Database.Material UpperRightBranchDirectlyBoltedCoverPlatesMaterial { get; set; }
        public double UpperRightBranchDirectlyBoltedCoverPlatesSpliceGap { get; set; }
        public double UpperRightBranchDirectlyBoltedCoverPlatesThickness { get; set; }
        public PlateComponentType UpperRightBranchDirectlyBoltedCoverPlateComponentType { get; set; }
        public ConnectionDesignFramework.Database.Weld UpperRightBranchDirectlyBoltedEndWeld { get; set; }
        public double UpperRightBranchDirectlyBoltedEndWeldSize { get; set; }
        /// <summary>
        /// Computed view over UpperRightBranchDirectlyBoltedEndWeldSize; setting it overwrites that
        /// size.
        /// </summary>
        public int UpperRightBranchDirectlyBoltedEndWeldD { get { return WeldTools.WeldSizeToWeldD(UpperRightBranchDirectlyBoltedEndWeldSize); } set { UpperRightBranchDirectlyBoltedEndWeldSize = WeldTools.WeldDToWeldSize(value); } }
        public WeldTypeDraw UpperRightBranchDirectlyBoltedTeeStemFlangeWeldType { get; set; }
        public double UpperRightBranchDirectlyBoltedTeeStemFlangeWeldSize { get; set; }
        /// <summary>
        /// Computed view over UpperRightBranchDirectlyBoltedTeeStemFlangeWeldSize, converted
        /// through WeldTools in both directions.
        /// </summary>
        public int UpperRightBranchDirectlyBoltedTeeStemFlangeWeldD { get { return WeldTools.WeldSizeToWeldD(UpperRightBranchDirectlyBoltedTeeStemFlangeWeldSize); } set { UpperRightBranchDirectlyBoltedTeeStemFlangeWeldSize = WeldTools.WeldDToWeldSize(value); } }
        public double UpperRightBranchDirectlyBoltedEndPlateBraceWeldClearance { get; set; }
        public double UpperRightBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        #endregion
        #region "UpperRightBranch.ClawAngles"
        /// <summary>
        /// Claw angle groups carry only Nrow and SpaH for bolt layout. The lower-branch claw
        /// helpers above fill the other count and spacing slots with 1 and 0, which is why these
        /// groups have no Ncol or SpaV.
        /// </summary>
        public ConnectionDesignFramework.Database.Section UpperRightBranchClawAnglesSection { get; set; }
        public ConnectionDesignFramework.Database.Material UpperRightBranchClawAnglesMaterial { get; set; }
        public bool UpperRightBranchClawAnglesLongSideOverGusset { get; set; }
        public ConnectionDesignFramework.Database.Bolt UpperRightBranchClawAnglesBolt { get; set; }
        public HoleTypes UpperRightBranchClawAnglesHT { get; set; }
        public int UpperRightBranchClawAnglesNrow { get; set; }
        public double UpperRightBranchClawAnglesGage { get; set; }
        public double UpperRightBranchClawAnglesSpaH { get; set; }
        public SlotDirection UpperRightBranchClawAnglesVertSlot { get; set; }
        public double UpperRightBranchClawAnglesLeH { get; set; }
        public double UpperRightBranchClawAnglesLeV { get; set; }
        public double UpperRightBranchClawAnglesEccentricity { get; set; }
        #endregion
        #region "UpperRightBranch.SplicePlates"
        /// <summary>
        /// Unlike the claw angles, splice plates carry Ncol, Nrow, SpaH and SpaV, matching the
        /// two-count, two-spacing call the splice helpers above make.
        /// </summary>
        public ConnectionDesignFramework.Database.Material UpperRightBranchSplicePlatesMaterial { get; set; }
        public ConnectionDesignFramework.Database.Bolt UpperRightBranchSplicePlatesBolt { get; set; }
        public HoleTypes UpperRightBranchSplicePlatesHT { get; set; }
        public int UpperRightBranchSplicePlatesNcol { get; set; }
        public int UpperRightBranchSplicePlatesNrow { get; set; }
        public double UpperRightBranchSplicePlatesSpaH { get; set; }
        public double UpperRightBranchSplicePlatesSpaV { get; set; }
        public double UpperRightBranchSplicePlatesLeH { get; set; }
        public double UpperRightBranchSplicePlatesLeV { get; set; }
        public double UpperRightBranchSplicePlatesT { get; set; }
        public SlotDirection UpperRightBranchSplicePlatesVertSlot { get; set; }
        public bool UpperRightBranchSplicePlatesDouble { get; set; }
        public double UpperRightBranchSplicePlatesEccentricity { get; set; }
        public PlateComponentType UpperRightBranchSplicePlatesComponentType { get; set; }
        #endregion
        #region HollowBranch.DirectlyBolted
        /// <summary>
        /// The plain UpperBranch groups that follow use the same pattern as the UpperRightBranch
        /// groups, with UpperBranch in place of UpperRightBranch in most names.
        /// </summary>
        public double UpperBranchSetBack { get; set; }
        public bool UpperBranchWithAngles { get; set; }
        public bool UpperBranchWithPlates { get; set; }
        #endregion
        #region "UpperBranch.DirectlyWelded.Type"
        /// <summary>
        /// As for the upper right branch, the region names pair the following groups with a
        /// ConnectionTypes value of this property.
        /// </summary>
        public ConnectionTypes UpperBranchDirectlyWelded { get; set; }
        #endregion
        #region "UpperBranch.DirectlyWelded.Type=Bolted"
        public ConnectionDesignFramework.Database.Bolt UpperBranchDirectlyBoltedBolt { get; set; }
        public HoleTypes UpperBranchDirectlyBoltedHT { get; set; }
        public SlotDirection UpperBranchDirectlyBoltedVertSlot { get; set; }
        /// <summary>
        /// Gusset-side hole settings for the upper branch, kept apart from the branch-side HT and
        /// VertSlot above.
        /// </summary>
        public HoleTypes UpperGussetDirectlyBoltedHoleType { get; set; }
        public SlotDirection UpperGussetDirectlyBoltedSlotDirection { get; set; }
        public int UpperBranchDirectlyBoltedNcol { get; set; }
        public int UpperBranchDirectlyBoltedNrow { get; set; }
        public double UpperBranchDirectlyBoltedSpaH { get; set; }
        public double UpperBranchDirectlyBoltedSpaV { get; set; }
        public double UpperBranchDirectlyBoltedLeH { get; set; }
        public double UpperBranchDirectlyBoltedLeV { get; set; }
        #endregion
        #region "UpperBranch.DirectlyBolted"
        #region TieRodPlate
        public ConnectionDesignFramework.Database.Material UpperBranchDirectlyBoltedTieRodPlateMaterial { get; set; }
        public double UpperBranchDirectlyBoltedTieRodPlateThickness { get; set; }
        public PlateComponentType UpperBranchDirectlyBoltedTieRodPlateComponentType { get; set; }
        public double UpperBranchDirectlyBoltedTieRodSetback { get; set; }
        public ConnectionDesignFramework.Database.Weld UpperBranchDirectlyBoltedTieRodWeld { get; set; }
        public double UpperBranchDirectlyBoltedTieRodWeldSize { get; set; }
        /// <summary>
        /// Computed view over UpperBranchDirectlyBoltedTieRodWeldSize; setting it overwrites that
        /// size through WeldTools.WeldDToWeldSize.
        /// </summary>
        public int UpperBranchDirectlyBoltedTieRodWeldD { get { return WeldTools.WeldSizeToWeldD(UpperBranchDirectlyBoltedTieRodWeldSize); } set { UpperBranchDirectlyBoltedTieRodWeldSize = WeldTools.WeldDToWeldSize(value); } }
        public double UpperBranchDirectlyBoltedTieRodWeldLength { get; set; }
        public double UpperBranchDirectlyBoltedTieRodWeldClearance { get; set; }
        #endregion
        #endregion
        #region "UpperBranch.DirectlyWelded.Type=Welded"
        public double UpperBranchDirectlyWeldedToeL { get; set; }
        public double UpperBranchDirectlyWeldedHeelL { get; set; }
        public ConnectionDesignFramework.Database.Weld UpperBranchDirectlyWeldedWeld { get; set; }
        public double UpperBranchDirectlyWeldedWeldSize { get; set; }
        /// <summary>
        /// Computed view over UpperBranchDirectlyWeldedWeldSize; reading converts it through
        /// WeldTools.WeldSizeToWeldD.
        /// </summary>
        public int UpperBranchDirectlyWeldedWeldD { get { return WeldTools.WeldSizeToWeldD(UpperBranchDirectlyWeldedWeldSize); } set { UpperBranchDirectlyWeldedWeldSize = WeldTools.WeldDToWeldSize(value); } }
        public double UpperDirectlyWeldedSetBack { get; set; }
        #endregion
        #region UpperBranch.DirectlyBolted.EndConnection
        /// <summary>
        /// End connection settings for the upper branch, listed in the same order as the
        /// UpperRightBranch end connection group.
        /// </summary>
        public HollowSectionEndConnectionType UpperBranchDirectlyBoltedEndConnectionType { get; set; }
        public EndTeeConnectorType UpperBranchDirectlyBoltedEndTeeConnectorType { get; set; }
        public ConnectionDesignFramework.Database.Material UpperBranchDirectlyBoltedEndTeeConnectorMaterial { get; set; }
        public ConnectionDesignFramework.Database.Section UpperBranchDirectlyBoltedEndTeeSection { get; set; }
        public double UpperBranchDirectlyBoltedEndTeePlateThickness { get; set; }
        public double UpperBranchDirectlyBoltedEndTeeFlangePlateThickness { get; set; }
        public double UpperBranchDirectlyBoltedFlattenedEndClearance { get; set; }
        public bool UpperBranchDirectlyBoltedWeldReturn { get; set; }
        public ConnectionDesignFramework.Database.Material UpperBranchDirectlyBoltedEndPlateMaterial { get; set; }
        public double UpperBranchDirectlyBoltedEndPlateThickness { get; set; }
        public PlateComponentType UpperBranchDirectlyBoltedEndPlateComponentType { get; set; }
        public ConnectionDesignFramework.Database.Material UpperBranchDirectlyBoltedCoverPlatesMaterial { get; set; }
        public double UpperBranchDirectlyBoltedCoverPlatesSpliceGap { get; set; }
        public double UpperBranchDirectlyBoltedCoverPlatesThickness { get; set; }
        public PlateComponentType UpperBranchDirectlyBoltedCoverPlateComponentType { get; set; }
        public ConnectionDesignFramework.Database.Weld UpperBranchDirectlyBoltedEndWeld { get; set; }
        public double UpperBranchDirectlyBoltedEndWeldSize { get; set; }
        #endregion
    }
    #endregion
}
