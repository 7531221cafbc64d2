/*
 * Joins a left and a right web splice plate design into one joint whose two sides share plate
 * thickness and plate length and split their combined eccentricity. The constructor builds both
 * WebPlateSpliceDesignAISC instances from the optimizable parameters, copies each plate's edge
 * distances, bolt spacing and welded flag, and gives both sides the shallower member's depth. It
 * then sets one common length through GetPlateLength and divides the eccentricity by rigidity
 * weight. Optimize sets up bolt, thickness, weld size and weld length steps, then calls Run on the
 * shared optimizer. The bolt-row and weld-length steps receive OptimizationSynchronizerHandler,
 * which recomputes the common length.
 */
using System;
using System.Linq;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using AISCConnectionDesign.AISC360.Design.WebSplicePlate;
using AISCConnectionDesign.AISC360.DesignCode;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using AISCConnectionDesign.Loads;

namespace AISCConnectionDesign.AISC360.Design
{
    /// <summary>
    /// This class is used for ONLY WEB PLATE BcBs optimization and multi-design and HAS TO BE INVOKED by him.
    /// </summary>
    class WebPlateBSDesignAISC : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Supplies RigidityWeight for the eccentricity split and the Description printed at the
        /// top of Report.
        /// </summary>
        readonly TDesignCodeAISC m_designCode;
        /// <summary>
        /// Designer and optimizer are also handed to both side designs, so both sides work with
        /// these same instances.
        /// </summary>
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;

        /// <summary>
        /// Every plate property this class exposes reads from one of these two; thickness and plate
        /// length are written to both together so the sides stay equal.
        /// </summary>
        readonly WebPlateSpliceDesignAISC m_leftDesign;
        readonly WebPlateSpliceDesignAISC m_rightDesign;

        /// <summary>
        /// When null, Report prints only the design code header.
        /// </summary>
        readonly SupportBeamDesignLoadsSinglePlateAISC m_loads;

        /// <summary>
        /// Each flag decides whether that side gets bolt optimization or weld optimization, and
        /// which branch GetPlateLength takes.
        /// </summary>
        readonly bool m_leftPlateIsWelded;
        readonly bool m_rightPlateIsWelded;

        /// <summary>
        /// Copied once in the constructor from the plate and bolt group infos and read only by
        /// GetPlateLength, so later changes to those info objects are not seen here.
        /// </summary>
        readonly double m_leftTopLev;
        readonly double m_leftBottomLev;
        readonly double m_rightTopLev;
        readonly double m_rightBottomLev;
        readonly double m_leftSpaV;
        readonly double m_rightSpaV;

        /// <summary>
        /// This method calculates the plate length knowing the top-edge distance, the bottom-edge distance, the spacing, and the BoltsRows.
        /// The formula for calculating the PlateLength is as following: PlateLength = topEdgeDistance + bottomEdgeDistance + (nrows - 1) * spacing
        /// topEdgeDistance + bottomEdgeDistance + (nrows - 1) * spacing
        /// </summary>
        /// <param name="topEdgeDistance">The distance between the center of the bolts and the top edge of the plate</param>
        /// <param name="bottomEdgeDistance">The distance between the center of the bolts and the bottom edge of ths plate</param>
        /// <param name="spacing">The longitudinal spacing between the bolts</param>
        /// <param name="nrwos">The number of the rows of the bolts</param>
        /// <returns>This method returns the calculated plate length</returns>
        private double GetCalculatedPlateLength(double topEdgeDistance, double bottomEdgeDistance, double spacing, int nrwos)
        {
            // One row gives just the two edge distances; each extra row adds one spacing. Example:
            // edges 1.5 and 1.5, spacing 3, 4 rows gives 1.5 + 1.5 + 3 × 3 = 12.
            return topEdgeDistance + bottomEdgeDistance + ((nrwos - 1) * spacing);
        }

