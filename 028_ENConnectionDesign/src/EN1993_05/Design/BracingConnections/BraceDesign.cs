/*
 * Checks a bracing gusset connection at one location against the axial brace force. The checks are
 * gusset tensile yielding, gusset and tab buckling for hollow-ended braces, and Whitmore buckling
 * of the gusset otherwise. BraceSpecialGeometryInfo holds the fixed geometry and materials, and
 * BraceDesign turns them into resistances through DesignCodeEN calls. Report builds a
 * SimpleDesignTemplate over this object, and each Report... method hands
 * ConnectionDesigner.ReportCapacity a resistance delegate and a demand delegate (tension or
 * compression). Resistances come back null when a check does not apply, and AssignCoverPlateInfo
 * must run before reporting for cover plate values to take part.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using ENConnectionDesign.Loads;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Optimization;

namespace ENConnectionDesign.EN1993_05.Design.BracingConnections
{
    /// <summary>
    /// Immutable bundle of gusset and tab geometry, materials and bolt layout read by BraceDesign;
    /// a null length switches off every check that needs it.
    /// </summary>
    struct BraceSpecialGeometryInfo
    {
        private readonly Material m_gussetMaterial, m_tabMaterial;
        private readonly double m_tabThickness, m_gussThickness;
        private readonly double? m_yieldLenghtTab, m_yieldLengthGuss;
        private readonly double? m_buckLenghtTab, m_buckLengthGuss;
        private readonly double? m_buckLengthLap;
        private readonly int m_boltRows, m_boltCols;
        private readonly GussetDispersionWidthInfo m_gussetDispersionLengths;
        private readonly bool m_isSupportedOnTwoEdges;
        private readonly LappedGussetBucklingBehavior m_bucklingCase;
        private readonly SectionShapes m_shape;
        private readonly double m_freeEdgeLength;
        private readonly double m_braceThickness;
        private readonly bool m_doubleTabPlate;
        private readonly double m_gussetUnbracedLength;

        public BraceSpecialGeometryInfo(Material gussetMaterial, Material tabMaterial, double tabThickness, double gussThickness, double? yieldLenghtTab, double? yieldLengthGuss, double? buckLenghtTab, double? buckLengthGuss, double? buckLengthLap, int boltRows, int boltCols, GussetDispersionWidthInfo disperssionLengths, bool isSupportedOnTwoEdges, LappedGussetBucklingBehavior bucklingCase, SectionShapes shape, double freeEdgeLength, double braceThickness, bool doubleTabPlate, double gussetUnbracedLength)
        {
            m_gussetMaterial = gussetMaterial;
            m_tabMaterial = tabMaterial;
            m_tabThickness = tabThickness;
            m_gussThickness = gussThickness;
            m_yieldLenghtTab = yieldLenghtTab;
            m_yieldLengthGuss = yieldLengthGuss;
            m_buckLenghtTab = buckLenghtTab;
            m_buckLengthGuss = buckLengthGuss;
            m_buckLengthLap = buckLengthLap;
            m_boltRows = boltRows;
            m_boltCols = boltCols;
            m_gussetDispersionLengths = disperssionLengths;
            m_isSupportedOnTwoEdges = isSupportedOnTwoEdges;
            m_bucklingCase = bucklingCase;
            m_shape = shape;
            m_freeEdgeLength = freeEdgeLength;
            m_braceThickness = braceThickness;
            m_doubleTabPlate = doubleTabPlate;
            m_gussetUnbracedLength = gussetUnbracedLength;
        }

        
        #region Property definition

        
        /// <summary>
        /// Nominal Fy and E come straight from the materials; BraceDesign passes Fy through the
        /// design code with the plate thickness before using it.
        /// </summary>
        public double GussetMaterialFyn => m_gussetMaterial.Fy;
        public double GussetMaterialE => m_gussetMaterial.E;

        public double TabMaterialFyn => m_tabMaterial.Fy;

        public double TabMaterialE => m_tabMaterial.E;

        public double TabThickness => m_tabThickness;

        public double GussThickness => m_gussThickness;

        public double? YieldLenghtTab => m_yieldLenghtTab;

        public double? YieldLengthGuss => m_yieldLengthGuss;

        public double? BuckLenghtTab => m_buckLenghtTab;

        public double? BuckLengthGuss => m_buckLengthGuss;

        public double? BuckLengthLap => m_buckLengthLap;

        public int BoltRows => m_boltRows;

        public int BoltCols => m_boltCols;

        public GussetDispersionWidthInfo GussetDispersionLengths => m_gussetDispersionLengths;

        public bool IsSupportedOnTwoEdges => m_isSupportedOnTwoEdges;

        public LappedGussetBucklingBehavior BucklingCase => m_bucklingCase;

        public SectionShapes Shape => m_shape;

        public double FreeEdgeLength => m_freeEdgeLength;

        public double BraceThickness => m_braceThickness;

        public bool DoubleTabPlate => m_doubleTabPlate;

        public double GussetUnbracedLength => m_gussetUnbracedLength;

        #endregion
    }

    internal class BraceDesign : ConnectionDesignFramework.Framework.IDesign, IDesignReport
    {
        private readonly AxialDesignLoadsEN m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeEN m_designCode;
        private readonly BraceSpecialGeometryInfo m_braceInfo;
        private readonly AdjacentMembersDesignInfo m_membersInfo;
        /// <summary>
        /// Non-null only for hollow-section brace ends; its presence alone decides between the
        /// gusset/tab buckling checks and the Whitmore buckling check.
        /// </summary>
        private readonly HollowSectionEndConnectionType? m_hollowEndConnectionType;
        private readonly int m_location;
        /// <summary>
        /// Set by AssignCoverPlateInfo and never cleared; when true, the cover plate's thickness,
        /// Fy and E replace the tab plate values in tab buckling and in the buckling inertias, and
        /// the plate count becomes 2.
        /// </summary>
        private bool m_CoverPlateInfoAssigned;
        private double m_coverPlateThickness, m_coverPlateMaterialFyn, m_coverPlateMaterialE;

        

        /// <summary>
        /// Compression checks pair their resistance with GetAxialCompression and tension checks
        /// with GetAxialTension, each passed to ReportCapacity as a delegate.
        /// </summary>
        public RCapacity ReportBraceGussetBucklingResistance()
        {
            return m_designer.ReportCapacity(GetBraceGussetBucklingResistance, GetAxialCompression,
                LanguageStrings.CapacityDescriptors.GussetBucklingResistance, m_location);
        }

        public RCapacity ReportBraceTabBucklingResistance()
        {
            return m_designer.ReportCapacity(GetBraceTabBucklingResistance, GetAxialCompression,
                LanguageStrings.CapacityDescriptors.BraceTabBucklingResistance, m_location);
        }

        public RCapacity ReportGussetTensileYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetGussetTensileYieldingResistance, GetAxialTension,
                LanguageStrings.CapacityDescriptors.GussetTensileYielding, m_location);
        }

        public RCapacity ReportGussetWhitmoreBuckling()
        {
            return m_designer.ReportCapacity(GetGussetWhitmoreBuckling, GetAxialCompression,
                LanguageStrings.CapacityDescriptors.GussetWhitmoreBuckling, m_location);
        }

        

        

        /// <summary>
        /// Design yield strengths come from the code's MinimumYieldStrength using plate thickness
        /// and nominal Fy, so the value used can differ from the material Fy.
        /// </summary>
        private double GetGussetPlateFy()
        {
            return m_designCode.MinimumYieldStrength(m_braceInfo.GussThickness, m_braceInfo.GussetMaterialFyn);
        }

        private double GetTabPlateFy()
        {
            return m_designCode.MinimumYieldStrength(m_braceInfo.TabThickness, m_braceInfo.TabMaterialFyn);
        }

        private double GetCoverPlateFy()
        {
            return m_designCode.MinimumYieldStrength(m_coverPlateThickness, m_coverPlateMaterialFyn);
        }

        private double GetSupportFy()
        {
            return m_designCode.MinimumYieldStrength(m_membersInfo.SupportThickness, m_membersInfo.SupportMaterialFyn);
        }

        /// <summary>
        /// Returns null if either beam thickness or beam Fy is missing; GetGussetDispersionLength
        /// passes that null on together with a beam thickness of 0.
        /// </summary>
        private double? GetBeamFy()
        {
            if ((m_membersInfo.BeamThickness == null) || (m_membersInfo.BeamMaterialFyn == null))
                return null;
            return m_designCode.MinimumYieldStrength(m_membersInfo.BeamThickness.Value, m_membersInfo.BeamMaterialFyn.Value);
        }

        private double GetAmplificationFactor()
        {
            return m_designCode.GussetBucklingAmplificationFactor(m_braceInfo.IsSupportedOnTwoEdges);
        }

        private double GetInitialEccentricity()
        {
            return m_designCode.GussetBucklingSecondOrderEffectsInitialEccentricity(m_braceInfo.TabThickness,
                m_braceInfo.GussThickness);
        }

        /// <summary>
        /// Fixed at 1, so the Whitmore buckling length equals the gusset unbraced length.
        /// </summary>
        private double GetEffectiveLengthFactor()
        {
            return 1;
        }

        /// <summary>
        /// Tab and gusset share one limit, because both getters return the code's gusset plate
        /// maximum thickness.
        /// </summary>
        private double GetMaximumTabPlateThickness()
        {
            return m_designCode.GussetPlateMaximumThickness();
        }

        private double GetMaximumGussetPlateThickness()
        {
            return m_designCode.GussetPlateMaximumThickness();
        }

        private double GetGussetYieldLineMaximumLength()
        {
            return m_designCode.GussetPlateMaximumYieldLineLength(m_braceInfo.GussThickness, m_braceInfo.IsSupportedOnTwoEdges);
        }

        /// <summary>
        /// Case C with two bolt rows in one column has no lapped length, so 0 is returned whatever
        /// BuckLengthLap holds; otherwise the stored lap length, or null when none is given.
        /// </summary>
        private double? GetLappedPortionBucklingLength()
        {
            if ((m_braceInfo.BucklingCase == LappedGussetBucklingBehavior.CaseC) && (m_braceInfo.BoltRows == 2) && (m_braceInfo.BoltCols == 1))
                return 0;
            if (m_braceInfo.BuckLengthLap != null)
                return m_braceInfo.BuckLengthLap.Value;
            return null;
        }

        /// <summary>
        /// Plates on the tab side, used in the tab inertias and tab buckling: 2 for a double tab, 2
        /// when a cover plate is assigned, otherwise 1.
        /// </summary>
        private double GetTabPlateNumber()
        {
            if (m_braceInfo.DoubleTabPlate)
                return 2;
            if (m_CoverPlateInfoAssigned)
                return 2;// there is two cover plate and one tab plate
            return 1;
        }

        /// <summary>
        /// Splits the buckling moment between tab and gusset. Both factors start at 0 and stay 0
        /// when a required length is null, and callers then pass those zeros into the resistance
        /// formulas.
        /// </summary>
        private void CalculateBucklingDistributionFactors(out double mu_tab, out double mu_guss)
        {
            mu_tab = 0;
            mu_guss = 0;

            // Fixed split of 0.1 to the tab and 1 to the gusset when the lap length is below the
            // length tolerance, which includes the 0 returned for Case C with 2x1 bolts, or when
            // 2x1 bolts use Case A, B1 or B2, which are handled like Case C.
            if (((GetLappedPortionBucklingLength() != null) && (!MathEx.IsGreaterOrEqualThan(GetLappedPortionBucklingLength().Value, DesignCodeEN.ToleranceForLengths())))
                || ((m_braceInfo.BoltRows == 2) && (m_braceInfo.BoltCols == 1) &&    // Case for 2 by 1 bolts. 
                ((m_braceInfo.BucklingCase == LappedGussetBucklingBehavior.CaseA)  // Cases that are exactly like Case C
                 || (m_braceInfo.BucklingCase == LappedGussetBucklingBehavior.CaseB1)
                 || (m_braceInfo.BucklingCase == LappedGussetBucklingBehavior.CaseB2))
                   ))
            {
                mu_tab = 0.1;
                mu_guss = 1;
                return;
            }


            // Each of these five lengths is needed below; a missing one leaves both factors at 0.
            if (m_braceInfo.YieldLengthGuss == null)
                return;
            if (m_braceInfo.YieldLenghtTab == null)
                return;
            if (m_braceInfo.BuckLengthGuss == null)
                return;
            if (GetLappedPortionBucklingLength() == null)
                return;
            if (m_braceInfo.BuckLenghtTab == null)
                return;

            var tpThickness = m_braceInfo.TabThickness;
            var tabModuls = m_braceInfo.TabMaterialE;
            // With a cover plate, its thickness and modulus stand in for the tab plate in the tab
            // and lapped inertias and in the tab moment.
            if (m_CoverPlateInfoAssigned)
            {
                tpThickness = m_coverPlateThickness;
                tabModuls = m_coverPlateMaterialE;
            }

            // The inertias of the gusset, the tab side and the lapped portion feed a notional
            // moment for each side, and the two moments together give both distribution factors.
            var I_g = m_designCode.GussetPlateBucklingInertia(m_braceInfo.YieldLengthGuss.Value, m_braceInfo.GussThickness);
            var I_tp = m_designCode.TabPlateBucklingInertia(m_braceInfo.YieldLenghtTab.Value, tpThickness, GetTabPlateNumber());
            var I_tg = m_designCode.GussetLappedPortionBucklingInertia(m_braceInfo.YieldLengthGuss.Value, m_braceInfo.GussThickness,
                m_braceInfo.YieldLenghtTab.Value, tpThickness, GetTabPlateNumber());

            var MoNg = m_designCode.BucklingNotionalGussetMoment(m_braceInfo.BuckLengthGuss.Value, m_braceInfo.GussetMaterialE,
                I_g, GetLappedPortionBucklingLength().Value, I_tg);
            var MoNtp = m_designCode.BucklingNotionalTabMoment(m_braceInfo.BuckLenghtTab.Value, tabModuls, I_tp, GetLappedPortionBucklingLength().Value, I_tg);
            mu_tab = m_designCode.TabBucklingMomentDistributionFactor(MoNtp, MoNg);
            mu_guss = m_designCode.GussetBucklingMomentDistributionFactor(MoNtp, MoNg);

        }

        /// <summary>
        /// Combines the dispersion lengths over gusset, column and beam with support, beam and
        /// gusset thickness and Fy through the code; a missing beam gives thickness 0 and a null
        /// beam Fy.
        /// </summary>
        private double GetGussetDispersionLength()
        {
            return m_designCode.GussetPlateDispersionLength(m_braceInfo.GussetDispersionLengths.LengthOverGusset,
                m_braceInfo.GussetDispersionLengths.LengthOverColumn,
                m_braceInfo.GussetDispersionLengths.LengthOverBeam,
                m_membersInfo.SupportThickness,
                m_membersInfo.BeamThickness != null ? m_membersInfo.BeamThickness.Value : 0, m_braceInfo.GussThickness,
                GetSupportFy(), GetGussetPlateFy(), GetBeamFy());
        }

        private bool IsGussetAndBraceBucklingApplicable()
        {
            return m_hollowEndConnectionType != null;
        }

        /// <summary>
        /// Warns when a brace that is not hollow-ended sees compression. It uses the largest
        /// compression over the load set rather than the current axial force, and any magnitude
        /// above the force tolerance triggers it.
        /// </summary>
        private int? CheckNotHollowBraceInCompression()
        {
            if (!IsGussetAndBraceBucklingApplicable() && (MathEx.IsGreaterThan(Math.Abs(m_loads.MaxAxialCompression()), DesignCodeEN.ToleranceForForces())))
                return LanguageStrings.ConnectionWarnings.NotHollowBraceBucklingCompression;
            return null;
        }

        private SmallDimensionCheckConstrains CheckTabPlateThickness()
        {
            return new SmallDimensionCheckConstrains(
                m_braceInfo.TabThickness, null, GetMaximumTabPlateThickness());
        }

        private SmallDimensionCheckConstrains CheckGussetPlateThickness()
        {
            return new SmallDimensionCheckConstrains(
                m_braceInfo.GussThickness, null,
                GetMaximumGussetPlateThickness());
        }

        /// <summary>
        /// Null when the gusset yield length is missing, leaving nothing to check.
        /// </summary>
        private SmallDimensionCheckConstrains CheckGussetYieldLineMaximumLength()
        {
            if (m_braceInfo.YieldLengthGuss == null)
                return null;
            return new SmallDimensionCheckConstrains(
                m_braceInfo.YieldLengthGuss.Value, null,
                GetGussetYieldLineMaximumLength());
        }

        private double? GetBraceGussetBucklingResistance()
        {
            if (!IsGussetAndBraceBucklingApplicable()) return null;
            // GetAxialCompression never exceeds the force tolerance. Axial -50 passes as 50 >
            // tolerance, while axial +30 becomes the tolerance itself, fails the strict test and
            // gives null.
            if (!MathEx.IsGreaterThan(Math.Abs(GetAxialCompression()), DesignCodeEN.ToleranceForForces()))
                return null;

            if (m_braceInfo.YieldLengthGuss == null)
                return null;

            CalculateBucklingDistributionFactors(out var mu_tab, out var mu_guss);

            return m_designCode.GussetAxialBucklingResistance(m_braceInfo.YieldLengthGuss.Value, GetGussetPlateFy(), m_braceInfo.GussThickness,
                GetAmplificationFactor(), m_braceInfo.TabThickness, mu_guss);
        }

        /// <summary>
        /// Runs only when the gusset/tab buckling path does not: the end is not hollow and no
        /// gusset yield length is given, so it never runs alongside
        /// GetBraceGussetBucklingResistance.
        /// </summary>
        private double? GetGussetWhitmoreBuckling()
        {
            if (IsGussetAndBraceBucklingApplicable() || m_braceInfo.YieldLengthGuss != null)
                return null;
            if (!MathEx.IsGreaterThan(Math.Abs(GetAxialCompression()), DesignCodeEN.ToleranceForForces()))
                return null;

            // Holds an area, not a length: gusset thickness times dispersion length, for example
            // 12 mm × 300 mm = 3600 mm².
            var dispersionLength = m_braceInfo.GussThickness * GetGussetDispersionLength();

            var buckLen = GetEffectiveLengthFactor() * m_braceInfo.GussetUnbracedLength;

            return m_designCode.PlateDesignBucklingResistance(m_braceInfo.GussetMaterialE, GetGussetPlateFy(), buckLen, dispersionLength,
                m_braceInfo.GussThickness);
        }

        private double? GetBraceTabBucklingResistance()
        {
            if (!IsGussetAndBraceBucklingApplicable()) return null;
            if (!MathEx.IsGreaterThan(Math.Abs(GetAxialCompression()), DesignCodeEN.ToleranceForForces()))
                return null;


            if (m_braceInfo.YieldLenghtTab == null)
                return null;

            CalculateBucklingDistributionFactors(out var mu_tab, out var mu_guss);

            // With a cover plate the cover plate's Fy and thickness replace the tab plate values;
            // the gusset thickness and plate count are passed in both branches.
            if (m_CoverPlateInfoAssigned)
            {
                return m_designCode.TabAxialBucklingResistance(m_braceInfo.YieldLenghtTab.Value, GetCoverPlateFy(), m_braceInfo.GussThickness,
                    GetAmplificationFactor(), m_coverPlateThickness, mu_tab, GetTabPlateNumber());
            }
            return m_designCode.TabAxialBucklingResistance(m_braceInfo.YieldLenghtTab.Value, GetTabPlateFy(), m_braceInfo.GussThickness,
                GetAmplificationFactor(), m_braceInfo.TabThickness, mu_tab, GetTabPlateNumber());
            
        }

        private double? GetGussetTensileYieldingResistance()
        {
            // Needs tension above the force tolerance and a dispersion length above the length
            // tolerance, otherwise there is no section to yield.
            if (!MathEx.IsGreaterThan(GetAxialTension(), DesignCodeEN.ToleranceForForces())) return null;

            if (!MathEx.IsGreaterThan(GetGussetDispersionLength(), DesignCodeEN.ToleranceForLengths())) return null;

            var shearArea = m_designCode.FinPlateShearGrossArea(GetGussetDispersionLength(),  m_braceInfo.GussThickness);
            return m_designCode.DesignPlasticGrossSectionTensionResistance(shearArea, GetGussetPlateFy());
        }


        /// <summary>
        /// Never below the force tolerance: axial 30 returns 30, while zero or compressive axial
        /// force returns the tolerance, which the tension check treats as no tension.
        /// </summary>
        private double GetAxialTension()
        {
            return Math.Max(m_loads.Axial(), DesignCodeEN.ToleranceForForces());
        }

        /// <summary>
        /// Mirror of GetAxialTension: compression stays negative, while tension or zero collapses
        /// to the tolerance.
        /// </summary>
        private double GetAxialCompression()
        {
            return Math.Min(m_loads.Axial(), DesignCodeEN.ToleranceForForces());
        }

        private void ReportGeometryConnector()
        {
            // All geometry checks sit in one report paragraph; the finally block makes ReportEnd
            // run even if a check throws, keeping begin and end paired.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DirectlyBolted);
            try
            {
                m_designer.ReportCheck(LanguageReport.MaxThicknessOfTabPlates, CheckTabPlateThickness, DataType.ThicknessInFramesInMilliMeters);
                m_designer.ReportCheck(LanguageReport.MaxThicknessOfGussetPlates, CheckGussetPlateThickness, DataType.ThicknessInFramesInMilliMeters);
                // Yield line length is checked only for gussets supported on two edges.
                if (m_braceInfo.IsSupportedOnTwoEdges)
                    m_designer.ReportCheck(LanguageReport.MaxGussetYieldLineSupportedTwoEdges,
                        CheckGussetYieldLineMaximumLength, DataType.ThicknessInFramesInMilliMeters);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        #region Constructors

        public BraceDesign(AxialDesignLoadsEN loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, 
            DesignCodeEN designCode, BraceSpecialGeometryInfo braceInfo, AdjacentMembersDesignInfo membersInfo, 
            HollowSectionEndConnectionType? hollowEndConnectionType, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_braceInfo = braceInfo;
            m_membersInfo = membersInfo;
            m_hollowEndConnectionType = hollowEndConnectionType;
            m_location = location;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Must run before reporting, because the flag changes tab buckling, the plate count and
        /// the distribution factors for every later call.
        /// </summary>
        public void AssignCoverPlateInfo(double thickness, double materialFy, double materialE)
        {
            m_CoverPlateInfoAssigned = true;
            m_coverPlateThickness = thickness;
            m_coverPlateMaterialFyn = materialFy;
            m_coverPlateMaterialE = materialE;
        }

        #region IDesign Members 

        public void ReportGeometry()
        {
            // Geometry checks are reported only for hollow-ended braces.
            if (IsGussetAndBraceBucklingApplicable())
            {
                ReportGeometryConnector();
            }
        }

        public void ReportCapacities()
        {
            // All four checks are reported, and each resistance delegate returns null for cases it
            // does not cover.
            ReportGussetTensileYieldingCapacity();
            ReportBraceGussetBucklingResistance();
            ReportGussetWhitmoreBuckling();
            ReportBraceTabBucklingResistance();
        }

        public void CollectWarnings()
        {
            // CheckNotHollowBraceInCompression returns null when no warning applies.
            m_designer.AddWarning(this, CheckNotHollowBraceInCompression(), WarningTypes.Structural);
        }

        public void CollectNotes()
        {
        }

        public int Location => m_location;

        public void Optimize()
        {
        }

        public void Report()
        {
            // Without loads nothing is reported; otherwise the template drives the report over
            // this object and the loads' data table.
            if(m_loads == null)
                return;
            SimpleDesignTemplate template = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            template.Report();
        }


        #endregion

        #endregion

        #region Properties

        public GetBooleanDelegate CheckGussetCoordinatesGeometry { get; set; }

        public GetBooleanDelegate CheckBranchCollisionWithChord { get; set; }

        #endregion
    }
}
