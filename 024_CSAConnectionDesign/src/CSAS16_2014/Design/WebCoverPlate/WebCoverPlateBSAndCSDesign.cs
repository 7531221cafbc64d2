/*
 * Designs a web cover plate splice as two coupled one-sided designs. WebCoverPlateBSDesign pairs a
 * left and a right WebCoverPlateDesign for a beam splice, and WebCoverPlateCSDesign pairs a top
 * and a bottom one for a column splice. MemberDesignInfo carries each spliced member's material
 * and section values into them. Each coordinator seeds both sides from the optimizable parameters
 * and gives packing to the thinner web. It hands both sides the shallower member's data, forces
 * one common plate length and splits the summed eccentricity by connector rigidity. Optimize
 * drives thickness, bolts and welds through one shared optimizer, and reporting forwards to both
 * sides.
 */
using System;
using System.Linq;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.LanguageStrings;
using MathExtensions;
using SteelConnectionElements.Optimization;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using CSAConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using CSAConnectionDesign.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Design.WebCoverPlate
{
    /// <summary>
    /// Value snapshot of one spliced member, filled only by its constructor because every setter is
    /// private. Being a struct, each design that receives it keeps its own copy.
    /// </summary>
    internal struct MemberDesignInfo
    {
        public double Depth { get; private set; }

        public double BfTop { get; private set; }
        
        public double BfBottom { get; private set; }
        
        public double TfTop { get; private set; }

        public double TfBottom { get; private set; }
        
        public double Tw { get; private set; }
        
        public double KTop { get; private set; }

        public double KBottom { get; private set; }

        public double Area { get; private set; }
        
        public double Ixx { get; private set; }

        public double Fy { get; private set; }

        public double Fu { get; private set; }

        public HoleTypes HoleType { get; private set; }

        public SlotDirection SlotDirection { get; private set; }

        /// <summary>
        /// WebCoverPlateDesign uses this as Gap / 2 in two places: subtracted when measuring the
        /// member edge distance from the bolts, and added to the bolt eccentricity.
        /// </summary>
        public double Gap { get; private set; }

        /// <summary>
        /// Passed on through AssignSmallerSectionDepth when this member is the shallower one.
        /// </summary>
        public double ThickestElement { get; private set; }

        /// <summary>
        /// Bounds the transversal bolt row count in WebCoverPlateDesign.MaximumTransversalBolts.
        /// </summary>
        public double ClearDepth { get; private set; }

        public bool IsBuiltUp { get; private set; }
        
        /// <summary>
        /// Copies every value at once into doubles and enums, so later changes to the source
        /// material or dimension objects are not seen here. The vertSlot argument becomes
        /// SlotDirection.
        /// </summary>
        public MemberDesignInfo(Material material, 
            SectionDimensionsInfo dimensions, 
            SectionPropertiesInfo properties, 
            HoleTypes holeType, SlotDirection vertSlot,
            double gap)
        {
            Fy = material.Fy;
            Fu = material.Fu;
            Depth = dimensions.D;
            BfTop = dimensions.bfTop;
            BfBottom = dimensions.bfBot;
            TfTop = dimensions.tfTop;
            TfBottom = dimensions.tfBot;
            Tw = dimensions.tw;
            KTop = dimensions.KTop;
            KBottom = dimensions.KBot;
            ClearDepth = dimensions.ClearDepth;
            IsBuiltUp = dimensions.IsBuiltUp;
            ThickestElement = dimensions.ThickestElement;
            Area = properties.Area;
            Ixx = properties.Ixx;
            Gap = gap;
            HoleType = holeType;
            SlotDirection = vertSlot;
        }
    }

    /// <summary>
    /// Beam splice coordinator. The left side is built with location 1 and the right with location
    /// 2, both as JointType.BeamSplice, and the two sides are kept in lockstep for plate thickness
    /// and plate length.
    /// </summary>
    internal class WebCoverPlateBSDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly WebCoverPlateDesign m_leftDesign;
        private readonly WebCoverPlateDesign m_rightDesign;
        private readonly MemberDesignLoadsShearConnectionsCSA m_loads;
        private readonly DesignCodeCSA m_designCode;
        /// <summary>
        /// Plate hole edge distances, transverse bolt spacings and welded flags, all copied from
        /// each side's inputs at construction. GetPlateLength reads them to rebuild a bolted
        /// plate's length whenever a row count changes.
        /// </summary>
        private readonly double m_leftTopLev;
        private readonly double m_leftBottomLev;
        private readonly double m_rightTopLev;
        private readonly double m_rightBottomLev;
        private readonly double m_leftSpaV;
        private readonly double m_rightSpaV;
        /// <summary>
        /// The welded flags decide which side is bolt-optimized, which is weld-optimized, and how
        /// GetPlateLength derives the common length.
        /// </summary>
        private readonly bool m_leftPlateIsWelded;
        private readonly bool m_rightPlateIsWelded;

        /// <summary>
        /// Length of a bolted plate along its rows: both edge distances plus one spacing per gap
        /// between rows. Edges of 40 and 40, spacing 75 and 3 rows give 40 + 40 + 2 × 75 = 230; a
        /// single row gives just 80.
        /// </summary>
        private double GetCalculatedPlateLength(double topEdgeDistance, double bottomEdgeDistance, double spacing, int nrwos)
        {
            return topEdgeDistance + bottomEdgeDistance + ((nrwos - 1) * spacing);
        }

        /// <summary>
        /// Packing goes only on the side with the thinner web, sized to the thickness difference. A
        /// left web of 8 and a right web of 11 give the left side 3 and, through
        /// GetRightTotalPackingThickness, the right side 0. Equal webs give 0 on both sides.
        /// </summary>
        private double GetLeftTotalPackingThickness(double leftWebThickness, double rightWebThickness)
        {
            return Math.Max(rightWebThickness - leftWebThickness, 0);
        }

        private double GetRightTotalPackingThickness(double leftWebThickness, double rightWebThickness)
        {
            return Math.Max(leftWebThickness - rightWebThickness, 0);
        }

        /// <summary>
        /// One plate length shared by both sides, derived from whichever sides are bolted. If only
        /// one side is welded, the bolted side's pattern sets the length; if neither is, the longer
        /// of the two bolt patterns wins; if both are welded, the longer of the two current welded
        /// lengths is kept. Row counts are read live from the side designs, so this must be
        /// re-evaluated after any row change.
        /// </summary>
        private double GetPlateLength()
        {
            if (m_leftPlateIsWelded && !m_rightPlateIsWelded)
            {
                return this.GetCalculatedPlateLength(m_rightTopLev, m_rightBottomLev, m_rightSpaV, this.RightBoltsRows);
            }
            else if (!m_leftPlateIsWelded && m_rightPlateIsWelded)
            {
                return this.GetCalculatedPlateLength(m_leftTopLev, m_leftBottomLev, m_leftSpaV, this.LeftBoltsRows);
            }
            else if (!m_leftPlateIsWelded && !m_rightPlateIsWelded)
            {
                return Math.Max(
                    this.GetCalculatedPlateLength(m_leftTopLev, m_leftBottomLev, m_leftSpaV, this.LeftBoltsRows),
                    this.GetCalculatedPlateLength(m_rightTopLev, m_rightBottomLev, m_rightSpaV, this.RightBoltsRows));
            }

            // Reached only when both sides are welded.
            return Math.Max(this.LeftWeldedLength, this.RightWeldedLength);
        }

        /// <summary>
        /// Distributes the summed eccentricity of both connectors by rigidity. The side with the
        /// larger RigidityWeight takes the full sum as its CalculatedEccentricity and the other
        /// side gets 0; equal weights split it in half. With left 60 and right 40, a stiffer left
        /// side gets 100 and the right 0, while equal weights give 50 each. The flexural
        /// eccentricity is the same on both sides: the full sum when the weights differ, half when
        /// they are equal.
        /// </summary>
        private void AssignEccentricityBetweenConnectors(
            bool leftPlateWelded, bool rightPlateWelded,
            int leftNrow, int leftNcol,
            int rightNrow, int rightNcol)
        {
            if (m_designCode.RigidityWeight(leftPlateWelded, leftNrow, leftNcol) >
                m_designCode.RigidityWeight(rightPlateWelded, rightNrow, rightNcol))
            {
                m_leftDesign.CalculatedEccentricity = m_leftDesign.Eccentricity + m_rightDesign.Eccentricity;
                m_rightDesign.CalculatedEccentricity = 0;
                m_leftDesign.CalculatedFlexuralEccentricity = m_leftDesign.Eccentricity + m_rightDesign.Eccentricity;
                m_rightDesign.CalculatedFlexuralEccentricity = m_leftDesign.CalculatedFlexuralEccentricity;
                return;
            }

            if (m_designCode.RigidityWeight(leftPlateWelded, leftNrow, leftNcol) <
                m_designCode.RigidityWeight(rightPlateWelded, rightNrow, rightNcol))
            {
                m_leftDesign.CalculatedEccentricity = 0;
                m_rightDesign.CalculatedEccentricity = m_leftDesign.Eccentricity + m_rightDesign.Eccentricity;
                m_leftDesign.CalculatedFlexuralEccentricity = m_leftDesign.Eccentricity + m_rightDesign.Eccentricity;
                m_rightDesign.CalculatedFlexuralEccentricity = m_leftDesign.CalculatedFlexuralEccentricity;
                return;
            }

            // Equal rigidity weights, so each side carries half of the sum.
            m_leftDesign.CalculatedEccentricity = (m_leftDesign.Eccentricity + m_rightDesign.Eccentricity) / 2;
            m_rightDesign.CalculatedEccentricity = (m_leftDesign.Eccentricity + m_rightDesign.Eccentricity) / 2;
            m_leftDesign.CalculatedFlexuralEccentricity = (m_leftDesign.Eccentricity + m_rightDesign.Eccentricity) / 2;
            m_rightDesign.CalculatedFlexuralEccentricity = m_leftDesign.CalculatedFlexuralEccentricity;
        }

        /// <summary>
        /// Handed to the bolt-row and weld-length optimizations as their update callback. It
        /// recomputes the common length and writes it to both sides, so a row change on one side
        /// also resizes the other plate. Right is written before left; in the both-welded case the
        /// second call sees the already-raised right value and returns the same maximum.
        /// </summary>
        private void OptimizationSynchronizerHandler()
        {
            m_rightDesign.PlateWeldedLength = this.GetPlateLength();
            m_leftDesign.PlateWeldedLength = this.GetPlateLength();
        }

        /// <summary>
        /// Order matters in this constructor. Bolt counts, weld size and welded lengths must be
        /// seeded before GetPlateLength and the eccentricity split read them, and the edge
        /// distance, spacing and welded-flag fields must be assigned before the first
        /// GetPlateLength call. The seeded welded lengths survive only in the both-welded case,
        /// where their maximum becomes the common length; otherwise the bolt-pattern length
        /// overwrites them.
        /// </summary>
        public WebCoverPlateBSDesign(MemberDesignLoadsShearConnectionsCSA loads, ConnectionDesigner designer, 
            SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode,
            BoltGroupDesignInfo boltsLeft, HoleInfo memberHolesLeft, HoleInfo plateHolesLeft, WeldDesignInfo weldsLeft, WebPlateDesignInfo webPlateLeft, MemberDesignInfo memberLeft,
            BoltGroupDesignInfo boltsRight, HoleInfo memberHolesRight, HoleInfo plateHolesRight, WeldDesignInfo weldsRight, WebPlateDesignInfo webPlateRight, MemberDesignInfo memberRight,
            WebCoverPlateOptimizableDesignInfo optimizableParameters,
            RGeometricLimits limits, GetBooleanDelegate leftConnectorFitInBeamCheck, GetBooleanDelegate rightConnectorFitInBeamCheck)
        {

            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;

            // this two designs base on same loads
            m_leftDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCode,
                boltsLeft, memberHolesLeft, plateHolesLeft, weldsLeft, webPlateLeft, memberLeft, limits, leftConnectorFitInBeamCheck, 1, JointType.BeamSplice);

            m_leftDesign.PlateThickness = optimizableParameters.PlateThickness;
            m_leftDesign.BoltsLongitudinalRows = optimizableParameters.LeftBoltsColumns;
            m_leftDesign.BoltsTransversalRows = optimizableParameters.LeftBoltsRows;
            m_leftDesign.WeldSize = optimizableParameters.LeftWeldSize;
            m_leftDesign.PlateWeldedLength = optimizableParameters.LeftWeldedLength;

            m_rightDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCode,
                boltsRight, memberHolesRight, plateHolesRight, weldsRight, webPlateRight, memberRight, limits, rightConnectorFitInBeamCheck, 2, JointType.BeamSplice);

            m_rightDesign.PlateThickness = optimizableParameters.PlateThickness;
            m_rightDesign.BoltsLongitudinalRows = optimizableParameters.RightBoltsColumns;
            m_rightDesign.BoltsTransversalRows = optimizableParameters.RightBoltsRows;
            m_rightDesign.WeldSize = optimizableParameters.RightWeldSize;
            m_rightDesign.PlateWeldedLength = optimizableParameters.RightWeldedLength;

            m_leftDesign.AssignPackingThickness(GetLeftTotalPackingThickness(memberLeft.Tw, memberRight.Tw));
            m_rightDesign.AssignPackingThickness(GetRightTotalPackingThickness(memberLeft.Tw, memberRight.Tw));

            // Both sides receive the shallower member's data. When the left depth is not less than
            // the right, including equal depths, the right member is used.
            var smallerDesignMepberInfo = (MathEx.IsLessThan(memberLeft.Depth, memberRight.Depth)) ? memberLeft : memberRight;

            m_leftDesign.AssignSmallerSectionDepth(smallerDesignMepberInfo.Depth,
                smallerDesignMepberInfo.KTop, smallerDesignMepberInfo.KBottom,
                smallerDesignMepberInfo.Area, smallerDesignMepberInfo.ThickestElement,
                smallerDesignMepberInfo.Fy);

            m_rightDesign.AssignSmallerSectionDepth(smallerDesignMepberInfo.Depth,
                smallerDesignMepberInfo.KTop, smallerDesignMepberInfo.KBottom,
                smallerDesignMepberInfo.Area, smallerDesignMepberInfo.ThickestElement,
                smallerDesignMepberInfo.Fy);

            m_leftTopLev = plateHolesLeft.TransversalTopEdgeDistance;
            m_leftBottomLev = plateHolesLeft.TransversalBottomEdgeDistance;
            m_rightTopLev = plateHolesRight.TransversalTopEdgeDistance;
            m_rightBottomLev = plateHolesRight.TransversalBottomEdgeDistance;

            m_leftSpaV = boltsLeft.TransverseSpacing;
            m_rightSpaV = boltsRight.TransverseSpacing;
            m_leftPlateIsWelded = webPlateLeft.IsWelded;
            m_rightPlateIsWelded = webPlateRight.IsWelded;

            // Each side is told the other side's plate width to the splice centre and whether that
            // plate is welded.
            m_leftDesign.AssignOppositeSidePlateInfo(webPlateRight.WidthToSpliceCentre, webPlateRight.IsWelded);
            m_rightDesign.AssignOppositeSidePlateInfo(webPlateLeft.WidthToSpliceCentre, webPlateLeft.IsWelded);

            // From here on both sides hold the same plate length.
            m_rightDesign.PlateWeldedLength = GetPlateLength();
            m_leftDesign.PlateWeldedLength = GetPlateLength();
            
            // Runs once, using the seeded row and column counts. The update callbacks in this
            // class refresh plate lengths only, not these eccentricities.
            AssignEccentricityBetweenConnectors(m_leftPlateIsWelded, m_rightPlateIsWelded,
                m_leftDesign.BoltsTransversalRows, m_leftDesign.BoltsLongitudinalRows,
                m_rightDesign.BoltsTransversalRows, m_rightDesign.BoltsLongitudinalRows);
        }

        /// <summary>
        /// Puts both sides' thickness check and thickness-dependent plate capacities into one
        /// CapacityInfo, so a candidate thickness has to satisfy both sides at once. The candidates
        /// are then offered in ascending order, and each trial sets the same thickness on both
        /// plates.
        /// </summary>
        private void OptimizeThickness()
        {
            var optimizables = new CapacityInfo();
            optimizables.Reset();
            m_rightDesign.AddChecksForPlateThicknessOptimization(optimizables);
            m_rightDesign.AddCapacitiesForPlateThicknessOptimization(optimizables);

            m_leftDesign.AddChecksForPlateThicknessOptimization(optimizables);
            m_leftDesign.AddCapacitiesForPlateThicknessOptimization(optimizables);
            
            var plateThicknessValues = new double[]
                                       {
                                           5, 6, 8, 10, 12, 16, 20, 25, 28, 32
                                       };
            
            m_optimizer.OptimizeEnumerator<double>(null,
                thickness =>
                    {
                        // Candidates are bare numbers converted to the program's length unit
                        // through GlobalUnitSystem.Length.mm.
                        m_leftDesign.PlateThickness = thickness * GlobalUnitSystem.Length.mm;
                        m_rightDesign.PlateThickness = thickness * GlobalUnitSystem.Length.mm;
                    },
                plateThicknessValues.GetEnumerator(), optimizables);
        }

        /// <summary>
        /// Only bolted sides are optimized, right before left. Columns go first without a callback,
        /// because GetPlateLength does not use them. Rows follow with the synchronizer, because the
        /// row count changes the bolt-pattern length shared by both plates.
        /// </summary>
        private void OptimizeBolts()
        {
            if (!m_rightPlateIsWelded)
            {
                m_rightDesign.OptimizeBoltLongitudinalRows();
                m_rightDesign.OptimizeBoltTransversalRows(this.OptimizationSynchronizerHandler);    
            }

            if (!m_leftPlateIsWelded)
            {
                m_leftDesign.OptimizeBoltLongitudinalRows();
                m_leftDesign.OptimizeBoltTransversalRows(this.OptimizationSynchronizerHandler);    
            }
        }

        /// <summary>
        /// Weld size is tuned separately on each welded side; this code does not force the two
        /// sizes to be equal.
        /// </summary>
        private void OptimizeWeldsSizes()
        {
            if (m_leftPlateIsWelded)
            {
                m_leftDesign.OptimizeWeldSize();
            }
            if (m_rightPlateIsWelded)
            {
                m_rightDesign.OptimizeWeldSize();
            }
        }

        /// <summary>
        /// Runs only when both sides are welded, the one case where GetPlateLength takes the larger
        /// welded length. The synchronizer is handed to each side's call.
        /// </summary>
        private void OptimizeWeldsLengths()
        {
            if (m_leftPlateIsWelded && m_rightPlateIsWelded)
            {
                m_leftDesign.OptimizeWeldLength(this.OptimizationSynchronizerHandler);
                m_rightDesign.OptimizeWeldLength(this.OptimizationSynchronizerHandler);
            }
        }

        /// <summary>
        /// The steps are handed to the shared optimizer in a fixed order: thickness, bolts, weld
        /// sizes, weld lengths. Run is called last.
        /// </summary>
        public void Optimize()
        {
            this.OptimizeThickness();
            this.OptimizeBolts();
            this.OptimizeWeldsSizes();

            this.OptimizeWeldsLengths();
            m_optimizer.Run();
        }

        #region Report

        /// <summary>
        /// Writes the design code line and a blank line, and stops there when no loads are present.
        /// Otherwise a DesignTemplate reports both side designs, left then right, against the load
        /// data table.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(String.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(String.Empty);
            if (m_loads == null) return;
            var report = new DesignTemplate(m_designer, new IDesignReport[] { this.m_leftDesign, this.m_rightDesign },
                                            new EquationNomenclature(), this.m_loads.DataTable);
            report.Report();
        }

        /// <summary>
        /// The coordinator's own IDesignReport members forward to both sides, left before right.
        /// </summary>
        void IDesignReport.ReportGeometry()
        {
            m_leftDesign.ReportGeometry();
            m_rightDesign.ReportGeometry();
        }

        void IDesignReport.ReportCapacities()
        {
            m_leftDesign.ReportCapacities();
            m_rightDesign.ReportCapacities();
        }

        void IDesignReport.CollectWarnings()
        {
            m_leftDesign.CollectWarnings();
            m_rightDesign.CollectWarnings();
        }

        void IDesignReport.CollectNotes()
        {
            m_leftDesign.CollectNotes();
            m_rightDesign.CollectNotes();
        }

        int IDesignReport.Location
        {
            // The coordinator reports as location 0, while its sides use 1 and 2.
            get { return 0; }
        }

        #endregion

        /// <summary>
        /// Read from the left side only; each thickness write in this class sets both sides
        /// together.
        /// </summary>
        public double PlateThickness { get { return m_leftDesign.PlateThickness; } }
        /// <summary>
        /// Rows map to each side's BoltsTransversalRows and columns to its BoltsLongitudinalRows.
        /// </summary>
        public int LeftBoltsRows { get { return m_leftDesign.BoltsTransversalRows; } }
        public int LeftBoltsColumns { get { return m_leftDesign.BoltsLongitudinalRows; } }
        public double LeftWeldSize { get { return m_leftDesign.WeldSize; } }
        public double LeftWeldedLength { get { return m_leftDesign.PlateWeldedLength; } }
        public int RightBoltsRows { get { return m_rightDesign.BoltsTransversalRows; } }
        public int RightBoltsColumns { get { return m_rightDesign.BoltsLongitudinalRows; } }
        public double RightWeldSize { get { return m_rightDesign.WeldSize; } }
        public double RightWeldedLength { get { return m_rightDesign.PlateWeldedLength; } }
        public AfterOptimizationEvent AfterOptimization { get; set; }
    }

    /// <summary>
    /// Column splice coordinator with the same logic as the beam splice version, with top and
    /// bottom in place of left and right. Its sides use locations 3 and 4 and
    /// JointType.ColumnSplice.
    /// </summary>
    internal class WebCoverPlateCSDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly WebCoverPlateDesign m_topDesign;
        private readonly WebCoverPlateDesign m_bottomDesign;
        private readonly MemberDesignLoadsShearConnectionsCSA m_loads;
        private readonly DesignCodeCSA m_designCode;
        /// <summary>
        /// The top plate's left and right edge distances come from plateHolesTop's
        /// TransversalTopEdgeDistance and TransversalBottomEdgeDistance; the bottom plate's come
        /// from plateHolesBottom in the same way.
        /// </summary>
        private readonly double m_topLeftLev;
        private readonly double m_topRightLev;
        private readonly double m_bottomLeftLev;
        private readonly double m_bottomRightLev;
        private readonly double m_topSpaV;
        private readonly double m_bottomSpaV;
        private readonly bool m_topPlateIsWelded;
        private readonly bool m_bottomPlateIsWelded;

        /// <summary>
        /// The same bolt-pattern length as in the beam splice: both edge distances plus (rows − 1)
        /// spacings.
        /// </summary>
        private double GetCalculatedPlateLength(double leftEdgeDistance, double rightEdgeDistance, double spacing, int nrwos)
        {
            return leftEdgeDistance + rightEdgeDistance + ((nrwos - 1) * spacing);
        }

        /// <summary>
        /// Packing goes only on the thinner-web side. A top web of 10 and a bottom web of 12 give
        /// top packing 2 and bottom packing 0.
        /// </summary>
        private double GetTopTotalPackingThickness(double topWebThickness, double bottomWebThickness)
        {
            return Math.Max(bottomWebThickness - topWebThickness, 0);
        }

        private double GetBottomTotalPackingThickness(double topWebThickness, double bottomWebThickness)
        {
            return Math.Max(topWebThickness - bottomWebThickness, 0);
        }

        /// <summary>
        /// The same case split as in the beam splice. A single welded side defers to the other
        /// side's bolt pattern, two bolted sides take the longer pattern, and two welded sides keep
        /// the longer welded length.
        /// </summary>
        private double GetPlateLength()
        {
            if (m_topPlateIsWelded && !m_bottomPlateIsWelded)
            {
                return this.GetCalculatedPlateLength(m_bottomLeftLev, m_bottomRightLev, m_bottomSpaV, this.BottomBoltsRows);
            }
            else if (!m_topPlateIsWelded && m_bottomPlateIsWelded)
            {
                return this.GetCalculatedPlateLength(m_topLeftLev, m_topRightLev, m_topSpaV, this.TopBoltsRows);
            }
            else if (!m_topPlateIsWelded && !m_bottomPlateIsWelded)
            {
                return Math.Max(
                    this.GetCalculatedPlateLength(m_topLeftLev, m_topRightLev, m_topSpaV, this.TopBoltsRows),
                    this.GetCalculatedPlateLength(m_bottomLeftLev, m_bottomRightLev, m_bottomSpaV, this.BottomBoltsRows));
            }

            return Math.Max(this.TopWeldedLength, this.BottomWeldedLength);
        }

        /// <summary>
        /// Update callback for row and weld-length optimization. It writes one recomputed length to
        /// both sides, bottom first.
        /// </summary>
        private void OptimizationSynchronizerHandler()
        {
            m_bottomDesign.PlateWeldedLength = this.GetPlateLength();
            m_topDesign.PlateWeldedLength = this.GetPlateLength();
        }

        /// <summary>
        /// Top and bottom split the summed eccentricity by RigidityWeight exactly as left and right
        /// do in the beam splice: the stiffer side takes all of it, and equal weights halve it.
        /// </summary>
        private void AssignEccentricityBetweenConnectors(
            bool topPlateWelded, bool botPlateWelded,
            int topNrow, int topNcol,
            int bottomNrow, int bottomNcol)
        {
            if (m_designCode.RigidityWeight(topPlateWelded, topNrow, topNcol) >
                m_designCode.RigidityWeight(botPlateWelded, bottomNrow, bottomNcol))
            {
                m_topDesign.CalculatedEccentricity = m_topDesign.Eccentricity + m_bottomDesign.Eccentricity;
                m_bottomDesign.CalculatedEccentricity = 0;
                m_topDesign.CalculatedFlexuralEccentricity = m_topDesign.Eccentricity + m_bottomDesign.Eccentricity;
                m_bottomDesign.CalculatedFlexuralEccentricity = m_topDesign.CalculatedFlexuralEccentricity;
                return;
            }

            if (m_designCode.RigidityWeight(topPlateWelded, topNrow, topNcol) <
                m_designCode.RigidityWeight(botPlateWelded, bottomNrow, bottomNcol))
            {
                m_topDesign.CalculatedEccentricity = 0;
                m_bottomDesign.CalculatedEccentricity = m_topDesign.Eccentricity + m_bottomDesign.Eccentricity;
                m_topDesign.CalculatedFlexuralEccentricity = m_topDesign.Eccentricity + m_bottomDesign.Eccentricity;
                m_bottomDesign.CalculatedFlexuralEccentricity = m_topDesign.CalculatedFlexuralEccentricity;
                return;
            }

            m_topDesign.CalculatedEccentricity = (m_topDesign.Eccentricity + m_bottomDesign.Eccentricity) / 2;
            m_bottomDesign.CalculatedEccentricity = (m_topDesign.Eccentricity + m_bottomDesign.Eccentricity) / 2;
            m_topDesign.CalculatedFlexuralEccentricity = (m_topDesign.Eccentricity + m_bottomDesign.Eccentricity) / 2;
            m_bottomDesign.CalculatedFlexuralEccentricity = m_topDesign.CalculatedFlexuralEccentricity;
        }

        /// <summary>
        /// The top side is seeded from the Left* optimizable values and the bottom side from the
        /// Right* ones. Seeding, the shallower-member assignment and the opposite-side assignment
        /// must come before the plate length and eccentricity calls, which read the seeded counts
        /// and the edge and spacing fields.
        /// </summary>
        public WebCoverPlateCSDesign(MemberDesignLoadsShearConnectionsCSA loads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode,
            BoltGroupDesignInfo boltsTop, HoleInfo memberHolesTop, HoleInfo plateHolesTop, WeldDesignInfo weldsTop, WebPlateDesignInfo webPlateTop, MemberDesignInfo memberTop,
            BoltGroupDesignInfo boltsBottom, HoleInfo memberHolesBottom, HoleInfo plateHolesBottom, WeldDesignInfo weldsBottom, WebPlateDesignInfo webPlateBottom, MemberDesignInfo memberBottom,
            WebCoverPlateOptimizableDesignInfo optimizableParameters,
            DesignParametersCSA designParameters,
            RGeometricLimits limits, GetBooleanDelegate topConnectorFitInBeamCheck, GetBooleanDelegate bottomConnectorFitInBeamCheck)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode; 

            // this two designs base on same loads
            m_topDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCode,
                boltsTop, memberHolesTop, plateHolesTop, weldsTop, webPlateTop, memberTop, limits, topConnectorFitInBeamCheck, 3,
                JointType.ColumnSplice);
            m_bottomDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCode,
                boltsBottom, memberHolesBottom, plateHolesBottom, weldsBottom, webPlateBottom, memberBottom, limits, bottomConnectorFitInBeamCheck, 4,
                JointType.ColumnSplice);       

            m_topDesign.AssignPackingThickness(GetTopTotalPackingThickness(memberTop.Tw, memberBottom.Tw));
            m_topDesign.PlateThickness = optimizableParameters.PlateThickness;
            m_topDesign.BoltsLongitudinalRows = optimizableParameters.LeftBoltsColumns;
            m_topDesign.BoltsTransversalRows = optimizableParameters.LeftBoltsRows;
            m_topDesign.WeldSize = optimizableParameters.LeftWeldSize;
            m_topDesign.PlateWeldedLength = optimizableParameters.LeftWeldedLength;

            m_bottomDesign.AssignPackingThickness(GetBottomTotalPackingThickness(memberTop.Tw, memberBottom.Tw));
            m_bottomDesign.PlateThickness = optimizableParameters.PlateThickness;
            m_bottomDesign.BoltsLongitudinalRows = optimizableParameters.RightBoltsColumns;
            m_bottomDesign.BoltsTransversalRows = optimizableParameters.RightBoltsRows;
            m_bottomDesign.WeldSize = optimizableParameters.RightWeldSize;
            m_bottomDesign.PlateWeldedLength = optimizableParameters.RightWeldedLength;

            // The shallower member wins; equal depths pick the bottom member.
            var smallerDesignMepberInfo = (MathEx.IsLessThan(memberTop.Depth, memberBottom.Depth)) ? memberTop : memberBottom;

            m_topDesign.AssignSmallerSectionDepth(smallerDesignMepberInfo.Depth,
                smallerDesignMepberInfo.KTop, smallerDesignMepberInfo.KBottom,
                smallerDesignMepberInfo.Area, smallerDesignMepberInfo.ThickestElement,
                smallerDesignMepberInfo.Fy);

            m_bottomDesign.AssignSmallerSectionDepth(smallerDesignMepberInfo.Depth,
                smallerDesignMepberInfo.KTop, smallerDesignMepberInfo.KBottom,
                smallerDesignMepberInfo.Area, smallerDesignMepberInfo.ThickestElement,
                smallerDesignMepberInfo.Fy);

            m_topLeftLev = plateHolesTop.TransversalTopEdgeDistance;
            m_topRightLev = plateHolesTop.TransversalBottomEdgeDistance;
            m_bottomLeftLev = plateHolesBottom.TransversalTopEdgeDistance;
            m_bottomRightLev = plateHolesBottom.TransversalBottomEdgeDistance;
            m_topSpaV = boltsTop.TransverseSpacing;
            m_bottomSpaV = boltsBottom.TransverseSpacing;
            m_topPlateIsWelded = webPlateTop.IsWelded;
            m_bottomPlateIsWelded = webPlateBottom.IsWelded;

            m_bottomDesign.AssignOppositeSidePlateInfo(webPlateTop.WidthToSpliceCentre, webPlateTop.IsWelded);
            m_topDesign.AssignOppositeSidePlateInfo(webPlateBottom.WidthToSpliceCentre, webPlateBottom.IsWelded);

            // Bottom is written first, then top; both get the same length.
            m_bottomDesign.PlateWeldedLength = this.GetPlateLength();
            m_topDesign.PlateWeldedLength = this.GetPlateLength();

            // Computed once here from the seeded bolt counts.
            AssignEccentricityBetweenConnectors(m_topPlateIsWelded, m_bottomPlateIsWelded,
                m_topDesign.BoltsTransversalRows, m_topDesign.BoltsLongitudinalRows,
                m_bottomDesign.BoltsTransversalRows, m_bottomDesign.BoltsLongitudinalRows);
        }

        /// <summary>
        /// Thickness is tuned jointly: one CapacityInfo holds both sides' checks, and each
        /// candidate is applied to both plates.
        /// </summary>
        private void OptimizeThickness()
        {
            var optimizables = new CapacityInfo();
            optimizables.Reset();

            m_topDesign.AddChecksForPlateThicknessOptimization(optimizables);
            m_topDesign.AddCapacitiesForPlateThicknessOptimization(optimizables);

            m_bottomDesign.AddChecksForPlateThicknessOptimization(optimizables);
            m_bottomDesign.AddCapacitiesForPlateThicknessOptimization(optimizables);

            var plateThicknessValues = new double[]
                                       {
                                           5, 6, 8, 10, 12, 16, 20, 25, 28, 32
                                       };

            m_optimizer.OptimizeEnumerator<double>(null,
                thickness =>
                {
                    m_topDesign.PlateThickness = thickness * GlobalUnitSystem.Length.mm;
                    m_bottomDesign.PlateThickness = thickness * GlobalUnitSystem.Length.mm;
                },
                plateThicknessValues.GetEnumerator(), optimizables);
        }

        /// <summary>
        /// Bolted sides only, bottom before top. Columns go first, then rows with the synchronizer,
        /// because rows change the common length.
        /// </summary>
        private void OptimizeBolts()
        {
            if (!m_bottomPlateIsWelded)
            {
                m_bottomDesign.OptimizeBoltLongitudinalRows();
                m_bottomDesign.OptimizeBoltTransversalRows(this.OptimizationSynchronizerHandler);
            }

            if (!m_topPlateIsWelded)
            {
                m_topDesign.OptimizeBoltLongitudinalRows();
                m_topDesign.OptimizeBoltTransversalRows(this.OptimizationSynchronizerHandler);
            }
        }

        /// <summary>
        /// Each welded side tunes its own weld size.
        /// </summary>
        private void OptimizeWeldsSizes()
        {
            if (m_topPlateIsWelded)
            {
                m_topDesign.OptimizeWeldSize();
            }
            if (m_bottomPlateIsWelded)
            {
                m_bottomDesign.OptimizeWeldSize();
            }
        }

        /// <summary>
        /// Runs only when both plates are welded.
        /// </summary>
        private void OptimizeWeldsLengths()
        {
            if (m_topPlateIsWelded && m_bottomPlateIsWelded)
            {
                m_topDesign.OptimizeWeldLength(this.OptimizationSynchronizerHandler);
                m_bottomDesign.OptimizeWeldLength(this.OptimizationSynchronizerHandler);
            }
        }

        /// <summary>
        /// The same order as the beam splice, with Run called last.
        /// </summary>
        public void Optimize()
        {
            this.OptimizeThickness();
            this.OptimizeBolts();
            this.OptimizeWeldsSizes();
            this.OptimizeWeldsLengths();
            m_optimizer.Run();
        }

        #region Report

        /// <summary>
        /// Writes the header, then stops if there are no loads. Otherwise both sides are reported,
        /// top first.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(String.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(String.Empty);
            if (m_loads == null) return;
            var report = new DesignTemplate(m_designer, new IDesignReport[] { this.m_topDesign, this.m_bottomDesign },
                                            new EquationNomenclature(), this.m_loads.DataTable);
            report.Report();
        }

        void IDesignReport.ReportGeometry()
        {
            m_topDesign.ReportGeometry();
            m_bottomDesign.ReportGeometry();
        }

        void IDesignReport.ReportCapacities()
        {
            m_topDesign.ReportCapacities();
            m_bottomDesign.ReportCapacities();
        }

        void IDesignReport.CollectWarnings()
        {
            m_topDesign.CollectWarnings();
            m_bottomDesign.CollectWarnings();
        }

        void IDesignReport.CollectNotes()
        {
            m_topDesign.CollectNotes();
            m_bottomDesign.CollectNotes();
        }

        int IDesignReport.Location
        {
            // The coordinator reports as location 0, while its sides use 3 and 4.
            get { return 0; }
        }

        #endregion

        /// <summary>
        /// Read from the top side; each thickness write in this class sets both sides together.
        /// </summary>
        public double PlateThickness { get { return m_topDesign.PlateThickness; } }
        public int TopBoltsRows { get { return m_topDesign.BoltsTransversalRows; } }
        public int TopBoltsColumns { get { return m_topDesign.BoltsLongitudinalRows; } }
        public double TopWeldSize { get { return m_topDesign.WeldSize; } }
        public double TopWeldedLength { get { return m_topDesign.PlateWeldedLength; } }
        public int BottomBoltsRows { get { return m_bottomDesign.BoltsTransversalRows; } }
        public int BottomBoltsColumns { get { return m_bottomDesign.BoltsLongitudinalRows; } }
        public double BottomWeldSize { get { return m_bottomDesign.WeldSize; } }
        public double BottomWeldedLength { get { return m_bottomDesign.PlateWeldedLength; } }
        public AfterOptimizationEvent AfterOptimization { get; set; }
    }

}
