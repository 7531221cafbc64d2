/*
 * Checks a diagonal stiffener in a column panel zone and writes the results into the designer's
 * report. ReportGeometry adds one width check against a maximum width. ReportCapacities adds the
 * shear, cross-sectional compression and flexural buckling capacities, each inside a
 * ReportBegin/ReportEnd paragraph. Every capacity is computed on demand from the stiffener and
 * panel-zone data through the design code object, and nothing is cached between calls. The two
 * demand delegates are assigned through the write-only properties at the end of the class and are
 * read only while capacities are reported, so they must be set before ReportCapacities runs.
 */
using System;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Design.Stiffeners
{
    using ConnectionDesigner = ConnectionDesignFramework.Design.ConnectionDesigner;
    using LanguageReport = LanguageStrings.LanguageReport;
    using SmallDimensionCheckConstrains = ConnectionDesignFramework.Design.SmallDimensionCheckConstrains;
    using RCapacity = ConnectionDesignFramework.Design.RCapacity;

    internal class DiagonalStiffenersDesign
    {
        #region constructor

        /// <summary>
        /// Only stores references; no calculation happens until one of the report methods is
        /// called.
        /// </summary>
        public DiagonalStiffenersDesign(Loads.SupportBeamDesignLoadsMomentConnectionsEN loads, ConnectionDesigner designer, DesignCode.DesignCodeEN designCode,
            DiagonalStiffenersInfo stiffener, ColumnPanelZoneInfo panelZoneInfo)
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
            // ReportEnd sits in the finally block so the paragraph opened here is closed even if
            // the width check throws.
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.DiagonalStiffeners);
            try
            {
                m_designer.ReportCheck(LanguageReport.Width, CheckWidth, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void ReportCapacities()
        {
            // The shear entry compares against GetShearDemand, while the cross-sectional and
            // buckling entries both compare against GetCompressionForce.
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.DiagonalStiffeners);
            try
            {
                ReportShearResistance();
                ReportCompressionCrossSectionalResistance();
                ReportFlexuralBucklingResistance();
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
            // The resistance and demand are passed as delegates rather than values; each of the
            // three checks passes its own integer (118, 119, 120).
            return m_designer.ReportCapacity(ShearResistance, GetShearDemand, 118, GetLocation());
        }

        private RCapacity ReportCompressionCrossSectionalResistance()
        {
            return m_designer.ReportCapacity(CompressionCrossSectionalResistance, GetCompressionForce, 119, GetLocation());
        }

        private RCapacity ReportFlexuralBucklingResistance()
        {
            return m_designer.ReportCapacity(CompressionFlexuralBucklingResistance, GetCompressionForce, 120, GetLocation());
        }

        #endregion

        #region private helper methods

        private int GetLocation()
        {
            // Every diagonal stiffener check is reported at location 0.
            return 0;
        }

        private double GrossArea()
        {
            return m_designCode.TransverseStiffenerGrossArea(m_stiffener.Width, m_stiffener.Thickness);
        }

        private double GetColumnFy()
        {
            // The thickest of the top flange, bottom flange and web governs, e.g. 16, 18 and 10
            // give t = 18, which the design code combines with fyc to get the column yield
            // strength.
            double t = MathEx.Max(m_panelZoneInfo.tfcTop, MathEx.Max(m_panelZoneInfo.tfcBottom, m_panelZoneInfo.twc));
            return m_designCode.MinimumYieldStrength(t, m_panelZoneInfo.fyc);
        }

        private double GetStiffenerFy()
        {
            // The stiffener is never given a yield strength above the column's: a stiffener at 355
            // in a column governed at 275 is checked with 275.
            return MathEx.Min(GetColumnFy(), m_designCode.MinimumYieldStrength(m_stiffener.Thickness, m_stiffener.fy));
        }

        private double GetBeffcwc()
        {
            // Only the bottom beam flange and bottom column flange data are used, and twice the
            // end plate thickness is passed, e.g. a 20 plate gives 40.
            double as1 = m_panelZoneInfo.BeamSfBottomFlange;
            return m_designCode.EffectiveWidthColumnWebCompression(m_panelZoneInfo.tfbBottom, as1, m_panelZoneInfo.tfcBottom, m_panelZoneInfo.rcBottom,
                2*m_panelZoneInfo.EndPlateThickness);
        }

        private double GetEffectiveAreaForCrossSectionalResistance()
        {
            // Combines the stiffener width, corner snipe and thickness with the column web
            // thickness and the effective web width from GetBeffcwc.
            return m_designCode.CompressionStiffenerEffectiveAreaForCrossSectionalResistance(m_stiffener.Width, m_stiffener.CornerSnipe, m_stiffener.Thickness, 
                m_panelZoneInfo.twc, GetBeffcwc());
        }

        private double GetEpsilonConstant()
        {
            return m_designCode.EpsilonConstant(GetStiffenerFy());
        }

        private double GetStiffenerIs()
        {
            return m_designCode.CompressionStiffenerSecondMomentArea(m_stiffener.Width, m_panelZoneInfo.twc, m_stiffener.Thickness);
        }

        private double GetEffectivaAreaForBuckling()
        {
            return m_designCode.CompressionStiffenerEffectiveArea(GetEpsilonConstant(), m_panelZoneInfo.twc, m_stiffener.Thickness, m_stiffener.Width);
        }

        private double GetLambda1()
        {
            return m_designCode.CompressionStiffenerSlenderness1Factor(GetEpsilonConstant());
        }

        private double GetStiffenerRi()
        {
            return m_designCode.CompressionStiffenerRadiusOfGyration(GetStiffenerIs(), GetEffectivaAreaForBuckling());
        }

        /// <summary>
        /// Slenderness comes from a chain: GetStiffenerIs and GetEffectivaAreaForBuckling give
        /// GetStiffenerRi, GetLambda1 comes from the epsilon constant, and both combine with the
        /// stiffener Length; every call recomputes the whole chain.
        /// </summary>
        private double GetLambda()
        {
            return m_designCode.CompressionStiffenerNonDimensionalSlenderness(m_stiffener.Length, GetStiffenerRi(), GetLambda1());
        }

        private double GetPhiFactor()
        {
            // The first argument is the fixed constant 0.49, the same for every diagonal
            // stiffener.
            return m_designCode.CompressionStiffenerPhiFactor(0.49, GetLambda());
        }

        private double GetChiBucklingReductionFactor()
        {
            // GetLambda is evaluated here and again inside GetPhiFactor; both calls give the same
            // value because nothing it reads changes after construction.
            return m_designCode.CompressionStiffenerChiFactor(GetPhiFactor(), GetLambda());
        }

        private bool AppliesFlexuralBuckling()
        {
            // A slenderness of exactly 0.2 already counts, so the buckling resistance is produced
            // from 0.2 upward.
            return GetLambda() >= 0.2;
        }

        private double? GetMaximumStiffenerWidth()
        {
            return m_designCode.MaximumCompressionStiffenerWidth(GetEpsilonConstant(), m_stiffener.Thickness);
        }

        private SmallDimensionCheckConstrains CheckWidth()
        {
            // The minimum is null, so the width is bounded only by GetMaximumStiffenerWidth.
            return new SmallDimensionCheckConstrains(m_stiffener.Width, null, GetMaximumStiffenerWidth());
        }

        #endregion

        #region private model methods

        private double GetShearDemand()
        {
            // Math.Abs removes the sign of the panel zone shear, so the demand is the same for
            // either direction; the web panel resistance delegate is called directly and must be
            // assigned.
            return m_designCode.DiagonalStiffenerShearDemand(Math.Abs(m_loads.PanelZoneShear()), m_unestiffenedColumnWebPanelResistance());
        }

        private double GetCompressionForce()
        {
            // Requires BottomCompressionForce to be assigned and to return a value, since .Value
            // is read directly.
            return m_bottomCompressionForce().Value;
        }

        private double? ShearResistance()
        {
            // The angle is read in degrees, replaced by its supplement and converted to radians:
            // Angle 45 gives (180 − 45)·π/180 ≈ 2.356 rad.
            return m_designCode.DiagonaStiffenerShearResistance(GrossArea(), GetStiffenerFy(), (180 - m_stiffener.Angle)*Math.PI/180);
        }

        private double? CompressionCrossSectionalResistance()
        {
            // Without a bottom compression delegate there is no compression to check, so null is
            // returned in place of a resistance.
            if (m_bottomCompressionForce == null) return null;
            return m_designCode.CompressionStiffenerCrossSectionalResistance(GetEffectiveAreaForCrossSectionalResistance(), GetStiffenerFy());
        }

        private double? CompressionFlexuralBucklingResistance()
        {
            // Yields a resistance only when both the slenderness test and the delegate test pass;
            // otherwise null.
            return AppliesFlexuralBuckling() && m_bottomCompressionForce != null ? 
                m_designCode.CompressionStiffenerFlexuralBucklingResistance(GetChiBucklingReductionFactor(), GetEffectivaAreaForBuckling(), GetStiffenerFy()) : 
                null;
        }
        
        #endregion

        #region private fields

        private Loads.SupportBeamDesignLoadsMomentConnectionsEN m_loads;
        private ConnectionDesigner m_designer;
        private DesignCode.DesignCodeEN m_designCode;
        private DiagonalStiffenersInfo m_stiffener;
        private ColumnPanelZoneInfo m_panelZoneInfo;


        /// <summary>
        /// Assigned from outside through UnestiffenedColumnWebPanelResistance and called by
        /// GetShearDemand.
        /// </summary>
        private ConnectionDesignFramework.SimpleFunctionDelegate m_unestiffenedColumnWebPanelResistance;
        /// <summary>
        /// Assigned through BottomCompressionForce; whether it is null decides if the two
        /// compression checks produce a resistance.
        /// </summary>
        private ConnectionDesignFramework.CapacityValueDelegate m_bottomCompressionForce;

        #endregion

        #region delegates assignment

        /// <summary>
        /// Write-only: the delegate can be replaced but not read back.
        /// </summary>
        public ConnectionDesignFramework.SimpleFunctionDelegate UnestiffenedColumnWebPanelResistance
        {
            set { m_unestiffenedColumnWebPanelResistance = value; }
        }

        public ConnectionDesignFramework.CapacityValueDelegate BottomCompressionForce
        {
            set { m_bottomCompressionForce = value; }
        }

        #endregion
    }
}