        /// <summary>
        /// This method returns the plate length based on the type of the connection: welded or bolted.
        /// </summary>
        /// <returns>This method returns the plate length after the comparison of the left plate length and right plate length
        /// no matter what the connection type is</returns>
        private double GetPlateLength()
        {
            // Exactly one side welded: the bolted side's row pattern alone sets the length,
            // whatever the welded side currently holds.
            if (m_leftPlateIsWelded == true && m_rightPlateIsWelded == false)
            {
                return GetCalculatedPlateLength(m_rightTopLev , m_rightBottomLev, m_rightSpaV, RightBoltsRows);
            }
            else if(m_leftPlateIsWelded == false && m_rightPlateIsWelded == true)
            {
                return GetCalculatedPlateLength(m_leftTopLev, m_leftBottomLev, m_leftSpaV, LeftBoltsRows);
            }
            else if (m_leftPlateIsWelded == false && m_rightPlateIsWelded == false)
            {
                // Both bolted: the longer of the two computed lengths wins, e.g. left 9 and right
                // 12 give 12.
                return Math.Max(GetCalculatedPlateLength(m_leftTopLev, m_leftBottomLev, m_leftSpaV, LeftBoltsRows), GetCalculatedPlateLength(m_rightTopLev, m_rightBottomLev, m_rightSpaV, RightBoltsRows));
            }
            else
            {
                // Both welded: no bolt pattern is used; the longer of the two sides' current
                // PlateLength values is returned.
                return Math.Max(LeftWeldedLength, RightWeldedLength);
            }
        }

        public WebPlateBSDesignAISC(SupportBeamDesignLoadsSinglePlateAISC loads,
                                                                 ConnectionDesigner designer,
                                                                 SteelFrameConnectionOptimizer optimizer,
                                                                 TDesignCodeAISC designCode,
                                                                 DesignParametersAISC designParameters,
                                                                 MemberDesignInfo leftBeamInfo,
                                                                 MemberDesignInfo rightBeamInfo,
                                                                 WebPlateDesignInfo webPlateLeft,
                                                                 WebPlateDesignInfo webPlateRight,
                                                                 BoltGroupDesignInfo boltsLeft,
                                                                 BoltGroupDesignInfo boltsRight,
                                                                 WebPlateSpliceOptimizableDesignInfo optimizableParameters,
                                                                 GetBooleanDelegate fitInLeftBeamMethod,
                                                                 GetBooleanDelegate fitInRightBeamMethod,
                                                                 RGeometricLimits limits)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;

            // Left side is built with index 1 and joint type SetOfBsAndBc_LeftWithBs; its starting
            // thickness, bolt counts, weld size and length come from the Left* optimizable
            // parameters.
            m_leftDesign = new WebPlateSpliceDesignAISC(loads,
                                                        designer,
                                                        optimizer,
                                                        designCode,
                                                        designParameters,
                                                        boltsLeft,
                                                        webPlateLeft,
                                                        leftBeamInfo,
                                                        fitInLeftBeamMethod,
                                                        limits,
                                                        1,
                                                        JointType.SetOfBsAndBc_LeftWithBs);

            m_leftDesign.PlateThickness = optimizableParameters.PlateThickness;
            m_leftDesign.BoltsColumns = optimizableParameters.LeftBoltsColumns;
            m_leftDesign.BoltsRows = optimizableParameters.LeftBoltsRows;
            m_leftDesign.WeldSize = optimizableParameters.LeftWeldSize;
            // This starting length is replaced below, but when both plates are welded
            // GetPlateLength reads it, so it is still a candidate for the common length.
            m_leftDesign.PlateLength = optimizableParameters.LeftWeldedLength;

            // Right side uses index 2 and the same joint type, starting from the Right* parameters
            // and the same plate thickness as the left.
            m_rightDesign = new WebPlateSpliceDesignAISC(loads,
                                                        designer,
                                                        optimizer,
                                                        designCode,
                                                        designParameters,
                                                        boltsRight,
                                                        webPlateRight,
                                                        rightBeamInfo,
                                                        fitInRightBeamMethod,
                                                        limits,
                                                        2,
                                                        JointType.SetOfBsAndBc_LeftWithBs);

