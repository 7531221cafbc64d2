/*
 * Computes and reports the beam flange capacities for a splice where the members are welded
 * directly. Each flange is checked in tension yielding, tension rupture and compression.
 * ReportCapacities runs ReportBeamCapacities, which opens a capacity paragraph on the shared
 * designer, passes each capacity getter with its matching load getter to ReportCapacity, and then
 * closes the paragraph. Each getter first asks the loads whether the flange carries that force
 * above the code tolerance, and returns null if it does not. Otherwise it passes the flange gross
 * area and a thickness-dependent strength to the design code.
 */
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace ASConnectionDesign.AS4100_1998.Design.DirectlyWeldedSplice
{
    /// <summary>
    /// Optimize, ReportGeometry and CollectNotes have empty bodies, so the output comes from the
    /// capacity checks, the warning collection and the report text.
    /// </summary>
    internal class DirectlyWeldedSpliceDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        private readonly DesignCodeAS m_designCode;
        private readonly Loads.MemberDesignLoadsMomentConnectionsAS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersAS m_designParameters;
        /// <summary>
        /// Passed unchanged into every ReportCapacity call and returned by the Location property.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Supplies the flange thicknesses, widths, MaterialFy and built-up flag that every
        /// capacity getter reads.
        /// </summary>
        private MemberInfo m_member;

        #region Beam Information


        /// <summary>
        /// The comparison is strict, so a tension force equal to the tolerance, zero or a tiny
        /// residue counts as no tension and both tension checks for that flange return null.
        /// </summary>
        private bool IsTopFlangeInTension()
        {
            return (m_loads.PufTopTension() > DesignCodeAS.ToleranceForForces());
        }

        private bool IsBottomFlangeInTension()
        {
            return (m_loads.PufBottomTension() > DesignCodeAS.ToleranceForForces());
        }

        /// <summary>
        /// Uses the same strict tolerance test as the tension checks, applied to the compression
        /// load. Tension and compression are tested separately, so one flange can pass both tests.
        /// </summary>
        private bool IsTopFlangeInCompression()
        {
            return (m_loads.PufTopCompression() > DesignCodeAS.ToleranceForForces());
        }

        private bool IsBottomFlangeInCompression()
        {
            return (m_loads.PufBottomCompression() > DesignCodeAS.ToleranceForForces());
        }

        /// <summary>
        /// Gross area is thickness times width with no deduction: a 12 by 200 flange gives 2400.
        /// The same value feeds the yielding, rupture and compression checks.
        /// </summary>
        private double TopFlangeAg()
        {
            return m_member.TopFlangeThickness * m_member.TopFlangeWidth;
        }

        private double BottomFlangeAg()
        {
            return m_member.BottomFlangeThickness * m_member.BottomFlangeWidth;
        }

        #endregion

        #region IDesignReport Members
        public void ReportCapacities()
        {
            ReportBeamCapacities();
        }

        #endregion

        #region Beam Capacities Report

        /// <summary>
        /// The finally block makes sure ReportEnd follows ReportBegin even if a check throws. Lines
        /// are written in call order: top tension pair, bottom compression, bottom tension pair,
        /// then top compression. Reordering the calls reorders the report.
        /// </summary>
        public void ReportBeamCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Beam);
            try
            {
                this.ReportBeamTopFlangeTensionYieldingCapacity();
                this.ReportBeamTopFlangeTensionRuptureCapacity();
                this.ReportBeamBottomFlangeCompressionCapacity();
                this.ReportBeamBottomFlangeTensionYieldingCapacity();
                this.ReportBeamBottomFlangeTensionRuptureCapacity();
                this.ReportBeamTopFlangeCompressionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private RCapacity ReportBeamTopFlangeTensionYieldingCapacity()
        {
            // Pairs the top-flange yielding getter with the top tension load. The returned
            // RCapacity is discarded by ReportBeamCapacities.
            return m_designer.ReportCapacity(GetBeamTopFlangeTensionYieldingCapacity, m_loads.PufTopTension, 197, m_location);
        }

        /// <summary>
        /// Returns null rather than zero when the top flange is not in tension. Otherwise it
        /// returns the gross-section yield capacity from the flange area and thickness-based Fy.
        /// </summary>
        private double? GetBeamTopFlangeTensionYieldingCapacity()
        {
            if (!IsTopFlangeInTension())
            {
                return null;
            }
            return m_designCode.TensionYieldingGrossSection(TopFlangeAg(), MemberTopFlangeFy());
        }

        private RCapacity ReportBeamTopFlangeTensionRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetBeamTopFlangeTensionRuptureCapacity, m_loads.PufTopTension, 198, m_location);
        }

        private double? GetBeamTopFlangeTensionRuptureCapacity()
        {
            if (!IsTopFlangeInTension())
            {
                return null;
            }

            // The first argument to TensionRuptureNetSection is fixed at 1.0, and the area passed
            // is the gross flange area.
            double FactorAw = 1.0;
            return m_designCode.TensionRuptureNetSection(FactorAw, TopFlangeAg(), MemberTopFlangeFu());
        }


        private RCapacity ReportBeamTopFlangeCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetBeamTopFlangeCompressionCapacity, m_loads.PufTopCompression, 199, m_location);
        }

        private double? GetBeamTopFlangeCompressionCapacity()
        {
            if (!IsTopFlangeInCompression())
            {
                return null;
            }

            // The first argument is fixed at 1.0 and the inputs are the gross area and
            // thickness-based Fy. This runs only when compression exceeds the tolerance.
            return m_designCode.DesignCompressiveStrength(1.0, TopFlangeAg(), MemberTopFlangeFy());
        }

        private RCapacity ReportBeamBottomFlangeTensionYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetBeamBottomFlangeTensionYieldingCapacity, m_loads.PufBottomTension, 200, m_location);
        }

        private double? GetBeamBottomFlangeTensionYieldingCapacity()
        {
            if (!IsBottomFlangeInTension())
            {
                return null;
            }
            // Mirrors the top-flange check with the bottom flange's own area and Fy, which differ
            // from the top values when the section is unsymmetric.
            return m_designCode.TensionYieldingGrossSection(BottomFlangeAg(), MemberBottomFlangeFy());
        }

        private RCapacity ReportBeamBottomFlangeTensionRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetBeamBottomFlangeTensionRuptureCapacity, m_loads.PufBottomTension, 201, m_location);
        }

        private double? GetBeamBottomFlangeTensionRuptureCapacity()
        {
            if (!IsBottomFlangeInTension())
            {
                return null;
            }

            double FactorAw = 1.0;
            return m_designCode.TensionRuptureNetSection(FactorAw, BottomFlangeAg(), MemberBottomFlangeFu());
        }


        private RCapacity ReportBeamBottomFlangeCompressionCapacity()
        {
            // Pairs the bottom compression getter with the bottom compression load, not a tension
            // load.
            return m_designer.ReportCapacity(GetBeamBottomFlangeCompressionCapacity, m_loads.PufBottomCompression, 202, m_location);
        }

        private double? GetBeamBottomFlangeCompressionCapacity()
        {
            if (!IsBottomFlangeInCompression())
            {
                return null;
            }

            return m_designCode.DesignCompressiveStrength(1.0, BottomFlangeAg(), MemberBottomFlangeFy());
        }

        /// <summary>
        /// Fy depends on flange thickness and the built-up flag. Top and bottom flanges of
        /// different thickness can therefore get different Fy from one MaterialFy.
        /// </summary>
        private double MemberTopFlangeFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_member.TopFlangeThickness, m_member.MaterialFy, m_member.IsBuiltUp);
        }

        private double MemberTopFlangeFu()
        {
            // Tensile strength is derived from the same thickness, MaterialFy and built-up inputs
            // that the yield stress uses.
            return m_designCode.TensileStrengthMembers(m_member.TopFlangeThickness, m_member.MaterialFy, m_member.IsBuiltUp);
        }

        private double MemberBottomFlangeFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_member.BottomFlangeThickness, m_member.MaterialFy, m_member.IsBuiltUp);
        }

        private double MemberBottomFlangeFu()
        {
            return m_designCode.TensileStrengthMembers(m_member.BottomFlangeThickness, m_member.MaterialFy, m_member.IsBuiltUp);
        }

        #endregion

        /// <summary>
        /// Stores its arguments without checks. No capacity is computed until a report method runs.
        /// </summary>
        public DirectlyWeldedSpliceDesign(Loads.MemberDesignLoadsMomentConnectionsAS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeAS designCodeAS, DesignParametersAS designParameters, MemberInfo beamInfo, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designParameters = designParameters;
            m_designCode = designCodeAS;
            m_member = beamInfo;
            m_location = location;
        }

        public int Location
        {
            get
            {
                return m_location;
            }
        }

        #region IDesignReport

        public void CollectNotes()
        {

        }

        public void CollectWarnings()
        {
            // Attributes the design code's weld-category detailing check to this design as a
            // geometry warning.
            m_designer.AddWarning(this, m_designCode.CheckWeldCategoryForRecommendedDetailing(), WarningTypes.Geometry);
        }

        public void Report()
        {
            // The design code description and a blank line are written before the loads are
            // checked, so they appear even without loads.
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            // Without loads there is no data table for the template, so the report stops after the
            // code header.
            if (m_loads == null)
                return;

            // Builds the template from the designer, this design, an equation nomenclature and the
            // loads data table, which then writes the remaining report.
            DesignTemplate designTemplate = new DesignTemplate(m_designer, this, new ASConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable);
            designTemplate.Report();
        }

        public void ReportGeometry()
        {
        }

        #endregion

        #region IDesign Members

        public void Optimize()
        {
        }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion
    }
}
