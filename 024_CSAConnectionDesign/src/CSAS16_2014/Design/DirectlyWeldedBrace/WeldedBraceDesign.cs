/*
 * Checks and reports a brace welded directly to a gusset under axial load, and resizes its heel
 * and toe welds. Each capacity method returns a nullable strength. The Report* wrappers pass that
 * strength, with the axial load, a report ID and the location, to the designer and get an
 * RCapacity back. ReportGeometry and ReportCapacities each open a report paragraph, add their
 * entries and close it in a finally block. Optimize reads the current weld ratio, computes new
 * heel and toe lengths, stores them in the optimizable struct and raises AfterOptimization. The
 * two weld-force rupture checks read those stored lengths through HeelWeldLength and
 * ToeWeldLength.
 */
using System;

using General.Core;

using MathExtensions;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Reports;

using SteelFrameConnectionElements.Design;

using CSAConnectionDesign.Loads;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using LanguageStrings = CSAConnectionDesign.LanguageStrings;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;

namespace CSAConnectionDesign.CSAS16_2014.Design.DirectlyWeldedBrace
{
    /// <summary>
    /// Heel and toe weld lengths that Optimize replaces. They are kept apart from
    /// WeldedBraceDesignInfo, whose lengths never change.
    /// </summary>
    internal struct WeldedBraceOptimizableDesignInfo
    {
        readonly double m_heelWeldLength;
        readonly double m_toeWeldLength;

        public WeldedBraceOptimizableDesignInfo(double heelWeldLength, double toeWeldLength)
        {
            m_heelWeldLength = heelWeldLength;
            m_toeWeldLength = toeWeldLength;
        }
    
        public double HeelWeldLength => m_heelWeldLength;

        public double ToeWeldLength => m_toeWeldLength;
        
    }
    
    internal class DirectlyWeldedBraceDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        readonly AxialDesignLoadsCSA m_loads;

        readonly ConnectionDesigner m_designer;

        readonly SteelFrameConnectionOptimizer m_optimizer;

        readonly DesignCodeCSA m_designCode;

        readonly GussetDWBraceDesignInfo m_gusset;

        readonly WeldedBraceDesignInfo m_brace;

        readonly int m_location;

        /// <summary>
        /// Not readonly, because Optimize overwrites it with the new lengths.
        /// </summary>
        WeldedBraceOptimizableDesignInfo m_optimizableParameters;

        public DirectlyWeldedBraceDesign(AxialDesignLoadsCSA loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode, GussetDWBraceDesignInfo gussetInfo, WeldedBraceDesignInfo braceInfo,  WeldedBraceOptimizableDesignInfo optimizableParameters, int location)
        {
            m_loads = loads;

            m_designer = designer;

            m_optimizer = optimizer;

            m_designCode = designCode;

            m_gusset = gussetInfo;

            m_brace = braceInfo;

            m_optimizableParameters = optimizableParameters;

            m_location = location;
        }

        public int Location => m_location;

        RCapacity ReportWeldDesignStrength()
        {
            return m_designer.ReportCapacity(GetBraceFilletWeldDesignStrength, m_loads.Axial, LanguageStrings.LanguageReport.ID.BraceFilletWeldLoads, m_location);
        }

        RCapacity ReportBlockShearRuptureAtGusset()
        {
            return m_designer.ReportCapacity(GetGussetPlateBlockShearDueToBraceAxial, m_loads.Axial, LanguageStrings.LanguageReport.ID.GussetPlateBlockShearRuptureDueToBraceAxial, m_location);
        }

        RCapacity ReportMaximumWeldForceGussetCanDevelop()
        {
            return m_designer.ReportCapacity(GetMaximumWeldForceGussetCanDevelop, m_loads.Axial, LanguageStrings.LanguageReport.ID.MaximumWeldForceGussetCanDevelop, m_location);
        }

        RCapacity ReportMaximumWeldForceBraceCanDevelop()
        {
            return m_designer.ReportCapacity(GetMaximumWeldForceBraceCanDevelop, m_loads.Axial, LanguageStrings.LanguageReport.ID.MaximumWeldForceBraceCanDevelop, m_location);
        }

        int GetNumberOfSideFillets() => m_brace.HasWeldFilletBothSides ? 2 : 1;

        /// <summary>
        /// The weld size limits come from the thinner of gusset and brace. For example, a gusset of
        /// 10 and a brace of 8 give the limits for 8. The chosen weld size is checked against them.
        /// </summary>
        SmallDimensionCheckConstrains CheckBraceSideWeldSize()
        {
            double thickness = Math.Min(m_gusset.Thickness, m_brace.Thickness);

            return new SmallDimensionCheckConstrains(m_brace.WeldSize, m_designCode.MinimumWeldSize(thickness), m_designCode.MaximumWeldSize(thickness));
        }

        /// <summary>
        /// Uses the heel and toe lengths from the brace input, not the optimized ones. Because
        /// Optimize reads its ratio through this method, repeated Optimize calls start from the
        /// same lengths.
        /// </summary>
        double? GetBraceFilletWeldDesignStrength()
        {
            double weldLength = m_brace.HeelWeldLength + m_brace.ToeWeldLength;

            double weldStrengthReductionFactor = m_designCode.WeldStrengthReductionFactor(0, 0);

            return m_designCode.WeldCapacityForFillets(m_brace.WeldSize, weldLength, m_brace.WeldStrength, 0, weldStrengthReductionFactor, GetNumberOfSideFillets());
        }

