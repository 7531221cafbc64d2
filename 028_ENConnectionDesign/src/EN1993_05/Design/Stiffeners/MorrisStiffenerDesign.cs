/*
 * Checks a Morris stiffener in a column panel zone and writes the outcome into the designer's
 * report. ReportGeometry checks the width against a minimum and the length against both a minimum
 * and a maximum. ReportCapacities reports a diagonal shear capacity and then three capacities for
 * the horizontal portion. The shear check compares with a demand built from the panel zone shear
 * and the unstiffened web panel delegate. The three horizontal-portion checks all compare with the
 * top tension force, whose delegate decides whether they produce a resistance at all but whose
 * value enters no resistance formula.
 */
using General.Core;
using MathExtensions;
using System;

namespace ENConnectionDesign.EN1993_05.Design.Stiffeners
{
    using ConnectionDesigner = ConnectionDesignFramework.Design.ConnectionDesigner;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Reports;
    using LanguageReport = LanguageStrings.LanguageReport;

    internal class MorrisStiffenerDesign
    {
        #region constructor

        public MorrisStiffenerDesign(Loads.SupportBeamDesignLoadsMomentConnectionsEN loads, ConnectionDesigner designer, DesignCode.DesignCodeEN designCode,
            MorrisStiffenerInfo stiffener, ColumnPanelZoneInfo panelZoneInfo)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_stiffener = stiffener;
            m_panelZoneInfo = panelZoneInfo;
        }

        #endregion

        #region public methods