            m_rightDesign.PlateThickness = optimizableParameters.PlateThickness;
            m_rightDesign.BoltsColumns = optimizableParameters.RightBoltsColumns;
            m_rightDesign.BoltsRows = optimizableParameters.RightBoltsRows;
            m_rightDesign.WeldSize = optimizableParameters.RightWeldSize;
            m_rightDesign.PlateLength = optimizableParameters.RightWeldedLength;

            // These fields must be filled before the GetPlateLength calls below, which read them;
            // read-only fields left unset would be zero.
            m_leftTopLev = webPlateLeft.VerticalTopEdgeDistance;
            m_leftBottomLev = webPlateLeft.VerticalBottomEdgeDistance;
            m_rightTopLev = webPlateRight.VerticalTopEdgeDistance;
            m_rightBottomLev = webPlateRight.VerticalBottomEdgeDistance;
            m_leftSpaV = boltsLeft.LongitudinalSpacing;
            m_rightSpaV = boltsRight.LongitudinalSpacing;
            m_leftPlateIsWelded = webPlateLeft.IsWelded;
            m_rightPlateIsWelded = webPlateRight.IsWelded;

            // The shallower member's depth and KTop/KBottom go to both sides; when
            // MathEx.IsLessThan finds the left depth not less than the right, the right member is
            // used.
            MemberDesignInfo smallestSection = MathExtensions.MathEx.IsLessThan(leftBeamInfo.Depth, rightBeamInfo.Depth) ? leftBeamInfo : rightBeamInfo;
            m_leftDesign.AssignSmallerSectionDepth(smallestSection.Depth, smallestSection.KTop, smallestSection.KBottom);
            m_rightDesign.AssignSmallerSectionDepth(smallestSection.Depth, smallestSection.KTop, smallestSection.KBottom);

            // Right is set first, then left; in the both-welded branch the second call sees the
            // right side's updated length, so both end equal. Example: left 10, right 12 sets
            // right to max(10, 12) = 12, then left to max(12, 12) = 12.
            m_rightDesign.PlateLength = this.GetPlateLength();
            m_leftDesign.PlateLength = this.GetPlateLength();

