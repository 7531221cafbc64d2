/*
 * Combines a left and a right flange plate design into one bolted top-and-bottom flange splice
 * that can be sized and reported. The constructor gives both sides the same bolt column counts and
 * plate thicknesses. It derives each half-plate length and outer plate width from edge distances,
 * bolt spacings, the girder gap and the narrower flange. Optimize first searches the top and then
 * the bottom outer plate thickness, writing each candidate to both sides and deriving the inner
 * plate thickness from it. It then searches bolt columns on the left and then the right side, with
 * UpdateData recomputing plate geometry after each change. Report writes code, bolt, girder, slab,
 * splice and load data before handing detailed output to each side, and most properties read the
 * left side while bolt counts take the larger of the two sides.
 */
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.Loads;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using SteelConnectionElements;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using System;
using System.Collections.Generic;
using Units = Bentley.Structural.Units;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    /// <summary>
    /// Definition of the FlangeSplicePlatesDesign class that uses MemberDesignLoadsShearConnectionsAASHTO loads.
    /// </summary>
    internal class FlangeSplicePlatesDesign : IDesign, IOptimizationNotification
    {

        #region Private methods
        /// <summary>
        /// Length covered by one side's bolt columns, measured from the plate end: one edge
        /// distance plus (columns − 1) spacings. With an edge distance of 1.5, a spacing of 3 and 4
        /// columns the result is 1.5 + 3 × 3 = 10.5. A single column gives just the edge distance,
        /// and zero columns would subtract one spacing.
        /// </summary>
        private double GetCalculatedPlateLength(double EdgeDistance, double Spacing, int nrwos)
        {
            return EdgeDistance + (nrwos - 1) * Spacing;
        }

        /// <summary>
        /// Half-length of the top splice plate on the left girder: the bolt column run, plus the
        /// distance from the last bolt to the girder end, plus half the gap between girders.
        /// Continuing the 10.5 example with a beam-edge distance of 1.75 and a gap of 0.5 gives
        /// 10.5 + 1.75 + 0.25 = 12.5. The column count comes from the TopBoltsCols property, so it
        /// is the larger of the two sides once both side designs exist.
        /// </summary>
        private double GetTopLeftPlateLength()
        {
            return GetCalculatedPlateLength(m_topFlangePlate.FlangeLongitEdgeDistance, m_leftTopBoltGroup.LongitudinalSpacing, TopBoltsCols)
                    + m_topFlangePlate.FlangeDistanceToBeamEdge + m_leftMember.Gap / 2;
        }

        /// <summary>
        /// Bottom-flange counterpart of GetTopLeftPlateLength, using the bottom plate's distances,
        /// the left bottom bolt group's spacing and BottomBoltsCols.
        /// </summary>
        private double GetBottomLeftPlateLength()
        {
            return GetCalculatedPlateLength(m_bottomFlangePlate.FlangeLongitEdgeDistance, m_leftBottomBoltGroup.LongitudinalSpacing, BottomBoltsCols)
                + m_bottomFlangePlate.FlangeDistanceToBeamEdge + m_leftMember.Gap / 2;
        }

        /// <summary>
        /// Right-side top half-length. It differs from the left one only in taking the longitudinal
        /// spacing from the right top bolt group and the gap from the right member, so both halves
        /// match when those values agree.
        /// </summary>
        private double GetTopRightPlateLength()
        {
            return GetCalculatedPlateLength(m_topFlangePlate.FlangeLongitEdgeDistance, m_rightTopBoltGroup.LongitudinalSpacing, TopBoltsCols)
                   + m_topFlangePlate.FlangeDistanceToBeamEdge + m_rightMember.Gap / 2;

        }

        /// <summary>
        /// Right-side bottom half-length, built the same way from the bottom plate data and the
        /// right bottom bolt group.
        /// </summary>
        private double GetBottomRightPlateLength()
        {
            return GetCalculatedPlateLength(m_bottomFlangePlate.FlangeLongitEdgeDistance, m_rightBottomBoltGroup.LongitudinalSpacing, BottomBoltsCols)
                 + m_bottomFlangePlate.FlangeDistanceToBeamEdge + m_rightMember.Gap / 2;
        }

        /// <summary>
        /// Outer top plate width: twice the sum of one transverse edge distance, (rows/2 − 1)
        /// transverse spacings and half the transverse crossover distance. With 4 rows, an edge
        /// distance of 1.5, a spacing of 3 and a crossover of 5 this is 2 × (1.5 + 1 × 3 + 2.5) =
        /// 14, which the narrower top flange then caps, so a 12 wide flange limits it to 12. Rows
        /// are divided as a double, so 3 rows give half a spacing rather than zero. Only the left
        /// top bolt group supplies the spacing, so both sides get the same width.
        /// </summary>
        private double GetTopOuterPlateWidth()
        {
            double plateWidth = 2 * (m_topFlangePlate.FlangeTransvEdgeDistance + ((double)TopBoltsRows / 2 - 1) * m_leftTopBoltGroup.TransverseSpacing +
                                                                                 m_topFlangePlate.TransverseCrossoverDistance / 2);
            return System.Math.Min(m_rightMember.BfTop, System.Math.Min(m_leftMember.BfTop, plateWidth));
        }

        /// <summary>
        /// Bottom outer plate width, computed the same way from the bottom plate data, the left
        /// bottom bolt group and BottomBoltsRows, and capped by the narrower bottom flange width.
        /// </summary>
        private double GetBottomOuterPlateWidth()
        {
            double plateWidth = 2 * (m_bottomFlangePlate.FlangeTransvEdgeDistance + ((double)BottomBoltsRows / 2 - 1) * m_leftBottomBoltGroup.TransverseSpacing +
                                                                                    m_bottomFlangePlate.TransverseCrossoverDistance / 2);
            return System.Math.Min(m_rightMember.BfBot, System.Math.Min(m_leftMember.BfBot, plateWidth));
        }

        /// <summary>
        /// Recomputes plate lengths and outer widths on both sides from the current bolt row and
        /// column counts. The bolt column searches receive it as their update callback, and inner
        /// plate widths are left as they were.
        /// </summary>
        private void UpdateData()
        {
            m_LeftDesign.TopSplicePlateLength = GetTopLeftPlateLength();
            m_LeftDesign.TopOuterSplicePlateWidth = GetTopOuterPlateWidth();
            m_LeftDesign.BottomSplicePlateLength = GetBottomLeftPlateLength();
            m_LeftDesign.BottomOuterSplicePlateWidth = GetBottomOuterPlateWidth();
            // Filler thicknesses are refreshed only after this side's new lengths and widths are
            // in place.
            m_LeftDesign.UpDateFillerPlatesThicknesses();

            m_rightDesign.TopSplicePlateLength = GetTopRightPlateLength();
            m_rightDesign.TopOuterSplicePlateWidth = GetTopOuterPlateWidth();
            m_rightDesign.BottomSplicePlateLength = GetBottomRightPlateLength();
            m_rightDesign.BottomOuterSplicePlateWidth = GetBottomOuterPlateWidth();
            m_rightDesign.UpDateFillerPlatesThicknesses();
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The constructor of the class
        /// </summary>
        public FlangeSplicePlatesDesign(MemberDesignLoadsShearConnectionsAASHTO loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeAASHTO designCode,
                                        BoltGroupDesignInfo leftTopBoltGroup, BoltGroupDesignInfo rightTopBoltGroup,
                                        BoltGroupDesignInfo leftBottomBoltGroup, BoltGroupDesignInfo rightBottomBoltGroup,
                                        FlangePlateDesignInfo topFlangePlate, FlangePlateDesignInfo bottomFlangePlate, MemberDesignInfo leftMember, MemberDesignInfo rightMember,
                                        SpliceGirderAlignment alignment, FlangeCoverPlateOptimizableDesignInfo optimizableParameters)
        {

            // All collaborators are stored before either side design is built, because the length
            // and width helpers called below read these fields.
            m_designer = designer;
            m_optimizer = optimizer;
            m_loads = loads;
            m_designCode = designCode;
            m_topFlangePlate = topFlangePlate;
            m_bottomFlangePlate = bottomFlangePlate;
            m_leftTopBoltGroup = leftTopBoltGroup;
            m_rightTopBoltGroup = rightTopBoltGroup;
            m_leftBottomBoltGroup = leftBottomBoltGroup;
            m_rightBottomBoltGroup = rightBottomBoltGroup;
            m_leftMember = leftMember;
            m_rightMember = rightMember;
            // The right design receives whatever these variables hold after the left design's
            // constructor returns, so both sides can end up working with the same list objects.
            List<int> boltCountTopPlate = new List<int>();
            List<int> boltCountInnerPlate = new List<int>();

            // Left side: its own bolt groups, the left member as the primary girder and the right
            // member as the opposite one, with side index 1. m_rightDesign is still null here, so
            // the bolt count properties used by the length and width helpers fall back to the left
            // design's own counts.
            m_LeftDesign = new FlangePlateDesign(loads, designer, optimizer, designCode, leftTopBoltGroup, leftBottomBoltGroup, topFlangePlate, bottomFlangePlate, leftMember, rightMember, 1, alignment, ref boltCountTopPlate, ref boltCountInnerPlate);
            // Rows and columns must be set before the lengths and widths below, because the
            // helpers read them through the TopBoltsRows, TopBoltsCols, BottomBoltsRows and
            // BottomBoltsCols properties. Rows come from the bolt groups, while columns come from
            // the optimizable parameters.
            m_LeftDesign.TopBoltsRows = m_leftTopBoltGroup.Rows;
            m_LeftDesign.TopBoltsCols = optimizableParameters.TopBoltsCols;
            m_LeftDesign.BottomBoltsRows = m_leftBottomBoltGroup.Rows;
            m_LeftDesign.BottomBoltsCols = optimizableParameters.BottomBoltsCols;

            m_LeftDesign.TopSplicePlateLength = GetTopLeftPlateLength();
            m_LeftDesign.TopOuterSplicePlateWidth = GetTopOuterPlateWidth();
            // Inner plate widths come directly from the flange plate data; neither UpdateData nor
            // the searches recalculate them.
            m_LeftDesign.TopInnerSplicePlateWidth = topFlangePlate.WidthInner;
            m_LeftDesign.BottomSplicePlateLength = GetBottomLeftPlateLength();
            m_LeftDesign.BottomOuterSplicePlateWidth = GetBottomOuterPlateWidth();
            m_LeftDesign.BottomInnerSplicePlateWidth = bottomFlangePlate.WidthInner;
            // Both sides start from the same optimizable thicknesses, and the thickness searches
            // later overwrite them together.
            m_LeftDesign.TopOuterPlateThickness = optimizableParameters.TopOuterPlateThickness;
            m_LeftDesign.TopInnerPlateThickness = optimizableParameters.TopInnerPlateThickness;
            m_LeftDesign.BottomOuterPlateThickness = optimizableParameters.BottomOuterPlateThickness;
            m_LeftDesign.BottomInnerPlateThickness = optimizableParameters.BottomInnerPlateThickness;

            // IsLeftPlate is true here and false for the right side; apart from that and the side
            // index, the two designs receive the same flange plate objects.
            m_LeftDesign.IsLeftPlate = true;

            // The right side mirrors the left with the members swapped and side index 2. From here
            // on both designs exist, so TopBoltsRows and the other count properties return the
            // larger of the two sides.
            m_rightDesign = new FlangePlateDesign(loads, designer, optimizer, designCode, rightTopBoltGroup, rightBottomBoltGroup, topFlangePlate, bottomFlangePlate, rightMember, leftMember, 2, alignment, ref boltCountTopPlate, ref boltCountInnerPlate);
            m_rightDesign.TopBoltsRows = m_rightTopBoltGroup.Rows;
            m_rightDesign.TopBoltsCols = optimizableParameters.TopBoltsCols;
            m_rightDesign.BottomBoltsRows = m_rightBottomBoltGroup.Rows;
            m_rightDesign.BottomBoltsCols = optimizableParameters.BottomBoltsCols;

            // The widths computed here use the larger row count of both sides, whereas the left
            // side's widths were computed from its own rows; they only line up again once
            // UpdateData runs.
            m_rightDesign.TopSplicePlateLength = GetTopRightPlateLength();
            m_rightDesign.TopOuterSplicePlateWidth = GetTopOuterPlateWidth();
            m_rightDesign.TopInnerSplicePlateWidth = topFlangePlate.WidthInner;
            m_rightDesign.BottomSplicePlateLength = GetBottomRightPlateLength();
            m_rightDesign.BottomOuterSplicePlateWidth = GetBottomOuterPlateWidth();
            m_rightDesign.BottomInnerSplicePlateWidth = bottomFlangePlate.WidthInner;
            m_rightDesign.TopOuterPlateThickness = optimizableParameters.TopOuterPlateThickness;
            m_rightDesign.TopInnerPlateThickness = optimizableParameters.TopInnerPlateThickness;
            m_rightDesign.BottomOuterPlateThickness = optimizableParameters.BottomOuterPlateThickness;
            m_rightDesign.BottomInnerPlateThickness = optimizableParameters.BottomInnerPlateThickness;

            m_rightDesign.IsLeftPlate = false;
        }
        #endregion

        #region Public methods

        #region Optimization procedures
        /// <summary>
        /// Searches the top outer plate thickness shared by both sides. Checks and capacities from
        /// both side designs go into one CapacityInfo, so each candidate thickness is evaluated
        /// against the left and right plates together.
        /// </summary>
        private void OptimizeThicknessTopSplicePlates()
        {
            // Reset clears the new info before both sides add their entries.
            CapacityInfo info = new CapacityInfo();
            info.Reset();

            m_LeftDesign.AddChecksForTopPlateThicknessOptimization(info);
            m_LeftDesign.AddCapacitiesForTopPlateThicknesOptimization(info);

            m_rightDesign.AddChecksForTopPlateThicknessOptimization(info);
            m_rightDesign.AddCapacitiesForTopPlateThicknesOptimization(info);

            // The lower bound is the larger of the current thickness and 0.3125 in, rounded up to
            // a sixteenth. With lengths in inches, a current value of 0.55 becomes 0.5625, while
            // 0.25 gives 0.3125, which is unchanged because it is already a multiple of 1/16.
            double minPlateThickness = System.Math.Max(m_LeftDesign.TopOuterPlateThickness, MINIMUM_PLATE_THICKNESS * Units.GlobalUnitSystem.Length.In);
            minPlateThickness = MathEx.Round(ERoundingType.RoundUp, minPlateThickness, 1.0 / 16.0);

            // The search range runs from that lower bound up to 1.8125 in, in steps of 1/16 in.
            // The name string labels this dimension for the optimizer.
            var info1 = new DimensionInfo("tpTopOuter", MAX_PLATE_THICKNESS * Units.GlobalUnitSystem.Length.In, minPlateThickness, (1.0 / 16.0) * Units.GlobalUnitSystem.Length.In);
            // The getter reads the left side's outer thickness. The setter writes every candidate
            // to both sides so they stay identical, and then derives each side's inner plate
            // thickness.
            m_optimizer.OptimizeDimension(null, () => TopOuterPlateThickness, (value) =>
                                          {
                                              m_LeftDesign.TopOuterPlateThickness = value;
                                              m_rightDesign.TopOuterPlateThickness = value;
                                              // Inner thickness is chosen so two inner plates have
                                              // at least the outer plate's cross-section area:
                                              // outer thickness × outer width ÷ (2 × inner width).
                                              // With an outer plate 0.5 thick and 12 wide and
                                              // inner plates 5 wide this is 0.5 × 12 / 10 = 0.6.
                                              // Rounding up to a sixteenth (0.6 / 0.0625 = 9.6,
                                              // ceiling 10) gives 0.625.
                                              double thk = value*m_LeftDesign.TopOuterSplicePlateWidth/(2*m_LeftDesign.TopInnerSplicePlateWidth);
                                              thk = System.Math.Ceiling(thk/(1.0/16.0))*(1.0/16.0);
                                              m_LeftDesign.TopInnerPlateThickness = thk;
                                              // The right side repeats the calculation with the
                                              // left side's widths, so both inner plates always
                                              // get the same thickness.
                                              thk = value * m_LeftDesign.TopOuterSplicePlateWidth / (2 * m_LeftDesign.TopInnerSplicePlateWidth);
                                              thk = System.Math.Ceiling(thk / (1.0 / 16.0)) * (1.0 / 16.0);
                                              m_rightDesign.TopInnerPlateThickness = thk;
                                          }, info, info1);

        }

        /// <summary>
        /// Bottom-flange counterpart of the top thickness search, with the same bounds, the same
        /// step and the same area rule for the inner plates.
        /// </summary>
        private void OptimizeThicknessBottomSplicePlates()
        {
            CapacityInfo info = new CapacityInfo();
            info.Reset();

            m_LeftDesign.AddChecksForBottomPlateThicknessOptimization(info);
            m_LeftDesign.AddCapacitiesForBottomPlateThicknesOptimization(info);

            m_rightDesign.AddChecksForBottomPlateThicknessOptimization(info);
            m_rightDesign.AddCapacitiesForBottomPlateThicknesOptimization(info);

            double minPlateThickness = System.Math.Max(m_LeftDesign.BottomOuterPlateThickness, MINIMUM_PLATE_THICKNESS * Units.GlobalUnitSystem.Length.In);
            minPlateThickness = MathEx.Round(ERoundingType.RoundUp, minPlateThickness, 1.0 / 16.0);

            var info1 = new DimensionInfo("tpBottomOuter", MAX_PLATE_THICKNESS * Units.GlobalUnitSystem.Length.In, minPlateThickness, (1.0 / 16.0) * Units.GlobalUnitSystem.Length.In);
            m_optimizer.OptimizeDimension(null, () => BottomOuterPlateThickness, (value) =>
            {
                m_LeftDesign.BottomOuterPlateThickness = value;
                m_rightDesign.BottomOuterPlateThickness = value;
                // This is the same inner-thickness rule as in the top search, but rounded up to a
                // sixteenth with MathEx.Round instead of Math.Ceiling.
                double thk = value * m_LeftDesign.BottomOuterSplicePlateWidth / (2 * m_LeftDesign.BottomInnerSplicePlateWidth);
                thk = MathEx.Round(ERoundingType.RoundUp, thk, 1.0 / 16.0);
                m_LeftDesign.BottomInnerPlateThickness = thk;
                // Unlike the top search, each bottom candidate also refreshes the side's filler
                // plates right after that side's inner thickness changes.
                m_LeftDesign.UpDateFillerPlates();
                thk = value * m_LeftDesign.BottomOuterSplicePlateWidth / (2 * m_LeftDesign.BottomInnerSplicePlateWidth);
                thk = MathEx.Round(ERoundingType.RoundUp, thk, 1.0 / 16.0);
                m_rightDesign.BottomInnerPlateThickness = thk;
                m_rightDesign.UpDateFillerPlates();
            }, info, info1);
        }

        /// <summary>
        /// Searches bolt columns on the left side, top flange first and then bottom. Run is called
        /// after each setup, so the bottom search starts from the top search's result.
        /// </summary>
        private void OptimizeBoltsLeft()
        {
            // UpdateData rebuilds the geometry of both sides from the shared count properties.
            // Because those properties take the larger side, a column change on the left also
            // alters the right plates.
            m_LeftDesign.OptimizeTopBoltColumns(this.UpdateData);
            m_optimizer.Run();

            m_LeftDesign.OptimizeBottomBoltColumns(this.UpdateData);
            m_optimizer.Run();
        }

        /// <summary>
        /// Same pair of column searches on the right side, top first and then bottom.
        /// </summary>
        private void OptimizeBoltsRight()
        {
            m_rightDesign.OptimizeTopBoltColumns(this.UpdateData);
            m_optimizer.Run();

            m_rightDesign.OptimizeBottomBoltColumns(this.UpdateData);
            m_optimizer.Run();
        }

        /// <summary>
        /// Entry point for sizing: top thickness, bottom thickness, then left and right bolt
        /// columns. Each setup is followed by Run, so the column searches start from the
        /// thicknesses already chosen and the right side starts from the left side's result.
        /// </summary>
        public void Optimize()
        {
            OptimizeThicknessTopSplicePlates();
            m_optimizer.Run();
            OptimizeThicknessBottomSplicePlates();
            m_optimizer.Run();
            OptimizeBoltsLeft();
            OptimizeBoltsRight();
        }
        #endregion

        #region Report procedures
        /// <summary>
        /// Report all the calculations details to the specific design library.
        /// </summary>
        public void Report()
        {
            // Header block: the design code, global parameters and bolt data are all read from the
            // left side and the left member.
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            m_designer.ReportText(string.Format("Design Parameters"));
            // MinimumDesginStrength is printed with a percent sign; the fatigue stress range is
            // converted to ksi with three decimals.
            m_designer.ReportText(string.Format("  Design Percent: {0}%", m_LeftDesign.LeftBeam.Parameters.MinimumDesginStrength));
            m_designer.ReportText(string.Format("  Composite: {0}", m_LeftDesign.LeftBeam.Parameters.IsCompositeSection ? "Yes" : "No"));
            m_designer.ReportText(string.Format("  Fatigue Allowable Stress Range: {0} (ksi)", Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.Parameters.MaxFatigueStressRange, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("  Fill Plate Design: Use Reduced Shear Stress Allowable"));
            m_designer.ReportText(string.Format("  Positive force and stress signify the tensile force and stress"));
            m_designer.ReportText(string.Empty);

            // The surface class is mapped by a chain of comparisons; any value other than Class A,
            // B or C is written as Class D.
            m_designer.ReportText(string.Format("  Bolt: {0} - {1} ({2})", m_leftTopBoltGroup.Name,
                                                                                   m_leftMember.Parameters.SurfaceCondition == SurfaceConditionClass.Class_A ? "Class A" :
                                                                                        m_leftMember.Parameters.SurfaceCondition == SurfaceConditionClass.Class_B ? "Class B" :
                                                                                        m_leftMember.Parameters.SurfaceCondition == SurfaceConditionClass.Class_C ? "Class C" : "Class D",
                                                                                   m_leftMember.Parameters.IncludeThreads ? "Threads Included" : "Threads Excluded"));
            // The bolt diameter is formatted in inches with four decimals. The hole diameter comes
            // from the design code's maximum hole size for that bolt diameter.
            m_designer.ReportText(string.Format("  Bolt Dia: {0}", Quantity.FromL(m_LeftDesign.TopBolts.Diameter, LengthUnit.Inch).ToString("N4", false)));
            m_designer.ReportText(string.Format("  Hole Dia: {0}", Quantity.FromL(m_designCode.GetMaxBoltHoleDia(m_LeftDesign.TopBolts.Diameter, true), LengthUnit.Inch).ToString("N4", false)));
            m_designer.ReportText(string.Format("  Hole Reduction Factor: {0}", m_LeftDesign.LeftBeam.Parameters.HoleReductionFactor.ToString("N3")));
            m_designer.ReportText(string.Empty);

            // The girder description depends on the left beam's type. Non-tub plate girders list
            // each plate with its material, other non-tub members list a section name and one
            // material, and tub girders list flange and web data held in the beam parameters.
            if (!m_LeftDesign.LeftBeam.Parameters.IsTubGirder)
            {
                m_designer.ReportText(string.Format("  Girder Data:"));
                if (m_LeftDesign.LeftBeam.Parameters.SpliceMemberType == SpliceMembersType.PlateGirders)
                {
                    // Left plate girder
                    m_designer.ReportText(string.Format("  Left Girder:"));
                    m_designer.ReportText(string.Format("     Top Flange: {0} (in) x {1} (in)", Quantity.FromL(m_LeftDesign.LeftBeam.PGTopFlangeWidth, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromL(m_LeftDesign.LeftBeam.PGTopFlangeTh, LengthUnit.Inch).Value.ToString("N3")));
                    m_designer.ReportText(string.Format("         Material: {0} -  E = {1} (ksi), Fy = {2} (ksi),", m_LeftDesign.LeftBeam.PGTopFlangeMaterial.Name, Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.PGTopFlangeMaterial.E, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.PGTopFlangeMaterial.Fy, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
                    m_designer.ReportText(string.Format("                          Fu = {0} (ksi)", Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.PGTopFlangeMaterial.Fu, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));

                    m_designer.ReportText(string.Format("     Web: {0} (in) x {1} (in)", Quantity.FromL(m_LeftDesign.LeftBeam.PGWebPlateDepth, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromL(m_LeftDesign.LeftBeam.PGWebPlateTh, LengthUnit.Inch).Value.ToString("N3")));
                    m_designer.ReportText(string.Format("         Material: {0} -  E = {1} (ksi), Fy = {2} (ksi),", m_LeftDesign.LeftBeam.PGWebPlateMaterial.Name, Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.PGWebPlateMaterial.E, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.PGWebPlateMaterial.Fy, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
                    m_designer.ReportText(string.Format("                          Fu = {0} (ksi)", Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.PGWebPlateMaterial.Fu, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));

                    m_designer.ReportText(string.Format("     Bottom Flange: {0} (in) x {1} (in)", Quantity.FromL(m_LeftDesign.LeftBeam.PGBotFlangeWidth, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromL(m_LeftDesign.LeftBeam.PGBotFlangeTh, LengthUnit.Inch).Value.ToString("N3")));
                    m_designer.ReportText(string.Format("         Material: {0} -  E = {1} (ksi), Fy = {2} (ksi),", m_LeftDesign.LeftBeam.PGBotFlangeMaterial.Name, Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.PGBotFlangeMaterial.E, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.PGBotFlangeMaterial.Fy, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
                    m_designer.ReportText(string.Format("                          Fu = {0} (ksi)", Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.PGBotFlangeMaterial.Fu, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
                }
                else
                {
                    m_designer.ReportText(string.Format("  Left Girder:"));
                    m_designer.ReportText(string.Format("     Section: {0}", m_LeftDesign.LeftBeam.SectionName));
                    m_designer.ReportText(string.Format("         Material: {0} - E = {1} (ksi), Fy = {2} (ksi),", m_LeftDesign.LeftBeam.MaterialName, Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.E, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.fyn, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
                    m_designer.ReportText(string.Format("                         Fu = {0} (ksi)", Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.fun, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
                }

            }
            else
            {
                // Tub material names default to a single space, so a missing material leaves the
                // name blank instead of reading Name from a null object.
                string leftTopFlangeMat = " ";
                string leftWebMat       = " ";
                string leftBottomFlMat  = " ";
                if (m_LeftDesign.LeftBeam.Parameters.LeftBeamTopFlangeMaterial != null)
                    leftTopFlangeMat = m_LeftDesign.LeftBeam.Parameters.LeftBeamTopFlangeMaterial.Name;
                if (m_LeftDesign.LeftBeam.Parameters.LeftBeamWebMaterial != null)
                    leftWebMat = m_LeftDesign.LeftBeam.Parameters.LeftBeamWebMaterial.Name;
                if (m_LeftDesign.LeftBeam.Parameters.LeftBeamBottomFlangeMaterial != null)
                    leftBottomFlMat = m_LeftDesign.LeftBeam.Parameters.LeftBeamBottomFlangeMaterial.Name;

                m_designer.ReportText(string.Format("  Girder Data:"));

                m_designer.ReportText(string.Format("  Left Girder:"));
                m_designer.ReportText(string.Format("     Top Flange: {0} (in) x {1} (in)", Quantity.FromL(m_LeftDesign.LeftBeam.Parameters.LeftBeamTubTopFlangeWidth, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromL(m_LeftDesign.LeftBeam.Parameters.LeftBeamTubTopFlangeThickness, LengthUnit.Inch).Value.ToString("N3")));
                m_designer.ReportText(string.Format("         Material: {0} -  E = {1} (ksi), Fy = {2} (ksi),", leftTopFlangeMat, Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.Parameters.LeftBeamTubTopE, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.Parameters.LeftBeamTubTopFy, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
                m_designer.ReportText(string.Format("                          Fu = {0} (ksi)", Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.Parameters.LeftBeamTubTopFu, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));

                m_designer.ReportText(string.Format("     Web: {0} (in) x {1} (in)", Quantity.FromL(m_LeftDesign.LeftBeam.Parameters.LeftBeamTubWebHeight, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromL(m_LeftDesign.LeftBeam.Parameters.LeftBeamTubWebThickness, LengthUnit.Inch).Value.ToString("N3")));
                m_designer.ReportText(string.Format("         Material: {0} -  E = {1} (ksi), Fy = {2} (ksi),", leftWebMat, Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.Parameters.LeftBeamTubWebE, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.Parameters.LeftBeamTubWebFy, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
                m_designer.ReportText(string.Format("                          Fu = {0} (ksi)", Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.Parameters.LeftBeamTubWebFu, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));

                m_designer.ReportText(string.Format("     Bottom Flange: {0} (in) x {1} (in)", Quantity.FromL(m_LeftDesign.LeftBeam.Parameters.LeftBeamTubBottomFlangeWidth, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromL(m_LeftDesign.LeftBeam.Parameters.LeftBeamTubBottomFlangeThickness, LengthUnit.Inch).Value.ToString("N3")));
                m_designer.ReportText(string.Format("         Material: {0} -  E = {1} (ksi), Fy = {2} (ksi),", leftBottomFlMat, Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.Parameters.LeftBeamTubBottomE, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.Parameters.LeftBeamTubBottomFy, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
                m_designer.ReportText(string.Format("                          Fu = {0} (ksi)", Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.Parameters.LeftBeamTubBottomFu, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
            }


            // The right girder is read from the left design's RightBeam, and its type is checked
            // on its own, so the two girders may be described in different formats.
            if (!m_LeftDesign.RightBeam.Parameters.IsTubGirder)
            {
                if (m_LeftDesign.RightBeam.Parameters.SpliceMemberType == SpliceMembersType.PlateGirders)
                {
                    // Right plate girder
                    m_designer.ReportText(string.Format("  Right Girder:"));
                    m_designer.ReportText(string.Format("     Top Flange: {0} (in) x {1} (in)", Quantity.FromL(m_LeftDesign.RightBeam.PGTopFlangeWidth, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromL(m_LeftDesign.RightBeam.PGTopFlangeTh, LengthUnit.Inch).Value.ToString("N3")));
                    m_designer.ReportText(string.Format("         Material: {0} -  E = {1} (ksi), Fy = {2} (ksi),", m_LeftDesign.RightBeam.PGTopFlangeMaterial.Name, Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.PGTopFlangeMaterial.E, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.PGTopFlangeMaterial.Fy, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
                    m_designer.ReportText(string.Format("                          Fu = {0} (ksi)", Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.PGTopFlangeMaterial.Fu, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));

                    m_designer.ReportText(string.Format("     Web: {0} (in) x {1} (in)", Quantity.FromL(m_LeftDesign.RightBeam.PGWebPlateDepth, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromL(m_LeftDesign.RightBeam.PGWebPlateTh, LengthUnit.Inch).Value.ToString("N3")));
                    m_designer.ReportText(string.Format("         Material: {0} -  E = {1} (ksi), Fy = {2} (ksi),", m_LeftDesign.RightBeam.PGWebPlateMaterial.Name, Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.PGWebPlateMaterial.E, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.PGWebPlateMaterial.Fy, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
                    m_designer.ReportText(string.Format("                          Fu = {0} (ksi)", Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.PGWebPlateMaterial.Fu, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));

                    m_designer.ReportText(string.Format("     Bottom Flange: {0} (in) x {1} (in)", Quantity.FromL(m_LeftDesign.RightBeam.PGBotFlangeWidth, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromL(m_LeftDesign.RightBeam.PGBotFlangeTh, LengthUnit.Inch).Value.ToString("N3")));
                    m_designer.ReportText(string.Format("         Material: {0} -  E = {1} (ksi), Fy = {2} (ksi),", m_LeftDesign.RightBeam.PGBotFlangeMaterial.Name, Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.PGBotFlangeMaterial.E, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.PGBotFlangeMaterial.Fy, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
                    m_designer.ReportText(string.Format("                          Fu = {0} (ksi)", Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.PGBotFlangeMaterial.Fu, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
                }
                else
                {
                    m_designer.ReportText(string.Format("  Right Girder:"));
                    m_designer.ReportText(string.Format("     Section: {0}", m_LeftDesign.RightBeam.SectionName));
                    m_designer.ReportText(string.Format("         Material: {0} - E = {1} (ksi), Fy = {2} (ksi),", m_LeftDesign.RightBeam.MaterialName, Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.E, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.fyn, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
                    m_designer.ReportText(string.Format("                         Fu = {0} (ksi)", Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.fun, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
                }
            }
            else
            {
                // Same null-guarded naming as for the left tub girder.
                string rightTopFlangeMat = " ";
                string rightWebMat = " ";
                string rightBottomFlMat = " ";
                if (m_LeftDesign.RightBeam.Parameters.RightBeamTopFlangeMaterial != null)
                    rightTopFlangeMat = m_LeftDesign.RightBeam.Parameters.RightBeamTopFlangeMaterial.Name;
                if (m_LeftDesign.RightBeam.Parameters.RightBeamWebMaterial != null)
                    rightWebMat = m_LeftDesign.RightBeam.Parameters.RightBeamWebMaterial.Name;
                if (m_LeftDesign.RightBeam.Parameters.RightBeamBottomFlangeMaterial != null)
                    rightBottomFlMat = m_LeftDesign.RightBeam.Parameters.RightBeamBottomFlangeMaterial.Name;

                m_designer.ReportText(string.Format("  Right Girder:"));
                m_designer.ReportText(string.Format("     Top Flange: {0} (in) x {1} (in)", Quantity.FromL(m_LeftDesign.RightBeam.Parameters.RightBeamTubTopFlangeWidth, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromL(m_LeftDesign.RightBeam.Parameters.RightBeamTubTopFlangeThickness, LengthUnit.Inch).Value.ToString("N3")));
                m_designer.ReportText(string.Format("         Material: {0} -  E = {1} (ksi), Fy = {2} (ksi),", rightTopFlangeMat, Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.Parameters.RightBeamTubTopE, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.Parameters.RightBeamTubTopFy, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
                m_designer.ReportText(string.Format("                          Fu = {0} (ksi)", Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.Parameters.RightBeamTubTopFu, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));

                m_designer.ReportText(string.Format("     Web: {0} (in) x {1} (in)", Quantity.FromL(m_LeftDesign.RightBeam.Parameters.RightBeamTubWebHeight, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromL(m_LeftDesign.RightBeam.Parameters.RightBeamTubWebThickness, LengthUnit.Inch).Value.ToString("N3")));
                m_designer.ReportText(string.Format("         Material: {0} -  E = {1} (ksi), Fy = {2} (ksi),", rightWebMat, Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.Parameters.RightBeamTubWebE, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.Parameters.RightBeamTubWebFy, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
                m_designer.ReportText(string.Format("                          Fu = {0} (ksi)", Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.Parameters.RightBeamTubWebFu, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));

                m_designer.ReportText(string.Format("     Bottom Flange: {0} (in) x {1} (in)", Quantity.FromL(m_LeftDesign.RightBeam.Parameters.RightBeamTubBottomFlangeWidth, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromL(m_LeftDesign.RightBeam.Parameters.RightBeamTubBottomFlangeThickness, LengthUnit.Inch).Value.ToString("N3")));
                m_designer.ReportText(string.Format("         Material: {0} -  E = {1} (ksi), Fy = {2} (ksi),", rightBottomFlMat, Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.Parameters.RightBeamTubBottomE, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.Parameters.RightBeamTubBottomFy, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
                m_designer.ReportText(string.Format("                          Fu = {0} (ksi)", Quantity.FromF_PER_L2(m_LeftDesign.RightBeam.Parameters.RightBeamTubBottomFu, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
            }

            // Slab and rebar data are written only when the left beam is marked as composite.
            if (m_LeftDesign.LeftBeam.Parameters.IsCompositeSection)
            {
                m_designer.ReportText(string.Format("  Slab Data:"));
                m_designer.ReportText(string.Format("     Width: {0} (in)  Thickness: {1} (in)", Quantity.FromL(m_LeftDesign.LeftBeam.Parameters.DeckConcreteWidth, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromL(m_LeftDesign.LeftBeam.Parameters.DeckConcreteThickness, LengthUnit.Inch).Value.ToString("N3")));
                m_designer.ReportText(string.Format("     Material  : {0} - E: {1} (ksi)  Fc: {2} (ksi)", m_LeftDesign.LeftBeam.Parameters.DeckConcreteMaterial.Name, Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.Parameters.DeckConcreteMaterial.E, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.Parameters.DeckConcreteMaterial.Fc, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
                m_designer.ReportText(string.Format("     Rebar Area: {0} (in2)  YBAR: {1} (in)", Quantity.FromL2(m_LeftDesign.LeftBeam.Parameters.DeckRebarArea, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromL(m_LeftDesign.LeftBeam.Parameters.DeckRebarPosition, LengthUnit.Inch).Value.ToString("N3")));
                m_designer.ReportText(string.Format("     Material  : {0} - E: {1} (ksi)  Fy: {2} (ksi)", m_LeftDesign.LeftBeam.Parameters.DeckRebarMaterial.Name, Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.Parameters.DeckRebarMaterial.E, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromF_PER_L2(m_LeftDesign.LeftBeam.Parameters.DeckRebarMaterial.Fy, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
            }

            // Splice data is taken from the left design. Both sides share the flange plate objects
            // and column counts, so one block describes the whole top splice.
            m_designer.ReportText(string.Format("  Top Splice Data:"));
            // Each side has TopBoltsCols columns, so the total across the splice is twice that; 3
            // per side prints 6.
            m_designer.ReportText(string.Format("    Total Number of Long. Cols  : {0}", m_LeftDesign.TopBoltsCols * 2));
            m_designer.ReportText(string.Format("    Total Number of Transv. Rows: {0}", m_LeftDesign.TopBoltsRows));
            m_designer.ReportText(string.Format("    Gap Between Girders         : {0} (in)", Quantity.FromL(m_LeftDesign.LeftBeam.Gap, LengthUnit.Inch).Value.ToString("N3")));
            // The longitudinal crossover spans the gap plus the beam-edge distance on each side:
            // with 1.75 and a gap of 0.5 it prints 2 × 1.75 + 0.5 = 4.0.
            m_designer.ReportText(string.Format("    Long. Crossover Distance    : {0} (in)", Quantity.FromL((2 * m_LeftDesign.TopPlate.FlangeDistanceToBeamEdge + m_LeftDesign.LeftBeam.Gap), LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Long. Edge Distance         : {0} (in)", Quantity.FromL(m_LeftDesign.TopPlate.FlangeLongitEdgeDistance, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Long. Bolt Spacing          : {0} (in)", Quantity.FromL(m_LeftDesign.TopBolts.LongitudinalSpacing, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Transv. Crossover Distance  : {0} (in)", Quantity.FromL(m_LeftDesign.TopPlate.TransverseCrossoverDistance, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Transv. Edge Distance       : {0} (in)", Quantity.FromL(m_LeftDesign.TopPlate.FlangeTransvEdgeDistance, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Transv. Bolt Spacing        : {0} (in)", Quantity.FromL(m_LeftDesign.TopBolts.TransverseSpacing, LengthUnit.Inch).Value.ToString("N3")));
            // The full plate length is twice TopSplicePlateLength, which holds only the left half;
            // the 12.5 example above gives a plate 25 long.
            m_designer.ReportText(string.Format("    Outside Plate               : {0} ({1})", PlateTools.BuildPlateDescription(2 * this.TopSplicePlateLength, m_LeftDesign.TopOuterSplicePlateWidth, m_LeftDesign.TopPlate.ThicknessOuterPlate), m_LeftDesign.TopPlate.NameInnerPlate));
            m_designer.ReportText(string.Format("    Outside Plate Width         : {0} (in)", Quantity.FromL(m_LeftDesign.TopOuterSplicePlateWidth, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Outside Plate Thickness     : {0} (in)", Quantity.FromL(m_LeftDesign.TopPlate.ThicknessOuterPlate, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Outside Plate Material      : {0} - E: {1} (ksi)  Fy: {2} (ksi))", m_LeftDesign.TopPlate.NameInnerPlate, Quantity.FromF_PER_L2(m_LeftDesign.TopPlate.EOuterPlate, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromF_PER_L2(m_LeftDesign.TopPlate.fynOuterPlate, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("                                  Fu: {0} (ksi)", Quantity.FromF_PER_L2(m_LeftDesign.TopPlate.funOuterPlate, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Inside Plate                : {0} ({1})", PlateTools.BuildPlateDescription(2 * this.TopSplicePlateLength, m_LeftDesign.TopInnerSplicePlateWidth, m_LeftDesign.TopPlate.ThicknessInnerPlate), m_LeftDesign.TopPlate.NameInnerPlate));
            m_designer.ReportText(string.Format("    Inside Plate Width          : {0} (in)", Quantity.FromL(m_LeftDesign.TopPlate.WidthInner, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Inside Plate Thickness      : {0} (in)", Quantity.FromL(m_LeftDesign.TopPlate.ThicknessInnerPlate, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Inside Plate Material       : {0} - E: {1} (ksi)  Fy: {2} (ksi)", m_LeftDesign.TopPlate.NameInnerPlate, Quantity.FromF_PER_L2(m_LeftDesign.TopPlate.EInnerPlate, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromF_PER_L2(m_LeftDesign.TopPlate.fynInnerPlate, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("                                 Fu: {0} (ksi)", Quantity.FromF_PER_L2(m_LeftDesign.TopPlate.funInnerPlate, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));


            // The bottom block mirrors the top block, using the bottom plate, the bottom bolts and
            // the bottom counts.
            m_designer.ReportText(string.Format("  Bottom Splice Data:"));
            m_designer.ReportText(string.Format("    Total Number of Long. Cols  : {0}", m_LeftDesign.BottomBoltsCols * 2));
            m_designer.ReportText(string.Format("    Total Number of Transv. Rows: {0}", m_LeftDesign.BottomBoltsRows));
            m_designer.ReportText(string.Format("    Gap Between Girders         : {0} (in)", Quantity.FromL(m_LeftDesign.LeftBeam.Gap, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Long. Crossover Distance    : {0} (in)", Quantity.FromL((2 * m_LeftDesign.BottomPlate.FlangeDistanceToBeamEdge + m_LeftDesign.LeftBeam.Gap), LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Long. Edge Distance         : {0} (in)", Quantity.FromL(m_LeftDesign.BottomPlate.FlangeLongitEdgeDistance, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Long. Bolt Spacing          : {0} (in)", Quantity.FromL(m_LeftDesign.BottomBolts.LongitudinalSpacing, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Transv. Crossover Distance  : {0} (in)", Quantity.FromL(m_LeftDesign.BottomPlate.TransverseCrossoverDistance, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Transv. Edge Distance       : {0} (in)", Quantity.FromL(m_LeftDesign.BottomPlate.FlangeTransvEdgeDistance, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Transv. Bolt Spacing        : {0} (in)", Quantity.FromL(m_LeftDesign.BottomBolts.TransverseSpacing, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Outside Plate               : {0} ({1})", PlateTools.BuildPlateDescription(2 * this.BottomSplicePlateLength, m_LeftDesign.BottomOuterSplicePlateWidth, m_LeftDesign.BottomPlate.ThicknessOuterPlate), m_LeftDesign.BottomPlate.NameInnerPlate));
            m_designer.ReportText(string.Format("    Outside Plate Width         : {0} (in)", Quantity.FromL(m_LeftDesign.BottomOuterSplicePlateWidth, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Outside Plate Thickness     : {0} (in)", Quantity.FromL(m_LeftDesign.BottomPlate.ThicknessOuterPlate, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Outside Plate Material      : {0} - E: {1} (ksi)  Fy: {2} (ksi)", m_LeftDesign.BottomPlate.NameInnerPlate, Quantity.FromF_PER_L2(m_LeftDesign.BottomPlate.EOuterPlate, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromF_PER_L2(m_LeftDesign.BottomPlate.fynOuterPlate, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("                                  Fu: {0} (ksi)", Quantity.FromF_PER_L2(m_LeftDesign.BottomPlate.funOuterPlate, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Inside Plate                : {0} ({1})", PlateTools.BuildPlateDescription(2 * this.BottomSplicePlateLength, m_LeftDesign.BottomInnerSplicePlateWidth, m_LeftDesign.BottomPlate.ThicknessInnerPlate), m_LeftDesign.BottomPlate.NameInnerPlate));
            m_designer.ReportText(string.Format("    Inside Plate Width          : {0} (in)", Quantity.FromL(m_LeftDesign.BottomPlate.WidthInner, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Inside Plate Thickness      : {0} (in)", Quantity.FromL(m_LeftDesign.BottomPlate.ThicknessInnerPlate, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("    Inside Plate Material       : {0} - E: {1} (ksi)  Fy: {2} (ksi)", m_LeftDesign.BottomPlate.NameInnerPlate, Quantity.FromF_PER_L2(m_LeftDesign.BottomPlate.EInnerPlate, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3"), Quantity.FromF_PER_L2(m_LeftDesign.BottomPlate.fynInnerPlate, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(string.Format("                                 Fu: {0} (ksi)", Quantity.FromF_PER_L2(m_LeftDesign.BottomPlate.funInnerPlate, ForceUnit.Kip, LengthUnit.Inch).Value.ToString("N3")));

            m_designer.ReportText(string.Empty);

            // ind indexes the load metadata in the same order as the combination factor tables are
            // enumerated.
            int ind = 0;
            foreach (IDataTable dtf in m_loads.DataCombinationFactorsOnly)
            {
                // Format arguments are evaluated left to right, so every lookup in this call uses
                // the current ind, and only the final AlphaBottomNeg(ind++) advances it. The first
                // table uses index 0 throughout and the second uses index 1.
                m_designer.ReportDataTable(string.Format("Combination Factor [{0}] - {1}, Eta = {2}\r\n{3} = {4}, {5} = {6}\r\n{7} = {8}, {9} = {10}",
                                                          m_loads.Type(ind), m_loads.LoadDescription(ind), m_loads.Eta(ind), "Alpha Top (Positive)", m_loads.AlphaTopPos(ind), "Alpha Bottom (Positive)",
                                                          m_loads.AlphaBottomPos(ind), "Alpha Top (Negative)", m_loads.AlphaTopNeg(ind), "Alpha Bottom (Negative)", m_loads.AlphaBottomNeg(ind++)), dtf);
            }

            // The index restarts for the unfactored load tables, which are matched to the same
            // load metadata from the start.
            ind = 0;
            foreach (IDataTable dt in this.m_loads.DataTableLoadsOnly)
            {
                // LoadDescription reads ind before Type(ind++) increments it, so both refer to the
                // same load.
                m_designer.ReportDataTable(string.Format("Unfactored forces in Load combination {0} [{1}]", m_loads.LoadDescription(ind), m_loads.Type(ind++)), dt);
            }

            // Girder properties are reported once, through the left design only.
            m_LeftDesign.ReportGirderProperties();
            m_LeftDesign.Report();

            // Code versions from AASHTO_10_LRFD_2017_8 onward use the LRFD_8 strength and service
            // detail reports. Earlier versions use the design and service detail reports.
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                m_LeftDesign.ReportStrengthLoadDetails_LRFD_8();
                m_LeftDesign.ReportServiceLoadDetails_LRFD_8();
            }
            else
            {
                m_LeftDesign.ReportDesignLoadDetails();
                m_LeftDesign.ReportServiceLoadDetails();
            }

            // The right side's detailed report follows all of the left side's output.
            m_rightDesign.Report();

            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                m_rightDesign.ReportStrengthLoadDetails_LRFD_8();
                m_rightDesign.ReportServiceLoadDetails_LRFD_8();
            }
            else
            {
                // For earlier code versions, the right side writes only its service load details
                // here.
                m_rightDesign.ReportServiceLoadDetails();
            }

            // Fatigue load details are written only for code versions before
            // AASHTO_10_LRFD_2017_8, and only through the right design.
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            m_rightDesign.ReportFatigueLoadDetails();
        }


        /// <summary>
        /// Report all the girder geometry calculations to the specific design library.
        /// </summary>
        public void ReportGeometry()
        {
            // Each side writes its own geometry, left first.
            m_LeftDesign.ReportGeometry();
            m_rightDesign.ReportGeometry();
        }

        /// <summary>
        /// Report all the plate capacities to the specific design library.
        /// </summary>
        public void ReportCapacities()
        {
            // Each side writes its own plate capacities, left first.
            m_LeftDesign.ReportCapacities();
            m_rightDesign.ReportCapacities();
        }

        /// <summary>
        /// Collect all warnings from the calculations to the specific design library.
        /// </summary>
        public void CollectWarnings()
        {
            // Warnings are gathered from both sides, left first.
            m_LeftDesign.CollectWarnings();
            m_rightDesign.CollectWarnings();
        }

        /// <summary>
        /// Collect all notes from the calculations to the specific design library.
        /// </summary>
        public void CollectNotes()
        {
            // Notes are gathered from both sides, left first.
            m_LeftDesign.CollectNotes();
            m_rightDesign.CollectNotes();
        }

        #endregion
        #endregion

        #region Properties

        /// <summary>
        /// Returns the left side of the connection as <see cref="T:int">int(0)</see> and the right side of the connection as <see cref="T:int">int(1)</see>.
        /// </summary>
        public int Location
        {
            // The getter always returns 0.
            get { return 0; }
        }
        /// <summary>
        /// Half-length of the left top plate; Report doubles it to describe the full plate.
        /// </summary>
        public double TopSplicePlateLength
        {
            get { return m_LeftDesign.TopSplicePlateLength; }
        }

        public double BottomSplicePlateLength
        {
            get { return m_LeftDesign.BottomSplicePlateLength; }
        }

        public double TopInnerPlateWidth
        {
            get { return m_LeftDesign.TopInnerSplicePlateWidth; }
        }

        public double TopOuterPlateWidth
        {
            get { return m_LeftDesign.TopOuterSplicePlateWidth; }
        }

        public double BottomInnerPlateWidth
        {
            get { return m_LeftDesign.BottomInnerSplicePlateWidth; }
        }
        public double BottomOuterPlateWidth
        {
            get { return m_LeftDesign.BottomOuterSplicePlateWidth; }
        }

        /// <summary>
        /// Read from the left side and used as the optimizer's getter for the top search. The
        /// search writes every candidate to both sides, so they stay equal.
        /// </summary>
        public double TopOuterPlateThickness
        {
            get { return m_LeftDesign.TopOuterPlateThickness; }
        }
        public double TopInnerPlateThickness
        {
            get
            {
                return m_LeftDesign.TopInnerPlateThickness;
            }
        }
        /// <summary>
        /// The bottom thicknesses are read from the right side, unlike the top ones. They match the
        /// left side because the bottom search and the constructor set both sides to the same
        /// values.
        /// </summary>
        public double BottomOuterPlateThickness
        {
            get
            {
                return m_rightDesign.BottomOuterPlateThickness;
            }
        }
        public double BottomInnerPlateThickness
        {
            get
            {
                return m_rightDesign.BottomInnerPlateThickness;
            }
        }

        /// <summary>
        /// Returns the larger row count of the two sides. During construction m_rightDesign is
        /// null, so the left design's own count is returned. That fallback lets the left plate
        /// lengths and widths be computed before the right side exists.
        /// </summary>
        public int TopBoltsRows
        {
            get
            {
                if (m_LeftDesign != null && m_rightDesign != null)
                    return System.Math.Max(m_LeftDesign.TopBoltsRows, m_rightDesign.TopBoltsRows);
                if (m_LeftDesign == null)
                    return m_rightDesign.TopBoltsRows;
                if (m_rightDesign == null)
                    return m_LeftDesign.TopBoltsRows;
                return 0;
            }
        }
        /// <summary>
        /// Column count used by the top plate length helpers; it follows the same larger-of-two
        /// rule and null fallback as TopBoltsRows.
        /// </summary>
        public int TopBoltsCols
        {
            get
            {
                if (m_LeftDesign != null && m_rightDesign != null)
                    return System.Math.Max(m_LeftDesign.TopBoltsCols, m_rightDesign.TopBoltsCols);
                if (m_LeftDesign == null)
                    return m_rightDesign.TopBoltsCols;
                if (m_rightDesign == null)
                    return m_LeftDesign.TopBoltsCols;
                return 0;
            }
        }
        /// <summary>
        /// Bottom row count for the bottom outer width, with the same larger-of-two rule and null
        /// fallback.
        /// </summary>
        public int BottomBoltsRows
        {
            get
            {
                if (m_LeftDesign != null && m_rightDesign != null)
                    return System.Math.Max(m_LeftDesign.BottomBoltsRows, m_rightDesign.BottomBoltsRows);
                if (m_LeftDesign == null)
                    return m_rightDesign.BottomBoltsRows;
                if (m_rightDesign == null)
                    return m_LeftDesign.BottomBoltsRows;
                return 0;
            }
        }
        /// <summary>
        /// Bottom column count for the bottom plate lengths, with the same larger-of-two rule and
        /// null fallback.
        /// </summary>
        public int BottomBoltsCols
        {
            get
            {
                if (m_LeftDesign != null && m_rightDesign != null)
                    return System.Math.Max(m_LeftDesign.BottomBoltsCols, m_rightDesign.BottomBoltsCols);
                if (m_LeftDesign == null)
                    return m_rightDesign.BottomBoltsCols;
                if (m_rightDesign == null)
                    return m_LeftDesign.BottomBoltsCols;
                return 0;
            }
        }
        /// <summary>
        /// Notification hook required by IOptimizationNotification; this class only stores it.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }
        #endregion

        #region Private members

        /// <summary>
        /// Thickness limits in inches, scaled by the global length unit where they are used. 0.3125
        /// is 5/16 and 1.8125 is 29/16, so both are multiples of the 1/16 search step.
        /// </summary>
        private const double MINIMUM_PLATE_THICKNESS = 0.3125;
        private const double MAX_PLATE_THICKNESS = 1.8125;

        /// <summary>
        /// Shared services: load data read by Report, the designer that receives report output, the
        /// optimizer that runs the searches, and the design code that sets hole sizes and
        /// version-dependent reporting.
        /// </summary>
        private readonly MemberDesignLoadsShearConnectionsAASHTO m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeAASHTO m_designCode;

        /// <summary>
        /// Per-side designs that hold plate sizes, thicknesses and bolt counts; most properties of
        /// this class read from them.
        /// </summary>
        private readonly FlangePlateDesign m_LeftDesign;
        private readonly FlangePlateDesign m_rightDesign;

        /// <summary>
        /// Plate data objects passed to both side designs, so the top and bottom plate data is
        /// common to left and right.
        /// </summary>
        private readonly FlangePlateDesignInfo m_topFlangePlate;
        private readonly FlangePlateDesignInfo m_bottomFlangePlate;

        /// <summary>
        /// Four bolt groups, one per flange on each side. Only the left top and left bottom groups
        /// supply transverse spacing for the outer plate widths.
        /// </summary>
        private readonly BoltGroupDesignInfo m_leftTopBoltGroup;
        private readonly BoltGroupDesignInfo m_rightTopBoltGroup;
        private readonly BoltGroupDesignInfo m_leftBottomBoltGroup;
        private readonly BoltGroupDesignInfo m_rightBottomBoltGroup;

        /// <summary>
        /// Left and right girders: their gaps feed the half-lengths, and the narrower of their
        /// flange widths caps the outer plate widths.
        /// </summary>
        private readonly MemberDesignInfo m_leftMember, m_rightMember;
        #endregion
    }
}
