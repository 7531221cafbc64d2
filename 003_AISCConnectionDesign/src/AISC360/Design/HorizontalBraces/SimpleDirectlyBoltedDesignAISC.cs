/*
 * Checks a bolted brace-to-gusset connection under AISC 360 rules: bolt shear, bolt bearing, block
 * shear rupture, bolt spacing and edge distances, and limits on the number of bolt rows and
 * columns. Each check is a private Get* or Check* method that reads the current BoltsNrows and
 * BoltsNcols together with the brace, gusset and bolt-group info. Report* wrappers pass those
 * methods, with a load delegate, to ConnectionDesigner.ReportCapacity. The public option setters
 * change which checks are used, so they must be called before Report, the Fill* methods or the
 * optimizers. The optimizers register the same capacities in a CapacityInfo and hand
 * SteelFrameConnectionOptimizer getter, setter and validity lambdas for one bolt count.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Optimization;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.Design.BracingConnections;
using AISCConnectionDesign.AISC360.Design.DirectlyBolted;

namespace AISCConnectionDesign.AISC360.Design.HorizontalBraces
{
    /// <summary>
    /// Apart from the two bolt counts and the option flags, all state is fixed in the constructor.
    /// The members in the IDesignReport regions are ReportGeometry, ReportCapacities,
    /// CollectWarnings, CollectNotes and Location.
    /// </summary>
    public class SimpleDirectlyBoltedDesignAISC : SteelFrameConnectionElements.Design.IDesignReport
    {
        /// <summary>
        /// AmplifiedAxial and AmplifiedAxialTension are passed from here as method-group delegates,
        /// so a capacity report reads the load when it is evaluated, not when it is registered.
        /// Report returns at once if this is null.
        /// </summary>
        readonly BraceDesignLoadsAISC m_loads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly BoltedMemberFlangeDesignInfo m_braceInfo;
        readonly GussetPlateDesignInfo m_gussetInfo;
        readonly BoltGroupBraceDesignInfo m_boltGroupInfo;
        /// <summary>
        /// Every strength, area and dimension limit comes from this object; this class only chooses
        /// which inputs to pass.
        /// </summary>
        readonly TDesignCodeAISC m_designCode;
        readonly ConnectionDesignFramework.Joint.DesignParametersAISC m_designParameters;
        /// <summary>
        /// Passed to every ReportCapacity call and returned by Location.
        /// </summary>
        readonly int m_location;
        /// <summary>
        /// Set only by IgnoreBlockShearOnMember. It drops ReportBlockShearRuptureAtMember from the
        /// member report and from every capacity list.
        /// </summary>
        bool m_ignoreAxialBlockShearOnMember = false;
        /// <summary>
        /// Set together with m_internalEdgeDistanceToBolts by AssignInternalEdgeDistanceToBolts.
        /// The value is read only by CheckBoltedInternalGussetLeV, which is reported only while
        /// this flag is true.
        /// </summary>
        bool m_includeInternalEdgeDistanceCheck = false;
        double m_internalEdgeDistanceToBolts;
        bool m_checkGussetDirectlyToMemberFlange = false; // modifies Strength and Validity checks
        /// <summary>
        /// When true, CollectWarnings adds warning 3 with no further test.
        /// </summary>
        bool m_includeWarningConnectorDoesNotFitOnSupport = false;

        /// <summary>
        /// Each Report* wrapper pairs one Get* strength with a load delegate and passes an integer,
        /// unchanged, to ReportCapacity along with m_location. Bolt shear and bearing use
        /// AmplifiedAxial; the block shear wrappers use AmplifiedAxialTension.
        /// </summary>
        protected RCapacity ReportBoltCapacity()
        {
            return m_designer.ReportCapacity(this.GetBoltsCapacity, this.m_loads.AmplifiedAxial, 113, this.m_location);
        }

        protected RCapacity ReportBoltBearingAtBrace()
        {
            return m_designer.ReportCapacity(this.GetBoltBearingAtBrace, this.m_loads.AmplifiedAxial, 84, this.m_location);
        }

        protected RCapacity ReportBoltBearingAtGussetToBrace()
        {
            return m_designer.ReportCapacity(this.GetBoltBearingAtGussetToBrace, this.m_loads.AmplifiedAxial, 177, this.m_location);
        }

        /// <summary>
        /// The block shear Get* methods return null when their guard fails, for example under
        /// compression, so the tension-only load is paired with them here.
        /// </summary>
        protected RCapacity ReportBlockShearRuptureAtMember()
        {
            return m_designer.ReportCapacity(this.GetBlockShearRuptureAtBrace, this.m_loads.AmplifiedAxialTension, 34, this.m_location);
        }

        protected RCapacity ReportBlockShearRuptureAtGussetToBrace()
        {
            return m_designer.ReportCapacity(this.GetBlockShearRuptureAtGussetToBrace, this.m_loads.AmplifiedAxialTension, 178, this.m_location);
        }

        protected RCapacity ReportBoltBearingAtMember()
        {
            return m_designer.ReportCapacity(this.GetBoltBearingAtMember, this.m_loads.AmplifiedAxial, 31, this.m_location);
        }

        protected RCapacity ReportBoltBearingAtGussetToMember()
        {
            return m_designer.ReportCapacity(this.GetBoltBearingAtGussetToMember, this.m_loads.AmplifiedAxial, 95, this.m_location);
        }

        protected RCapacity ReportBlockShearRuptureAtGussetToMember()
        {
            return m_designer.ReportCapacity(this.GetBlockShearRuptureAtGussetToMember, this.m_loads.AmplifiedAxialTension, 96, this.m_location);
        }

        /// <summary>
        /// Only an amplified axial load above the force tolerance counts as tension. Zero, values
        /// within the tolerance and compression all return false, and that disables the brace and
        /// gusset-to-brace block shear checks.
        /// </summary>
        bool IsAxialTensionLoad()
        {
            return MathExtensions.MathEx.IsGreaterThan(this.m_loads.AmplifiedAxial(), TDesignCodeAISC.ToleranceForForces());
        }

        /// <summary>
        /// Low-bit test: 4 &amp; 1 = 0 gives even, 3 &amp; 1 = 1 gives odd.
        /// </summary>
        bool IsEvenNumberOfBoltsColumns()
        {
            return (this.BoltsNcols & 1) == 0;
        }

        /// <summary>
        /// RolledI and tees split an even column count evenly about the web, so one block sees
        /// half the columns. With an odd count this returns 1, but the block shear check at the
        /// brace skips odd counts before reaching this. Any other shape throws.
        /// </summary>
        int GetBraceBlockShearBoltColumns()
        {
            switch (this.m_braceInfo.Shape)
            {
                // Angles put every column into one block, so no halving is done.
                case SectionShapes.L: return this.BoltsNcols;
                case SectionShapes.I:
                case SectionShapes.T:
                case SectionShapes.WT:
                    if (!IsEvenNumberOfBoltsColumns())
                        return 1;

                    return this.BoltsNcols / 2;
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Angles need only tension. I, T and WT shapes also need an even column count, which keeps
        /// the halving in GetBraceBlockShearBoltColumns exact.
        /// </summary>
        bool IsBlockShearCalculationApplicableForBeam()
        {
            if (this.m_braceInfo.Shape == SectionShapes.L)
                return IsAxialTensionLoad();
            
            return IsAxialTensionLoad() && IsEvenNumberOfBoltsColumns();
        }

        /// <summary>
        /// Requires tension and more than one column; with a single column the gusset-to-brace
        /// block shear returns null.
        /// </summary>
        bool IsBlockShearCalculationApplicableForGusset()
        {
            return IsAxialTensionLoad() && this.BoltsNcols > 1;
        }

        double GetBraceTransvLeH()
        {
            switch (this.m_braceInfo.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.T:
                    return (this.m_braceInfo.SectionWidth - (this.BoltsNcols - 1) * this.m_boltGroupInfo.TransverseSpacing) / 2;
                case SectionShapes.WT:
                    return (2 * this.m_braceInfo.ConnectedAngleLegLength - (this.BoltsNcols - 1) * this.m_boltGroupInfo.TransverseSpacing) / 2;
                case SectionShapes.L:
                    return this.m_braceInfo.TransversalEdgeDistance;
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Example: SectionWidth 10, two columns at spacing 3, edge distance 1.5 gives 10/2 − 3 −
        /// 1.5 = 0.5. A negative result is clamped to 0, which CheckBoltsTransverselyFitInBeam then
        /// treats as not fitting.
        /// </summary>
        double GetMemberTransvLeH()
        {
            return Math.Max(0, this.m_braceInfo.SectionWidth / 2 - (this.BoltsNcols - 1) * this.m_boltGroupInfo.TransverseSpacing - this.m_braceInfo.TransversalEdgeDistance);
        }

        /// <summary>
        /// Gross width that the bolt group may occupy. For an angle, k is removed from the
        /// connected leg; for I, T and WT the whole width counts.
        /// </summary>
        double GetGrossAvailableBraceTransversalSpaceForBolting()
        {
            switch (this.m_braceInfo.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.T:
                    return this.m_braceInfo.SectionWidth;
                case SectionShapes.WT:
                    return 2 * this.m_braceInfo.ConnectedAngleLegLength;
                case SectionShapes.L:
                    return this.m_braceInfo.ConnectedAngleLegLength - this.m_braceInfo.SectionTransvK;
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Width left on the far side of the group after the near edge distance and the column
        /// spread are removed. Example for I: 8 − 5.5 − 1.25 = 1.25. For an angle with leg 4, k
        /// 0.75, one column and edge distance 1.5: 3.25 − 0 − 1.5 = 1.75.
        /// </summary>
        double GetOppositeTransversalEdgeDistance()
        {
            return GetGrossAvailableBraceTransversalSpaceForBolting() - (this.BoltsNcols - 1) * this.m_boltGroupInfo.TransverseSpacing - GetBraceTransvLeH();
        }

        /// <summary>
        /// Passed as the last argument of BlockShearRupture for the brace. The value 2 goes with
        /// the shapes whose columns GetBraceBlockShearBoltColumns halves; the gusset checks pass 1.
        /// </summary>
        double GetBlockShearConnectorNumber() //74 - 75 13-1-3 
        {
            switch (this.m_braceInfo.Shape)
            {
                case SectionShapes.L:
                    return 1;
                case SectionShapes.I:
                case SectionShapes.T:
                case SectionShapes.WT:
                    return 2;
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Uses the full rows × columns group. Unlike the Report wrappers, this passes the
        /// evaluated axial load, so it reads the load at the moment of the call.
        /// </summary>
        double? GetBoltsCapacity()
        {
            //1.5-6
            return this.m_designCode.BoltGroupShear(
                this.m_boltGroupInfo.Bolt, this.m_braceInfo.HoleType, this.m_gussetInfo.HoleType,
                this.BoltsNrows, this.BoltsNcols,
                this.m_boltGroupInfo.TransverseSpacing, this.m_boltGroupInfo.LongitudinalSpacing,
                this.m_braceInfo.SlotDirection, 1, this.m_loads.AmplifiedAxial(), 0, 0, false);
        }

        /// <summary>
        /// Brace-side bearing, using the brace's hole type, slot direction, longitudinal edge
        /// distance, thickness and fun.
        /// </summary>
        double? GetBoltBearingAtBrace()
        {
            //1.4-28
            return this.m_designCode.Bearing(this.m_boltGroupInfo.Bolt.Diameter, this.m_braceInfo.HoleType, this.m_braceInfo.SlotDirection,
                                                this.m_braceInfo.LongitudinalEdgeDistance, this.m_boltGroupInfo.LongitudinalSpacing, this.BoltsNrows, this.BoltsNcols,
                                                this.m_braceInfo.Thickness,
                                                this.m_braceInfo.fun, this.m_designParameters.HoleDeformation, 1, false);
        }

        /// <summary>
        /// Works in two steps. First it gets a per-bolt bearing value from the longitudinal spacing
        /// alone (no edge distance enters), then it passes that value and the bolt count to a
        /// BoltGroupShear overload. For example, 3 rows × 2 columns passes 6.
        /// </summary>
        double? GetBoltBearingAtMember()
        {
            //13.2-2
            double forceToDistribute = this.m_designCode.GetBearingStrengthAtBoltHolesBasedOnBoltSpacing(this.m_boltGroupInfo.LongitudinalSpacing, this.m_braceInfo.Thickness,
                this.m_braceInfo.fun, this.m_boltGroupInfo.Bolt.Diameter, this.m_braceInfo.HoleType, this.m_designParameters.HoleDeformation, this.m_braceInfo.SlotDirection);

            return this.m_designCode.BoltGroupShear(forceToDistribute, this.BoltsNrows * this.BoltsNcols, 1);
        }

        /// <summary>
        /// Gusset-side bearing, using the gusset's own hole type, slot direction, edge distance,
        /// thickness and Fun.
        /// </summary>
        double? GetBoltBearingAtGussetToBrace()
        {
            //1.4-28
            return this.m_designCode.Bearing(this.m_boltGroupInfo.Bolt.Diameter, this.m_gussetInfo.HoleType, this.m_gussetInfo.SlotDirection,
                                                this.m_gussetInfo.LongitudinalEdgeDistance, this.m_boltGroupInfo.LongitudinalSpacing, this.BoltsNrows, this.BoltsNcols,
                                                this.m_gussetInfo.Thickness,
                                                this.m_gussetInfo.Fun, this.m_designParameters.HoleDeformation, 1, false);
        }

        /// <summary>
        /// Steps: return null if not applicable; get two hole reductions, where the boolean false
        /// is used for the tension area and true for the shear areas; build the tension net area
        /// from the transverse edge distance and the columns in one block; build the gross and net
        /// shear areas from edge distance, rows and spacing; U is fixed at 1.
        /// </summary>
        double? GetBlockShearRuptureAtBrace()
        {
            if (!IsBlockShearCalculationApplicableForBeam())
                return null;

            double AgtBlock, AgvBlock, AnvBlock;
            double UBlockShear = 1;
            double AreaReductionBraceForNetAreaBlockTension = this.m_designCode.GetAreaReduction(this.m_boltGroupInfo.Bolt, this.m_braceInfo.HoleType, false, this.m_braceInfo.SlotDirection);
            double AreaReductionBraceForNetAreaBlockShear = this.m_designCode.GetAreaReduction(this.m_boltGroupInfo.Bolt, this.m_braceInfo.HoleType, true, this.m_braceInfo.SlotDirection);

            AgtBlock = this.m_designCode.TensionNetAreaForAxialBlockShear(GetBraceTransvLeH(), this.m_boltGroupInfo.TransverseSpacing,
                AreaReductionBraceForNetAreaBlockTension, this.m_braceInfo.Thickness, GetBraceBlockShearBoltColumns());
            AgvBlock = this.m_designCode.ShearGrossAreaForAxialBlockShear(this.m_braceInfo.LongitudinalEdgeDistance, this.BoltsNrows, this.m_boltGroupInfo.LongitudinalSpacing, this.m_braceInfo.Thickness);
            AnvBlock = this.m_designCode.ShearNetAreaForAxialBlockShear(this.m_braceInfo.LongitudinalEdgeDistance, this.BoltsNrows, this.m_boltGroupInfo.LongitudinalSpacing, this.m_braceInfo.Thickness, AreaReductionBraceForNetAreaBlockShear);

            return this.m_designCode.BlockShearRupture(AgtBlock, AgvBlock, AnvBlock, UBlockShear, this.m_braceInfo.fun, this.m_braceInfo.fyn, GetBlockShearConnectorNumber());
        }

        /// <summary>
        /// Uses a central block between the columns: the tension area comes from the spacing across
        /// all BoltsNcols. The shear area helpers receive an extra argument of 2, which the
        /// brace-side call does not pass.
        /// </summary>
        double? GetBlockShearRuptureAtGussetToBrace()
        {
            if (!IsBlockShearCalculationApplicableForGusset())
                return null;

            double AgtBlock, AgvBlock, AnvBlock;
            double UBlockShear = 1;
            double AreaReductionGussetForNetAreaBlockTension = 
                this.m_designCode.GetAreaReduction(this.m_boltGroupInfo.Bolt, this.m_gussetInfo.HoleType, false, this.m_gussetInfo.SlotDirection);
            double AreaReductionGussetForNetAreaBlockShear =
                this.m_designCode.GetAreaReduction(this.m_boltGroupInfo.Bolt, this.m_gussetInfo.HoleType, true, this.m_gussetInfo.SlotDirection);

            AgtBlock = this.m_designCode.TensionNetAreaForAxialCentralBlockShear(this.m_boltGroupInfo.TransverseSpacing, AreaReductionGussetForNetAreaBlockTension, this.m_gussetInfo.Thickness, this.BoltsNcols);
            AgvBlock = this.m_designCode.ShearGrossAreaForAxialBlockShear(this.m_braceInfo.LongitudinalEdgeDistance, this.BoltsNrows, this.m_boltGroupInfo.LongitudinalSpacing, this.m_gussetInfo.Thickness, 2);
            AnvBlock = this.m_designCode.ShearNetAreaForAxialBlockShear(this.m_braceInfo.LongitudinalEdgeDistance, this.BoltsNrows, this.m_boltGroupInfo.LongitudinalSpacing, this.m_gussetInfo.Thickness, AreaReductionGussetForNetAreaBlockShear, 2);

            return this.m_designCode.BlockShearRupture(AgtBlock, AgvBlock, AnvBlock, UBlockShear, this.m_gussetInfo.Fun, this.m_gussetInfo.Fyn, 1);
        }

        /// <summary>
        /// Used in place of GetBoltBearingAtGussetToBrace when the gusset is bolted directly to the
        /// member flange.
        /// </summary>
        double? GetBoltBearingAtGussetToMember()
        {
            //1.4-28
            return this.m_designCode.Bearing(this.m_boltGroupInfo.Bolt.Diameter, this.m_gussetInfo.HoleType, this.m_gussetInfo.SlotDirection,
                                                this.m_braceInfo.LongitudinalEdgeDistance, this.m_boltGroupInfo.LongitudinalSpacing, this.BoltsNrows, this.BoltsNcols,
                                                this.m_gussetInfo.Thickness,
                                                this.m_gussetInfo.Fun, this.m_designParameters.HoleDeformation, 1, false);
        }

        /// <summary>
        /// All four inputs, U included, come from CalculateBlockShearRuptureParameters through out
        /// parameters. Unlike the other two block shear checks, this method has no tension or
        /// column-count guard before calling BlockShearRupture.
        /// </summary>
        double? GetBlockShearRuptureAtGussetToMember()
        {
            //9-2-5 for U including eccentricity for W sections
            double AgtBlock, AgvBlock, AnvBlock, UBlockShear;
            this.m_designCode.CalculateBlockShearRuptureParameters(this.BoltsNcols, this.BoltsNrows, this.m_gussetInfo.Thickness,
                this.m_braceInfo.TransversalEdgeDistance, this.m_braceInfo.LongitudinalEdgeDistance, this.m_boltGroupInfo.LongitudinalSpacing, this.m_boltGroupInfo.TransverseSpacing,
                this.m_boltGroupInfo.Bolt.Diameter, this.m_gussetInfo.HoleType, this.m_gussetInfo.SlotDirection, out AgtBlock, out AgvBlock, out AnvBlock, out UBlockShear);

            return this.m_designCode.BlockShearRupture(AgtBlock, AgvBlock, AnvBlock, UBlockShear, this.m_gussetInfo.Fun, this.m_gussetInfo.Fyn, 1);
        }

        /// <summary>
        /// Each spacing check passes the current value, the recommended spacing for the bolt, and a
        /// maximum from the corrosion setting and the brace thickness.
        /// </summary>
        SmallDimensionCheckConstrains CheckBoltedBraceSpaV()
        {
            return new SmallDimensionCheckConstrains(this.m_boltGroupInfo.LongitudinalSpacing, this.m_designCode.GetRecommendedSpacing(this.m_boltGroupInfo.Bolt), this.m_designCode.GetMaximumBoltSpacing(this.m_designParameters.IsCorrosionExposed, this.m_braceInfo.Thickness));
        }

        /// <summary>
        /// Uses the same recommended spacing and maximum as the longitudinal check, applied to the
        /// transverse spacing.
        /// </summary>
        SmallDimensionCheckConstrains CheckBoltedBraceSpaH()
        {
            return new SmallDimensionCheckConstrains(this.m_boltGroupInfo.TransverseSpacing, this.m_designCode.GetRecommendedSpacing(this.m_boltGroupInfo.Bolt), this.m_designCode.GetMaximumBoltSpacing(this.m_designParameters.IsCorrosionExposed, this.m_braceInfo.Thickness));
        }

        /// <summary>
        /// The edge distance checks pass only a minimum; the third argument is null.
        /// </summary>
        SmallDimensionCheckConstrains CheckBoltedBraceLeV()
        {
            return new SmallDimensionCheckConstrains(this.m_braceInfo.LongitudinalEdgeDistance, this.m_designCode.GetMinLeV(this.m_boltGroupInfo.Bolt, this.m_braceInfo.HoleType, this.m_designParameters.ShearedEdges, this.m_braceInfo.SlotDirection), null);
        }

        SmallDimensionCheckConstrains CheckBoltedBraceLeH()
        {
            return new SmallDimensionCheckConstrains(GetBraceTransvLeH(), this.m_designCode.GetMinLeH(this.m_boltGroupInfo.Bolt, this.m_braceInfo.HoleType, this.m_designParameters.ShearedEdges, this.m_braceInfo.SlotDirection), null);
        }

        /// <summary>
        /// Uses the value from GetMemberTransvLeH, which is clamped at 0, against the brace-hole
        /// minimum.
        /// </summary>
        SmallDimensionCheckConstrains CheckBoltedMemberLeH()
        {
            return new SmallDimensionCheckConstrains(GetMemberTransvLeH(), this.m_designCode.GetMinLeH(this.m_boltGroupInfo.Bolt, this.m_braceInfo.HoleType, this.m_designParameters.ShearedEdges, this.m_braceInfo.SlotDirection), null);
        }

        SmallDimensionCheckConstrains CheckBoltedExternalGussetLeV()
        {
            return new SmallDimensionCheckConstrains(this.m_gussetInfo.LongitudinalEdgeDistance, this.m_designCode.GetMinLeV(this.m_boltGroupInfo.Bolt, this.m_gussetInfo.HoleType, this.m_designParameters.ShearedEdges, this.m_gussetInfo.SlotDirection), null);
        }

        /// <summary>
        /// Compares the stored internal distance with the GetMinLeH minimum for the gusset holes.
        /// </summary>
        SmallDimensionCheckConstrains CheckBoltedInternalGussetLeV()
        {
            return new SmallDimensionCheckConstrains(this.m_internalEdgeDistanceToBolts, this.m_designCode.GetMinLeH(this.m_boltGroupInfo.Bolt, this.m_gussetInfo.HoleType, this.m_designParameters.ShearedEdges, this.m_gussetInfo.SlotDirection), null);
        }

        SmallDimensionCheckConstrains CheckBoltedMemberGussetLeH()
        {
            return new SmallDimensionCheckConstrains(this.m_braceInfo.TransversalEdgeDistance, this.m_designCode.GetMinLeH(this.m_boltGroupInfo.Bolt, this.m_braceInfo.HoleType, this.m_designParameters.ShearedEdges, this.m_braceInfo.SlotDirection), null);
        }

        /// <summary>
        /// Row counts must lie between 2 and 20.
        /// </summary>
        IntegerCheckConstrains CheckBoltRowsNumber()
        {
            return new IntegerCheckConstrains(this.BoltsNrows, GetMinimumNumberOfBoltRows(), GetMaximumNumberOfBoltRows());
        }

        IntegerCheckConstrains CheckBoltColsNumber()
        {
            return new IntegerCheckConstrains(this.BoltsNcols, GetMinimumNumberOfBoltCols(), GetMaximumNumberOfBoltCols());
        }

        /// <summary>
        /// True means the positions are invalid. I, T and WT shapes return true at once for an odd
        /// column count; otherwise the spacing straddling the web is tested. Angles are never
        /// flagged.
        /// </summary>
        bool BoltsInvalidTransversalPositions()
        {
            switch (this.m_braceInfo.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.T:
                    if (IsEvenNumberOfBoltsColumns())
                        return BoltsInvalidPositionInTeeShape();
                    return true;
                case SectionShapes.WT:
                    if (IsEvenNumberOfBoltsColumns())
                        return BoltsInvalidPositionInTeeShape();
                    return true;
                case SectionShapes.L:
                    return false;
            }
            throw new ArgumentException();
        }

        bool BoltsInvalidPositionInTeeShape()
        {
            double transvEdgeBolt0 = 0;
            switch (this.m_braceInfo.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.T:
                    transvEdgeBolt0 = this.m_braceInfo.WebThickness + 2 * (this.m_braceInfo.SectionTransvK - this.m_braceInfo.WebThickness) + this.m_boltGroupInfo.Bolt.Diameter;
                    break;
                case SectionShapes.WT:
                    transvEdgeBolt0 = 2 * this.m_braceInfo.WebThickness + 2 * (this.m_braceInfo.SectionTransvK - this.m_braceInfo.WebThickness) + 2 * this.m_boltGroupInfo.Bolt.Diameter;
                    break;
                default:
                    throw new ArgumentException();
            }
            return MathExtensions.MathEx.IsLessThan(this.m_boltGroupInfo.TransverseSpacing, transvEdgeBolt0);
        }

        /// <summary>
        /// Returns 76, which CollectWarnings passes to AddWarning, when the far-side width is
        /// within the length tolerance of zero or negative. Returns null when the bolts fit.
        /// </summary>
        int? CheckBoltsTransverselyFitInBrace()
        {
            if (MathExtensions.MathEx.IsGreaterThan(GetOppositeTransversalEdgeDistance(), TDesignCodeAISC.ToleranceForLengths()))
                return null;
            return 76;
        }

        int? CheckBoltsTransverselyFitInBeam()
        {
            if (MathExtensions.MathEx.IsGreaterThan(GetMemberTransvLeH(), TDesignCodeAISC.ToleranceForLengths()))
                return null;
            return 76;
        }

        /// <summary>
        /// Returns 59 when BoltsInvalidTransversalPositions reports a problem, otherwise null.
        /// </summary>
        int? CheckBoltsInInvalidPositions()
        {
            if (BoltsInvalidTransversalPositions())
                return 59;
            return null;
        }

        /// <summary>
        /// The finally block calls ReportEnd even when the early return skips block shear, so every
        /// ReportBegin stays paired with a ReportEnd.
        /// </summary>
        void ReportConnectorMemberSideCapacities()
        {
            this.m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Member);
            try
            {
                ReportBoltCapacity();
                if (this.m_checkGussetDirectlyToMemberFlange)
                    ReportBoltBearingAtMember();
                else
                    ReportBoltBearingAtBrace();
                if (this.m_ignoreAxialBlockShearOnMember)
                    return;
                ReportBlockShearRuptureAtMember();
            }
            finally
            {
                this.m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Reports the two gusset checks that match the connection mode: the ...ToMember pair when
        /// the gusset is bolted directly to the member flange, otherwise the ...ToBrace pair.
        /// </summary>
        void ReportConnectorGussetSideCapacities()
        {
            this.m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Gusset);
            try
            {
                if (this.m_checkGussetDirectlyToMemberFlange)
                {
                    ReportBoltBearingAtGussetToMember();
                    ReportBlockShearRuptureAtGussetToMember();
                }
                else
                {
                    ReportBoltBearingAtGussetToBrace();
                    ReportBlockShearRuptureAtGussetToBrace();
                }
            }
            finally
            {
                this.m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The longitudinal edge check appears here only when the gusset is not bolted directly to
        /// the flange. The transverse spacing check is skipped for a single column, since there is
        /// no spacing to test.
        /// </summary>
        void ReportGeometryMemberSide()
        {
            this.m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Member);
            try
            {
                if (!this.m_checkGussetDirectlyToMemberFlange)
                    this.m_designer.ReportCheck(LanguageStrings.LanguageReport.LongitudinalEdgeDistance, this.CheckBoltedBraceLeV);
                this.m_designer.ReportCheck(LanguageStrings.LanguageReport.LongitudinalBoltSpacing, this.CheckBoltedBraceSpaV);
                if (this.m_checkGussetDirectlyToMemberFlange)
                    this.m_designer.ReportCheck(LanguageStrings.LanguageReport.TransversalEdgeDistance, this.CheckBoltedMemberLeH);
                else
                    this.m_designer.ReportCheck(LanguageStrings.LanguageReport.TransversalEdgeDistance, this.CheckBoltedBraceLeH);
                if (this.BoltsNcols > 1)
                    this.m_designer.ReportCheck(LanguageStrings.LanguageReport.TransversalBoltSpacing, this.CheckBoltedBraceSpaH);
            }
            finally
            {
                this.m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// In the direct-to-flange case the brace longitudinal edge check is reported under the
        /// gusset heading, together with the member-gusset transversal check. The internal edge
        /// check is added on its own whenever it was assigned.
        /// </summary>
        void ReportGeometryGussetSide()
        {
            this.m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Gusset);
            try
            {
                if (this.m_checkGussetDirectlyToMemberFlange)
                {
                    this.m_designer.ReportCheck(LanguageStrings.LanguageReport.LongitudinalEdgeDistance, this.CheckBoltedBraceLeV);
                    this.m_designer.ReportCheck(LanguageStrings.LanguageReport.TransversalEdgeDistance, this.CheckBoltedMemberGussetLeH);
                }
                else
                    this.m_designer.ReportCheck(LanguageStrings.LanguageReport.LongitudinalOuterEdgeDistance, this.CheckBoltedExternalGussetLeV);

                if (this.m_includeInternalEdgeDistanceCheck)
                    this.m_designer.ReportCheck(LanguageStrings.LanguageReport.LongitudinalInnerEdgeDistance, this.CheckBoltedInternalGussetLeV);
            }
            finally
            {
                this.m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Shared by CheckBoltRowsNumber, the row optimizer predicate and
        /// POnValidRowsOptimizationStep.
        /// </summary>
        int GetMinimumNumberOfBoltRows()
        {
            return 2;
        }

        int GetMaximumNumberOfBoltRows()
        {
            return 20;
        }

        /// <summary>
        /// Equals the L branch of GetGrossAvailableBraceTransversalSpaceForBolting.
        /// </summary>
        double GetNetAvailableAngleLegSpaceForBolting()
        {
            return this.m_braceInfo.ConnectedAngleLegLength - this.m_braceInfo.SectionTransvK;
        }

        double GetNetAvailableTeeFlangeSpaceForBolting()
        {
            switch (this.m_braceInfo.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.T:
                    return (this.m_braceInfo.SectionWidth - 2 * this.m_braceInfo.SectionTransvK) / 2;
                case SectionShapes.WT:
                    return (2 * this.m_braceInfo.SectionWidth - 2 * this.m_braceInfo.SectionTransvK) / 2;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Example: net leg 3.25, bolt 0.75, edge distance 1.5, spacing 3 gives trunc(1.0 / 3) + 1
        /// = 1. Whatever the truncation yields, the result is clamped to at least 1.
        /// </summary>
        int GetMaximumNumberOfBoltColsInAngle()
        {
            int numOfBoltCols = MathExtensions.MathEx.Trunc((GetNetAvailableAngleLegSpaceForBolting() - this.m_boltGroupInfo.Bolt.Diameter - GetBraceTransvLeH()) / this.m_boltGroupInfo.TransverseSpacing) + 1;
            return Math.Max(1, numOfBoltCols);
        }

        /// <summary>
        /// Counts the columns that fit on one side and doubles the result for both sides, with 2 as
        /// the floor. The edge distance comes from GetBraceTransvLeH, which depends on the current
        /// BoltsNcols, so this limit can change as the optimizer changes the column count.
        /// </summary>
        int GetMaximumNumberOfBoltColsInTee()
        {
            int numOfBoltCols = MathExtensions.MathEx.Trunc((GetNetAvailableTeeFlangeSpaceForBolting() - this.m_boltGroupInfo.Bolt.Diameter - GetBraceTransvLeH()) / this.m_boltGroupInfo.TransverseSpacing) + 1;
            return Math.Max(2, 2 * numOfBoltCols);
        }

        int GetMinimumNumberOfBoltCols()
        {
            switch (this.m_braceInfo.Shape)
            {
                case SectionShapes.L:
                    return 1;
                case SectionShapes.T:
                case SectionShapes.WT:
                    return 2;
                case SectionShapes.I:
                    if (this.m_checkGussetDirectlyToMemberFlange)
                        return 1;
                    return 2;
                default:
                    throw new ArgumentException();
            }
        }

        int GetMaximumNumberOfBoltCols()
        {
            switch (this.m_braceInfo.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.T:
                    return GetMaximumNumberOfBoltColsInTee();
                case SectionShapes.WT:
                    return GetMaximumNumberOfBoltColsInTee();
                case SectionShapes.L:
                    return GetMaximumNumberOfBoltColsInAngle();
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Stores the collaborators only. BoltsNrows and BoltsNcols stay 0 until a caller or an
        /// optimizer sets them.
        /// </summary>
        public SimpleDirectlyBoltedDesignAISC(BraceDesignLoadsAISC loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, TDesignCodeAISC designCode,
                                                ConnectionDesignFramework.Joint.DesignParametersAISC designParameters, BoltedMemberFlangeDesignInfo braceInfo, GussetPlateDesignInfo gussetInfo,
                                                BoltGroupBraceDesignInfo boltGroupInfo, int location)
        {
            this.m_loads = loads;
            this.m_designer = designer;
            this.m_optimizer = optimizer;
            this.m_designCode = designCode;
            this.m_designParameters = designParameters;
            this.m_braceInfo = braceInfo;
            this.m_gussetInfo = gussetInfo;
            this.m_boltGroupInfo = boltGroupInfo;
            this.m_location = location;
        }

        /// <summary>
        /// The option setters only ever turn a flag on; nothing in this class turns one off.
        /// </summary>
        public void IgnoreBlockShearOnMember()
        {
            this.m_ignoreAxialBlockShearOnMember = true;
        }

        public void CheckGussetDirectlyToMemberFlange()
        {
            this.m_checkGussetDirectlyToMemberFlange = true;
        }

        public void AssignIncludeConnectorDoesNotFitOnSupportWarning()
        {
            this.m_includeWarningConnectorDoesNotFitOnSupport = true;
        }

        /// <summary>
        /// Sets the distance and switches the internal gusset edge check on in the same call.
        /// </summary>
        public void AssignInternalEdgeDistanceToBolts(double internalEdgeDistanceToBolts)
        {
            this.m_includeInternalEdgeDistanceCheck = true;
            this.m_internalEdgeDistanceToBolts = internalEdgeDistanceToBolts;
        }

        /// <summary>
        /// Registers the checks in the same order and with the same branching as ReportCapacities:
        /// bolt shear, member bearing, member block shear, then the gusset pair. Method groups are
        /// passed, so each check runs later with whatever bolt counts are current then.
        /// </summary>
        public void FillCommonCapacities(CapacityInfo capacities)
        {
            capacities.AddCapacity(ReportBoltCapacity);
            if (this.m_checkGussetDirectlyToMemberFlange)
                capacities.AddCapacity(ReportBoltBearingAtMember);
            else
                capacities.AddCapacity(ReportBoltBearingAtBrace);
            if (!this.m_ignoreAxialBlockShearOnMember)
                capacities.AddCapacity(ReportBlockShearRuptureAtMember);
            if (this.m_checkGussetDirectlyToMemberFlange)
            {
                capacities.AddCapacity(ReportBoltBearingAtGussetToMember);
                capacities.AddCapacity(ReportBlockShearRuptureAtGussetToMember);
            }
            else
            {
                capacities.AddCapacity(ReportBoltBearingAtGussetToBrace);
                capacities.AddCapacity(ReportBlockShearRuptureAtGussetToBrace);
            }
        }

        /// <summary>
        /// Adds the row-range check ahead of the common capacities.
        /// </summary>
        public void FillCapacitiesForRows(CapacityInfo capacities)
        {
            capacities.AddCheckInteger(CheckBoltRowsNumber);
            FillCommonCapacities(capacities);
        }

        /// <summary>
        /// Columns also get the member transversal edge check, because GetMemberTransvLeH depends
        /// on BoltsNcols.
        /// </summary>
        public void FillCapacitiesForColumns(CapacityInfo capacities)
        {
            capacities.AddCheckInteger(CheckBoltColsNumber);
            capacities.AddCheck(CheckBoltedMemberLeH);
            FillCommonCapacities(capacities);
        }

        /// <summary>
        /// Passes this object to SimpleDesignTemplate as its IDesignReport, along with the load
        /// data table.
        /// </summary>
        public void Report()
        {
            if (this.m_loads == null)
                return;

            SteelFrameConnectionElements.Design.SimpleDesignTemplate template = new SteelFrameConnectionElements.Design.SimpleDesignTemplate(this.m_designer, this, this.m_loads.DataTable);
            template.Report();
        }

        /// <summary>
        /// Builds a fresh list with the same entries as FillCapacitiesForRows; a change to one list
        /// needs the same change in the other. The validity lambda matches
        /// POnValidRowsOptimizationStep.
        /// </summary>
        public void OptimizeBoltsRows(ConnectionDesignFramework.UpdateDataDelegate update)
        {
            CapacityInfo capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCheckInteger(CheckBoltRowsNumber);
            capacities.AddCapacity(ReportBoltCapacity);
            if (this.m_checkGussetDirectlyToMemberFlange)
                capacities.AddCapacity(ReportBoltBearingAtMember);
            else
                capacities.AddCapacity(ReportBoltBearingAtBrace);
            if (!this.m_ignoreAxialBlockShearOnMember)
                capacities.AddCapacity(ReportBlockShearRuptureAtMember);
            if (this.m_checkGussetDirectlyToMemberFlange)
            {
                capacities.AddCapacity(ReportBoltBearingAtGussetToMember);
                capacities.AddCapacity(ReportBlockShearRuptureAtGussetToMember);
            }
            else
            {
                capacities.AddCapacity(ReportBoltBearingAtGussetToBrace);
                capacities.AddCapacity(ReportBlockShearRuptureAtGussetToBrace);
            }
            this.m_optimizer.OptimizeNRowBolts(update, () => { return this.BoltsNrows; }, (value) => { this.BoltsNrows = value; }, () =>
            {
                return this.BoltsNrows >= GetMinimumNumberOfBoltRows() && this.BoltsNrows <= GetMaximumNumberOfBoltRows();
            }, capacities);
        }

        /// <summary>
        /// Hands the optimizer a getter and setter on BoltsNcols. The validity lambda matches
        /// POnValidColumnsOptimizationStep and accepts only even counts inside the minimum and
        /// maximum range.
        /// </summary>
        public void OptimizeBoltsColumns(ConnectionDesignFramework.UpdateDataDelegate update)
        {
            CapacityInfo capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCheckInteger(CheckBoltColsNumber);
            capacities.AddCapacity(ReportBoltCapacity);
            if (this.m_checkGussetDirectlyToMemberFlange)
                capacities.AddCapacity(ReportBoltBearingAtMember);
            else
                capacities.AddCapacity(ReportBoltBearingAtBrace);
            if (!this.m_ignoreAxialBlockShearOnMember)
                capacities.AddCapacity(ReportBlockShearRuptureAtMember);
            if (this.m_checkGussetDirectlyToMemberFlange)
            {
                capacities.AddCapacity(ReportBoltBearingAtGussetToMember);
                capacities.AddCapacity(ReportBlockShearRuptureAtGussetToMember);
            }
            else
            {
                capacities.AddCapacity(ReportBoltBearingAtGussetToBrace);
                capacities.AddCapacity(ReportBlockShearRuptureAtGussetToBrace);
            }
            this.m_optimizer.OptimizeNRowBolts(update, () => { return this.BoltsNcols; }, (value) => { this.BoltsNcols = value; }, () =>
            {
                return this.BoltsNcols >= GetMinimumNumberOfBoltCols() && this.BoltsNcols <= GetMaximumNumberOfBoltCols() && IsEvenNumberOfBoltsColumns();
            }, capacities);
        }

        /// <summary>
        /// Same range test that the row optimizer receives as its validity lambda.
        /// </summary>
        public bool POnValidRowsOptimizationStep()
        {
            return this.BoltsNrows >= GetMinimumNumberOfBoltRows() && this.BoltsNrows <= GetMaximumNumberOfBoltRows();
        }

        /// <summary>
        /// Even-count requirement included. Because GetMaximumNumberOfBoltCols reads the current
        /// column count, the upper bound is recomputed on each call.
        /// </summary>
        public bool POnValidColumnsOptimizationStep()
        {
            return this.BoltsNcols >= GetMinimumNumberOfBoltCols() && this.BoltsNcols <= GetMaximumNumberOfBoltCols() && IsEvenNumberOfBoltsColumns();
        }

        #region Design.IDesignReport implementation
        /// <summary>
        /// Reports the member paragraph first, then the gusset paragraph.
        /// </summary>
        public void ReportGeometry()
        {
            ReportGeometryMemberSide();
            ReportGeometryGussetSide();
        }

        /// <summary>
        /// Member-side capacities first, then gusset-side; each method opens and closes its own
        /// paragraph.
        /// </summary>
        public void ReportCapacities()
        {
            ReportConnectorMemberSideCapacities();
            ReportConnectorGussetSideCapacities();
        }

        /// <summary>
        /// Each Check* method returns null when its condition passes, and that null is what
        /// AddWarning receives. The invalid-position test runs only when the gusset is not bolted
        /// directly to the flange.
        /// </summary>
        public void CollectWarnings()
        {
            if (this.m_checkGussetDirectlyToMemberFlange)
                this.m_designer.AddWarning(this, CheckBoltsTransverselyFitInBeam(), WarningTypes.Warning);
            else
                this.m_designer.AddWarning(this, CheckBoltsTransverselyFitInBrace(), WarningTypes.Warning);
            if (!this.m_checkGussetDirectlyToMemberFlange)
                this.m_designer.AddWarning(this, CheckBoltsInInvalidPositions(), WarningTypes.Warning);
            if (this.m_includeWarningConnectorDoesNotFitOnSupport)
                this.m_designer.AddWarning(this, 3, WarningTypes.Warning);
        }

        public void CollectNotes()
        {
        }
        #endregion

        #region Design.IDesignReport implementation
        /// <summary>
        /// Returns the location given to the constructor, the same value passed to every
        /// ReportCapacity call.
        /// </summary>
        public int Location
        {
            get { return this.m_location; }
        }
        #endregion

        /// <summary>
        /// Read by every check; the row optimizer writes it through its setter lambda.
        /// </summary>
        public int BoltsNrows { get; set; }

        /// <summary>
        /// Read by the checks, including the shape-dependent edge distances and column limits; the
        /// column optimizer writes it through its setter lambda.
        /// </summary>
        public int BoltsNcols { get; set; }

    }// end of class definition
} // end of namespace