            // Rigidity is judged from the starting row and column counts in the optimizable
            // parameters, which at this point match what was just assigned to the side designs.
            AssignEccentricityBetweenConnectors(webPlateLeft.ConnectionType, webPlateRight.ConnectionType, optimizableParameters.LeftBoltsRows, optimizableParameters.LeftBoltsColumns, optimizableParameters.RightBoltsRows, optimizableParameters.RightBoltsColumns);
        }

        /// <summary>
        /// Passed to the side optimizers as a callback; it reapplies GetPlateLength to both sides,
        /// right first then left as in the constructor, so a change to one side's rows or weld
        /// length reaches the other plate.
        /// </summary>
        private void OptimizationSynchronizerHandler()
        {
            m_rightDesign.PlateLength = this.GetPlateLength();
            m_leftDesign.PlateLength = this.GetPlateLength();
        }

        /// <summary>
        /// during design_enhanced redesign, 
        /// we make the weaker part(after joint) of the joint absorb the eccentricity of the 2 connectors.
        /// </summary>
        private void AssignEccentricityBetweenConnectors(ConnectionTypes leftPlateType, ConnectionTypes rightPlateType, int leftNrow, int leftNcol, int rightNrow, int rightNcol)
        {
            if (m_leftDesign == null || m_rightDesign == null)
            {
                throw new ArgumentException();
            }
            // The side with the larger RigidityWeight takes the summed Eccentricity of both sides
            // as its UserEccentricity and the other takes 0, while the flexural eccentricity is
            // the full sum on both sides. Example: left 2, right 3, left heavier gives left 5,
            // right 0, both flexural 5.
            if (m_designCode.RigidityWeight(leftPlateType, leftNrow, leftNcol) >
                m_designCode.RigidityWeight(rightPlateType, rightNrow, rightNcol))
            {
                m_leftDesign.UserEccentricity = m_leftDesign.Eccentricity + m_rightDesign.Eccentricity;
                m_rightDesign.UserEccentricity = 0;

                m_leftDesign.UserFlexuralEccentricity = m_leftDesign.Eccentricity + m_rightDesign.Eccentricity;
                m_rightDesign.UserFlexuralEccentricity = m_leftDesign.UserFlexuralEccentricity;
            }
            else if (m_designCode.RigidityWeight(leftPlateType, leftNrow, leftNcol) <
                     m_designCode.RigidityWeight(rightPlateType, rightNrow, rightNcol))
            {
                // Mirror of the branch above: right heavier gives right the sum and left 0, with
                // the flexural sum on both.
                m_leftDesign.UserEccentricity = 0;
                m_rightDesign.UserEccentricity = m_leftDesign.Eccentricity + m_rightDesign.Eccentricity;

                m_leftDesign.UserFlexuralEccentricity = m_leftDesign.Eccentricity + m_rightDesign.Eccentricity;
                m_rightDesign.UserFlexuralEccentricity = m_leftDesign.UserFlexuralEccentricity;
            }
            else
            {
                // Equal weights split the sum evenly; with 2 and 3 each side gets 2.5 for both
                // UserEccentricity and UserFlexuralEccentricity.
                m_leftDesign.UserEccentricity = (m_leftDesign.Eccentricity + m_rightDesign.Eccentricity) / 2.0;
                m_rightDesign.UserEccentricity = (m_leftDesign.Eccentricity + m_rightDesign.Eccentricity) / 2.0;

                m_leftDesign.UserFlexuralEccentricity = (m_leftDesign.Eccentricity + m_rightDesign.Eccentricity) / 2.0;
                m_rightDesign.UserFlexuralEccentricity = m_leftDesign.UserFlexuralEccentricity;
            }

            // Switches both sides to the assigned values, whichever branch ran.
            m_leftDesign.UseUserEccentricity = true;
            m_rightDesign.UseUserEccentricity = true;
        }

        private void OptimizeThickness()
        {
            // One CapacityInfo gathers the checks and capacities of both sides, so each candidate
            // thickness is judged against both plates at once.
            CapacityInfo capInfo = new CapacityInfo();
            capInfo.Reset();

            m_rightDesign.AddChecksForPlateThicknessOptimization(capInfo);
            m_rightDesign.AddCapacitiesForPlateThicknessOptimization(capInfo);
            m_leftDesign.AddChecksForPlateThicknessOptimization(capInfo);
            m_leftDesign.AddCapacitiesForPlateThicknessOptimization(capInfo);

            // Sixteen ascending candidate thicknesses in inches, from 0.1875 to 1.5, in sixteenth
            // steps up to 0.75 and eighth steps after.
            double[] plateThicknessEnumerator = new double[] {0.1875, 0.25, 0.3125, 0.375, 0.4375, 0.5,
                                                              0.5625, 0.625, 0.6875, 0.75, 0.875, 1.0,
                                                              1.125, 1.25, 1.375, 1.5 };

            // Each candidate is applied to both sides in the global length unit, e.g. 0.375
            // becomes 0.375 × GlobalUnitSystem.Length.In, so left and right thickness never
            // differ.
            m_optimizer.OptimizeEnumerator(null, delegate(double thickness)
                            {
                                m_leftDesign.PlateThickness = thickness * GlobalUnitSystem.Length.In;
                                m_rightDesign.PlateThickness = thickness * GlobalUnitSystem.Length.In;
                            }, plateThicknessEnumerator.GetEnumerator(), capInfo);
        }

        private void OptimizeBolts()
        {
            // Only bolted sides get bolt optimization, right first. Row count changes plate
            // length, so the row step gets OptimizationSynchronizerHandler; columns do not enter
            // GetCalculatedPlateLength and get no callback.
            if(!m_rightPlateIsWelded)
            {
                m_rightDesign.OptimizeBoltColumns();
                m_rightDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);
            }
            if(!m_leftPlateIsWelded)
            {
                m_leftDesign.OptimizeBoltColumns();
                m_leftDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);
            }
        }

        private void OptimizeWeldsSizes()
        {
            // Weld size does not enter GetPlateLength, so no synchronizing callback is passed.
            if (m_leftPlateIsWelded)
            {
                m_leftDesign.OptimizeWeldSize();
            }
            if (m_rightPlateIsWelded)
            {
                m_rightDesign.OptimizeWeldSize();
            }
        }

        private void OptimizeWeldsLengths()
        {
            // A welded side's length is its PlateLength, which GetPlateLength reads when both are
            // welded, so the callback keeps both plates at the common length.
            if (m_leftPlateIsWelded)
            {
                m_leftDesign.OptimizeWeldLength(OptimizationSynchronizerHandler);
            }
            if (m_rightPlateIsWelded)
            {
                m_rightDesign.OptimizeWeldLength(OptimizationSynchronizerHandler);
            }
        }

        /// <summary>
        /// Returns the left value; this class writes thickness to both sides together.
        /// </summary>
        public double PlateThickness
        {
            get
            {
                return m_leftDesign.PlateThickness;
            }
        }

        public int LeftBoltsRows
        {
            get
            {
                return m_leftDesign.BoltsRows;
            }
        }

        public int LeftBoltsColumns
        {
            get
            {
                return m_leftDesign.BoltsColumns;
            }
        }

        public int LeftBeamWeldD
        {
            get
            {
                return m_leftDesign.WeldD;
            }
        }

        /// <summary>
        /// Returns PlateLength whether or not the left plate is welded; GetPlateLength uses it in
        /// the both-welded case.
        /// </summary>
        public double LeftWeldedLength
        {
            get
            {
                return m_leftDesign.PlateLength;
            }
        }

        public int RightBoltsRows
        {
            get
            {
                return m_rightDesign.BoltsRows;
            }
        }

        public int RightBoltsColumns
        {
            get
            {
                return m_rightDesign.BoltsColumns;
            }
        }

        public int RightBeamWeldD
        {
            get
            {
                return m_rightDesign.WeldD;
            }
        }

        public double RightWeldedLength
        {
            get
            {
                return m_rightDesign.PlateLength;
            }
        }

        public AfterOptimizationEvent AfterOptimization
        {
            set;
            get;
        }

        /// <summary>
        /// The design code line and a blank line are written every time; the per-side body needs
        /// the loads' DataTable and is skipped when loads are null.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}",
                                                                     LanguageStrings.LanguageReport.DesignCode,
                                                                      m_designCode.Description));
            m_designer.ReportText(string.Empty);
            
            //report building the design result
            if (m_loads == null)
            {
                return;
            }

            // Sides report in left, right order.
            DesignTemplate designTemp = new DesignTemplate(m_designer,
                                                      new IDesignReport[] { m_leftDesign, m_rightDesign },
                                                      new AISCConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable);
            designTemp.Report();
        }

        /// <summary>
        /// Optimizes the bolts, the plate thickness, the weld sizes and the weld lengths in this sequence,
        /// then runs the optimizer.
        /// </summary>
        public void Optimize()
        {
            OptimizeBolts();
            OptimizeThickness();
            OptimizeWeldsSizes();
            OptimizeWeldsLengths();

            m_optimizer.Run();
        }

        #region IDesignReport Members
        /// <summary>
        /// Each IDesignReport member forwards to the left side and then the right.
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
        /// Reports 0 regardless of the side designs' own locations.
        /// </summary>
        int IDesignReport.Location
        {
            get { return 0; }
        }


        #endregion

    }
}