        /// <summary>
        /// Returns null unless the axial load is greater than the force tolerance.
        /// </summary>
        double? GetGussetPlateBlockShearDueToBraceAxial()
        {
            if (MathEx.IsGreaterThan(m_loads.Axial(), DesignTolerances.Force))
            {
                // The longer of toe and heel weld sets the length, and the weld setback is added
                // to it. For example, toe 120, heel 80 and weld setback 10 give 130. The gross
                // area counts both sides: 2 × 130 × gusset thickness.
                double setback = Math.Max(m_brace.ToeWeldLength, m_brace.HeelWeldLength);

                double braceWidth = m_brace.Width;

                double sectionBraceSetback = setback + m_brace.WeldSetback;

                // Brace width times gusset thickness is the area passed to BlockShear as its net
                // argument.
                double netSectionArea = braceWidth * m_gusset.Thickness;

                double grossSectionArea = 2 * sectionBraceSetback * m_gusset.Thickness;

                return m_designCode.BlockShear(1, netSectionArea, m_gusset.MaterialFu, grossSectionArea, m_gusset.MaterialFy, 1);
            }

            return null;
        }

        /// <summary>
        /// Reads the optimized lengths through the properties and uses one or two fillets depending
        /// on the shape. The gusset version below always uses one.
        /// </summary>
        double? GetMaximumWeldForceBraceCanDevelop()
        {
            double weldLength = HeelWeldLength + ToeWeldLength;

            return m_designCode.ShearRupture(m_brace.MaterialFu, m_brace.Thickness, weldLength, GetNumberOfSideFillets());
        }

        double? GetMaximumWeldForceGussetCanDevelop()
        {
            double weldLength = HeelWeldLength + ToeWeldLength;

            return m_designCode.ShearRupture(m_gusset.MaterialFu, m_gusset.Thickness, weldLength, 1);
        }

        void ReportGeometryBraceSide()
        {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.WeldSize, CheckBraceSideWeldSize, DataType.memberDone);
        }

        /// <summary>
        /// ReportEnd runs in finally, so the paragraph opened by ReportBegin is closed even if a
        /// check throws.
        /// </summary>
        void WeldedBraceCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.WeldedBrace);

            try
            {
                ReportWeldDesignStrength();

                ReportBlockShearRuptureAtGusset();

                ReportMaximumWeldForceBraceCanDevelop();

                ReportMaximumWeldForceGussetCanDevelop();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.WeldedBrace);

            try
            {
                ReportGeometryBraceSide();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void ReportCapacities()
        {
            WeldedBraceCapacities();
        }

        public void CollectWarnings()
        {

        }

        public void CollectNotes()
        {

        }

        /// <summary>
        /// Optimize invokes this directly, so it must be assigned before Optimize is called.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

        public void Optimize()
        {
            RCapacity weldCapacity = ReportWeldDesignStrength();
           
            // Scales the current total weld length by the ratio over the allowed ratio, with a
            // floor of twice the brace width. For example, width 100, ratio 1.2, allowed ratio 1.0
            // and lengths 80 + 70 give 1.2 × 150 = 180, which is raised to 200.
            double totalWeldLength = Math.Max(2 * m_brace.Width, weldCapacity.Ratio / DesignCalculator.UserMaxRatio * (m_brace.ToeWeldLength + m_brace.HeelWeldLength));

            // The total is split by eccentricity. The toe gets (width/2 + |e|)/width and the heel
            // gets (width/2 − |e|)/width. With width 100 and e = 10, a total of 200 splits into
            // 120 and 80, each then rounded up by the DeltaThickness step.
            double toeWeldLength = MathEx.Round(ERoundingType.RoundUp, (m_brace.Width / 2 + Math.Abs(m_brace.VerticalEccentricity)) / m_brace.Width * totalWeldLength, PlateThickessOptimization.DeltaThickness);
            double heelWeldLength = MathEx.Round(ERoundingType.RoundUp, (m_brace.Width / 2 - Math.Abs(m_brace.VerticalEccentricity)) / m_brace.Width * totalWeldLength, PlateThickessOptimization.DeltaThickness);

            // The constructor takes (heel, toe), so the heel value is passed first.
            m_optimizableParameters = new WeldedBraceOptimizableDesignInfo(heelWeldLength, toeWeldLength);

            AfterOptimization();
        }

        public void Report()
        {
            // Returns without writing anything when no loads were supplied.
            if (m_loads == null)
            {
                return;
            }

            SimpleDesignTemplate reportTemplate = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            reportTemplate.Report();
        }

        /// <summary>
        /// The optimized lengths, which equal the constructor's values until Optimize runs.
        /// </summary>
        public double HeelWeldLength => m_optimizableParameters.HeelWeldLength;

        public double ToeWeldLength => m_optimizableParameters.ToeWeldLength;
    }
}
