using General.Core;
using NZSConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using System;
using System.Collections.Generic;
using NZSConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Reports;

namespace NZSConnectionDesign.NZS3404_1997.Design.Stiffeners
{
    /// <summary>
    /// NZS Code checks for diagonal stiffeners on the shear panel zone which support beam moment
    /// </summary>
    internal class DiagonalStiffenersDesign
    {
        /// <summary>
        /// NZS Code checks for diagonal stiffeners on the shear panel zone which support beam moment
        /// </summary>
        public DiagonalStiffenersDesign(
            MemberDesignMomentConnectionLoadsNZS loads, ConnectionDesigner designer, 
            DesignCodeNZS designCode, DiagonalStiffenersInfo stiffener, ColumnPanelZoneInfo panelZoneInfo)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_stiffener = stiffener;
            m_panelZoneInfo = panelZoneInfo;
        }

        /// <summary>
        /// Set value for shear resistance of the unstiffened column web panel
        /// </summary>
        public CapacityValueDelegate UnstiffenedColumnWebPanelResistance
        {
            set
            {
                m_unstiffenedColumnWebPanelResistance = value;
            }
        }

        /// <summary>
        /// Set value for Bottom Tension Force
        /// </summary>
        public CapacityValueDelegate BottomTensionForce
        {
            set 
            { 
                m_bottomTensionForce = value; 
            }
        }

        /// <summary>
        /// Set value for Bottom Compression Force
        /// </summary>
        public CapacityValueDelegate BottomCompressionForce
        {
            set 
            { 
                m_bottomCompressionForce = value; 
            }
        }

        /// <summary>
        /// Reports geometry checks.
        /// </summary>
        public void ReportGeometry()
        {
        }

        /// <summary>
        /// Performs and reports design capacity checks.
        /// </summary>
        public void ReportCapacities()
        {
            DesignCheck_ColumnWithTransverseDiagonalShearStiffeners();
        }

        /// <summary>
        /// Collect warnings 
        /// </summary>
        public void CollectWarnings(object owner)
        {
            m_designer.AddWarning(owner, CheckPlateGradeForRecommendedDetailing(), WarningTypes.Detailing);
        }

        /// <summary>
        /// Reports required design capacity.
        /// </summary>
        /// <returns>Design capacity values.</returns>
        private RCapacity ReportTensionShearCapacity()
        {
            // The numbers passed here identify the reported check; the tension and compression
            // checks use 103 to 110.
            return m_designer.ReportCapacity(
                    DiagonalStiffenerCapacityAtTension,
                    GetDiagonalStiffenerDemand,
                    103,
                    GetLocation());
        }

        /// <summary>
        /// Reports required design capacity.
        /// </summary>
        /// <returns>Design capacity values.</returns>
        private RCapacity ReportTensionFullLengthWeldYieldCapacity()
        {
            return m_designer.ReportCapacity(
                DiagonalStiffenerFullLengthYieldCapacityAtTension,
                GetDiagonalStiffenerDemand,
                104,
                GetLocation());
        }

        /// <summary>
        /// Reports required design capacity.
        /// </summary>
        /// <returns>Design capacity values.</returns>
        private RCapacity ReportTensionWeldLengthAtCentreYieldCapacity()
        {
            return m_designer.ReportCapacity(
                DiagonalStiffenerYieldAtCentreCapacityAtTension,
                GetDiagonalStiffenerDemand,
                105,
                GetLocation());
        }

        /// <summary>
        /// Reports required design capacity.
        /// </summary>
        /// <returns>Design capacity values.</returns>
        private RCapacity ReportTensionSideWeldCapacity()
        {
            // Despite its name, this reports the tension buckling capacity.
            return m_designer.ReportCapacity(
                DiagonalStiffenerBucklingCapacityAtTension,
                GetDiagonalStiffenerDemand,
                106,
                GetLocation());
        }

        /// <summary>
        /// Reports required design capacity.
        /// </summary>
        /// <returns>Design capacity values.</returns>
        private RCapacity ReportCompressionShearCapacity()
        {
            return m_designer.ReportCapacity(
                DiagonalStiffenerCapacityAtCompression,
                GetDiagonalStiffenerDemand,
                107,
                GetLocation());
        }


        /// <summary>
        /// Reports required design capacity.
        /// </summary>
        /// <returns>Design capacity values.</returns>
        private RCapacity ReportCompressionFullLengthWeldYieldCapacity()
        {
            return m_designer.ReportCapacity(
                DiagonalStiffenerFullLengthYieldCapacityAtCompression,
                GetDiagonalStiffenerDemand,
                108,
                GetLocation());
        }

