/*
 * Reports the capacities of rib stiffeners placed in the gaps between adjacent bolt rows of a
 * column connection. ReportCapacities opens one report paragraph and asks RibLocations about each
 * of the five gaps between bolt rows one to six. Each gap that has a rib adds three checks: net
 * tension, partial-depth shear and local column web shear. The five gaps share the same resistance
 * methods, so their resistances are identical and they differ only in their demand method and
 * report integer. Full-depth ribs return null for both shear checks.
 */
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Design.Stiffeners
{
    using ConnectionDesigner = ConnectionDesignFramework.Design.ConnectionDesigner;
    using RCapacity = ConnectionDesignFramework.Design.RCapacity;
    using LanguageReport = LanguageStrings.LanguageReport;

    internal class RibStiffenerDesign
    {
        #region constructor

        public RibStiffenerDesign(Loads.SupportBeamDesignLoadsMomentConnectionsEN loads, ConnectionDesigner designer, DesignCode.DesignCodeEN designCode,
            ColumnPanelZoneInfo panelZoneInfo, RibStiffenersInfo stiffener)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_panelZoneInfo = panelZoneInfo;
            m_stiffener = stiffener;
        }

        #endregion

        #region public methods

        public void ReportGeometry()
        {
        }

        public void ReportCapacities()
        {
            // Gaps are checked by index 0 to 4, and BoltRowExists also requires enough bolt rows,
            // so with three bolt rows only indices 0 and 1 can be reported.
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.RibStiffeners);
            try
            {
                if (m_stiffener.RibLocations.BoltRowExists(0)) { ReportCapacitiesForRibAtBolt_1_2(); }
                if (m_stiffener.RibLocations.BoltRowExists(1)) { ReportCapacitiesForRibAtBolt_2_3(); }
                if (m_stiffener.RibLocations.BoltRowExists(2)) { ReportCapacitiesForRibAtBolt_3_4(); }
                if (m_stiffener.RibLocations.BoltRowExists(3)) { ReportCapacitiesForRibAtBolt_4_5(); }
                if (m_stiffener.RibLocations.BoltRowExists(4)) { ReportCapacitiesForRibAtBolt_5_6(); }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        #endregion

        #region private reports Bolt 1-2
        //1-2
        private RCapacity ReportRibStiffenerTensionResistanceBoltRow_1_2()
        {
            // Each gap passes three consecutive integers, from 103 to 105 here up to 115 to 117
            // for the fifth gap.
            return m_designer.ReportCapacity(RibStiffenerNetTensionResistance, GetTensionForceRow_1_2, 
                103, GetLocation());
        }

        private RCapacity ReportRibStiffenerShearResistanceBoltRow_1_2()
        {
            return m_designer.ReportCapacity(PartialDepthRibStiffenerShearResistance, GetTensionForceRow_1_2, 
                104, GetLocation());
        }

        private RCapacity ReportRibStiffenerLocalShearResistanceAtColumnWebBoltRow_1_2()
        {
            return m_designer.ReportCapacity(PartialDepthRibStiffenerLocalShearResistanceAtColumnWeb, GetTensionForceRow_1_2, 
                105, GetLocation());
        }
        #endregion

        #region private reports Bolt 2-3
        //2-3
        private RCapacity ReportRibStiffenerTensionResistanceBoltRow_2_3()
        {
            return m_designer.ReportCapacity(RibStiffenerNetTensionResistance, GetTensionForceRow_2_3, 
                106, GetLocation());
        }

        private RCapacity ReportRibStiffenerShearResistanceBoltRow_2_3()
        {
            return m_designer.ReportCapacity(PartialDepthRibStiffenerShearResistance, GetTensionForceRow_2_3, 
                107, GetLocation());
        }

        private RCapacity ReportRibStiffenerLocalShearResistanceAtColumnWebBoltRow_2_3()
        {
            return m_designer.ReportCapacity(PartialDepthRibStiffenerLocalShearResistanceAtColumnWeb, GetTensionForceRow_2_3, 
                108, GetLocation());
        }
        #endregion

        #region private reports Bolt 3-4
        //3-4
        private RCapacity ReportRibStiffenerTensionResistanceBoltRow_3_4()
        {
            return m_designer.ReportCapacity(RibStiffenerNetTensionResistance, GetTensionForceRow_3_4, 
                109, GetLocation());
        }

        private RCapacity ReportRibStiffenerShearResistanceBoltRow_3_4()
        {
            return m_designer.ReportCapacity(PartialDepthRibStiffenerShearResistance, GetTensionForceRow_3_4, 
                110, GetLocation());
        }

        private RCapacity ReportRibStiffenerLocalShearResistanceAtColumnWebBoltRow_3_4()
        {
            return m_designer.ReportCapacity(PartialDepthRibStiffenerLocalShearResistanceAtColumnWeb, GetTensionForceRow_3_4, 
                111, GetLocation());
        }
        #endregion

        #region private reports Bolt 4-5
        //4-5
        private RCapacity ReportRibStiffenerTensionResistanceBoltRow_4_5()
        {
            return m_designer.ReportCapacity(RibStiffenerNetTensionResistance, GetTensionForceRow_4_5, 
                112, GetLocation());
        }

        private RCapacity ReportRibStiffenerShearResistanceBoltRow_4_5()
        {
            return m_designer.ReportCapacity(PartialDepthRibStiffenerShearResistance, GetTensionForceRow_4_5, 
                113, GetLocation());
        }

        private RCapacity ReportRibStiffenerLocalShearResistanceAtColumnWebBoltRow_4_5()
        {
            return m_designer.ReportCapacity(PartialDepthRibStiffenerLocalShearResistanceAtColumnWeb, GetTensionForceRow_4_5, 
                114, GetLocation());
        }
        #endregion

        #region private reports Bolt 5-6
        //5-6
        private RCapacity ReportRibStiffenerTensionResistanceBoltRow_5_6()
        {
            return m_designer.ReportCapacity(RibStiffenerNetTensionResistance, GetTensionForceRow_5_6, 
                115, GetLocation());
        }

        private RCapacity ReportRibStiffenerShearResistanceBoltRow_5_6()
        {
            return m_designer.ReportCapacity(PartialDepthRibStiffenerShearResistance, GetTensionForceRow_5_6, 
                116, GetLocation());
        }

        private RCapacity ReportRibStiffenerLocalShearResistanceAtColumnWebBoltRow_5_6()
        {
            return m_designer.ReportCapacity(PartialDepthRibStiffenerLocalShearResistanceAtColumnWeb, GetTensionForceRow_5_6, 
                117, GetLocation());
        }
        #endregion

        #region private helper methods

        private int GetLocation()
        {
            // Every rib check shares location 0, so a gap is distinguished only by its integer and
            // its demand method.
            return 0;
        }

        private double GetColumnFy()
        {
            // The thickest of the top flange, bottom flange and web governs the column yield
            // strength, e.g. 16, 18 and 10 give 18.
            double t = MathEx.Max(m_panelZoneInfo.tfcTop, MathEx.Max(m_panelZoneInfo.tfcBottom, m_panelZoneInfo.twc));
            return m_designCode.MinimumYieldStrength(t, m_panelZoneInfo.fyc);
        }

        private double GetStiffenerFy()
        {
            // The rib is never given a yield strength above the column's: 355 against 275 gives
            // 275.
            return MathEx.Min(GetColumnFy(), m_designCode.MinimumYieldStrength(m_stiffener.Thickness, m_stiffener.fy));
        }

        private double GetStiffenerNetArea()
        {
            // The corner snipe is removed first, e.g. width 120 with a 15 snipe leaves 105.
            double width = m_stiffener.Width - m_stiffener.CornerSnipe;
            return m_designCode.TransverseStiffenerNetArea(width, m_stiffener.Thickness);
        }

        private double GetTensionForceRow_1_2() {  return 0d;   }

        private double GetTensionForceRow_2_3() {  return 0d;   }

        private double GetTensionForceRow_3_4() { return 0d;   }

        private double GetTensionForceRow_4_5() {  return 0d;   }

        private double GetTensionForceRow_5_6() {  return 0d;   }
        #endregion

        #region private model methods
        private double? RibStiffenerNetTensionResistance()
        {
            // There is no full-depth branch, so net tension resistance is computed for every rib.
            return m_designCode.TensionStiffenerResistance(GetStiffenerNetArea(), GetStiffenerFy());
        }

        /// <summary>
        /// For partial-depth ribs the rib Length and Thickness are passed with the capped stiffener
        /// yield strength.
        /// </summary>
        private double? PartialDepthRibStiffenerShearResistance()
        {
            //For full depth ribs, shear resistance is unlimited.
            if(m_stiffener.IsFullDepth)
                return null;
            else
                return m_designCode.PartialDepthTransverseStiffenerShearResistance(m_stiffener.Length, m_stiffener.Thickness, GetStiffenerFy());
        }

        /// <summary>
        /// For partial-depth ribs the column web thickness and GetColumnFy are used, not the rib's
        /// own yield strength.
        /// </summary>
        private double? PartialDepthRibStiffenerLocalShearResistanceAtColumnWeb()
        {
            //For full depth ribs, local shear resistance at column web is unlimited.
            if(m_stiffener.IsFullDepth)
                return null;
            else
                return m_designCode.ColumnWebLocalShearResistanceAtPartialDepthTransverseStiffener(m_stiffener.Length, m_panelZoneInfo.twc, GetColumnFy());
        }


        /// <summary>
        /// The three reports always run in the order tension, shear, local shear; the other four
        /// gaps follow the same pattern.
        /// </summary>
        private void ReportCapacitiesForRibAtBolt_1_2()
        {
            ReportRibStiffenerTensionResistanceBoltRow_1_2();
            ReportRibStiffenerShearResistanceBoltRow_1_2();
            ReportRibStiffenerLocalShearResistanceAtColumnWebBoltRow_1_2();
        }

        private void ReportCapacitiesForRibAtBolt_2_3()
        {
            ReportRibStiffenerTensionResistanceBoltRow_2_3();
            ReportRibStiffenerShearResistanceBoltRow_2_3();
            ReportRibStiffenerLocalShearResistanceAtColumnWebBoltRow_2_3();
        }

        private void ReportCapacitiesForRibAtBolt_3_4()
        {
            ReportRibStiffenerTensionResistanceBoltRow_3_4();
            ReportRibStiffenerShearResistanceBoltRow_3_4();
            ReportRibStiffenerLocalShearResistanceAtColumnWebBoltRow_3_4();
        }

        private void ReportCapacitiesForRibAtBolt_4_5()
        {
            ReportRibStiffenerTensionResistanceBoltRow_4_5();
            ReportRibStiffenerShearResistanceBoltRow_4_5();
            ReportRibStiffenerLocalShearResistanceAtColumnWebBoltRow_4_5();
        }

        private void ReportCapacitiesForRibAtBolt_5_6()
        {
            ReportRibStiffenerTensionResistanceBoltRow_5_6();
            ReportRibStiffenerShearResistanceBoltRow_5_6();
            ReportRibStiffenerLocalShearResistanceAtColumnWebBoltRow_5_6();
        }
        #endregion

        #region private fields

        private Loads.SupportBeamDesignLoadsMomentConnectionsEN m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCode.DesignCodeEN m_designCode;
        /// <summary>
        /// A struct copy; its RibLocations decides which gaps are reported.
        /// </summary>
        private RibStiffenersInfo m_stiffener;
        private ColumnPanelZoneInfo m_panelZoneInfo;

        #endregion 
    }
}
