/*
 * Runs the AS 4100 capacity checks for a pair of diagonal shear stiffeners in a column panel zone
 * and writes them to the connection report. The demand is the column shear above the unstiffened
 * web panel resistance, resolved along the stiffener angle. That resistance and the bottom tension
 * and compression forces arrive as delegates, which must be assigned through the write-only
 * setters before ReportCapacities runs. Whether the tension delegate is set chooses between a
 * tension set of checks and a compression set that adds buckling. The resistances themselves come
 * from DesignCodeAS using the DiagonalStiffenersInfo data.
 */
using System;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Design.Stiffeners
{
    internal class DiagonalStiffenersDesign
    {
        private readonly MomentConnectionsLoadsAS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeAS m_designCode;

        readonly DiagonalStiffenersInfo m_stiffener;
        /// <summary>
        /// Only BeamMomentConnectionType is read from this copy, to choose the check number in the
        /// report heading.
        /// </summary>
        ColumnPanelZoneInfo m_panelZoneInfo;

        CapacityValueDelegate m_unstiffenedColumnWebPanelResistance;
        /// <summary>
        /// A non-null tension delegate selects the tension branch of the design check; the
        /// compression delegate is read only by the compression capacity methods.
        /// </summary>
        CapacityValueDelegate m_bottomTensionForce;
        CapacityValueDelegate m_bottomCompressionForce;

        /// <summary>
        /// Each report line pairs one capacity method with the shared demand from
        /// GetDiagonalStiffenerDemand; the integer is passed unchanged to ReportCapacity along with
        /// location 0.
        /// </summary>
        private RCapacity ReportTensionShearCapacity() { return m_designer.ReportCapacity(DiagonalStiffenerCapacityAtTension, GetDiagonalStiffenerDemand, 127, GetLocation()); }
        private RCapacity ReportTensionFullLengthWeldYieldCapacity() { return m_designer.ReportCapacity(DiagonalStiffenerFullLengthYieldCapacityAtTension, GetDiagonalStiffenerDemand, 128, GetLocation()); }
        private RCapacity ReportTensionWeldLengthAtCentreYieldCapacity() { return m_designer.ReportCapacity(DiagonalStiffenerYieldAtCentreCapacityAtTension, GetDiagonalStiffenerDemand, 129, GetLocation()); }
        private RCapacity ReportTensionSideWeldCapacity() { return m_designer.ReportCapacity(DiagonalStiffenerBucklingCapacityAtTension, GetDiagonalStiffenerDemand, 130, GetLocation()); }

        private RCapacity ReportCompressionShearCapacity() { return m_designer.ReportCapacity(DiagonalStiffenerCapacityAtCompression, GetDiagonalStiffenerDemand, 131, GetLocation()); }
        private RCapacity ReportCompressionFullLengthWeldYieldCapacity() { return m_designer.ReportCapacity(DiagonalStiffenerFullLengthYieldCapacityAtCompression, GetDiagonalStiffenerDemand, 132, GetLocation()); }
        private RCapacity ReportCompressionWeldLengthAtCentreYieldCapacity() { return m_designer.ReportCapacity(DiagonalStiffenerYieldAtCentreCapacityAtCompression, GetDiagonalStiffenerDemand, 133, GetLocation()); }
        private RCapacity ReportCompressionBucklingCapacity() { return m_designer.ReportCapacity(DiagonalStiffenerBucklingCapacityAtCompression, GetDiagonalStiffenerDemand, 134, GetLocation()); }

        private int GetLocation() { return 0; }

        /// <summary>
        /// Shear and buckling both use this design yield stress, which is looked up from the plate
        /// thickness, nominal fy and plate type rather than taken from fy directly.
        /// </summary>
        private double GetStiffenerFy()
        {
            return m_designCode.MinimumYieldStressConnectors(m_stiffener.Thickness, m_stiffener.fy, m_stiffener.WebStiffenerPlateType);
        }

        /// <summary>
        /// Any other connection type throws ArgumentException; it is raised while the heading
        /// string is formatted, so ReportBegin is never reached and no paragraph is opened.
        /// </summary>
        private string GetProperDesignCheckNumberToReport()
        {
            switch (m_panelZoneInfo.BeamMomentConnectionType)
            {
                case MomentConnectorTypes.BoltedEndPlate:
                    return "24";
                case MomentConnectorTypes.BoltedFlangePlate:
                    return "17";
                case MomentConnectorTypes.FlangePlate:
                case MomentConnectorTypes.FullDepthEndPlate:
                    return "17";
                default:
                    throw new ArgumentException("");
            }
        }

        private int? CheckPlateGradeForRecommendedDetailing()
        {
            return m_designCode.CheckPlateGradeForRecommendedDetailing_250_300(m_stiffener.fy, m_stiffener.WebStiffenerPlateType);
        }

        /// <summary>
        /// Column shear magnitude minus the unstiffened web resistance, divided by the sine of the
        /// angle in degrees and clamped at zero. For example, shear -500 with resistance 300 at 30
        /// degrees gives (500 - 300) / 0.5 = 400, and any resistance above 500 gives 0. It reads
        /// .Value of the resistance, so that delegate must be set and must return a value.
        /// </summary>
        private double GetDiagonalStiffenerDemand()
        {
            return Math.Max((Math.Abs(m_loads.Vx_c()) - m_unstiffenedColumnWebPanelResistance().Value) / MathEx.SinDeg(m_stiffener.Angle), 0.0);
        }

        /// <summary>
        /// The finally block closes the paragraph even when a check throws, keeping begin and end
        /// calls paired.
        /// </summary>
        private void DesignCheck_ColumnWithTransverseDiagonalShearStiffeners()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, string.Format(LanguageReport.DC_DesignCapacityOfColumnWithTransverseStiffenersDiagonal,
                                                                                GetProperDesignCheckNumberToReport()));
            try
            {
                // The branch depends only on whether the delegate was assigned, not on its result;
                // if an assigned tension delegate returns no value, the tension lines still run
                // and their capacities come back null.
                if (m_bottomTensionForce != null)
                {
                    ReportTensionShearCapacity();
                    ReportTensionFullLengthWeldYieldCapacity();
                    // The centre weld check runs only when the weld does not span the full length,
                    // since it measures WeldLength instead of Length.
                    if (!m_stiffener.FullWeldLength) ReportTensionWeldLengthAtCentreYieldCapacity();
                }
                else
                {
                    ReportCompressionShearCapacity();
                    ReportCompressionFullLengthWeldYieldCapacity();
                    if (!m_stiffener.FullWeldLength) ReportCompressionWeldLengthAtCentreYieldCapacity();
                    ReportCompressionBucklingCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private double? ShearResistance()
        {
            double An = m_designCode.PairTransverseStiffenerNetArea(m_stiffener.Width, m_stiffener.Thickness);

            return m_designCode.DiagonalStiffenerShearResistance(GetStiffenerFy(), An);
        }

        private double? FullLengthTensionYieldResistance()
        {
            // A Start weld type gives no weld capacity here, so the check yields null; the other
            // weld methods apply the same rule.
            if (m_stiffener.WeldType == WeldTypeDraw.Start) return null;

            double fwc = m_designCode.FilletWeldCapacityPerUnitLength(m_stiffener.WeldStrength, m_stiffener.WeldSize);
            // On the tension side the weld length comes from the design code's minimum fillet
            // length along the column flanges and web; the compression side uses four times the
            // stiffener length.
            double Lcb = m_designCode.MinimumLengthOfFilletWeldAlongColumnFlangesAndWeb(m_stiffener.Width, m_stiffener.Length);
            return m_designCode.TransverseStiffenerWeldCapacity(fwc, Lcb);
        }

        private double? FullLengthYieldResistance()
        {
            if (m_stiffener.WeldType == WeldTypeDraw.Start) return null;

            double fwc = m_designCode.FilletWeldCapacityPerUnitLength(m_stiffener.WeldStrength, m_stiffener.WeldSize);
            // Four weld runs of the full stiffener length, so a 300 long stiffener gives 1200.
            double Lcb = 4.0 * m_stiffener.Length;
            return m_designCode.TransverseStiffenerWeldCapacity(fwc, Lcb);
        }

        private double? YieldResistanceAtCentre()
        {
            if (m_stiffener.WeldType == WeldTypeDraw.Start) return null;

            double fwc = m_designCode.FilletWeldCapacityPerUnitLength(m_stiffener.WeldStrength, m_stiffener.WeldSize);
            // Four runs of the shorter WeldLength, so a WeldLength of 120 gives 480.
            double Lcb = 4.0 * m_stiffener.WeldLength;
            return m_designCode.TransverseStiffenerWeldCapacity(fwc, Lcb);
        }

        /// <summary>
        /// Each value feeds the next: area, effective length and Ixx give rc, then the modified
        /// slenderness passes through the alpha, lambda, nano and epsilon steps to the reduction
        /// factor. The two 1.0 arguments are passed as fixed factors.
        /// </summary>
        private double? BucklingResistance()
        {
            double As = m_designCode.TransverseStiffenerTotalArea(m_stiffener.Width, m_stiffener.Thickness);
            double Le = m_designCode.DiagonalStiffenerLeAtCentre(m_stiffener.Length);
            double Ixx = m_designCode.DiagonalStiffenerSecondMomentInertia(m_stiffener.Width, m_stiffener.Thickness);
            double rc = m_designCode.DiagonalStiffenerRootRadius(Ixx, As);
            double lambdaN = m_designCode.DiagonalStiffenerLambdaN(Le, rc, 1.0, GetStiffenerFy());
            double alphaA = m_designCode.TransverseStiffenerAlphaA(lambdaN);
            double alphaB = m_designCode.TransverseStiffenerAlphaB();
            double lambda = m_designCode.TransverseStiffenerLambda(lambdaN, alphaA, alphaB);
            double nano = m_designCode.TransverseStiffenerNano(lambda);
            double epsilon = m_designCode.TransverseStiffenerEpsilon(lambda, nano);
            double etaN = m_designCode.MemberSlendernessReductionFactor(epsilon, lambda);

            return m_designCode.DiagonalStiffenerBucklingCapacity(etaN, 1.0, As, GetStiffenerFy());
        }


        //TENSION
        private double? DiagonalStiffenerCapacityAtTension()
        {
            // The delegate is invoked again on every call. The capacity is null when the delegate
            // is unset or returns no value, which is how lines from the other branch drop out.
            if (m_bottomTensionForce != null && m_bottomTensionForce().HasValue) return ShearResistance();
            return null;
        }

        private double? DiagonalStiffenerFullLengthYieldCapacityAtTension()
        {
            if (m_bottomTensionForce != null && m_bottomTensionForce().HasValue) return FullLengthTensionYieldResistance();
            return null;
        }

        private double? DiagonalStiffenerYieldAtCentreCapacityAtTension()
        {
            if (m_bottomTensionForce != null && m_bottomTensionForce().HasValue) return YieldResistanceAtCentre();
            return null;
        }

        private double? DiagonalStiffenerBucklingCapacityAtTension()
        {
            if (m_bottomTensionForce != null && m_bottomTensionForce().HasValue) return BucklingResistance();
            return null;
        }

        //COMPRESSION
        private double? DiagonalStiffenerCapacityAtCompression()
        {
            // Mirrors the tension guards, keyed on the compression delegate.
            if (m_bottomCompressionForce != null && m_bottomCompressionForce().HasValue) return ShearResistance();
            return null;
        }

        private double? DiagonalStiffenerFullLengthYieldCapacityAtCompression()
        {
            if (m_bottomCompressionForce != null && m_bottomCompressionForce().HasValue) return FullLengthYieldResistance();
            return null;
        }

        private double? DiagonalStiffenerYieldAtCentreCapacityAtCompression()
        {
            if (m_bottomCompressionForce != null && m_bottomCompressionForce().HasValue) return YieldResistanceAtCentre();
            return null;
        }

        private double? DiagonalStiffenerBucklingCapacityAtCompression()
        {
            if (m_bottomCompressionForce != null && m_bottomCompressionForce().HasValue) return BucklingResistance();
            return null;
        }

        /// <summary>
        /// Stores the collaborators only; the three delegates start null and must be assigned
        /// afterwards.
        /// </summary>
        public DiagonalStiffenersDesign(MomentConnectionsLoadsAS loads, ConnectionDesigner designer, DesignCodeAS designCode, DiagonalStiffenersInfo stiffener, ColumnPanelZoneInfo panelZoneInfo)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_stiffener = stiffener;
            m_panelZoneInfo = panelZoneInfo;
        }

        //Public interface
        public void ReportGeometry() { }
        public void ReportCapacities() { DesignCheck_ColumnWithTransverseDiagonalShearStiffeners(); }
        public void CollectWarnings() { }
        /// <summary>
        /// The nullable result of the grade check goes straight to AddWarningAsNote.
        /// </summary>
        public void CollectNotes() { m_designer.AddWarningAsNote(CheckPlateGradeForRecommendedDetailing()); }

        public CapacityValueDelegate UnstiffenedColumnWebPanelResistance { set { m_unstiffenedColumnWebPanelResistance = value; } }
        public CapacityValueDelegate BottomTensionForce { set { m_bottomTensionForce = value; } }
        public CapacityValueDelegate BottomCompressionForce { set { m_bottomCompressionForce = value; } }


    }
}