        /// <summary>
        /// Reports required design capacity.
        /// </summary>
        /// <returns>Design capacity values.</returns>
        private RCapacity ReportCompressionWeldLengthAtCentreYieldCapacity()
        {
            return m_designer.ReportCapacity(
                DiagonalStiffenerYieldAtCentreCapacityAtCompression,
                GetDiagonalStiffenerDemand,
                109,
                GetLocation());
        }

        /// <summary>
        /// Reports required design capacity.
        /// </summary>
        /// <returns>Design capacity values.</returns>
        private RCapacity ReportCompressionBucklingCapacity()
        {
            return m_designer.ReportCapacity(
                DiagonalStiffenerBucklingCapacityAtCompression,
                GetDiagonalStiffenerDemand,
                110,
                GetLocation());
        }

        /// <summary>
        /// Current location of parameter design.
        /// </summary>
        /// <returns>Reported location.</returns>
        private int GetLocation()
        {
            // Always 0, so every capacity in this class is reported at the same location.
            return 0;
        }

        /// <summary>
        /// Fy value of the stiffener
        /// </summary>
        private double GetStiffenerFy()
        {
            // The stiffener Fy is reduced by the code for plate thickness and plate type before
            // any resistance uses it.
            return m_designCode.MinimumYieldStressConnectors(m_stiffener.Thickness, m_stiffener.fy, m_stiffener.PlateType);
        }

        /// <summary>
        /// Returns the proper design check number for reporting.
        /// </summary>
        /// <returns>Number to report design checks for.</returns>
        private string GetProperDesignCheckNumberToReport()
        {
            // Only the three listed connection types are accepted; any other value, including
            // None, throws. The doubler check numbering also accepts None.
            switch (m_panelZoneInfo.BeamMomentConnectionType)
            {
                case MomentConnectorTypes.BoltedEndPlate:
                    return "24";
                case MomentConnectorTypes.FlangePlate:
                    return "17";
                case MomentConnectorTypes.FishPlateConnection:
                    return "17";
                default:
                    throw new ArgumentException("");
            }
        }

        /// <summary>
        /// Check the stiffener material grade
        /// </summary>
        /// <returns>Detailing warning enumration. Returns null if no warning.</returns>
        private int? CheckPlateGradeForRecommendedDetailing()
        {
            return m_designCode.CheckPlateGradeForRecommendedDetailing_250(m_stiffener.fy, m_stiffener.PlateType);
        }

        /// <summary>
        /// Diagonal stiffener force from the column panel shear exceeding the unstiffened web panel resistance.
        /// </summary>
        /// <returns>Demand.</returns>
        private double GetDiagonalStiffenerDemand()
        {
            // Demand is the column panel shear in excess of the unstiffened web resistance,
            // resolved along the diagonal and never negative. Example: |Vx| = 800, resistance =
            // 500, angle = 30 degrees gives 300 / 0.5 = 600. An angle of 0 divides by zero.
            return Math.Max((Math.Abs(m_loads.Vx_c()) - m_unstiffenedColumnWebPanelResistance().Value)
                /MathEx.SinDeg(m_stiffener.Angle), 0);
        }

