/*
 * Designs a web cover plate splice between two members by running two WebCoverPlateDesign halves,
 * one per member, that share one plate thickness and one plate length. The constructor builds both
 * halves and gives each its packing thickness. It also passes both halves the smaller member's
 * depth and section data, then sets a common plate length. Optimization adds thickness and bolt
 * steps to the shared optimizer and then runs it. Whenever the bolt rows change, the length is
 * recomputed for both halves. Reporting writes the design code line, then hands both halves to a
 * DesignTemplate, and every report step calls the left half before the right one.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.EN1993_05.Design.WebCoverPlate;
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
    internal class WebCoverPlateBSDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        private readonly ConnectionDesigner m_designer;

        private readonly SteelFrameConnectionOptimizer m_optimizer;

        private readonly WebCoverPlateDesign m_leftDesign;

        private readonly WebCoverPlateDesign m_rightDesign;

        private readonly MemberDesignLoadsShearConnectionsEN m_loads;

        private readonly DesignCodeEN m_designCode;

        /// <summary>
        /// Top, bottom and spacing values are copied from the web plate and bolt group inputs so
        /// GetPlateLength can recompute the length later from the current bolt row counts.
        /// </summary>
        private readonly double m_leftTopLev;

        private readonly double m_leftBottomLev;

        private readonly double m_rightTopLev;

        private readonly double m_rightBottomLev;

        private readonly double m_leftSpaV;

        private readonly double m_rightSpaV;

        /// <summary>
        /// Length equals both edge distances plus one spacing per gap between rows; for example, 40
        /// + 40 + (3 - 1) * 70 = 220, and a single row gives just the two edge distances.
        /// </summary>
        private double GetCalculatedPlateLength(
            double topEdgeDistance,
            double bottomEdgeDistance,
            double spacing,
            int nrwos)
        {
            double calculatedPlateLength =
                topEdgeDistance +
                bottomEdgeDistance +
                (nrwos - 1) * spacing;
            return calculatedPlateLength;
        }

        /// <summary>
        /// Packing goes only on the thinner web. With left tw = 8 and right tw = 10, the left side
        /// gets 2 and GetRightTotalPackingThickness returns 0, and equal webs give 0 on both sides.
        /// </summary>
        private double GetLeftTotalPackingThickness(double leftWebThickness, double rightWebThickness)
        {
            double packingThickness = Math.Max(rightWebThickness - leftWebThickness, 0);
            return packingThickness;
        }

        private double GetRightTotalPackingThickness(double leftWebThickness, double rightWebThickness)
        {
            double packingThickness = Math.Max(leftWebThickness - rightWebThickness, 0);
            return packingThickness;
        }

        /// <summary>
        /// Takes the larger of the two sides' computed lengths, so both plates get the length
        /// needed by the side with more rows or wider spacing.
        /// </summary>
        private double GetPlateLength()
        {
            double leftPlateLength = GetCalculatedPlateLength(
                m_leftTopLev,
                m_leftBottomLev,
                m_leftSpaV,
                LeftBoltsRows);
            double rightPlateLength = GetCalculatedPlateLength(
                m_rightTopLev,
                m_rightBottomLev,
                m_rightSpaV,
                RightBoltsRows);
            return Math.Max(leftPlateLength, rightPlateLength);
        }

        /// <summary>
        /// Passed as the callback to both OptimizeBoltRows calls so that both halves get the same
        /// plate length whenever the row counts change.
        /// </summary>
        private void OptimizationSynchronizerHandler()
        {
            m_leftDesign.PlateLength = GetPlateLength();
            m_rightDesign.PlateLength = GetPlateLength();
        }

        public WebCoverPlateBSDesign(
            MemberDesignLoadsShearConnectionsEN loads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignCodeEN designCodeEN,
            BoltGroupDesignInfo boltsLeft,
            WebPlateDesignInfo webPlateLeft,
            MemberSpliceDesignInfo memberLeft,
            BoltGroupDesignInfo boltsRight,
            WebPlateDesignInfo webPlateRight,
            MemberSpliceDesignInfo memberRight,
            WebCoverPlateOptimizableDesignInfo optimizableParameters,
            DesignParametersEN designParameters)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCodeEN;

            m_leftDesign = new WebCoverPlateDesign(loads,
                                                   designer,
                                                   optimizer,
                                                   designCodeEN,
                                                   boltsLeft,
                                                   webPlateLeft,
                                                   memberLeft,
                                                   designParameters,
                                                   location: 1,
                                                   positionType: JointType.ContinuousBeamSplice);
            // Both halves start with the same thickness, and later changes write both halves
            // together, so PlateThickness can read the left half alone.
            m_leftDesign.PlateThickness = optimizableParameters.PlateThickness;
            m_leftDesign.BoltsColumns = optimizableParameters.LeftBoltsColumns;
            m_leftDesign.BoltsRows = optimizableParameters.LeftBoltsRows;

            m_rightDesign = new WebCoverPlateDesign(loads,
                                                    designer,
                                                    optimizer,
                                                    designCodeEN,
                                                    boltsRight,
                                                    webPlateRight,
                                                    memberRight,
                                                    designParameters,
                                                    location: 2,
                                                    positionType: JointType.ContinuousBeamSplice);
            m_rightDesign.PlateThickness = optimizableParameters.PlateThickness;
            m_rightDesign.BoltsColumns = optimizableParameters.RightBoltsColumns;
            m_rightDesign.BoltsRows = optimizableParameters.RightBoltsRows;

            // Both packing values are computed from the same pair of web thicknesses, so at most
            // one side gets a non-zero packing.
            m_leftDesign.AssignPackingThickness(
                GetLeftTotalPackingThickness(
                    memberLeft.Tw,
                    memberRight.Tw));
            m_rightDesign.AssignPackingThickness(
                GetRightTotalPackingThickness(
                    memberLeft.Tw,
                    memberRight.Tw));

            // When the depths are equal, IsLessThan is false and the right member is chosen.
            MemberSpliceDesignInfo smaller =
                memberLeft.Depth.IsLessThan(memberRight.Depth)
                ? memberLeft
                : memberRight;

            m_leftDesign.AssignSmallerSectionDepth(
                smaller.Depth,
                smaller.KTop,
                smaller.KBottom,
                smaller.Area,
                smaller.ThickestElement,
                smaller.Fyn);
            m_rightDesign.AssignSmallerSectionDepth(
                smaller.Depth,
                smaller.KTop,
                smaller.KBottom,
                smaller.Area,
                smaller.ThickestElement,
                smaller.Fyn);

            m_leftTopLev = webPlateLeft.VerticalTopEdgeDistance;
            m_leftBottomLev = webPlateLeft.VerticalBottomEdgeDistance;
            m_rightTopLev = webPlateRight.VerticalTopEdgeDistance;
            m_rightBottomLev = webPlateRight.VerticalBottomEdgeDistance;

            m_leftSpaV = boltsLeft.LongitudinalSpacing;
            m_rightSpaV = boltsRight.LongitudinalSpacing;

            // This must come after the edge distances, spacings and bolt rows are set, because
            // GetPlateLength reads all of them.
            m_leftDesign.PlateLength = GetPlateLength();
            m_rightDesign.PlateLength = GetPlateLength();
        }

        private void OptimizeThickness()
        {
            // Collects the thickness checks and capacities of both halves in one CapacityInfo, so
            // the thickness search is judged against both sides at once.
            CapacityInfo data = new CapacityInfo();

            data.Reset();

            m_leftDesign.AddChecksForPlateThicknessOptimization(data);
            m_leftDesign.AddCapacitiesForPlateThicknessOptimization(data);
            m_rightDesign.AddChecksForPlateThicknessOptimization(data);
            m_rightDesign.AddCapacitiesForPlateThicknessOptimization(data);

            const double tpStart = 50;
            const double tpEnd = 6;
            const double tpDelta = 2;

            // The "tp" range starts at 50 mm and ends at 6 mm in 2 mm steps. The values are scaled
            // by the global length unit.
            DimensionInfo dimension = new DimensionInfo(
                "tp",
                tpStart * GlobalUnitSystem.Length.mm,
                tpEnd * GlobalUnitSystem.Length.mm,
                tpDelta * GlobalUnitSystem.Length.mm);

            // The setter writes the value to both halves, so the shared thickness stays equal on
            // the two sides.
            m_optimizer.OptimizeDimension(
                null,
                () => PlateThickness,
                value =>
                {
                    m_leftDesign.PlateThickness = value;
                    m_rightDesign.PlateThickness = value;
                },
                data,
                dimension);
        }

        /// <summary>
        /// Columns are optimized before rows on each side, and the left side is done before the
        /// right.
        /// </summary>
        private void OptimizeBolts()
        {
            m_leftDesign.OptimizeBoltColumns();
            m_leftDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);

            m_rightDesign.OptimizeBoltColumns();
            m_rightDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);
        }

        /// <summary>
        /// Run is called last, after the thickness and bolt steps have been handed to the optimizer
        /// instance that both halves share.
        /// </summary>
        public void Optimize()
        {
            OptimizeThickness();
            OptimizeBolts();

            m_optimizer.Run();
        }

        /// <summary>
        /// The design code line and a blank line are always written. Without loads, reporting stops
        /// there and no geometry, capacities, warnings or notes are produced.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(
                string.Format(
                    "\t{0}: {1}",
                    LanguageReport.DesignCode,
                    m_designCode.Description));

            m_designer.ReportText(string.Empty);

            if (m_loads == null)
            {
                return;
            }

            DesignTemplate template = new DesignTemplate(
                m_designer,
                new IDesignReport[] { m_leftDesign, m_rightDesign, },
                new EquationNomenclature(),
                m_loads.DataTable);
            template.Report();
        }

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

        /// <summary>
        /// The combined design reports location 0, while its halves were built with locations 1 and
        /// 2.
        /// </summary>
        int IDesignReport.Location => 0;

        public double PlateThickness => m_leftDesign.PlateThickness;

        public int LeftBoltsRows => m_leftDesign.BoltsRows;

        public int LeftBoltsColumns => m_leftDesign.BoltsColumns;

        public int RightBoltsRows => m_rightDesign.BoltsRows;

        public int RightBoltsColumns => m_rightDesign.BoltsColumns;

        public AfterOptimizationEvent AfterOptimization { get; set; }
    }

}
