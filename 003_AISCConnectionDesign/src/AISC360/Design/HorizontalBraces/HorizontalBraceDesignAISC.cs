/*
 * Produces the brace paragraph of a connection report. Report hands this object, the designer and
 * the loads' data table to a SimpleDesignTemplate. Each capacity is handed to the designer as a
 * getter delegate paired with the amplified axial tension as its demand, so it is evaluated only
 * when reported. BoltsNrows and BoltsNcols should be set before reporting, because the net area
 * and the connection length are derived from them. Geometry warnings collect through
 * AddGeometryWarnings and are passed to the designer in CollectWarnings.
 */
using System.Collections.Generic;
using AISCConnectionDesign.AISC360.Design.DirectlyBolted;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace AISCConnectionDesign.AISC360.Design.HorizontalBraces
{
    /// <summary>
    /// Checks the horizontal brace where it is bolted to its gusset: tensile yielding of the gross
    /// section (D2-1) and tensile rupture of the effective net section (D2-2). The net section
    /// takes one hole a bolt column (two for a double angle); an angle's shear lag factor is the
    /// larger of Table D3.1 cases 2 and 8, its connection length the bolt rows' span. Rupture is
    /// checked for angles only. The geometry warnings that the connection design finds (a brace
    /// overlapping another member, a connector not fitting on its support) are reported with it.
    /// </summary>
    public class HorizontalBraceDesignAISC : IDesignReport
    {
        private readonly BraceDesignLoadsAISC m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly TDesignCodeAISC m_designCode;
        private readonly BoltedMemberFlangeDesignInfo m_brace;
        private readonly BoltGroupBraceDesignInfo m_bolts;
        private readonly int m_location;
        private readonly List<int> m_geometryWarnings = new List<int>();

        /// <summary>
        /// Only the loads, designer, design code, brace, bolt group and location are kept; location
        /// is passed with every reported capacity.
        /// </summary>
        public HorizontalBraceDesignAISC(BraceDesignLoadsAISC loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            TDesignCodeAISC designCode, BoltedMemberFlangeDesignInfo braceInfo, BoltGroupBraceDesignInfo boltGroupInfo,
            DesignParametersAISC designParameters, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_brace = braceInfo;
            m_bolts = boltGroupInfo;
            m_location = location;
        }

        /// <summary>
        /// Bolt rows along the brace; the connection length is (rows - 1) times the longitudinal
        /// spacing, e.g. 4 rows at 3 in give 9 in, and a single row gives 0.
        /// </summary>
        public int BoltsNrows { get; set; }

        /// <summary>
        /// Bolt columns across the brace, each taking one hole out of a single angle's net section.
        /// </summary>
        public int BoltsNcols { get; set; }

        /// <summary>
        /// Keeps each code once, in first-seen order: adding [5, 5, 7] to [7] leaves [7, 5].
        /// </summary>
        public void AddGeometryWarnings(List<int> warnings)
        {
            foreach (int warning in warnings)
                if (!m_geometryWarnings.Contains(warning))
                    m_geometryWarnings.Add(warning);
        }

        public void Report()
        {
            // Without loads nothing is reported, which also keeps the capacity getters from
            // reading a null m_loads.
            if (m_loads == null)
                return;

            new SimpleDesignTemplate(m_designer, this, m_loads.DataTable).Report();
        }

        private bool IsAngle => m_brace.Shape == SectionShapes.L || m_brace.Shape == SectionShapes.LDouble;

        private double GetNetArea()
        {
            // A double angle loses a hole in each angle, e.g. 2 columns give 4 holes.
            int holes = m_brace.Shape == SectionShapes.LDouble ? 2 * BoltsNcols : BoltsNcols;
            double hole = m_designCode.GetAreaReduction(m_bolts.Bolt, m_brace.HoleType, false, m_brace.SlotDirection);
            return m_designCode.GetSectionNetArea(m_brace.SectionArea, m_brace.Thickness, hole, holes);
        }

        private double GetShearLagFactor()
        {
            // The net area from GetNetArea is passed in, so the hole count and hole reduction feed
            // the shear lag factor as well.
            return m_designCode.GetShearLagFactorForLandT2L(false, (BoltsNrows - 1) * m_bolts.LongitudinalSpacing, SectionShapes.L,
                ConnectionTypes.regular, BoltsNrows, m_brace.ConnectedAngleLegLength, m_brace.NotConnectedAngleLegLength,
                m_brace.Thickness, 0, 0, GetNetArea(), 0, 0);
        }

        private double? GetTensileYielding()
        {
            // No tension above the force tolerance (compression or zero) gives null, so the check
            // has no capacity.
            if (!m_loads.AmplifiedAxialTension().IsGreaterThan(TDesignCodeAISC.ToleranceForForces()))
                return null;

            return m_designCode.TensileYielding(m_brace.fyn, m_brace.SectionArea, 1.0);
        }

        private double? GetTensileRupture()
        {
            if (!IsAngle || !m_loads.AmplifiedAxialTension().IsGreaterThan(TDesignCodeAISC.ToleranceForForces()))
                return null;

            // Effective area = net area times shear lag factor, then the rupture strength on it
            // with the ultimate strength.
            return m_designCode.TensileRupture(m_brace.fun, m_designCode.GetEffectiveArea(GetNetArea(), GetShearLagFactor()), 1.0);
        }

        private RCapacity ReportTensileYielding()
        {
            return m_designer.ReportCapacity(GetTensileYielding, m_loads.AmplifiedAxialTension, (int)EMessageKey.BranchNTensionYieldingII, m_location);
        }

        private RCapacity ReportTensileRupture()
        {
            return m_designer.ReportCapacity(GetTensileRupture, m_loads.AmplifiedAxialTension, (int)EMessageKey.BranchNRuptureII, m_location);
        }

        #region IDesignReport

        public void ReportGeometry()
        {
        }

        public void ReportCapacities()
        {
            // The finally makes ReportEnd close the paragraph even if a capacity getter throws.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Brace);
            try
            {
                ReportTensileYielding();
                ReportTensileRupture();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void CollectWarnings()
        {
            // Each distinct stored warning is passed to the designer with this object as source,
            // tagged as a geometry warning.
            foreach (int warning in m_geometryWarnings)
                m_designer.AddWarning(this, warning, WarningTypes.Geometry);
        }

        public void CollectNotes()
        {
        }

        public int Location => m_location;

        #endregion
    }
}