        /// <summary>
        /// Performs and reports NZS design capacity checks for column with transverse diagonal shear stiffeners.
        /// </summary>
        private void DesignCheck_ColumnWithTransverseDiagonalShearStiffeners()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, 
                String.Format(LanguageReport.DC_DesignCapacityOfColumnWithTransverseStiffenersDiagonal, GetProperDesignCheckNumberToReport()));
            // ReportEnd in the finally keeps the report paragraph balanced even if a check throws.
            try 
            {
                // There are two different checks for tension and compression.
                if (m_bottomTensionForce != null)
                {
                    RCapacity shearCapacityResult = ReportTensionShearCapacity();
                    RCapacity fullYieldCapacityResult = ReportTensionFullLengthWeldYieldCapacity();
                    // The centre-weld check is added only when the stiffener is not welded over
                    // its full length.
                    if (m_stiffener.FullWeldLength == false)
                        ReportTensionWeldLengthAtCentreYieldCapacity();
                }
                else
                {
                    RCapacity shearCapacityResult = ReportCompressionShearCapacity();
                    RCapacity fullYieldCapacityResult = ReportCompressionFullLengthWeldYieldCapacity();
                    if (m_stiffener.FullWeldLength == false)
                        ReportCompressionWeldLengthAtCentreYieldCapacity();
                    // Buckling is reported only for compression.
                    RCapacity memberBucklingResult = ReportCompressionBucklingCapacity();
                }
            }
            finally 
            { 
                m_designer.ReportEnd(); 
            }
        }

        /// <summary>
        /// Diagonal stiffener shear resistance based on the net area of the stiffener pair.
        /// </summary>
        /// <returns>Stiffener Shear Resistance</returns>
        private double? ShearResistance()
        {
            double An = m_designCode.PairTransverseStiffenerNetArea(m_stiffener.Width, m_stiffener.Thickness);
            return m_designCode.DiagonalStiffenerShearResistance(GetStiffenerFy(), An);
        }

        /// <summary>
        /// The shear capacity of the full-length diagonal continuity plate that is not obtained
        /// from the panel zone web or doubler plate shall be based on the resistance of the
        /// sum of maximum stress on the welds
        /// </summary>
        /// <returns>Capacity</returns>
        private double? FullLengthTensionYieldResistance()
        {
            // With no weld the weld capacity is null rather than zero.
            if (m_stiffener.WeldType != WeldTypeDraw.None)
            {
                double fw = m_designCode.FilletWeldCapacityPerUnitLength(m_stiffener.WeldStrength, m_stiffener.WeldSize);
                double le = m_designCode.MinimumLengthOfFilletWeldAlongColumnFlangesAndWeb(m_stiffener.Width, m_stiffener.Length);
                return m_designCode.TransverseStiffenerWeldCapacity(fw, le);
            }
            return null;
        }

        /// <summary>
        /// The shear capacity of the full-length diagonal continuity plate that is not obtained
        /// from the panel zone web or doubler plate shall be based on the resistance of the
        /// sum of maximum stress on the welds, if the full length of diagonal stiffener should be welded to 
        /// column.
        /// </summary>
        /// <returns>Capacity</returns>
        private double? FullLengthYieldResistance()
        {
            if (m_stiffener.WeldType == WeldTypeDraw.None)
                return null;
            double fw = m_designCode.FilletWeldCapacityPerUnitLength(m_stiffener.WeldStrength, m_stiffener.WeldSize);
            // Factor 2 x 2 counts both stiffeners of the pair, each welded on two sides along its
            // full length. Example: length 400 gives le = 1600. Like the tension version, this
            // returns null for NoWeld.
            double le = 2 * 2 * m_stiffener.Length;
            return m_designCode.TransverseStiffenerWeldCapacity(fw, le);
        }

        /// <summary>
        /// Weld capacity if the continuity plate is welded to the
        /// column only at its center.It should be investigated if :
        /// 1) stiffeners are welded along the full height of the column web; AND 2) the continuity
        /// plates are too thin to allow for multiple passes of weld metal, resulting in the shear
        /// lag phenomenon along the column web shear panel zone.
        /// </summary>
        /// <returns>Capacity</returns>
        private double? YieldResistanceAtCentre()
        {
            if (m_stiffener.WeldType != WeldTypeDraw.None)
            {
                double fw = m_designCode.FilletWeldCapacityPerUnitLength(m_stiffener.WeldStrength, m_stiffener.WeldSize);
                // Same 2 x 2 factor, applied to the partial weld length instead of the stiffener
                // length.
                double le = 2 * 2 * m_stiffener.WeldLength;
                return m_designCode.TransverseStiffenerWeldCapacity(fw, le);
            }
            return null;            
        }

        /// <summary>
        /// Buckling resistance of diagonal stiffeners, taking K = 1.
        /// </summary>
        /// <returns>Diagonal Stiffeners Buckling Resistance</returns>
        double? BucklingResistance()
        {
            double Ast = m_designCode.TransverseStiffenerTotalArea(m_stiffener.Width, m_stiffener.Thickness);
            double Le = m_designCode.DiagonalStiffenerLeAtCentre(m_stiffener.Length);
            double I = m_designCode.DiagonalStiffenerSecondMomentInertia(m_stiffener.Width, m_stiffener.Thickness);
            double rt = m_designCode.DiagonalStiffenerRootRadius(I, Ast);
            // The effective length factor of 1 is passed here and 1.0 again to the capacity,
            // matching the K = 1 in the summary.
            double lambdaN = m_designCode.DiagonalStiffenerLambdaN(Le, rt, 1, GetStiffenerFy());
            double alphaA = m_designCode.TransverseStiffenerAlphaA(lambdaN);
            double alphaB = m_designCode.TransverseStiffenerAlphaB();
            double lambda = m_designCode.TransverseStiffenerLambda(lambdaN, alphaA, alphaB);
            double nano = m_designCode.TransverseStiffenerNano(lambda);
            double epsilon = m_designCode.TransverseStiffenerEpsilon(lambda, nano);
            double alphaC = m_designCode.MemberSlendernessReductionFactor(epsilon, lambda);
            return m_designCode.DiagonalStiffenerBucklingCapacity(alphaC, 1.0, Ast, GetStiffenerFy());
        }


        /// <summary>
        /// Checks the diagonal stiffener shear resistance.
        /// </summary>
        /// <returns>Resistance or null if stiffeners are not provided.</returns>
        private double? DiagonalStiffenerCapacityAtTension()
        {
            // The delegate is invoked only after the null check, and the resistance is computed
            // only when it returns a value, so an absent force gives a null capacity.
            return m_bottomTensionForce != null && m_bottomTensionForce().HasValue ? ShearResistance() : null;
        }

        /// <summary>
        /// Checks the shear resistance of the full-length diagonal continuity plate.
        /// </summary>
        /// <returns>Resistance or null if stiffeners are not provided.</returns>
        private double? DiagonalStiffenerFullLengthYieldCapacityAtTension()
        {
            return m_bottomTensionForce != null && m_bottomTensionForce().HasValue ? FullLengthTensionYieldResistance() : null;
        }

        /// <summary>
        /// Checks yield weld resistance in the short form.
        /// </summary>
        /// <returns>Resistance or null if stiffeners are not provided.</returns>
        private double? DiagonalStiffenerYieldAtCentreCapacityAtTension()
        {
            return m_bottomTensionForce != null && m_bottomTensionForce().HasValue ? YieldResistanceAtCentre() : null;
        }

        /// <summary>
        /// Checks the diagonal stiffener buckling resistance.
        /// </summary>
        /// <returns>Resistance or null if stiffeners are not provided.</returns>
        private double? DiagonalStiffenerBucklingCapacityAtTension()
        {
            return m_bottomTensionForce != null && m_bottomTensionForce().HasValue ? BucklingResistance() : null;
        }

        /// <summary>
        /// Checks the diagonal stiffener shear resistance.
        /// </summary>
        /// <returns>Resistance or null if stiffeners are not provided.</returns>
        private double? DiagonalStiffenerCapacityAtCompression()
        {
            // The compression variants mirror the tension ones but are gated on the compression
            // force delegate.
            return m_bottomCompressionForce != null && m_bottomCompressionForce().HasValue ? ShearResistance() : null;
        }

        /// <summary>
        /// Checks the shear resistance of the full-length diagonal continuity plate.
        /// </summary>
        /// <returns>Resistance or null if stiffeners are not provided.</returns>
        private double? DiagonalStiffenerFullLengthYieldCapacityAtCompression()
        {
            return m_bottomCompressionForce != null && m_bottomCompressionForce().HasValue ? FullLengthYieldResistance() : null;
        }

        /// <summary>
        /// Checks yield weld resistance in the short form.
        /// </summary>
        /// <returns>Resistance or null if stiffeners are not provided.</returns>
        private double? DiagonalStiffenerYieldAtCentreCapacityAtCompression()
        {
            return m_bottomCompressionForce != null && m_bottomCompressionForce().HasValue ? YieldResistanceAtCentre() : null;
        }

        /// <summary>
        /// Checks the diagonal stiffener buckling resistance.
        /// </summary>
        /// <returns>Resistance or null if stiffeners are not provided.</returns>
        private double? DiagonalStiffenerBucklingCapacityAtCompression()
        {
            return m_bottomCompressionForce != null && m_bottomCompressionForce().HasValue ? BucklingResistance() : null;
        }

        private MemberDesignMomentConnectionLoadsNZS m_loads;
        private ConnectionDesigner m_designer;
        private DesignCodeNZS m_designCode;
        private DiagonalStiffenersInfo m_stiffener;
        private ColumnPanelZoneInfo m_panelZoneInfo;
        private CapacityValueDelegate m_unstiffenedColumnWebPanelResistance;
        private CapacityValueDelegate m_bottomTensionForce;
        private CapacityValueDelegate m_bottomCompressionForce;
    }
}
