/*
 * Joins the web splice plate designs of a top and a bottom column into one joint whose two sides
 * share plate thickness and plate length and split their combined eccentricity. The constructor
 * builds both WebPlateSpliceDesignAISC instances, feeding the Left* optimizable parameters to the
 * top and the Right* ones to the bottom. It copies each plate's edge distances, bolt spacing and
 * welded flag and gives both sides the shallower column's depth, then sets a common length and
 * divides the eccentricity by rigidity weight. Optimize sets up bolt, thickness and weld size
 * steps, then calls Run; bolt-row steps receive OptimizationSynchronizerHandler to recompute the
 * common length.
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
    /// This class is used for the optimization of the web plate (CBs with column on both sides) and multi-design and HAS TO BE INVOKED by him.
    /// </summary>
    internal class WebPlateCSDesignAISC : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Designer and optimizer are also handed to both side designs, so both sides work with
        /// these same instances.
        /// </summary>
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Source of RigidityWeight for the eccentricity split and of the Description that opens
        /// Report.
        /// </summary>
        readonly TDesignCodeAISC m_designCode;

        /// <summary>
        /// Every plate property of this class reads from one of these; thickness and plate length
        /// are written to both together.
        /// </summary>
        readonly WebPlateSpliceDesignAISC m_topDesign;
        readonly WebPlateSpliceDesignAISC m_bottomDesign;

        /// <summary>
        /// When null, Report stops after the design code header.
        /// </summary>
        readonly SupportBeamDesignLoadsSinglePlateAISC m_loads;

        /// <summary>
        /// The *LeftLev fields take each plate's VerticalTopEdgeDistance and the *RightLev fields
        /// its VerticalBottomEdgeDistance; with the spacings they are copied once in the
        /// constructor and read only by GetPlateLength.
        /// </summary>
        readonly double m_topLeftLev;
        readonly double m_topRightLev;
        readonly double m_bottomLeftLev;
        readonly double m_bottomRightLev;
        readonly double m_topSpaV;
        readonly double m_bottomSpaV;
        /// <summary>
        /// Each flag picks bolt or weld optimization for its side and the branch GetPlateLength
        /// takes.
        /// </summary>
        readonly bool m_topPlateIsWelded;
        readonly bool m_bottomPlateIsWelded;

        /// <summary>
        /// This method calculates the plate length knowing the top-edge distance, the bottom-edge distance, the spacing, and the BoltsRows.
        /// The formula for calculating the PlateLength is as following: PlateLength = topEdgeDistance + bottomEdgeDistance + (nrows - 1) * spacing
        /// topEdgeDistance + bottomEdgeDistance + (nrows - 1) * spacing
        /// </summary>
        /// <param name="leftEdgeDistance">The distance between the center of the bolts and the left edge of the plate</param>
        /// <param name="rightEdgeDistance">The distance between the center of the bolts and the right edge of ths plate</param>
        /// <param name="spacing">The longitudinal spacing between the bolts</param>
        /// <param name="nrwos">The number of the rows of the bolts</param>
        /// <returns>This method returns the calculated plate length</returns>
        private double GetCalculatedPlateLength(double leftEdgeDistance, double rightEdgeDistance, double spacing, int nrwos)
        {
            // Receives a plate's vertical top and bottom edge distances. One row gives just their
            // sum; each extra row adds one spacing. Example: 2 + 2 + (5 − 1) × 3 = 16.
            return leftEdgeDistance + rightEdgeDistance + ((nrwos - 1) * spacing);
        }

        /// <summary>
        /// This method returns the plate length based on the plate type: welded or bolted.
        /// </summary>
        /// <returns>This method returns the plate length after the comparison of the top plate length and bottom plate length
        /// no matter what the connection type is</returns>
        private double GetPlateLength()
        {
            // Exactly one plate welded: the bolted plate's row pattern alone sets the length,
            // whatever the welded side currently holds.
            if (m_topPlateIsWelded == true && m_bottomPlateIsWelded == false)
            {
                return GetCalculatedPlateLength(m_bottomLeftLev, m_bottomRightLev, m_bottomSpaV, BottomBoltsRows);
            }
            else if (m_topPlateIsWelded == false && m_bottomPlateIsWelded == true)
            {
                return GetCalculatedPlateLength(m_topLeftLev, m_topRightLev, m_topSpaV, TopBoltsRows);
            }
            else if (m_topPlateIsWelded == false && m_bottomPlateIsWelded == false)
            {
                // Both bolted: the longer computed length wins, e.g. top 16 and bottom 13 give 16.
                return Math.Max(GetCalculatedPlateLength(m_topLeftLev, m_topRightLev, m_topSpaV, TopBoltsRows), GetCalculatedPlateLength(m_bottomLeftLev, m_bottomRightLev, m_bottomSpaV, BottomBoltsRows));
            }
            else
            {
                // Both welded: the longer of the two sides' current PlateLength values is
                // returned.
                return Math.Max(TopWeldedLength, BottomWeldedLength);
            }
        }

        /// <summary>
        /// during design_enhanced redesign, 
        /// we make the weaker part(after joint) of the joint absorb the eccentricity of the 2 connectors.
        /// </summary>
        private void AssignEccentricityBetweenConnectors(ConnectionTypes topPlateType, ConnectionTypes bottomPlateType, int topNrow, int topNcol, int bottomNrow, int bottomNcol)
        {
            if (m_topDesign == null || m_bottomDesign == null)
            {
                throw new ArgumentException();
            }
            // The side with the larger RigidityWeight takes the summed Eccentricity of both sides
            // as its UserEccentricity and the other takes 0, while the flexural eccentricity is
            // the full sum on both. Example: top 1, bottom 4, top heavier gives top 5, bottom 0,
            // both flexural 5.
            if (m_designCode.RigidityWeight(topPlateType, topNrow, topNcol) >
                m_designCode.RigidityWeight(bottomPlateType, bottomNrow, bottomNcol))
            {
                m_topDesign.UserEccentricity = m_topDesign.Eccentricity + m_bottomDesign.Eccentricity;
                m_bottomDesign.UserEccentricity = 0;

                m_topDesign.UserFlexuralEccentricity = m_topDesign.Eccentricity + m_bottomDesign.Eccentricity;
                m_bottomDesign.UserFlexuralEccentricity = m_topDesign.UserFlexuralEccentricity;
            }
            else if (m_designCode.RigidityWeight(topPlateType, topNrow, topNcol) <
                     m_designCode.RigidityWeight(bottomPlateType, bottomNrow, bottomNcol))
            {
                // Mirror of the branch above: bottom heavier gives bottom the sum and top 0.
                m_topDesign.UserEccentricity = 0;
                m_bottomDesign.UserEccentricity = m_topDesign.Eccentricity + m_bottomDesign.Eccentricity;

                m_topDesign.UserFlexuralEccentricity = m_topDesign.Eccentricity + m_bottomDesign.Eccentricity;
                m_bottomDesign.UserFlexuralEccentricity = m_topDesign.UserFlexuralEccentricity;
            }
            else
            {
                // Equal weights split the sum evenly; with 1 and 4 each side gets 2.5 for both
                // eccentricities.
                m_topDesign.UserEccentricity = (m_topDesign.Eccentricity + m_bottomDesign.Eccentricity) / 2.0;
                m_bottomDesign.UserEccentricity = (m_topDesign.Eccentricity + m_bottomDesign.Eccentricity) / 2.0;

                m_topDesign.UserFlexuralEccentricity = (m_topDesign.Eccentricity + m_bottomDesign.Eccentricity) / 2.0;
                m_bottomDesign.UserFlexuralEccentricity = m_topDesign.UserFlexuralEccentricity;
            }

            // Switches both sides to the assigned values, whichever branch ran.
            m_topDesign.UseUserEccentricity = true;
            m_bottomDesign.UseUserEccentricity = true;
        }

        private void OptimizeThickness()
        {
            // One CapacityInfo gathers the checks and capacities of both plates, so each candidate
            // thickness is judged against both at once.
            CapacityInfo capInfo = new CapacityInfo();
            capInfo.Reset();

            m_topDesign.AddChecksForPlateThicknessOptimization(capInfo);
            m_topDesign.AddCapacitiesForPlateThicknessOptimization(capInfo);
            m_bottomDesign.AddChecksForPlateThicknessOptimization(capInfo);
            m_bottomDesign.AddCapacitiesForPlateThicknessOptimization(capInfo);

            // Sixteen ascending candidate thicknesses in inches, 0.1875 to 1.5, in sixteenth steps
            // up to 0.75 and eighth steps after.
            double[] plateThicknessEnumerator = new double[] {0.1875, 0.25, 0.3125, 0.375, 0.4375, 0.5,
                                                              0.5625, 0.625, 0.6875, 0.75, 0.875, 1.0,
                                                              1.125, 1.25, 1.375, 1.5 };

            // Each candidate goes to both sides in the global length unit, e.g. 0.5 becomes 0.5 ×
            // GlobalUnitSystem.Length.In, keeping top and bottom thickness equal.
            m_optimizer.OptimizeEnumerator(null, delegate(double thickness)
                                                {
                                                    m_topDesign.PlateThickness = thickness * GlobalUnitSystem.Length.In;
                                                    m_bottomDesign.PlateThickness = thickness * GlobalUnitSystem.Length.In;
                                                }, plateThicknessEnumerator.GetEnumerator(), capInfo);
        }

        private void OptimizeBolts()
        {
            // Only bolted plates get bolt optimization, bottom first. Rows change plate length, so
            // the row step gets the synchronizing callback; columns do not enter
            // GetCalculatedPlateLength.
            if(!m_bottomPlateIsWelded)
            {
                m_bottomDesign.OptimizeBoltColumns();
                m_bottomDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);
            }
            if(!m_topPlateIsWelded)
            {
                m_topDesign.OptimizeBoltColumns();
                m_topDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);
            }
        }

        private void OptimizeWeldsSizes()
        {
            // Weld size does not enter GetPlateLength, so no synchronizing callback is passed.
            if (m_topPlateIsWelded)
            {
                m_topDesign.OptimizeWeldSize();
            }
            if (m_bottomPlateIsWelded)
            {
                m_bottomDesign.OptimizeWeldSize();
            }
        }

        private void OptimizeWeldsLengths()
        {
            // A welded plate's length is its PlateLength, read by GetPlateLength when both are
            // welded, so the callback keeps both plates at the common length.
            if (m_topPlateIsWelded)
            {
                m_topDesign.OptimizeWeldLength(OptimizationSynchronizerHandler);
            }
            if (m_bottomPlateIsWelded)
            {
                m_bottomDesign.OptimizeWeldLength(OptimizationSynchronizerHandler);
            }
        }

        private void OptimizationSynchronizerHandler()
        {
            // Reapplies GetPlateLength bottom first, then top; when both are welded the second
            // call sees the bottom's updated length, so both end equal.
            m_bottomDesign.PlateLength = this.GetPlateLength();
            m_topDesign.PlateLength = this.GetPlateLength();
        }

        public WebPlateCSDesignAISC(SupportBeamDesignLoadsSinglePlateAISC loads,
                                    ConnectionDesigner designer,
                                    SteelFrameConnectionOptimizer optimizer,
                                    TDesignCodeAISC designCode,
                                    DesignParametersAISC designParameters,
                                    MemberDesignInfo topColumnInfo,
                                    MemberDesignInfo bottomColumnInfo,
                                    WebPlateDesignInfo webPlateTop,
                                    WebPlateDesignInfo webPlateBottom,
                                    BoltGroupDesignInfo boltsTop,
                                    BoltGroupDesignInfo boltsBottom,
                                    WebPlateSpliceOptimizableDesignInfo optimizableParameters,
                                    GetBooleanDelegate fitInTopColumnMethod,
                                    GetBooleanDelegate fitInBottomColumnMethod,
                                    RGeometricLimits limits)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;

            // Top side is built with index 3 and joint type SetOfCsInclBc_TopWithVerBc, starting
            // from the Left* optimizable parameters.
            m_topDesign = new WebPlateSpliceDesignAISC(loads,
                                                        designer,
                                                        optimizer,
                                                        designCode,
                                                        designParameters,
                                                        boltsTop,
                                                        webPlateTop,
                                                        topColumnInfo,
                                                        fitInTopColumnMethod,
                                                        limits,
                                                        3,
                                                        JointType.SetOfCsInclBc_TopWithVerBc);

            m_topDesign.PlateThickness = optimizableParameters.PlateThickness;
            m_topDesign.BoltsColumns = optimizableParameters.LeftBoltsColumns;
            m_topDesign.BoltsRows = optimizableParameters.LeftBoltsRows;
            m_topDesign.WeldSize = optimizableParameters.LeftWeldSize;
            // This starting length is replaced below, but when both plates are welded
            // GetPlateLength reads it, so it is still a candidate for the common length.
            m_topDesign.PlateLength = optimizableParameters.LeftWeldedLength;

            // Bottom side uses index 4 and the same joint type, starting from the Right*
            // parameters and the shared thickness.
            m_bottomDesign = new WebPlateSpliceDesignAISC(loads,
                                                        designer,
                                                        optimizer,
                                                        designCode,
                                                        designParameters,
                                                        boltsBottom,
                                                        webPlateBottom,
                                                        bottomColumnInfo,
                                                        fitInBottomColumnMethod,
                                                        limits,
                                                        4,
                                                        JointType.SetOfCsInclBc_TopWithVerBc);

            m_bottomDesign.PlateThickness = optimizableParameters.PlateThickness;
            m_bottomDesign.BoltsColumns = optimizableParameters.RightBoltsColumns;
            m_bottomDesign.BoltsRows = optimizableParameters.RightBoltsRows;
            m_bottomDesign.WeldSize = optimizableParameters.RightWeldSize;
            m_bottomDesign.PlateLength = optimizableParameters.RightWeldedLength;

            // These fields must be filled before the GetPlateLength calls below, which read them;
            // read-only fields left unset would be zero.
            m_topLeftLev = webPlateTop.VerticalTopEdgeDistance;
            m_topRightLev = webPlateTop.VerticalBottomEdgeDistance;
            m_bottomLeftLev = webPlateBottom.VerticalTopEdgeDistance;
            m_bottomRightLev = webPlateBottom.VerticalBottomEdgeDistance;
            m_topSpaV = boltsTop.LongitudinalSpacing;
            m_bottomSpaV = boltsBottom.LongitudinalSpacing;
            m_topPlateIsWelded = webPlateTop.IsWelded;
            m_bottomPlateIsWelded = webPlateBottom.IsWelded;

            // The shallower column's depth and KTop/KBottom go to both sides; when
            // MathEx.IsLessThan finds the top depth not less than the bottom, the bottom column is
            // used.
            MemberDesignInfo smallestSection = MathExtensions.MathEx.IsLessThan(topColumnInfo.Depth, bottomColumnInfo.Depth) ? topColumnInfo : bottomColumnInfo;
            m_topDesign.AssignSmallerSectionDepth(smallestSection.Depth, smallestSection.KTop, smallestSection.KBottom);
            m_bottomDesign.AssignSmallerSectionDepth(smallestSection.Depth, smallestSection.KTop, smallestSection.KBottom);

            // Bottom is set first, then top. Example with both welded: top 10, bottom 14 sets
            // bottom to max(10, 14) = 14, then top to max(14, 14) = 14.
            m_bottomDesign.PlateLength = this.GetPlateLength();
            m_topDesign.PlateLength = this.GetPlateLength();

            // The Left* counts describe the top plate and the Right* counts the bottom, matching
            // what was assigned to each side above.
            AssignEccentricityBetweenConnectors(webPlateTop.ConnectionType, webPlateBottom.ConnectionType, optimizableParameters.LeftBoltsRows, optimizableParameters.LeftBoltsColumns, optimizableParameters.RightBoltsRows, optimizableParameters.RightBoltsColumns);
        }

        /// <summary>
        /// Optimizes the bolts, the plate thickness and the weld sizes in this sequence,
        /// then runs the optimizer.
        /// </summary>
        public void Optimize()
        {
            OptimizeBolts();
            OptimizeThickness();
            OptimizeWeldsSizes();

            m_optimizer.Run();
        }

        /// <summary>
        /// Returns the top value; this class writes thickness to both sides together.
        /// </summary>
        public double PlateThickness
        {
            get
            {
                return m_topDesign.PlateThickness;
            }
        }

        public int TopBoltsRows
        {
            get
            {
                return m_topDesign.BoltsRows;
            }
        }

        public int TopBoltsColumns
        {
            get
            {
                return m_topDesign.BoltsColumns;
            }
        }

        public int TopColumnWeldD
        {
            get
            {
                return m_topDesign.WeldD;
            }
        }

        /// <summary>
        /// Returns PlateLength whether or not the top plate is welded; GetPlateLength uses it in
        /// the both-welded case.
        /// </summary>
        public double TopWeldedLength
        {
            get
            {
                return m_topDesign.PlateLength;
            }
        }

        public int BottomBoltsRows
        {
            get
            {
                return m_bottomDesign.BoltsRows;
            }
        }

        public int BottomBoltsColumns
        {
            get
            {
                return m_bottomDesign.BoltsColumns;
            }
        }

        public int BottomColumnWeldD
        {
            get
            {
                return m_bottomDesign.WeldD;
            }
        }

        public double BottomWeldedLength
        {
            get
            {
                return m_bottomDesign.PlateLength;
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

            // Sides report in top, bottom order.
            DesignTemplate designTemp = new DesignTemplate(m_designer,
                                          new IDesignReport[] { m_topDesign, m_bottomDesign },
                                          new AISCConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable);
            designTemp.Report();
        }

        #region IDesignReport members

        /// <summary>
        /// Each IDesignReport member forwards to the top side and then the bottom.
        /// </summary>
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
        /// Reports 0 regardless of the side designs' own locations.
        /// </summary>
        int IDesignReport.Location
        {
            get { return 0; }
        }

        #endregion
    }
}
