/*
 * Designs a column splice as two one-sided web cover plate designs, the top at location 3 and the
 * bottom at location 4, and keeps them in step on plate thickness and plate length. The
 * constructor seeds both sides from the shared optimizable values and gives packing only to the
 * side with the thinner web. It hands both sides the smaller section's properties and sets each
 * plate length to the longer of the two bolt patterns. Optimize passes the thickness search, built
 * on both sides' checks, to the optimizer, then each side's column and row searches, and calls Run
 * last. Reporting, warnings and notes are forwarded to the top side and then the bottom side.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.Loads;
using MathExtensions;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;
using Bentley.Structural.Units;

namespace ENConnectionDesign.EN1993_05.Design.WebCoverPlate
{
    /// <summary>
    /// Designs a column splice with web cover plates as two one-sided designs, the top column
    /// (location 3) and the bottom column (location 4), that share one plate thickness and one
    /// plate length. Packing makes up the difference in web thickness.
    /// </summary>
    internal class WebCoverPlateCSDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly WebCoverPlateDesign m_topDesign;
        private readonly WebCoverPlateDesign m_bottomDesign;
        private readonly MemberDesignLoadsShearConnectionsEN m_loads;
        private readonly DesignCodeEN m_designCode;
        /// <summary>
        /// Edge distances and vertical spacing of each side are fixed at construction. Together
        /// with the current row counts they are the only inputs to the shared plate length.
        /// </summary>
        private readonly double m_topTopLev;
        private readonly double m_topBottomLev;
        private readonly double m_bottomTopLev;
        private readonly double m_bottomBottomLev;
        private readonly double m_topSpaV;
        private readonly double m_bottomSpaV;

        /// <summary>
        /// The length spans both edge distances plus the gaps between rows, so during optimization
        /// only the row count changes it; for example 40 + 40 + (3 - 1) * 70 = 220.
        /// </summary>
        private double GetCalculatedPlateLength(double topEdgeDistance, double bottomEdgeDistance, double spacing, int nrows)
        {
            return topEdgeDistance + bottomEdgeDistance + (nrows - 1) * spacing;
        }

        /// <summary>
        /// The thinner web takes the whole difference and the other side gets zero; for example, a
        /// top web of 8 and a bottom web of 12 give 4 here and 0 from the bottom method.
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
        /// The row counts are read live through TopBoltsRows and BottomBoltsRows, so each call
        /// reflects the latest optimizer step; for example, 220 on top and 260 at the bottom give
        /// 260 for both plates.
        /// </summary>
        private double GetPlateLength()
        {
            return Math.Max(
                GetCalculatedPlateLength(m_topTopLev, m_topBottomLev, m_topSpaV, TopBoltsRows),
                GetCalculatedPlateLength(m_bottomTopLev, m_bottomBottomLev, m_bottomSpaV, BottomBoltsRows));
        }

        /// <summary>
        /// Each side's row search receives this handler, so a row change on either side resets both
        /// plate lengths and the two plates stay the same length.
        /// </summary>
        private void OptimizationSynchronizerHandler()
        {
            m_topDesign.PlateLength = GetPlateLength();
            m_bottomDesign.PlateLength = GetPlateLength();
        }

        public WebCoverPlateCSDesign(
            MemberDesignLoadsShearConnectionsEN loads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignCodeEN designCodeEN,
            BoltGroupDesignInfo boltsTop,
            WebPlateDesignInfo webPlateTop,
            MemberSpliceDesignInfo memberTop,
            BoltGroupDesignInfo boltsBottom,
            WebPlateDesignInfo webPlateBottom,
            MemberSpliceDesignInfo memberBottom,
            WebCoverPlateOptimizableDesignInfo optimizableParameters,
            DesignParametersEN designParameters)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCodeEN;

            // The optimizable info keeps the two members as left and right: the top column takes
            // the left values and the bottom column the right ones.
            m_topDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCodeEN, boltsTop, webPlateTop, memberTop,
                designParameters, location: 3, positionType: JointType.ColumnSplice);
            // Both sides start from one thickness, and the setter in OptimizeThickness keeps them
            // equal afterwards.
            m_topDesign.PlateThickness = optimizableParameters.PlateThickness;
            m_topDesign.BoltsColumns = optimizableParameters.LeftBoltsColumns;
            m_topDesign.BoltsRows = optimizableParameters.LeftBoltsRows;

            m_bottomDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCodeEN, boltsBottom, webPlateBottom, memberBottom,
                designParameters, location: 4, positionType: JointType.ColumnSplice);
            m_bottomDesign.PlateThickness = optimizableParameters.PlateThickness;
            m_bottomDesign.BoltsColumns = optimizableParameters.RightBoltsColumns;
            m_bottomDesign.BoltsRows = optimizableParameters.RightBoltsRows;

            // Only one of these two values can be above zero.
            m_topDesign.AssignPackingThickness(GetTopTotalPackingThickness(memberTop.Tw, memberBottom.Tw));
            m_bottomDesign.AssignPackingThickness(GetBottomTotalPackingThickness(memberTop.Tw, memberBottom.Tw));

            // When the top depth is not less than the bottom depth, including when they are equal,
            // the bottom member is taken.
            MemberSpliceDesignInfo smaller = memberTop.Depth.IsLessThan(memberBottom.Depth) ? memberTop : memberBottom;
            m_topDesign.AssignSmallerSectionDepth(smaller.Depth, smaller.KTop, smaller.KBottom, smaller.Area, smaller.ThickestElement, smaller.Fyn);
            m_bottomDesign.AssignSmallerSectionDepth(smaller.Depth, smaller.KTop, smaller.KBottom, smaller.Area, smaller.ThickestElement, smaller.Fyn);

            // These values must be stored before the plate length is computed below, because
            // GetPlateLength reads them and the fields would otherwise still be zero.
            m_topTopLev = webPlateTop.VerticalTopEdgeDistance;
            m_topBottomLev = webPlateTop.VerticalBottomEdgeDistance;
            m_bottomTopLev = webPlateBottom.VerticalTopEdgeDistance;
            m_bottomBottomLev = webPlateBottom.VerticalBottomEdgeDistance;
            m_topSpaV = boltsTop.LongitudinalSpacing;
            m_bottomSpaV = boltsBottom.LongitudinalSpacing;

            m_topDesign.PlateLength = GetPlateLength();
            m_bottomDesign.PlateLength = GetPlateLength();
        }

        /// <summary>
        /// Both sides add their checks and capacities to one CapacityInfo, so a thickness is judged
        /// against the top and bottom plates together.
        /// </summary>
        private void OptimizeThickness()
        {
            CapacityInfo data = new CapacityInfo();
            data.Reset();
            m_topDesign.AddChecksForPlateThicknessOptimization(data);
            m_topDesign.AddCapacitiesForPlateThicknessOptimization(data);
            m_bottomDesign.AddChecksForPlateThicknessOptimization(data);
            m_bottomDesign.AddCapacitiesForPlateThicknessOptimization(data);

            DimensionInfo dimension = new DimensionInfo("tp", 50 * GlobalUnitSystem.Length.mm, 6 * GlobalUnitSystem.Length.mm, 2 * GlobalUnitSystem.Length.mm);
            // The getter reads the top thickness and the setter writes both sides, so a trial
            // thickness is always the same on top and bottom.
            m_optimizer.OptimizeDimension(null, () => PlateThickness,
                value =>
                {
                    m_topDesign.PlateThickness = value;
                    m_bottomDesign.PlateThickness = value;
                },
                data, dimension);
        }

        /// <summary>
        /// Only the row searches get the synchronizer, because the plate length depends on rows and
        /// not on columns.
        /// </summary>
        private void OptimizeBolts()
        {
            m_topDesign.OptimizeBoltColumns();
            m_topDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);
            m_bottomDesign.OptimizeBoltColumns();
            m_bottomDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);
        }

        /// <summary>
        /// Thickness is set up first and bolts second; Run comes last, after every search has been
        /// passed to the optimizer.
        /// </summary>
        public void Optimize()
        {
            OptimizeThickness();
            OptimizeBolts();
            m_optimizer.Run();
        }

        /// <summary>
        /// The design code header is always written; without loads the report stops there, before
        /// either side is reported.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            if (m_loads == null)
            {
                return;
            }

            // The template receives the top side before the bottom side, so their sections appear
            // in that order.
            DesignTemplate template = new DesignTemplate(m_designer, new IDesignReport[] { m_topDesign, m_bottomDesign, },
                new EquationNomenclature(), m_loads.DataTable);
            template.Report();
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

        /// <summary>
        /// Zero marks the combined design, apart from locations 3 and 4, which its two sides use.
        /// </summary>
        int IDesignReport.Location => 0;

        /// <summary>
        /// The top side alone is read here, which is enough because every thickness assignment in
        /// this class writes both sides.
        /// </summary>
        public double PlateThickness => m_topDesign.PlateThickness;

        public int TopBoltsRows => m_topDesign.BoltsRows;

        public int TopBoltsColumns => m_topDesign.BoltsColumns;

        public int BottomBoltsRows => m_bottomDesign.BoltsRows;

        public int BottomBoltsColumns => m_bottomDesign.BoltsColumns;

        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