        public void ReportGeometry()
        {
            // ReportEnd is in the finally block so the geometry paragraph is closed even if a
            // check throws.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.MorrisStiffener);
            try
            {
                m_designer.ReportCheck(LanguageReport.Width, CheckWidth, DataType.Length);
                m_designer.ReportCheck(LanguageReport.Length, CheckHorizontalPortionLength, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void ReportCapacities()
        {
            // Shear comes first and the three horizontal-portion checks follow, all at location 0.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.MorrisStiffener);
            try
            {
                ReportShearResistance();
                ReportHorizontalPortionTensionResistance();
                ReportHorizontalPortionShearResistance();
                ReportHorizontalPortionLocalShearResistanceAtColumnWeb();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        #endregion

        #region private report methods

        private RCapacity ReportShearResistance()
        {
            // Uses the integer 124, while the horizontal-portion checks use 121 to 123.
            return m_designer.ReportCapacity(ShearResistance, GetShearDemand, 124, GetLocation());
        }

        private RCapacity ReportHorizontalPortionTensionResistance()
        {
            return m_designer.ReportCapacity(HorizontalPortionTensionResistance, GetTopTensionForce, 121, GetLocation());
        }

        private RCapacity ReportHorizontalPortionShearResistance()
        {
            return m_designer.ReportCapacity(HorizontalPortionShearResistance, GetTopTensionForce, 
                122, GetLocation());
        }

        private RCapacity ReportHorizontalPortionLocalShearResistanceAtColumnWeb()
        {
            return m_designer.ReportCapacity(HorizontalPortionLocalShearResistanceAtColumnWeb, GetTopTensionForce, 
                123, GetLocation());    

        }

        #endregion

        #region private helper methods

        private int GetLocation()
        {
            return 0;
        }

        private double GrossArea()
        {
            return m_designCode.TransverseStiffenerGrossArea(m_stiffener.Width, m_stiffener.Thickness);
        }

        private double GetColumnFy()
        {
            // The thickest of the top flange, bottom flange and web governs, e.g. 16, 18 and 10
            // give 18, which is passed with fyc to the design code.
            double t = MathEx.Max(m_panelZoneInfo.tfcTop, MathEx.Max(m_panelZoneInfo.tfcBottom, m_panelZoneInfo.twc));
            return m_designCode.MinimumYieldStrength(t, m_panelZoneInfo.fyc);
        }

        private double GetStiffenerFy()
        {
            // Caps the stiffener strength at the column's: a stiffener at 355 in a column governed
            // at 275 is checked with 275.
            return MathEx.Min(GetColumnFy(), m_designCode.MinimumYieldStrength(m_stiffener.Thickness, m_stiffener.fy));
        }

        private double GetStiffenerNetArea()
        {
            // The corner snipe is removed before the area is derived, e.g. width 150 with a 20
            // snipe leaves 130.
            double width = m_stiffener.Width - m_stiffener.CornerSnipe;
            return m_designCode.TransverseStiffenerNetArea(width, m_stiffener.Thickness);
        }

        private double? GetMinimumStiffenerWidth()
        {
            // The narrower of the two column flanges governs, e.g. 300 and 250 give 250.
            double minWb1 = m_designCode.MinimumTransverseStiffenerWidth(Math.Min(m_panelZoneInfo.bfcTop, m_panelZoneInfo.bfcBottom), m_panelZoneInfo.twc);

            // With a bolt gauge, a second minimum is computed and the larger of the two is
            // returned, so a gauge can only raise the minimum width.
            if (m_panelZoneInfo.gauge != null)
            {
                double minWb2 = m_designCode.MinimumTransverseTensionStiffenerWidth(m_panelZoneInfo.gauge.Value, m_panelZoneInfo.twc);
                return MathEx.Max(minWb1, minWb2);
            }
            else
            {
                return minWb1;
            }
        }

        private double? GetMinimumHorizontalPortionLength()
        {
            return m_designCode.MorrisStiffenerHorizontalPortionMinimumLength();
        }

        private double? GetMaximumHorizontalPortionLength()
        {
            // This is the clear depth between the column flanges, e.g. dc 400 with two 20 flanges
            // gives 360.
            return m_panelZoneInfo.dc - m_panelZoneInfo.tfcBottom - m_panelZoneInfo.tfcTop;
        }

        private SmallDimensionCheckConstrains CheckWidth()
        {
            // Only a minimum is set; the width has no upper bound in this check.
            return new SmallDimensionCheckConstrains(m_stiffener.Width, GetMinimumStiffenerWidth(), null);
        }

        private SmallDimensionCheckConstrains CheckHorizontalPortionLength()
        {
            // Length must lie between the minimum from the design code and the clear column depth.
            return new SmallDimensionCheckConstrains(m_stiffener.Length, this.GetMinimumHorizontalPortionLength(), this.GetMaximumHorizontalPortionLength());
        }

        #endregion

        #region private model methods

        private double GetShearDemand()
        {
            // Math.Abs makes the demand the same for either direction of panel zone shear; the web
            // panel delegate is called directly and must be assigned.
            return m_designCode.DiagonalStiffenerShearDemand(Math.Abs(m_loads.PanelZoneShear()), m_unestiffenedColumnWebPanelResistance());
        }

        private double GetTopTensionForce()
        {
            // A missing delegate and a null result both fall back to 0, so the report always
            // receives a number.
            if (m_topTensionForce != null)
            {
                double? resistance = m_topTensionForce();
                if (resistance.HasValue)
                {
                    return resistance.Value;
                }
            }
            return 0d;
        }

        private double? ShearResistance()
        {
            // The angle is converted straight from degrees: 45 gives 45·π/180 ≈ 0.785 rad.
            return m_designCode.DiagonaStiffenerShearResistance(GrossArea(), GetStiffenerFy(), m_stiffener.Angle*Math.PI/180);
        }

        private double? HorizontalPortionTensionResistance()
        {
            // The delegate's result only decides between null and a resistance; the net-area
            // tension resistance itself uses only the stiffener area and the capped yield
            // strength.
            if (m_topTensionForce == null) return null;
            double? resistance = m_topTensionForce();
            if (resistance.HasValue)
            {
                return m_designCode.TensionStiffenerResistance(GetStiffenerNetArea(), GetStiffenerFy()); 
            }
            return null;
        }

        private double? HorizontalPortionShearResistance()
        {
            if (m_topTensionForce == null) return null;
            double? resistance = m_topTensionForce();
            if (resistance.HasValue)
            {
                //hs is the height of the horizontal portion
                double hs = m_stiffener.Length;
                //ts is the thickness of the horizontal portion
                double ts = m_stiffener.Thickness;
                //fyd is the yield strength of the horizontal portion
                double fyd = GetStiffenerFy();

                // hs is taken from Length, the same value the geometry check bounds by the clear
                // column depth.
                return m_designCode.PartialDepthTransverseStiffenerShearResistance(hs, ts, fyd);
            }
            return null;
        }

        private double? HorizontalPortionLocalShearResistanceAtColumnWeb()
        {
            if (m_topTensionForce == null) return null;
            double? resistance = m_topTensionForce();
            if (resistance.HasValue)
            {
                double p = m_stiffener.Length;
                double twc = m_panelZoneInfo.twc;
                double fyc = GetColumnFy();
                // Uses GetColumnFy rather than GetStiffenerFy, together with the column web
                // thickness and the stiffener Length.
                return m_designCode.ColumnWebLocalShearResistanceAtPartialDepthTransverseStiffener(p, twc, fyc);
            }
            return null;
        }


        #endregion

        #region private fields

        private Loads.SupportBeamDesignLoadsMomentConnectionsEN m_loads;
        private ConnectionDesigner m_designer;
        private DesignCode.DesignCodeEN m_designCode;
        private MorrisStiffenerInfo m_stiffener;
        private ColumnPanelZoneInfo m_panelZoneInfo;

        /// <summary>
        /// Called by GetShearDemand without a null check; assigned through
        /// UnestiffenedColumnWebPanelResistance.
        /// </summary>
        private ConnectionDesignFramework.SimpleFunctionDelegate m_unestiffenedColumnWebPanelResistance;
        /// <summary>
        /// Leaving this unassigned makes the three horizontal-portion resistances null and their
        /// demand 0.
        /// </summary>
        private ConnectionDesignFramework.CapacityValueDelegate m_topTensionForce;

        #endregion 

        #region delegates assignment

        public ConnectionDesignFramework.SimpleFunctionDelegate UnestiffenedColumnWebPanelResistance
        {
            set { m_unestiffenedColumnWebPanelResistance = value; }
        }

        /// <summary>
        /// Write-only; this is the only way to supply the top tension force.
        /// </summary>
        public ConnectionDesignFramework.CapacityValueDelegate TopTensionForce
        {
            set { m_topTensionForce = value; }
        }

        #endregion
    }
}
