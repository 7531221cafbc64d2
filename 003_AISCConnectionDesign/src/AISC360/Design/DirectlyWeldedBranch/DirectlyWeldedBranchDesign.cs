/*
 * Checks a brace (branch) welded directly to a gusset plate under axial load. It checks the fillet
 * weld size against limits set by the thinner connected part and reports the weld group strength,
 * the shear rupture the branch and the gusset can develop along the welds, and gusset block shear
 * under tension. Report passes this object, the designer and the load table to a
 * SimpleDesignTemplate, and each report group opens a designer paragraph that a finally block
 * closes. Capacity methods read brace data from m_brace, with reinforcement plate sizes replacing
 * section sizes for some shapes. Optimize writes new heel and toe lengths into
 * m_optimizableParameters and then invokes the AfterOptimization callback.
 */
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using System;
using System.Linq;

namespace AISCConnectionDesign.AISC360.Design.DirectlyWeldedBranch
{
    internal partial class DirectlyWeldedBranchDesign : IDesign,
                                                IDesignReport,
                                                IOptimizationNotification
    {
        readonly AxialDesignLoadsAISC m_loads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly TDesignCodeAISC m_designCode;
        readonly GussetDWBranchDesignInfo m_gusset;
        readonly WeldedBranchDesignInfo m_brace;
        readonly int m_location;

        /// <summary>
        /// Stays false until AssignReinforcementInfo runs; while false, the thickness and width
        /// getters return the brace's own section values.
        /// </summary>
        bool m_reinforcementInfoAssigned;
        double m_reinforcementThickness;
        double m_reinforcementWidth;

        /// <summary>
        /// Not readonly: it starts as the constructor argument and Optimize replaces it. The
        /// HeelWeldLength and ToeWeldLength properties read it, whereas the capacity methods read
        /// the lengths held in m_brace.
        /// </summary>
        WeldedBraceOptimizableDesignInfo m_optimizableParameters;

        public DirectlyWeldedBranchDesign(AxialDesignLoadsAISC loads,
                                          ConnectionDesigner designer,
                                          SteelFrameConnectionOptimizer optimizer,
                                          TDesignCodeAISC designCode,
                                          GussetDWBranchDesignInfo gussetInfo,
                                          WeldedBranchDesignInfo braceInfo,
                                          WeldedBraceOptimizableDesignInfo optimizableParameters,
                                          int location)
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

        /// <summary>
        /// Once called, channel, angle and tee braces are checked with these plate sizes instead of
        /// their section thickness and width, and other shapes ignore them. A second call
        /// overwrites the values, and nothing resets the flag.
        /// </summary>
        public void AssignReinforcementInfo(double thickness, double width)
        {
            m_reinforcementInfoAssigned = true;
            m_reinforcementThickness = thickness;
            m_reinforcementWidth = width;
        }

        #region IDesign
        public void ReportGeometry()
        {
            // The paragraph is closed in finally, so an exception thrown inside the check still
            // leaves the begin and end calls balanced.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Brace);
            try
            {
                ReportGeometryBraceSide();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Brace-side capacities are reported first, each group in its own paragraph, and the
        /// gusset block shear follows.
        /// </summary>
        public void ReportCapacities()
        {
            ReportConnectorMemberSideCapacities();
            ReportSupportSideCapacities();
        }

        public void CollectWarnings()
        {
            // The check result goes straight to AddWarning, including null when there is nothing
            // to warn about.
            m_designer.AddWarning(this, CheckBraceProperlyWeldedToGusset());
        }

        public void CollectNotes()
        {
        }

        #region Optimization
        /// <summary>
        /// Resizes the heel and toe welds from the current total weld strength check. The combined
        /// length is the larger of twice the brace width and the current toe-plus-heel length
        /// scaled by the reported Ratio over UserMaxRatio. That length is split by the fractions
        /// (width/2 ± |eccentricity|) / width, which add up to one.
        /// </summary>
        public void Optimize()
        {
            RCapacity totalWeldDesignStrengthReport = ReportTotalWeldDesignStrength();

            // Example: width 4, current lengths summing to 6 and Ratio/UserMaxRatio of 1.5 give
            // max(8, 9) = 9. With eccentricity 1, the heel gets 3/4 × 9 = 6.75 and the toe 1/4 × 9
            // = 2.25 before rounding.
            double equalLength = Math.Max(2.0 * m_brace.Width, totalWeldDesignStrengthReport.Ratio / DesignCalculator.UserMaxRatio * (m_brace.ToeWeldLength + m_brace.HeelWeldLength));

            // The heel takes the larger share because the absolute eccentricity is added here and
            // subtracted for the toe, so the sign of the eccentricity has no effect. Both lengths
            // go through MathEx.Round with RoundUp and the plate thickness step.
            double heelWeldLength = MathEx.Round(ERoundingType.RoundUp,
                                                 (m_brace.Width / 2.0 + Math.Abs(m_brace.VerticalEccentricity)) / m_brace.Width * equalLength,
                                                 PlateThickessOptimization.DeltaThickness);
            double toeWeldLength = MathEx.Round(ERoundingType.RoundUp,
                                                (m_brace.Width / 2.0 - Math.Abs(m_brace.VerticalEccentricity)) / m_brace.Width * equalLength,
                                                PlateThickessOptimization.DeltaThickness);

            // The struct's fields are readonly, so a new value is built instead of editing the old
            // one. AfterOptimization is invoked without a null check, so it must be assigned
            // before Optimize runs.
            m_optimizableParameters = new WeldedBraceOptimizableDesignInfo(heelWeldLength, toeWeldLength);

            AfterOptimization();
        }
        #endregion

        public void Report()
        {
            // Without loads there is no demand, so nothing is reported; the capacity reporters
            // below would otherwise dereference m_loads.
            if (m_loads == null)
                return;

            SimpleDesignTemplate template = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            template.Report();
        }
        #endregion

        #region Properties
        public int Location
        {
            get { return m_location; }
        }

        public double HeelWeldLength
        {
            get { return m_optimizableParameters.HeelWeldLength; }
        }

        public double ToeWeldLength
        {
            get { return m_optimizableParameters.ToeWeldLength; }
        }
        #endregion

        #region Delegates
        /// <summary>
        /// Both delegates are assigned from outside. AfterOptimization ends Optimize, and
        /// CheckBraceIsProperlyWeldedToGusset feeds the warning check, which tolerates it being
        /// null.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }
        public GetBooleanDelegate CheckBraceIsProperlyWeldedToGusset { get; set; }
        #endregion

        #region Reporting
        /// <summary>
        /// Each Report helper pairs a capacity getter with a load delegate from m_loads and the
        /// location index. The weld strength and weld rupture checks use the amplified axial force,
        /// while block shear uses only the amplified tension.
        /// </summary>
        RCapacity ReportTotalWeldDesignStrength()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetTotalWeldDesignStrength),
                                          new SimpleFunctionDelegate(m_loads.AmplifiedAxial),
                                          LanguageReport.TotalDesignStrength,
                                          m_location);
        }

