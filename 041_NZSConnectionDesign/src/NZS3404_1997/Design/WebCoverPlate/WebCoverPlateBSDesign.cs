/*
 * Designs a beam-splice web cover plate as two linked one-sided designs, one per member, that
 * share plate thickness and plate length. The constructor builds a WebCoverPlateDesign for each
 * side and loads the starting optimizable values. It then packs the thinner web up to the thicker
 * one, gives both sides the shallower member's section data and the opposite side's plate info,
 * and sets one common plate length. Optimize sets up thickness, bolt, weld-size and weld-length
 * optimization on the shared optimizer and then calls its Run. Bolt-row and weld-length steps are
 * handed OptimizationSynchronizerHandler so that both sides' plate lengths stay equal. The report
 * members forward to the left side first, then the right.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using NZSConnectionDesign.Design;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using System;
using NZSConnectionDesign.Loads;
using SteelFrameConnectionElements.Definitions.Elements;
using MathExtensions;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Design.WebCoverPlate
{
    internal class WebCoverPlateBSDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        private readonly WebCoverPlateDesign m_leftDesign;
        private readonly WebCoverPlateDesign m_rightDesign;
        private readonly MemberDesignLoadsShearConnectionsNZS m_loads;
        private readonly DesignCodeNZS m_designCode;

        #region Optimization Support
        /// <summary>
        /// Edge distances, row spacings and welded flags are captured at construction so that the
        /// shared plate length can be recomputed while row counts change during optimization.
        /// </summary>
        private readonly double m_leftTopLev;
        private readonly double m_leftBottomLev;
        private readonly double m_rightTopLev;
        private readonly double m_rightBottomLev;
        private readonly double m_leftSpaV;
        private readonly double m_rightSpaV;
        private readonly bool m_leftPlateIsWelded;
        private readonly bool m_rightPlateIsWelded;
        /// <summary>
        /// Length of a bolted side is top edge plus bottom edge plus (rows − 1) spacings. For
        /// example, edges of 40 and 40 with 3 rows at 70 give 40 + 40 + 2 × 70 = 220. One row gives
        /// just the two edges, and zero rows subtracts one spacing.
        /// </summary>
        private double GetCalculatedPlateLength(double topEdgeDistance, double bottomEdgeDistance, double spacing, int nrwos)
        {
            return topEdgeDistance + bottomEdgeDistance + (nrwos - 1) * spacing;
        }

        /// <summary>
        /// The left packing is how much thicker the right web is, clamped at 0. With a left web of
        /// 8 and a right web of 10, the left gets 2.
        /// </summary>
        private double GetLeftTotalPackingThickness(double leftWebThickness, double rightWebThickness)
        {
            return Math.Max(rightWebThickness - leftWebThickness, 0);
        }

        /// <summary>
        /// This mirrors the left case, so with webs of 8 and 10 the right side gets 0. Only the
        /// thinner side is packed, and equal webs get no packing.
        /// </summary>
        private double GetRightTotalPackingThickness(double leftWebThickness, double rightWebThickness)
        {
            return Math.Max(leftWebThickness - rightWebThickness, 0);
        }

        /// <summary>
        /// A bolted side's length comes from its own rows. If only one side is bolted, that side
        /// governs, and if both are bolted, the longer one governs.
        /// </summary>
        private double GetPlateLength()
        {
            if (m_leftPlateIsWelded && !m_rightPlateIsWelded)
            {
                return GetCalculatedPlateLength(m_rightTopLev, m_rightBottomLev, m_rightSpaV, RightBoltsRows);
            }

            if (!m_leftPlateIsWelded && m_rightPlateIsWelded)
            {
                return GetCalculatedPlateLength(m_leftTopLev, m_leftBottomLev, m_leftSpaV, LeftBoltsRows);
            }

            if (!m_leftPlateIsWelded && !m_rightPlateIsWelded)
            {
                double leftAux = GetCalculatedPlateLength(m_leftTopLev, m_leftBottomLev, m_leftSpaV, LeftBoltsRows);
                double rightAux = GetCalculatedPlateLength(m_rightTopLev, m_rightBottomLev, m_rightSpaV, RightBoltsRows);
                return Math.Max(leftAux, rightAux);
            }

            // When both sides are welded, the length is the larger of the two sides' current
            // PlateLength values.
            return Math.Max(LeftWeldedLength, RightWeldedLength);
        }

        /// <summary>
        /// Both calls read the same inputs. In the both-welded case the left call sees the right
        /// side's new value, which is already the maximum, so both sides end equal.
        /// </summary>
        private void OptimizationSynchronizerHandler()
        {
            m_rightDesign.PlateLength = GetPlateLength();
            m_leftDesign.PlateLength = GetPlateLength();
        }
        #endregion
        public WebCoverPlateBSDesign(MemberDesignLoadsShearConnectionsNZS loads, ConnectionDesigner designer,
                                       SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode, 
                                       BoltGroupDesignInfo boltsLeft, WebPlateDesignInfo webPlateLeft, MemberDesignInfo memberLeft,
                                       BoltGroupDesignInfo boltsRight, WebPlateDesignInfo webPlateRight, MemberDesignInfo memberRight,
                                       WebCoverPlateOptimizableDesignInfo optimizableParameters,
                                       RGeometricLimits limits,
                                       GetBooleanDelegate leftConnectorFitInBeamCheck,
                                       GetBooleanDelegate rightConnectorFitInBeamCheck)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;

            m_leftDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCode,
                                                      boltsLeft, webPlateLeft, memberLeft,
                                                      limits, leftConnectorFitInBeamCheck,
                                                      1,
                                                      JointType.BeamSplice);
            // Both sides start with the same thickness. PlateLength starts from each side's welded
            // length and is replaced by the shared length at the end of the constructor.
            m_leftDesign.PlateThickness = optimizableParameters.PlateThickness;
            m_leftDesign.BoltsColumns = optimizableParameters.LeftBoltsColumns;
            m_leftDesign.BoltsRows = optimizableParameters.LeftBoltsRows;
            m_leftDesign.WeldSize = optimizableParameters.LeftWeldSize;
            m_leftDesign.PlateLength = optimizableParameters.LeftWeldedLength;            

            m_rightDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCode,
                                                       boltsRight, webPlateRight, memberRight,
                                                       limits, rightConnectorFitInBeamCheck,
                                                       2,
                                                       JointType.BeamSplice);
            m_rightDesign.PlateThickness = optimizableParameters.PlateThickness;
            m_rightDesign.BoltsColumns = optimizableParameters.RightBoltsColumns;
            m_rightDesign.BoltsRows = optimizableParameters.RightBoltsRows;
            m_rightDesign.WeldSize = optimizableParameters.RightWeldSize;
            m_rightDesign.PlateLength = optimizableParameters.RightWeldedLength;

            // Packing is set from the two members' web thicknesses, so at most one side gets a
            // nonzero value.
            m_leftDesign.AssignPackingThickness(GetLeftTotalPackingThickness(memberLeft.Tw, memberRight.Tw));
            m_rightDesign.AssignPackingThickness(GetRightTotalPackingThickness(memberLeft.Tw, memberRight.Tw));

            // The left member is chosen only when IsLessThan reports its depth as smaller.
            // Otherwise, including equal depths, the right member supplies the section data for
            // both sides.
            MemberDesignInfo minimumDepthMember 
                = MathEx.IsLessThan(memberLeft.Depth, memberRight.Depth) ? memberLeft : memberRight;
            
            m_leftDesign.AssignSmallerSectionDepth(minimumDepthMember.Depth, minimumDepthMember.KTop, minimumDepthMember.KBottom,
                                                    minimumDepthMember.Area, minimumDepthMember.ThickestElement, minimumDepthMember.Fyn);
            m_rightDesign.AssignSmallerSectionDepth(minimumDepthMember.Depth,
                                                     minimumDepthMember.KTop, minimumDepthMember.KBottom,
                                                     minimumDepthMember.Area, minimumDepthMember.ThickestElement, minimumDepthMember.Fyn);

            #region Optimization Support
            // These must be set before GetPlateLength runs below, because it reads them together
            // with the row counts already assigned to each side.
            m_leftTopLev = webPlateLeft.VerticalTopEdgeDistance;
            m_leftBottomLev = webPlateLeft.VerticalBottomEdgeDistance;
            m_rightTopLev = webPlateRight.VerticalTopEdgeDistance;
            m_rightBottomLev = webPlateRight.VerticalBottomEdgeDistance;
            m_leftSpaV = boltsLeft.LongitudinalSpacing;
            m_rightSpaV = boltsRight.LongitudinalSpacing;
            m_leftPlateIsWelded = webPlateLeft.IsWelded;
            m_rightPlateIsWelded = webPlateRight.IsWelded;

            // Each side gets the other side's width to the splice centre and its welded flag.
            m_leftDesign.AssignOppositeSidePlateInfo(webPlateRight.WidthToSpliceCentre, webPlateRight.IsWelded);
            m_rightDesign.AssignOppositeSidePlateInfo(webPlateLeft.WidthToSpliceCentre, webPlateLeft.IsWelded);

            // This replaces the welded lengths assigned above with the single shared length.
            m_rightDesign.PlateLength = GetPlateLength();
            m_leftDesign.PlateLength = GetPlateLength();
            #endregion
        }

        /// <summary>
        /// Thickness is always written to both sides together, so the left value stands for the
        /// plate.
        /// </summary>
        public double PlateThickness => m_leftDesign.PlateThickness;

        #region Left Parameters
        public int LeftBoltsRows => m_leftDesign.BoltsRows;

        public int LeftBoltsColumns => m_leftDesign.BoltsColumns;

        public double LeftWeldSize => m_leftDesign.WeldSize;

        /// <summary>
        /// This returns the left side's current PlateLength whether that side is bolted or welded.
        /// GetPlateLength uses it in the both-welded case.
        /// </summary>
        public double LeftWeldedLength => m_leftDesign.PlateLength;
        #endregion

        #region Right Parameters
        public int RightBoltsRows => m_rightDesign.BoltsRows;

        public int RightBoltsColumns => m_rightDesign.BoltsColumns;

        public double RightWeldSize => m_rightDesign.WeldSize;

        public double RightWeldedLength => m_rightDesign.PlateLength;
        #endregion

        #region Optimization
        /// <summary>
        /// Both sides' checks and capacities go into one CapacityInfo, so the thickness
        /// optimization gets them as a single set.
        /// </summary>
        private void OptimizeThickness()
        {
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            m_rightDesign.AddChecksForPlateThicknessOptimization(info);
            m_rightDesign.AddCapacitiesForPlateThicknessOptimization(info);
            m_leftDesign.AddChecksForPlateThicknessOptimization(info);
            m_leftDesign.AddCapacitiesForPlateThicknessOptimization(info);
            // Candidate thicknesses are listed in ascending millimetres. Each one is converted
            // with GlobalUnitSystem.Length.mm and written to both sides at once, so the two
            // thicknesses never differ.
            double[] sheetThicknessValues = new double[] { 5, 6, 8, 10, 12, 16, 20, 25, 28, 32 };
            m_optimizer.OptimizeEnumerator<double>(null, (thickness) => { m_leftDesign.PlateThickness = thickness * GlobalUnitSystem.Length.mm;
                m_rightDesign.PlateThickness = thickness * GlobalUnitSystem.Length.mm; },
                sheetThicknessValues.GetEnumerator(), info);
        }

        /// <summary>
        /// Only bolted sides get bolt optimization, columns before rows and the right side before
        /// the left. Row optimization receives the synchronizer so that plate length follows the
        /// row count.
        /// </summary>
        private void OptimizeBolts()
        {
            if (!m_rightPlateIsWelded)
            {
                m_rightDesign.OptimizeBoltColumns();
                m_rightDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);
            }
            if (!m_leftPlateIsWelded)
            {
                m_leftDesign.OptimizeBoltColumns();
                m_leftDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);
            }            
        }

        /// <summary>
        /// Weld size is optimized only on a welded side.
        /// </summary>
        private void OptimizeWeldsSizes()
        {
            if (m_leftPlateIsWelded)
                m_leftDesign.OptimizeWeldSize();
            if (m_rightPlateIsWelded)
                m_rightDesign.OptimizeWeldSize();
        }

        /// <summary>
        /// Weld length is optimized only when both sides are welded. With one bolted side, that
        /// side's rows set the length through GetPlateLength.
        /// </summary>
        private void OptimizeWeldsLengths()
        {
            if (m_leftPlateIsWelded && m_rightPlateIsWelded)
            {
                m_leftDesign.OptimizeWeldLength(OptimizationSynchronizerHandler);
                m_rightDesign.OptimizeWeldLength(OptimizationSynchronizerHandler);
            }
        }

        /// <summary>
        /// The steps are set up in the order thickness, bolts, weld sizes, weld lengths, and Run is
        /// called last.
        /// </summary>
        public void Optimize()
        {
            OptimizeThickness();
            OptimizeBolts();
            OptimizeWeldsSizes();
            OptimizeWeldsLengths();
            m_optimizer.Run();
        }
        #endregion Optimization

        /// <summary>
        /// The design code line and a blank line are written even when loads are null. After that,
        /// a null loads value ends the report. Otherwise DesignTemplate reports through both sides.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(String.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            if (m_loads == null)
                return;
            new DesignTemplate(m_designer, new IDesignReport[] { m_leftDesign, m_rightDesign }, new EquationNomenclature(), m_loads.DataTable).Report();
        }

       /// <summary>
       /// This and the next report members forward to the left side, then the right.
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

        /// <summary>
        /// The combined design reports location 0, while its two sides were built with 1 and 2.
        /// </summary>
        int IDesignReport.Location => 0;

        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
