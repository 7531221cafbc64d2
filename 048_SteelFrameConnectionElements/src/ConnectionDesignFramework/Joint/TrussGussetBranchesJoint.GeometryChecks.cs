/*
 * Holds the connection settings of the lower and lower-right branches of a truss gusset joint,
 * along with pass/fail checks on the joint's geometry. Each check builds what it needs from calls
 * made when it runs: gusset border points, branch offsets, widths, slope angles and bolt
 * coordinates. It then compares them against the chord faces or the gusset outline, using
 * DesignTolerances.SectionDimension as slack. Upper branches are always tested against the upper
 * gusset border and the chord's top face, and lower ones against the lower border and the bottom
 * face. The bolt checks pass at once when a branch has no angles or plates, and the read-only
 * flags at the end forward to Is methods so they can be bound as properties.
 */
using System;
using ConnectionDesignFramework.Database;
using MathExtensions;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Joint;

namespace ConnectionDesignFramework.Joint
{
    public partial class TrussGussetBranchesJoint : SteelFrameJoint
    {
        #region properties
        /// <summary>
        /// Plain auto-properties with no checks on set: counts, spacings and thicknesses are stored
        /// as given, zero or negative values included, so any range rule must be kept by the code
        /// that reads them.
        /// </summary>
        public double LowerBranchClawAnglesEccentricity { get; set; }
        public Material LowerBranchSplicePlatesMaterial { get; set; }
        public Bolt LowerBranchSplicePlatesBolt { get; set; }
        public HoleTypes LowerBranchSplicePlatesHT { get; set; }
        public int LowerBranchSplicePlatesNcol { get; set; }
        public int LowerBranchSplicePlatesNrow { get; set; }
        public double LowerBranchSplicePlatesSpaH { get; set; }
        public double LowerBranchSplicePlatesSpaV { get; set; }
        public double LowerBranchSplicePlatesLeH { get; set; }
        public double LowerBranchSplicePlatesLeV { get; set; }
        public double LowerBranchSplicePlatesT { get; set; }
        public SlotDirection LowerBranchSplicePlatesVertSlot { get; set; }
        public bool LowerBranchSplicePlatesDouble { get; set; }
        public double LowerBranchSplicePlatesEccentricity { get; set; }
        public PlateComponentType LowerBranchSplicePlatesComponentType { get; set; }
        /// <summary>
        /// Lower-right branch settings start here. Of these, the checks in this file read only
        /// WithAngles, WithPlates, the directly welded toe and heel lengths and the directly welded
        /// weld size.
        /// </summary>
        public double LowerRightBranchSetBack { get; set; }
        /// <summary>
        /// When false, CheckLowerRightBranchClawAngleBoltsInsideGusset returns true without reading
        /// the branch section or building any bolt coordinates.
        /// </summary>
        public bool LowerRightBranchWithAngles { get; set; }
        /// <summary>
        /// When false, CheckLowerRightBranchSplicePlateBoltsInsideGusset returns true before any
        /// bolt or border geometry is built.
        /// </summary>
        public bool LowerRightBranchWithPlates { get; set; }
        public ConnectionTypes LowerRightBranchDirectlyWelded { get; set; }
        public Bolt LowerRightBranchDirectlyBoltedBolt { get; set; }
        public HoleTypes LowerRightBranchDirectlyBoltedHT { get; set; }
        public SlotDirection LowerRightBranchDirectlyBoltedVertSlot { get; set; }
        public HoleTypes LowerRightGussetDirectlyBoltedHoleType { get; set; }
        public SlotDirection LowerRightGussetDirectlyBoltedSlotDirection { get; set; }
        public int LowerRightBranchDirectlyBoltedNcol { get; set; }
        public int LowerRightBranchDirectlyBoltedNrow { get; set; }
        public double LowerRightBranchDirectlyBoltedSpaH { get; set; }
        public double LowerRightBranchDirectlyBoltedSpaV { get; set; }
        public double LowerRightBranchDirectlyBoltedLeH { get; set; }
        public double LowerRightBranchDirectlyBoltedLeV { get; set; }
        public Material LowerRightBranchDirectlyBoltedTieRodPlateMaterial { get; set; }
        public double LowerRightBranchDirectlyBoltedTieRodPlateThickness { get; set; }
        public PlateComponentType LowerRightBranchDirectlyBoltedTieRodPlateComponentType { get; set; }
        public double LowerRightBranchDirectlyBoltedTieRodSetback { get; set; }
        public Weld LowerRightBranchDirectlyBoltedTieRodWeld { get; set; }
        /// <summary>
        /// Backing value for LowerRightBranchDirectlyBoltedTieRodWeldD below, so writing either one
        /// changes what the other reads.
        /// </summary>
        public double LowerRightBranchDirectlyBoltedTieRodWeldSize { get; set; }
        /// <summary>
        /// Weld size stays the stored value; this integer form is converted both ways through
        /// WeldTools, so setting it replaces the size.
        /// </summary>
        public int LowerRightBranchDirectlyBoltedTieRodWeldD
        {
            // Converted on every read, so it always follows the current stored size; nothing is
            // cached.
            get
            {
                return WeldTools.WeldSizeToWeldD(this.LowerRightBranchDirectlyBoltedTieRodWeldSize);
            }
            set
            {
                // A value read back passes through both WeldTools conversions, so it equals the
                // value set only as far as those two conversions round-trip.
                this.LowerRightBranchDirectlyBoltedTieRodWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }
        public double LowerRightBranchDirectlyBoltedTieRodWeldLength { get; set; }
        public double LowerRightBranchDirectlyBoltedTieRodWeldClearance { get; set; }
        /// <summary>
        /// Toe and heel lengths are passed in this order to the shared weld check by
        /// CheckLowerRightDirectlyWeldedBranchIsProperlyWeldedToGusset. Both are doubles, so
        /// swapping them would still compile.
        /// </summary>
        public double LowerRightBranchDirectlyWeldedToeL { get; set; }
        public double LowerRightBranchDirectlyWeldedHeelL { get; set; }
        public Weld LowerRightBranchDirectlyWeldedWeld { get; set; }
        /// <summary>
        /// The lower-right weld check receives this size, not the integer WeldD form.
        /// </summary>
        public double LowerRightBranchDirectlyWeldedWeldSize { get; set; }
        /// <summary>
        /// Integer form of the directly welded weld size, converted through WeldTools; the size is
        /// the only stored value.
        /// </summary>
        public int LowerRightBranchDirectlyWeldedWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(this.LowerRightBranchDirectlyWeldedWeldSize);
            }
            set
            {
                this.LowerRightBranchDirectlyWeldedWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }
        public double LowerRightDirectlyWeldedSetBack { get; set; }
        public HollowSectionEndConnectionType LowerRightBranchDirectlyBoltedEndConnectionType { get; set; }
        public EndTeeConnectorType LowerRightBranchDirectlyBoltedEndTeeConnectorType { get; set; }
        public Material LowerRightBranchDirectlyBoltedEndTeeConnectorMaterial { get; set; }
        public Section LowerRightBranchDirectlyBoltedEndTeeSection { get; set; }
        public double LowerRightBranchDirectlyBoltedEndTeePlateThickness { get; set; }
        public double LowerRightBranchDirectlyBoltedEndTeeFlangePlateThickness { get; set; }
        public double LowerRightBranchDirectlyBoltedFlattenedEndClearance { get; set; }
        public bool LowerRightBranchDirectlyBoltedWeldReturn { get; set; }
        public Material LowerRightBranchDirectlyBoltedEndPlateMaterial { get; set; }
        public double LowerRightBranchDirectlyBoltedEndPlateThickness { get; set; }
        public PlateComponentType LowerRightBranchDirectlyBoltedEndPlateComponentType { get; set; }
        public Material LowerRightBranchDirectlyBoltedCoverPlatesMaterial { get; set; }
        public double LowerRightBranchDirectlyBoltedCoverPlatesSpliceGap { get; set; }
        public double LowerRightBranchDirectlyBoltedCoverPlatesThickness { get; set; }
        public PlateComponentType LowerRightBranchDirectlyBoltedCoverPlateComponentType { get; set; }
        public Weld LowerRightBranchDirectlyBoltedEndWeld { get; set; }
        public double LowerRightBranchDirectlyBoltedEndWeldSize { get; set; }
        /// <summary>
        /// Integer form of the end weld size, held only as the size.
        /// </summary>
        public int LowerRightBranchDirectlyBoltedEndWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(this.LowerRightBranchDirectlyBoltedEndWeldSize);
            }
            set
            {
                this.LowerRightBranchDirectlyBoltedEndWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }
        public WeldTypeDraw LowerRightBranchDirectlyBoltedTeeStemFlangeWeldType { get; set; }
        public double LowerRightBranchDirectlyBoltedTeeStemFlangeWeldSize { get; set; }
        /// <summary>
        /// Integer form of the tee stem to flange weld size, held only as the size.
        /// </summary>
        public int LowerRightBranchDirectlyBoltedTeeStemFlangeWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(this.LowerRightBranchDirectlyBoltedTeeStemFlangeWeldSize);
            }
            set
            {
                this.LowerRightBranchDirectlyBoltedTeeStemFlangeWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }
        public double LowerRightBranchDirectlyBoltedEndPlateBraceWeldClearance { get; set; }
        public double LowerRightBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        /// <summary>
        /// The lower-right claw angle check below reads none of these directly; it takes its bolt
        /// positions from the GetLowerRightBranch claw angle bolt coordinate methods.
        /// </summary>
        public Section LowerRightBranchClawAnglesSection { get; set; }
        public Material LowerRightBranchClawAnglesMaterial { get; set; }
        public bool LowerRightBranchClawAnglesLongSideOverGusset { get; set; }
        public Bolt LowerRightBranchClawAnglesBolt { get; set; }
        public HoleTypes LowerRightBranchClawAnglesHT { get; set; }
        public int LowerRightBranchClawAnglesNrow { get; set; }
        public double LowerRightBranchClawAnglesGage { get; set; }
        public double LowerRightBranchClawAnglesSpaH { get; set; }
        public SlotDirection LowerRightBranchClawAnglesVertSlot { get; set; }
        public double LowerRightBranchClawAnglesLeH { get; set; }
        public double LowerRightBranchClawAnglesLeV { get; set; }
        public double LowerRightBranchClawAnglesEccentricity { get; set; }
        /// <summary>
        /// Likewise, the lower-right splice plate bolt check reads none of these directly, only the
        /// coordinates returned by GetLowerRightBranchSplicePlateBoltsCoordinates.
        /// </summary>
        public Material LowerRightBranchSplicePlatesMaterial { get; set; }
        public Bolt LowerRightBranchSplicePlatesBolt { get; set; }
        public HoleTypes LowerRightBranchSplicePlatesHT { get; set; }
        public int LowerRightBranchSplicePlatesNcol { get; set; }
        public int LowerRightBranchSplicePlatesNrow { get; set; }
        public double LowerRightBranchSplicePlatesSpaH { get; set; }
        public double LowerRightBranchSplicePlatesSpaV { get; set; }
        public double LowerRightBranchSplicePlatesLeH { get; set; }
        public double LowerRightBranchSplicePlatesLeV { get; set; }
        public double LowerRightBranchSplicePlatesT { get; set; }
        public SlotDirection LowerRightBranchSplicePlatesVertSlot { get; set; }
        public bool LowerRightBranchSplicePlatesDouble { get; set; }
        public double LowerRightBranchSplicePlatesEccentricity { get; set; }
        public PlateComponentType LowerRightBranchSplicePlatesComponentType { get; set; }
        #endregion
        #region Methods
        /// <summary>
        /// Returns true when the upper border has no forward x step larger than the tolerance. The
        /// loop compares pairs (1,2) through (Length-4, Length-3), so point 0 and the last two
        /// points are never read. With 10 points it compares (1,2) to (6,7), and a border of four
        /// points or fewer runs no comparison and passes.
        /// </summary>
        public bool CheckUpperGussetCoordinatesGeometry()
        {
            // Fetched once and reused for every comparison in the loop.
            MathExtensions.XYZ.xyz[] pnts = this.GetUpperGussetBorderCoordinates();
            // Upper gusset border walked from the second point; the last three points close the
            // outline and are skipped. The border is valid only while x never increases by more
            // than SectionDimension between neighbours, so a step of +0.5 over that tolerance
            // fails.
            for (int index = 1; index < pnts.Length - 3; index++)//without last cap
            {
                // The tolerance lets small rounding steps in the wrong direction pass; a gap
                // larger than one section dimension marks the outline as folded back.
                if (pnts[index + 1].x - pnts[index].x > DesignTolerances.SectionDimension)
                    return false;
            }
            // Reached only when every compared step stayed within the tolerance.
            return true;
        }
        /// <summary>
        /// Uses the same index range as the upper check, so the same points are left out and a
        /// border of four points or fewer passes. Example: neighbours at x = 120 then x = 100 drop
        /// by 20, which fails only if 20 exceeds SectionDimension; any rise in x is allowed.
        /// </summary>
        public bool CheckLowerGussetCoordinatesGeometry()
        {
            MathExtensions.XYZ.xyz[] pnts = this.GetLowerGussetBorderCoordinates();
            // Mirror of the upper check: on the lower border x must never decrease by more than
            // SectionDimension between neighbours. The same first point and last three closing
            // points are excluded.
            for (int index = 1; index < pnts.Length - 3; index++)//without last cap
            {
                if (pnts[index].x - pnts[index + 1].x > DesignTolerances.SectionDimension)
                    return false;
            }
            // No step fell back by more than the tolerance.
            return true;
        }
        /// <summary>
        /// Returns true when the branch clears the chord. The lower corner of the width connected
        /// over the gusset must not sit below the chord's top face raised by GetChordUpperLimit,
        /// less the tolerance.
        /// </summary>
        public bool CheckUpperRightBranchCollisionWithChord()
        {
            // Half of this width is the distance from the branch centreline to the corner that is
            // tested.
            double fullWidth = GetUpperRightBranchFullWidthConnectedOverGusset();
            // The point tested is the corner of the connected width, half the full width off the
            // branch centreline, turned by the slope angle. For a width of 200 at 30 degrees it
            // sits 50 to the side and about 86.6 below the offset point.
            MathExtensions.XYZ.xyz ptFull = GetUpperRightOffsetToOrigin() +
                new MathExtensions.XYZ.xyz(fullWidth / 2 * MathEx.SinDeg(UpperRightBranchSimpleSlopeAngle),
                -1 * fullWidth / 2 * MathEx.CosDeg(UpperRightBranchSimpleSlopeAngle));
            // Fails when that corner drops below the top face of the chord plus its upper limit,
            // less the tolerance; touching within one section dimension still passes.
            return !(ptFull.y < Chord().InPlaneDepth / 2 + GetChordUpperLimit() - DesignTolerances.SectionDimension);
        }
        /// <summary>
        /// Uses the same signs as the upper-right branch: the side offset follows the sine term and
        /// the corner moves down by the cosine term.
        /// </summary>
        public bool CheckUpperBranchCollisionWithChord()
        {
            double fullWidth = GetUpperBranchFullWidthConnectedOverGusset();
            // Only ptFull.y is compared below, so the sine term in x never changes the result of
            // any collision check here. The outcome depends only on the offset's y, the width and
            // the cosine of the slope.
            MathExtensions.XYZ.xyz ptFull = GetUpperOffsetToOrigin() +
                new MathExtensions.XYZ.xyz(fullWidth / 2 * MathEx.SinDeg(UpperBranchSimpleSlopeAngle),
                -1 * fullWidth / 2 * MathEx.CosDeg(UpperBranchSimpleSlopeAngle));
            // Same threshold as the other upper checks. Worked: a chord InPlaneDepth of 300 and an
            // upper limit of 25 give 150 + 25 = 175, so the branch passes while the corner's y is
            // at least 175 minus SectionDimension.
            return !(ptFull.y < Chord().InPlaneDepth / 2 + GetChordUpperLimit() - DesignTolerances.SectionDimension);
        }
        /// <summary>
        /// Passes under the same top-face rule as the other upper branches; only the sign of x
        /// differs, and x is not compared.
        /// </summary>
        public bool CheckUpperLeftBranchCollisionWithChord()
        {
            double fullWidth = GetUpperLeftBranchFullWidthConnectedOverGusset();
            // The left branch leans the other way, so the side offset is negated while the corner
            // still moves down toward the chord.
            MathExtensions.XYZ.xyz ptFull = GetUpperLeftOffsetToOrigin() +
                new MathExtensions.XYZ.xyz(-1 * fullWidth / 2 * MathEx.SinDeg(UpperLeftBranchSimpleSlopeAngle),
                -1 * fullWidth / 2 * MathEx.CosDeg(UpperLeftBranchSimpleSlopeAngle));
            return !(ptFull.y < Chord().InPlaneDepth / 2 + GetChordUpperLimit() - DesignTolerances.SectionDimension);
        }
        /// <summary>
        /// Returns true when the branch's upper corner stays at or below the chord's bottom face
        /// lowered by GetChordLowerLimit, with the tolerance added.
        /// </summary>
        public bool CheckLowerLeftBranchCollisionWithChord()
        {
            double fullWidth = GetLowerLeftBranchFullWidthConnectedOverGusset();
            // Lower branches sit under the chord, so the corner is taken upward, toward the chord,
            // with a positive cosine term.
            MathExtensions.XYZ.xyz ptFull = GetLowerLeftOffsetToOrigin() +
                new MathExtensions.XYZ.xyz(-1 * fullWidth / 2 * MathEx.SinDeg(LowerLeftBranchSimpleSlopeAngle),
                fullWidth / 2 * MathEx.CosDeg(LowerLeftBranchSimpleSlopeAngle));
            // Lower-side clearance: the corner must stay below the chord bottom face minus its
            // lower limit, with the tolerance allowed the other way.
            return !(ptFull.y > -1 * Chord().InPlaneDepth / 2 - GetChordLowerLimit() + DesignTolerances.SectionDimension);
        }
        /// <summary>
        /// Lower middle branch; it uses the same signs as the lower-right branch, a positive sine
        /// in x and a positive cosine in y.
        /// </summary>
        public bool CheckLowerBranchCollisionWithChord()
        {
            double fullWidth = GetLowerBranchFullWidthConnectedOverGusset();
            MathExtensions.XYZ.xyz ptFull = GetLowerOffsetToOrigin() +
                new MathExtensions.XYZ.xyz(fullWidth / 2 * MathEx.SinDeg(LowerBranchSimpleSlopeAngle),
                fullWidth / 2 * MathEx.CosDeg(LowerBranchSimpleSlopeAngle));
            // Worked: a chord InPlaneDepth of 300 and a lower limit of 25 give a bound of -150 -
            // 25 = -175, so the corner passes while its y is at most -175 plus SectionDimension.
            return !(ptFull.y > -1 * Chord().InPlaneDepth / 2 - GetChordLowerLimit() + DesignTolerances.SectionDimension);
        }
        /// <summary>
        /// Same bottom-face rule as the other lower branches. With fullWidth 200 at 60 degrees, the
        /// corner is raised by 100 times cos 60, which is 50, above the offset point.
        /// </summary>
        public bool CheckLowerRightBranchCollisionWithChord()
        {
            double fullWidth = GetLowerRightBranchFullWidthConnectedOverGusset();
            MathExtensions.XYZ.xyz ptFull = GetLowerRightOffsetToOrigin() +
                new MathExtensions.XYZ.xyz(fullWidth / 2 * MathEx.SinDeg(LowerRightBranchSimpleSlopeAngle),
                fullWidth / 2 * MathEx.CosDeg(LowerRightBranchSimpleSlopeAngle));
            return !(ptFull.y > -1 * Chord().InPlaneDepth / 2 - GetChordLowerLimit() + DesignTolerances.SectionDimension);
        }
        /// <summary>
        /// Each directly welded check passes the branch depth, total slope, centre end point, toe
        /// and heel weld lengths, the border of the gusset on its own side and the weld size. Upper
        /// branches use the upper gusset border and lower ones the lower.
        /// </summary>
        public bool CheckUpperRightDirectlyWeldedBranchIsProperlyWeldedToGusset()
        {
            // Arguments go in the shared check's order: depth, total slope, end point, toe, heel,
            // border and weld size. Toe and heel are both doubles, so passing them swapped would
            // compile unnoticed.
            return CheckDirectlyWeldedBranchIsProperlyWeldedToGusset(
                this.UpperRightBranchVerticalData().InPlaneDepth,
                this.GetUpperRightBranchTotalSlopeAngle(),
                this.UpperRightCenterLastPoint,
                this.UpperRightBranchDirectlyWeldedToeL,
                this.UpperRightBranchDirectlyWeldedHeelL,
                this.GetUpperGussetBorderCoordinates(),
                this.UpperRightBranchDirectlyWeldedWeldSize);
        }
        /// <summary>
        /// Upper middle branch; it shares the upper gusset border with the other two upper
        /// branches.
        /// </summary>
        public bool CheckUpperDirectlyWeldedBranchIsProperlyWeldedToGusset()
        {
            return CheckDirectlyWeldedBranchIsProperlyWeldedToGusset(
                this.UpperBranchVerticalData().InPlaneDepth,
                this.GetUpperBranchTotalSlopeAngle(),
                this.UpperCenterLastPoint,
                this.UpperBranchDirectlyWeldedToeL,
                this.UpperBranchDirectlyWeldedHeelL,
                this.GetUpperGussetBorderCoordinates(),
                this.UpperBranchDirectlyWeldedWeldSize);
        }
        /// <summary>
        /// Upper-left branch, tested against the same upper border as the other upper branches.
        /// </summary>
        public bool CheckUpperLeftDirectlyWeldedBranchIsProperlyWeldedToGusset()
        {
            return CheckDirectlyWeldedBranchIsProperlyWeldedToGusset(
                this.UpperLeftBranchVerticalData().InPlaneDepth,
                this.GetUpperLeftBranchTotalSlopeAngle(),
                this.UpperLeftCenterLastPoint,
                this.UpperLeftBranchDirectlyWeldedToeL,
                this.UpperLeftBranchDirectlyWeldedHeelL,
                this.GetUpperGussetBorderCoordinates(),
                this.UpperLeftBranchDirectlyWeldedWeldSize);
        }
        /// <summary>
        /// First lower case: from here on, the lower gusset border is passed instead of the upper
        /// one.
        /// </summary>
        public bool CheckLowerLeftDirectlyWeldedBranchIsProperlyWeldedToGusset()
        {
            return CheckDirectlyWeldedBranchIsProperlyWeldedToGusset(
                this.LowerLeftBranchVerticalData().InPlaneDepth,
                this.GetLowerLeftBranchTotalSlopeAngle(),
                this.LowerLeftCenterLastPoint,
                this.LowerLeftBranchDirectlyWeldedToeL,
                this.LowerLeftBranchDirectlyWeldedHeelL,
                this.GetLowerGussetBorderCoordinates(),
                this.LowerLeftBranchDirectlyWeldedWeldSize);
        }
        public bool CheckLowerDirectlyWeldedBranchIsProperlyWeldedToGusset()
        {
            return CheckDirectlyWeldedBranchIsProperlyWeldedToGusset(
                this.LowerBranchVerticalData().InPlaneDepth,
               this.GetLowerBranchTotalSlopeAngle(),
                this.LowerCenterLastPoint,
                this.LowerBranchDirectlyWeldedToeL,
                this.LowerBranchDirectlyWeldedHeelL,
                this.GetLowerGussetBorderCoordinates(),
                this.LowerBranchDirectlyWeldedWeldSize);
        }
        /// <summary>
        /// Lower-right case, reading the directly welded toe, heel and weld size declared at the
        /// top of this file.
        /// </summary>
        public bool CheckLowerRightDirectlyWeldedBranchIsProperlyWeldedToGusset()
        {
            return CheckDirectlyWeldedBranchIsProperlyWeldedToGusset(
                this.LowerRightBranchVerticalData().InPlaneDepth,
               this.GetLowerRightBranchTotalSlopeAngle(),
                this.LowerRightCenterLastPoint,
                this.LowerRightBranchDirectlyWeldedToeL,
                this.LowerRightBranchDirectlyWeldedHeelL,
                this.GetLowerGussetBorderCoordinates(),
                this.LowerRightBranchDirectlyWeldedWeldSize);
        }
        public bool CheckUpperRightBranchClawAngleBoltsInsideGusset()
        {
            // With no claw angles there are no bolts to place, so the check passes.
            if (UpperRightBranchWithAngles == false) return true;
            else if (IsBranchIWithClawAngleOrSPlicePlate(UpperRightBranchSection.Shape))
            {
                // && stops early: when the outside group fails, the inside coordinates are never
                // built.
                return (this.CheckBoltsInsideGusset(this.GetUpperRightBranchOutsideClawAngleBoltsCoordinates(), this.GetUpperGussetBorderCoordinates())
                    && this.CheckBoltsInsideGusset(this.GetUpperRightBranchInsideClawAngleBoltsCoordinates(), this.GetUpperGussetBorderCoordinates()));
            }
            else if (IsBranchTWithClawAngleOrSPlicePlate(UpperRightBranchSection.Shape,
                GetUpperRightBranchRotationAngle()))
            {
                // A tee carries one angle only, so just the group on the side picked by the
                // outside test is checked.
                if (IsUpperRightBranchIsTeeWithClawAngleOutsideGusset())
                {
                    return (this.CheckBoltsInsideGusset(this.GetUpperRightBranchOutsideClawAngleBoltsCoordinates(), this.GetUpperGussetBorderCoordinates()));
                }
                else
                {
                    return (this.CheckBoltsInsideGusset(this.GetUpperRightBranchInsideClawAngleBoltsCoordinates(), this.GetUpperGussetBorderCoordinates()));
                }
            }
            else throw new ArgumentException();
        }
        public bool CheckUpperRightBranchSplicePlateBoltsInsideGusset()
        {
            // With no splice plates the check passes; otherwise every splice plate bolt must fall
            // inside the upper gusset border.
            if (UpperRightBranchWithPlates == false) return true;
            return (this.CheckBoltsInsideGusset(this.GetUpperRightBranchSplicePlateBoltsCoordinates(), this.GetUpperGussetBorderCoordinates()));
        }
        /// <summary>
        /// Same flow as the upper-right claw check, using the upper middle branch's section,
        /// rotation angle and bolt groups.
        /// </summary>
        public bool CheckUpperBranchClawAngleBoltsInsideGusset()
        {
            if (UpperBranchWithAngles == false) return true;
            else if (IsBranchIWithClawAngleOrSPlicePlate(UpperBranchSection.Shape))
            {
                return (this.CheckBoltsInsideGusset(this.GetUpperBranchOutsideClawAngleBoltsCoordinates(), this.GetUpperGussetBorderCoordinates())
                    && this.CheckBoltsInsideGusset(this.GetUpperBranchInsideClawAngleBoltsCoordinates(), this.GetUpperGussetBorderCoordinates()));
            }
            else if (IsBranchTWithClawAngleOrSPlicePlate(UpperBranchSection.Shape, GetUpperBranchRotationAngle()))
            {
                // Picks the single angle group a tee carries; the other group is never tested.
                if (IsUpperBranchIsTeeWithClawAngleOutsideGusset())
                {
                    return (this.CheckBoltsInsideGusset(this.GetUpperBranchOutsideClawAngleBoltsCoordinates(), this.GetUpperGussetBorderCoordinates()));
                }
                else
                {
                    return (this.CheckBoltsInsideGusset(this.GetUpperBranchInsideClawAngleBoltsCoordinates(), this.GetUpperGussetBorderCoordinates()));
                }
            }
            else throw new ArgumentException();
        }
        /// <summary>
        /// Passes when the upper branch has no splice plates; otherwise every splice plate bolt
        /// must lie inside the upper gusset border.
        /// </summary>
        public bool CheckUpperBranchSplicePlateBoltsInsideGusset()
        {
            if (UpperBranchWithPlates == false) return true;
            return (this.CheckBoltsInsideGusset(this.GetUpperBranchSplicePlateBoltsCoordinates(), this.GetUpperGussetBorderCoordinates()));
        }
        /// <summary>
        /// Upper-left version of the claw angle check; the border is still the upper one.
        /// </summary>
        public bool CheckUpperLeftBranchClawAngleBoltsInsideGusset()
        {
            if (UpperLeftBranchWithAngles == false) return true;
            else if (IsBranchIWithClawAngleOrSPlicePlate(UpperLeftBranchSection.Shape))
            {
                return (this.CheckBoltsInsideGusset(this.GetUpperLeftBranchOutsideClawAngleBoltsCoordinates(), this.GetUpperGussetBorderCoordinates())
                    && this.CheckBoltsInsideGusset(this.GetUpperLeftBranchInsideClawAngleBoltsCoordinates(), this.GetUpperGussetBorderCoordinates()));
            }
            else if (IsBranchTWithClawAngleOrSPlicePlate(UpperLeftBranchSection.Shape, GetUpperLeftBranchRotationAngle()))
            {
                if (IsUpperLeftBranchIsTeeWithClawAngleOutsideGusset())
                {
                    return (this.CheckBoltsInsideGusset(this.GetUpperLeftBranchOutsideClawAngleBoltsCoordinates(), this.GetUpperGussetBorderCoordinates()));
                }
                else
                {
                    return (this.CheckBoltsInsideGusset(this.GetUpperLeftBranchInsideClawAngleBoltsCoordinates(), this.GetUpperGussetBorderCoordinates()));
                }
            }
            else throw new ArgumentException();
        }
        /// <summary>
        /// Upper-left splice plate bolts, tested against the upper border like the other upper
        /// branches.
        /// </summary>
        public bool CheckUpperLeftBranchSplicePlateBoltsInsideGusset()
        {
            if (UpperLeftBranchWithPlates == false) return true;
            return (this.CheckBoltsInsideGusset(this.GetUpperLeftBranchSplicePlateBoltsCoordinates(), this.GetUpperGussetBorderCoordinates()));
        }
        public bool CheckLowerLeftBranchClawAngleBoltsInsideGusset()
        {
            // Lower branches test their bolts against the lower gusset border; the shape rules
            // match the upper ones.
            if (LowerLeftBranchWithAngles == false) return true;
            else if (IsBranchIWithClawAngleOrSPlicePlate(LowerLeftBranchSection.Shape))
            {
                return (this.CheckBoltsInsideGusset(this.GetLowerLeftBranchOutsideClawAngleBoltsCoordinates(), this.GetLowerGussetBorderCoordinates())
                    && this.CheckBoltsInsideGusset(this.GetLowerLeftBranchInsideClawAngleBoltsCoordinates(), this.GetLowerGussetBorderCoordinates()));
            }
            else if (IsBranchTWithClawAngleOrSPlicePlate(LowerLeftBranchSection.Shape,
                GetLowerLeftBranchRotationAngle()))
            {
                if (IsLowerLeftBranchIsTeeWithClawAngleOutsideGusset())
                {
                    return (this.CheckBoltsInsideGusset(this.GetLowerLeftBranchOutsideClawAngleBoltsCoordinates(), this.GetLowerGussetBorderCoordinates()));
                }
                else
                {
                    return (this.CheckBoltsInsideGusset(this.GetLowerLeftBranchInsideClawAngleBoltsCoordinates(), this.GetLowerGussetBorderCoordinates()));
                }
            }
            else throw new ArgumentException();
        }
        /// <summary>
        /// Lower-left splice plate bolts are tested against the lower gusset border.
        /// </summary>
        public bool CheckLowerLeftBranchSplicePlateBoltsInsideGusset()
        {
            if (LowerLeftBranchWithPlates == false) return true;
            return (this.CheckBoltsInsideGusset(this.GetLowerLeftBranchSplicePlateBoltsCoordinates(), this.GetLowerGussetBorderCoordinates()));
        }
        public bool CheckLowerBranchClawAngleBoltsInsideGusset()
        {
            if (LowerBranchWithAngles == false) return true;
            else if (IsBranchIWithClawAngleOrSPlicePlate(LowerBranchSection.Shape))
            {
                return (this.CheckBoltsInsideGusset(this.GetLowerBranchOutsideClawAngleBoltsCoordinates(), this.GetLowerGussetBorderCoordinates())
                    && this.CheckBoltsInsideGusset(this.GetLowerBranchInsideClawAngleBoltsCoordinates(), this.GetLowerGussetBorderCoordinates()));
            }
            else if (IsBranchTWithClawAngleOrSPlicePlate(LowerBranchSection.Shape, GetLowerBranchRotationAngle()))
            {
                if (IsLowerBranchIsTeeWithClawAngleOutsideGusset())
                {
                    return (this.CheckBoltsInsideGusset(this.GetLowerBranchOutsideClawAngleBoltsCoordinates(), this.GetLowerGussetBorderCoordinates()));
                }
                else
                {
                    return (this.CheckBoltsInsideGusset(this.GetLowerBranchInsideClawAngleBoltsCoordinates(), this.GetLowerGussetBorderCoordinates()));
                }
            }
            else throw new ArgumentException();
        }
        /// <summary>
        /// Lower middle splice plate check, against the lower border.
        /// </summary>
        public bool CheckLowerBranchSplicePlateBoltsInsideGusset()
        {
            if (LowerBranchWithPlates == false) return true;
            return (this.CheckBoltsInsideGusset(this.GetLowerBranchSplicePlateBoltsCoordinates(), this.GetLowerGussetBorderCoordinates()));
        }
        /// <summary>
        /// Lower-right claw check, gated by LowerRightBranchWithAngles declared above, with bolts
        /// tested against the lower border.
        /// </summary>
        public bool CheckLowerRightBranchClawAngleBoltsInsideGusset()
        {
            if (LowerRightBranchWithAngles == false) return true;
            else if (IsBranchIWithClawAngleOrSPlicePlate(LowerRightBranchSection.Shape))
            {
                return (this.CheckBoltsInsideGusset(this.GetLowerRightBranchOutsideClawAngleBoltsCoordinates(), this.GetLowerGussetBorderCoordinates())
                    && this.CheckBoltsInsideGusset(this.GetLowerRightBranchInsideClawAngleBoltsCoordinates(), this.GetLowerGussetBorderCoordinates()));
            }
            else if (IsBranchTWithClawAngleOrSPlicePlate(LowerRightBranchSection.Shape,
                GetLowerRightBranchRotationAngle()))
            {
                // The tee's single angle group is chosen by this test, and only that group is
                // checked.
                if (IsLowerRightBranchIsTeeWithClawAngleOutsideGusset())
                {
                    return (this.CheckBoltsInsideGusset(this.GetLowerRightBranchOutsideClawAngleBoltsCoordinates(), this.GetLowerGussetBorderCoordinates()));
                }
                else
                {
                    return (this.CheckBoltsInsideGusset(this.GetLowerRightBranchInsideClawAngleBoltsCoordinates(), this.GetLowerGussetBorderCoordinates()));
                }
            }
            else throw new ArgumentException();
        }
        /// <summary>
        /// Gated by LowerRightBranchWithPlates declared above; when it is true, the bolts come from
        /// GetLowerRightBranchSplicePlateBoltsCoordinates.
        /// </summary>
        public bool CheckLowerRightBranchSplicePlateBoltsInsideGusset()
        {
            if (LowerRightBranchWithPlates == false) return true;
            return (this.CheckBoltsInsideGusset(this.GetLowerRightBranchSplicePlateBoltsCoordinates(), this.GetLowerGussetBorderCoordinates()));
        }
        /// <summary>
        /// Read-only flags that only forward to the matching Is methods, so they can be bound like
        /// properties.
        /// </summary>
        public bool UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C
        {
            // Each read calls the Is method again, so the flag follows the branch's current
            // settings and holds no stored copy.
            get
            {
                return IsUpperRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C();
            }
        }
        public bool UpperRightBranchIsDirectlyWeldedToGusset
        {
            get
            {
                return IsUpperRightBranchDirectlyWeldedToGusset();
            }
        }
        public bool UpperRightBranchWithClawOrSplicePlate
        {
            get
            {
                return IsUpperRightBranchWithClawOrSplicePlate();
            }
        }
        public bool UpperRightBranchIsHollowBolted
        {
            get
            {
                return IsUpperRightBranchHollowBolted();
            }
        }
        public bool UpperRightBranchIsTieRodBolted
        {
            get
            {
                return IsUpperRightBranchTieRodBolted();
            }
        }
        public bool UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C
        {
            get
            {
                return IsUpperBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C();
            }
        }
        public bool UpperBranchIsDirectlyWeldedToGusset
        {
            get
            {
                return IsUpperBranchDirectlyWeldedToGusset();
            }
        }
        public bool UpperBranchWithClawOrSplicePlate
        {
            get
            {
                return IsUpperBranchWithClawOrSplicePlate();
            }
        }
        public bool UpperBranchIsHollowBolted
        {
            get
            {
                return IsUpperBranchHollowBolted();
            }
        }
        public bool UpperBranchIsTieRodBolted
        {
            get
            {
                return IsUpperBranchTieRodBolted();
            }
        }

        /// <summary>
        /// Upper-left flags, forwarding in the same way as the upper-right and upper ones.
        /// </summary>
        public bool UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C
        {
            get
            {
                return IsUpperLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C();
            }
        }
        public bool UpperLeftBranchIsDirectlyWeldedToGusset
        {
            get
            {
                return IsUpperLeftBranchDirectlyWeldedToGusset();
            }
        }
        public bool UpperLeftBranchWithClawOrSplicePlate
        {
            get
            {
                return IsUpperLeftBranchWithClawOrSplicePlate();
            }
        }
        public bool UpperLeftBranchIsHollowBolted
        {
            get
            {
                return IsUpperLeftBranchHollowBolted();
            }
        }
        public bool UpperLeftBranchIsTieRodBolted
        {
            get
            {
                return IsUpperLeftBranchTieRodBolted();
            }
        }
        /// <summary>
        /// Lower-left flags; like all the flags here, they are read-only and cannot be set through
        /// the property.
        /// </summary>
        public bool LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C
        {
            get
            {
                return IsLowerLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C();
            }
        }
        public bool LowerLeftBranchIsDirectlyWeldedToGusset
        {
            get
            {
                return IsLowerLeftBranchDirectlyWeldedToGusset();
            }
        }
        public bool LowerLeftBranchWithClawOrSplicePlate
        {
            get
            {
                return IsLowerLeftBranchWithClawOrSplicePlate();
            }
        }
        public bool LowerLeftBranchIsHollowBolted
        {
            get
            {
                return IsLowerLeftBranchHollowBolted();
            }
        }
        public bool LowerLeftBranchIsTieRodBolted
        {
            get
            {
                return IsLowerLeftBranchTieRodBolted();
            }
        }
        public bool LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C
        {
            get
            {
                return IsLowerBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C();
            }
        }
        public bool LowerBranchIsDirectlyWeldedToGusset
        {
            get
            {
                return IsLowerBranchDirectlyWeldedToGusset();
            }
        }
        public bool LowerBranchWithClawOrSplicePlate
        {
            get
            {
                return IsLowerBranchWithClawOrSplicePlate();
            }
        }
        public bool LowerBranchIsHollowBolted
        {
            get
            {
                return IsLowerBranchHollowBolted();
            }
        }
        public bool LowerBranchIsTieRodBolted
        {
            get
            {
                return IsLowerBranchTieRodBolted();
            }
        }
        /// <summary>
        /// The lower-right flags forward in the same way, each read calling its Is method.
        /// </summary>
        public bool LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C
        {
            get
            {
                return IsLowerRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C();
            }
        }
        public bool LowerRightBranchIsDirectlyWeldedToGusset
        {
            get
            {
                return IsLowerRightBranchDirectlyWeldedToGusset();
            }
        }
        #endregion
        #region Implementation of AbstractConnectionBase
        public override string DesignTag
        {
            // This joint gives no design tag; callers get an empty string.
            get { return String.Empty; }
        }
        #endregion
    }
}