        RCapacity ReportMaximumWeldForceGussetCanDevelop()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetMaximumWeldForceGussetCanDevelop),
                                            new SimpleFunctionDelegate(m_loads.AmplifiedAxial),
                                            LanguageReport.WeldSideShearForceDevelopedByGusset,
                                            m_location);
        }

        RCapacity ReportMaximumWeldForceBranchCanDevelop()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetMaximumWeldForceBranchCanDevelop),
                                            new SimpleFunctionDelegate(m_loads.AmplifiedAxial),
                                            LanguageReport.WeldSideShearForceDevelopedByBrace,
                                            m_location);
        }

        RCapacity ReportBlockShearRuptureAtGusset()
        {
            return m_designer.ReportCapacity(new CapacityValueDelegate(GetBlockShearRuptureAtGusset),
                                             new SimpleFunctionDelegate(m_loads.AmplifiedAxialTension),
                                             LanguageReport.BlockShearAtGusset,
                                             m_location);
        }

        double GetBranchFu()
        {
            return m_brace.MaterialFu;
        }

        /// <summary>
        /// Two for the HSS and pipe shapes as decided by WeldedBranchDesignInfo, one for every
        /// other shape. The count feeds the toe and heel weld strengths and the branch rupture
        /// check.
        /// </summary>
        int GetNumberOfSideFillets()
        {
            return m_brace.HasWeldFilletBothSides ? 2 : 1;
        }

        /// <summary>
        /// The design code first derives a single length from the toe and heel lengths, then
        /// converts it into the block shear length using the weld setback. Only the gusset block
        /// shear check uses it.
        /// </summary>
        double GetLength()
        {
            double length = m_designCode.FilletWeldMaximumLength(m_brace.ToeWeldLength, m_brace.HeelWeldLength);
            return m_designCode.FilletWeldBlockShearLength(length, m_brace.WeldSetback);
        }

        double GetBraceThickness() // Web for WT sections and Back to Back double channel sections
        {
            // For channel, angle and tee shapes the reinforcement thickness replaces the section
            // thickness once AssignReinforcementInfo has run. HSS, pipe and any other shape always
            // use the section value.
            switch (m_brace.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.AISCChannel:
                case ConnectionDesignFramework.Database.SectionShapes.AISCAngle:
                case ConnectionDesignFramework.Database.SectionShapes.AISCTee_S:
                case ConnectionDesignFramework.Database.SectionShapes.AISCTee_M:
                case ConnectionDesignFramework.Database.SectionShapes.AISCTees_WT:
                    if (!m_reinforcementInfoAssigned)
                        return m_brace.Thickness;
                    else
                        return m_reinforcementThickness;
                default:
                    return m_brace.Thickness;
            }
        }

        double GetBraceWidth() // Width of channel, width of web of wt sections, w - 2k for single angle, maximum leg for double angle
        {
            // Same substitution rule as the thickness getter; the result becomes the tension width
            // in the gusset block shear check.
            switch (m_brace.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.AISCChannel:
                case ConnectionDesignFramework.Database.SectionShapes.AISCAngle:
                case ConnectionDesignFramework.Database.SectionShapes.AISCTee_S:
                case ConnectionDesignFramework.Database.SectionShapes.AISCTee_M:
                case ConnectionDesignFramework.Database.SectionShapes.AISCTees_WT:
                    if (!m_reinforcementInfoAssigned)
                        return m_brace.Width;
                    else
                        return m_reinforcementWidth;
                default:
                    return m_brace.Width;
            }
        }

        /// <summary>
        /// The weld size is converted to a D value and compared with minimum and maximum D limits
        /// taken from the thinner of gusset and brace, using the reinforcement thickness if
        /// assigned. For example, a 0.5 gusset with a 0.375 brace sets both limits from 0.375.
        /// </summary>
        IntegerCheckConstrains CheckBraceSideWeldSize()
        {
            double braceThickness = GetBraceThickness();
            double thinnerPieceThickness = Math.Min(m_gusset.Thickness, braceThickness);
            return new IntegerCheckConstrains(WeldTools.WeldSizeToWeldD(m_brace.WeldSize),
                                          m_designCode.MinimumDofFilletWelds(thinnerPieceThickness),
                                          m_designCode.MaximumDofFilletWelds(thinnerPieceThickness));
        }

        double GetToeWeldDesignStrength()
        {
            return m_designCode.WeldCapacitySimple(m_brace.ToeWeldLength,
                                                    m_brace.WeldStrength,
                                                    GetNumberOfSideFillets(),
                                                    WeldTools.WeldSizeToWeldD(m_brace.WeldSize));
        }

        double GetHeelWeldDesignStrength()
        {
            return m_designCode.WeldCapacitySimple(m_brace.HeelWeldLength,
                                                    m_brace.WeldStrength,
                                                    GetNumberOfSideFillets(),
                                                   WeldTools.WeldSizeToWeldD(m_brace.WeldSize));
        }

        /// <summary>
        /// Combines the toe and heel strengths, which both use the same weld size, weld strength
        /// and fillet count from m_brace.
        /// </summary>
        double? GetTotalWeldDesignStrength()
        {
            return m_designCode.TotalWeldCapacitySimple(GetToeWeldDesignStrength(),
                                                        GetHeelWeldDesignStrength());
        }

        /// <summary>
        /// Uses the brace Fu and thickness (the reinforcement thickness if assigned), the weld
        /// length the design code derives from toe and heel, and the fillet count. The gusset
        /// version below passes no fillet count.
        /// </summary>
        double? GetMaximumWeldForceBranchCanDevelop()
        {
            return m_designCode.ShearRupture(GetBranchFu(), 
                                             GetBraceThickness(), 
                                             m_designCode.GetBraceFilletWeldLength(m_brace.ToeWeldLength, m_brace.HeelWeldLength), 
                                             GetNumberOfSideFillets());
        }

        double? GetMaximumWeldForceGussetCanDevelop()
        {
            return m_designCode.ShearRupture(m_gusset.MaterialFu, 
                                             m_gusset.Thickness, 
                                             m_designCode.GetBraceFilletWeldLength(m_brace.ToeWeldLength, m_brace.HeelWeldLength));
        }

        double? GetBlockShearRuptureAtGusset()
        {
            // Block shear is evaluated only when the amplified tension reaches the force
            // tolerance; otherwise null is returned and no capacity value exists for
            // compression-only or near-zero tension.
            if (m_loads.AmplifiedAxialTension() < DesignTolerances.Force)
                return null;

            // The shear areas follow the weld length along the gusset, the tension area spans the
            // brace width, and all three use the gusset thickness.
            double Avg = m_designCode.FilletWeldShearGrossArea(GetLength(), m_gusset.Thickness);
            double Anv = m_designCode.FilletWeldShearNetArea(Avg); // no holes to the fillet welds

            double Atn = m_designCode.FilletWeldTensionNetArea(GetBraceWidth(), m_gusset.Thickness);

            return m_designCode.BlockShearRupture(Atn, Avg, Anv, 1.0, m_gusset.MaterialFu, m_gusset.MaterialFy);
        }

        void ReportGeometryBraceSide()
        {
            m_designer.ReportCheck(LanguageReport.WeldSize, new IntegerCheckDelegate(CheckBraceSideWeldSize));
        }

        void ReportConnectorMemberSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Branch);
            try
            {
                ReportTotalWeldDesignStrength();
                ReportMaximumWeldForceBranchCanDevelop();
                ReportMaximumWeldForceGussetCanDevelop();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Gusset);
            try
            {
                ReportBlockShearRuptureAtGusset();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion
        #region Warnings
        /// <summary>
        /// Returns null when the delegate is unassigned or reports true, and returns 92 only when
        /// it reports false.
        /// </summary>
        int? CheckBraceProperlyWeldedToGusset()
        {
            return CheckBraceIsProperlyWeldedToGusset != null ? (CheckBraceIsProperlyWeldedToGusset() ? default(int?) : 92) : default(int?);
        }
        #endregion
    }
}
