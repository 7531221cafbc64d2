/*
 * Works out the column web panel checks for one connection location: web panel shear resistance,
 * and transverse compression resistance of the column web at the top and bottom beam flanges.
 * Geometry comes from a ColumnPanelZoneInfo value and formulas from DesignCodeEN. Results go out
 * through ConnectionDesigner.ReportCapacity as a resistance delegate paired with a load delegate.
 * Stiffener designers are assigned through properties after construction and stay null otherwise.
 * Force and dimension delegates reach only designers already present, so designers must be set
 * first. A null resistance means the check does not apply, such as below the force tolerance or
 * where a stiffener takes the force.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.Loads;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using System;

namespace ENConnectionDesign.EN1993_05.Design.Stiffeners
{
    /// <summary>
    /// Holds no computed results: each Get method works its value out again from m_panelZoneInfo
    /// and the current loads whenever ReportCapacity or another designer calls it.
    /// </summary>
    class ColumnPanelZoneDesign
    {
        /// <summary>
        /// Load functions are called on each evaluation rather than read once, so
        /// ConnectionDesigner can evaluate them at different positions, as
        /// ExistsColumnWebPanelShear does.
        /// </summary>
        private readonly SupportBeamDesignLoadsMomentConnectionsEN m_loads;
        private readonly ConnectionDesigner m_designer;

        private readonly DesignCodeEN m_designCode;
        private readonly ColumnPanelZoneInfo m_panelZoneInfo;
        /// <summary>
        /// Passed unchanged to every ReportCapacity call made here.
        /// </summary>
        private readonly int m_location;

        private double[] m_effectiveTopBoltRowResistance;
        private double[] m_effectiveBottomBoltRowResistance;

        /// <summary>
        /// Optional stiffener designers, null until assigned. The shear path reads
        /// m_transverseStiffenerDesign.IsFullDepth whenever TransverseStiffenerLocation is Both,
        /// and the Doubler paths read m_supplementaryWebPlatesDesigner without a check, so those
        /// designers must be assigned whenever the panel info selects them.
        /// </summary>
        private TransverseStiffenersDesign m_transverseStiffenerDesign;
        private RibStiffenerDesign m_ribStiffenerDesigner;
        private SupplementaryWebPlatesDesign m_supplementaryWebPlatesDesigner;
        private DiagonalStiffenersDesign m_diagonalStiffenerDesigner;
        private MorrisStiffenerDesign m_morrisStiffenerDesigner;

        /// <summary>
        /// The load is the shear magnitude, so the sign of PanelZoneShear does not matter; the
        /// numbers 30, 32 and 31 in these three reports are passed through to ReportCapacity as
        /// they stand.
        /// </summary>
        public RCapacity ReportDesignColumnPanelZoneShearResistance()
        {
            return m_designer.ReportCapacity(GetColumnWebPanelShearResistance, () => Math.Abs(m_loads.PanelZoneShear()), 30, m_location);
        }

        public RCapacity ReportColumnWebInTransverseCompressionResistanceAtTopFlange()
        {
            // Unlike the shear report, the compression load delegate is passed on as is, without
            // taking its absolute value.
            return m_designer.ReportCapacity(GetColumnWebInTransverseCompressionResistanceAtTopFlange, m_loads.PufTopCompression, 32, m_location);
        }

        public RCapacity ReportColumnWebInTransverseCompressionResistanceAtBottomFlange()
        {
            return m_designer.ReportCapacity(GetColumnWebInTransverseCompressionResistanceAtBottomFlange, m_loads.PufBottomCompression, 31, m_location);
        }

        /// <summary>
        /// True only when the shear magnitude is strictly above the tolerance; a magnitude exactly
        /// at the tolerance counts as no shear here, while GetColumnWebPanelShearResistance still
        /// computes a resistance for it.
        /// </summary>
        private bool PanelShearLoadAboveTolerance()
        {
            if (Math.Abs(m_loads.PanelZoneShear()) > DesignCodeEN.ToleranceForForces())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Asks the designer for the position with the largest shear magnitude, then runs the
        /// tolerance test at that position, so the warnings depend on the governing position and
        /// not on whichever position is current. exists starts true and keeps that value unless the
        /// lambda runs.
        /// </summary>
        private bool ExistsColumnWebPanelShear()
        {
            bool exists = true;
            int jPosWebShear;
            m_designer.MaximumValue(() => Math.Abs(m_loads.PanelZoneShear()), out jPosWebShear);

            m_designer.ExecuteMethodAt(() => exists = PanelShearLoadAboveTolerance(), jPosWebShear);
            return exists;
        }

        private bool IsPositiveMoment()
        {
            // Moments down to minus the moment tolerance count as positive, so a small negative
            // moment is not treated as a reversal.
            return m_loads.InPlaneMoment() > -DesignCodeEN.ToleranceForMoments();
        }

        /// <summary>
        /// beta for the reduction factor omega, built from the in-plane moments on the right and
        /// left sides.
        /// </summary>
        private double GetBeta()
        {
            return m_designCode.TransformationParameterRight(m_loads.InPlaneMoment(), m_loads.InPlaneMomentLeft());
        }

        /// <summary>
        /// The governing thickness is the largest of both column flanges and the web, so the
        /// reduced yield strength from MinimumYieldStrength is taken for the thickest plate and
        /// applies to every column check in this class.
        /// </summary>
        private double GetColumnFy()
        {
            double thickness = MathEx.Max(m_panelZoneInfo.tfcTop, MathEx.Max(m_panelZoneInfo.tfcBottom, m_panelZoneInfo.twc));

            return m_designCode.MinimumYieldStrength(thickness, m_panelZoneInfo.fyc);
        }

        /// <summary>
        /// Same rule as GetColumnFy, applied to the beam flanges and web and the beam yield
        /// strength.
        /// </summary>
        private double GetBeamFy()
        {
            double thickness = Math.Max(m_panelZoneInfo.tfbTop, MathEx.Max(m_panelZoneInfo.tfbBottom, m_panelZoneInfo.twb));

            return m_designCode.MinimumYieldStrength(thickness, m_panelZoneInfo.fyb);
        }

        /// <summary>
        /// Shear area is the larger of clear web depth times web thickness and A − 2·b·tf + (tw +
        /// 2r)·tf, using top flange width and thickness with the bottom root radius. Example: A =
        /// 10000, b = 200, tf = 15, tw = 10, r = 18, d = 300 give dc = 300 − 2·33 = 234 and 2340
        /// for the first term, 10000 − 6000 + 46·15 = 4690 for the second, so Avc = 4690.
        /// </summary>
        private double GetAvc()
        {
            double areaColumn = m_panelZoneInfo.Areac;
            double rootRadius = m_panelZoneInfo.rcBottom;
            double bfCTop = m_panelZoneInfo.bfcTop;
            double tfCTop = m_panelZoneInfo.tfcTop;
            double twCol = m_panelZoneInfo.twc;
            double dc = m_panelZoneInfo.dc - 2 * (tfCTop + rootRadius);

            return Math.Max(1 * dc * twCol, areaColumn - 2 * bfCTop * tfCTop + (twCol + 2 * rootRadius) * tfCTop);
        }

        /// <summary>
        /// Uses the clear web depth between the bottom flange root radii and epsilon from the
        /// thickness-reduced column yield strength; a false result nulls the shear resistance and
        /// raises ColumnWebSlendernessForShear in CollectWarnings.
        /// </summary>
        private bool IsColumnWebSlendernessValid()
        {
            double columnFlangeThickness = m_panelZoneInfo.tfcBottom;
            double rootRadius = m_panelZoneInfo.rcBottom;
            double dc = m_panelZoneInfo.dc - 2 * (columnFlangeThickness + rootRadius);
            double twCol = m_panelZoneInfo.twc;
            double epsilonConstant = m_designCode.EpsilonConstant(GetColumnFy());

            return m_designCode.IsColumnWebSlendernessValid(dc, twCol, epsilonConstant);
        }

        /// <summary>
        /// Only supplementary web plates change the effective web thickness, with their inside or
        /// outside position passed to the design code; diagonal and Morris stiffeners keep the bare
        /// web thickness, and any other stiffener type yields 0.
        /// </summary>
        private double GetEffectiveTwc()
        {
            switch (m_panelZoneInfo.WebStiffenerType)
            {
                case WebStiffenerType.None:
                case WebStiffenerType.Diagonal:
                case WebStiffenerType.Morris:
                    return m_panelZoneInfo.twc;
                case WebStiffenerType.Doubler:
                    return m_designCode.ColumnWebEffectiveThicknessDueSupplementaryWebPlates(m_supplementaryWebPlatesDesigner.PlateLocation == WebDoublerLocation.Inside, m_panelZoneInfo.twc);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Bare-web plastic shear resistance from the reduced column yield strength and Avc; it is
        /// also handed to the diagonal and Morris designers as a delegate before they report.
        /// </summary>
        private double UnstiffenerColumnWebPanelShearRersistance()
        {
            return m_designCode.DesignPlasticShearResistanceColumn(GetColumnFy(), GetAvc());
        }

        /// <summary>
        /// Diagonal and Morris webs return null because their resistance is not computed here but
        /// through their own designers; a type outside the four listed returns 0.
        /// </summary>
        private double? DesignPlasticShearResistance()
        {
            switch (m_panelZoneInfo.WebStiffenerType)
            {
                case WebStiffenerType.None:
                    return UnstiffenerColumnWebPanelShearRersistance();
                case WebStiffenerType.Doubler:
                    return m_designCode.ShearResistanceOfWebPanelWithSupplementaryWebPlate(GetAvc(), m_supplementaryWebPlatesDesigner.DesignWidth, m_panelZoneInfo.twc, GetColumnFy());
                case WebStiffenerType.Diagonal:
                    return null;
                case WebStiffenerType.Morris:
                    return null;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Upper bound on the shear increment from transverse stiffeners, based on the plastic
        /// moments of the column flange and the stiffener and on the distance between stiffener
        /// centrelines.
        /// </summary>
        private double DesignPlasticShearIncrementLimit()
        {
            return m_designCode.WebPanelPlasticShearIncrementLimitDueTransverseStiffeners(GetColumnFlangePlasticMomentResistance(),
                                                                                          GetTransverseStiffenerPlasticMomentResistance(),
                                                                                          m_panelZoneInfo.DistanceBetweenTransStiffCentrelines);
        }

        /// <summary>
        /// Reads .Value of the increment, so WebPanelPlasticShearIncrement must return a value
        /// here; the increment is allowed when it does not exceed the limit.
        /// </summary>
        private bool ValidDesignPlasticShearIncrement()
        {
            return DesignColumnWebPlasticShearIncrementDueTransverseStiffeners().Value.IsLessOrEqualThan(DesignPlasticShearIncrementLimit());
        }

        /// <summary>
        /// The increment is added only for full-depth stiffeners at both top and bottom; otherwise
        /// the base resistance stands. An increment above the limit is replaced by 0 rather than
        /// capped, and CollectWarnings reports it. Example: base 500 and increment 40 within the
        /// limit give 540; if 40 exceeds the limit the result is 500.
        /// </summary>
        private double? DesignPlasticShearResultantResistance()
        {
            switch (m_panelZoneInfo.TransverseStiffenerLocation)
            {
                case TransverseStiffenerLocation.Both:
                    if (m_transverseStiffenerDesign.IsFullDepth)
                    {
                        double? shearA = DesignPlasticShearResistance();
                        double? shearB = ValidDesignPlasticShearIncrement()
                            ? DesignColumnWebPlasticShearIncrementDueTransverseStiffeners()
                            : 0;

                        // A null base, as for Diagonal or Morris webs, makes the whole resultant
                        // null.
                        if (shearA == null || shearB == null)
                        {
                            return null;
                        }
                        return shearA + shearB;
                    }
                    return DesignPlasticShearResistance();
                default:
                    return DesignPlasticShearResistance();
            }
        }

        /// <summary>
        /// The increment comes from the column flange plastic moment and the stiffener spacing
        /// only, not from the stiffener's own size or strength.
        /// </summary>
        private double? DesignColumnWebPlasticShearIncrementDueTransverseStiffeners()
        {
            return m_designCode.WebPanelPlasticShearIncrement(GetColumnFlangePlasticMomentResistance(), m_panelZoneInfo.DistanceBetweenTransStiffCentrelines);
        }

        /// <summary>
        /// Uses the top flange width and thickness with the nominal column yield strength, not the
        /// thickness-reduced value from GetColumnFy.
        /// </summary>
        private double GetColumnFlangePlasticMomentResistance()
        {
            return m_designCode.ColumnFlangePlasticMomentResistance(m_panelZoneInfo.bfcTop, m_panelZoneInfo.tfcTop, m_panelZoneInfo.fyc);
        }

        /// <summary>
        /// Requires m_transverseStiffenerDesign; reached only on the full-depth, both-locations
        /// path, where that designer has already been dereferenced.
        /// </summary>
        private double GetTransverseStiffenerPlasticMomentResistance()
        {
            
            return m_designCode.TransverseStiffenerPlasticMomentResistance(m_transverseStiffenerDesign.TransverseStiffenerLength,
                                                                           m_transverseStiffenerDesign.TransverseStiffenerThickness,
                                                                           m_transverseStiffenerDesign.TransverseStiffenerFy);
        }

        /// <summary>
        /// L3 comes from the effective compressed web width at the bottom beam flange, with twice
        /// the end plate thickness as the spread length; this method is handed to the plate
        /// designer as a delegate before its geometry is reported.
        /// </summary>
        private double GetSupplementaryWebPlateDimensionL3()
        {
            double beff = m_designCode.EffectiveWidthColumnWebCompression(m_panelZoneInfo.tfbBottom,
                                                                          m_panelZoneInfo.BeamSfBottomFlange,
                                                                          m_panelZoneInfo.tfcBottom,
                                                                          m_panelZoneInfo.rcBottom,
                                                                          2 * m_panelZoneInfo.EndPlateThickness);
            
            return m_designCode.SupplementaryWebPlatesDimensionL3(beff);
        }

        public double[] EffectiveTopBoltRowResistance
        {
            get
            {
                return m_effectiveTopBoltRowResistance;
            }
            set
            {
                m_effectiveTopBoltRowResistance = value;
            }
        }

        public double[] EffectiveBottomBoltRowResistance
        {
            get
            {
                return m_effectiveBottomBoltRowResistance;
            }
            set
            {
                m_effectiveBottomBoltRowResistance = value;
            }
        }
        /// <summary>
        /// Replacing a designer after the force or dimension delegates were set does not pass those
        /// delegates on to the new one.
        /// </summary>
        public TransverseStiffenersDesign TransverseStiffenersDesigner { get { return m_transverseStiffenerDesign; } set { m_transverseStiffenerDesign = value; } }
        public RibStiffenerDesign RibStiffenerDesigner { get { return m_ribStiffenerDesigner; } set { m_ribStiffenerDesigner = value; } }
        public SupplementaryWebPlatesDesign SupplementaryWebPlatesDesigner { get { return m_supplementaryWebPlatesDesigner; } set { m_supplementaryWebPlatesDesigner = value; } }
        public DiagonalStiffenersDesign DiagonalStiffenerDesigner { get { return m_diagonalStiffenerDesigner; } set { m_diagonalStiffenerDesigner = value; } }
        public MorrisStiffenerDesign MorrisStiffenerDesigner { get { return m_morrisStiffenerDesigner; } set { m_morrisStiffenerDesigner = value; } }

        /// <summary>
        /// Dereferences the supplementary plate designer without a check, so it must be assigned
        /// before reading this or SupplementaryWebPlateFy.
        /// </summary>
        public double SupplementaryWebPlateWidth
        {
            get
            {
                return m_supplementaryWebPlatesDesigner.DesignWidth;
            }
        }

        public double SupplementaryWebPlateFy
        {
            get
            {
                return m_supplementaryWebPlatesDesigner.SupplementaryWebPlateFy;
            }
        }

        /// <summary>
        /// Passes the transverse stiffener result through, null included; requires
        /// m_transverseStiffenerDesign.
        /// </summary>
        public double? TopTransverseStiffenerCompressionResistance
        {
            get
            {
                return m_transverseStiffenerDesign.TopStiffenerCompressionResistance;
            }
        }

        public double? BottomTransverseStiffenerCompressionResistance
        {
            get
            {
                return m_transverseStiffenerDesign.BottomStiffenerCompressionResistance;
            }
        }

        /// <summary>
        /// Only the fixed inputs are set here; stiffener designers and bolt row arrays stay null
        /// until assigned through their properties.
        /// </summary>
        public ColumnPanelZoneDesign(SupportBeamDesignLoadsMomentConnectionsEN loads, ConnectionDesigner designer, DesignCodeEN designCode, ColumnPanelZoneInfo columnPanelZoneInfo, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;

            m_panelZoneInfo = columnPanelZoneInfo;
            m_location = location;
        }

        /// <summary>
        /// Write-only forwarder: the delegate goes to whichever designers exist at the moment of
        /// assignment and is dropped otherwise.
        /// </summary>
        public CapacityValueDelegate TransverseStiffenerTopCompressionForce
        {
            set
            {
                if (m_transverseStiffenerDesign != null)
                {
                    m_transverseStiffenerDesign.TopCompressionForce = value;
                }
            }
        }

        /// <summary>
        /// Bottom compression also feeds the diagonal stiffener designer.
        /// </summary>
        public CapacityValueDelegate TransverseStiffenerBottomCompressionForce
        {
            set
            {
                if (m_transverseStiffenerDesign != null)
                {
                    m_transverseStiffenerDesign.BottomCompressionForce = value;
                }
                if (m_diagonalStiffenerDesigner != null)
                {
                    m_diagonalStiffenerDesigner.BottomCompressionForce = value;
                }
            }
        }

        /// <summary>
        /// Top tension also feeds the Morris stiffener designer.
        /// </summary>
        public CapacityValueDelegate TransverseStiffenerTopTensionForce
        {
            set
            {
                if (m_transverseStiffenerDesign != null)
                {
                    m_transverseStiffenerDesign.TopTensionForce = value;
                }
                if (m_morrisStiffenerDesigner != null)
                {
                    m_morrisStiffenerDesigner.TopTensionForce = value;
                }
            }
        }

        public CapacityValueDelegate TransverseStiffenerBottomTensionForce
        {
            set
            {
                if (m_transverseStiffenerDesign != null)
                {
                    m_transverseStiffenerDesign.BottomTensionForce = value;
                }
            }
        }

        public SimpleFunctionDelegate SupplementaryWebPlateDimensionL1
        {
            set
            {
                if (m_supplementaryWebPlatesDesigner != null)
                {
                    m_supplementaryWebPlatesDesigner.L1 = value;
                }
            }
        }

        public SimpleFunctionDelegate SupplementaryWebPlateDimensionL2
        {
            set
            {
                if (m_supplementaryWebPlatesDesigner != null)
                {
                    m_supplementaryWebPlatesDesigner.L2 = value;
                }
            }
        }

        public bool HasTopStiffener()
        {
            // A stiffener here suppresses the unstiffened top compression check.
            return m_panelZoneInfo.TransverseStiffenerLocation == TransverseStiffenerLocation.Top || m_panelZoneInfo.TransverseStiffenerLocation == TransverseStiffenerLocation.Both;
        }

        public bool HasBottomStiffener()
        {
            return m_panelZoneInfo.TransverseStiffenerLocation == TransverseStiffenerLocation.Bottom || m_panelZoneInfo.TransverseStiffenerLocation == TransverseStiffenerLocation.Both;
        }

        public double? GetColumnWebPanelShearResistance()
        {
            // No resistance is reported when the shear magnitude is below the force tolerance. A
            // slender web returns null as well, and a warning is raised for it.
            if (Math.Abs(m_loads.PanelZoneShear()) < DesignCodeEN.ToleranceForForces())
            {
                return null;
            }
            if (IsColumnWebSlendernessValid())
            {
                // May still be null when the web carries diagonal or Morris stiffeners.
                return DesignPlasticShearResultantResistance();
            }
            return null;
        }

        /// <summary>
        /// Follows the chain beff, then omega from beta and Avc, then plate slenderness, buckling
        /// factor rho and kwc from the web compressive stress, and combines them in the unstiffened
        /// web resistance. The effective web thickness feeds omega, the slenderness and the final
        /// resistance, so doubler plates raise all three.
        /// </summary>
        private double? GetColumnWebInTransverseCompressionResistance(double flangeThickness, double flangeWeldThickness, double AreaBeam, double SxxBeam)
        {
            double avc = GetAvc();

            // Add area of the supplementary web plate
            if (m_panelZoneInfo.WebStiffenerType == WebStiffenerType.Doubler)
            {
                // Example: plate width 200 and web thickness 10 add 2000 to Avc.
                avc += m_supplementaryWebPlatesDesigner.DesignWidth * m_panelZoneInfo.twc;
            }

            double fyc = GetColumnFy();

            double endPlateThickness = 2.0 * m_panelZoneInfo.EndPlateThickness;// To tension/compression zone beam
            // Flange thickness and root radius come from the bottom column flange for both the top
            // and the bottom check.
            double beff = m_designCode.EffectiveWidthColumnWebCompression(flangeThickness, flangeWeldThickness, m_panelZoneInfo.tfcBottom, m_panelZoneInfo.rcBottom, endPlateThickness);
            double omega = m_designCode.ReductionFactorOmega(GetBeta(), beff, GetEffectiveTwc(), avc);
            double dc = m_designCode.DepthColumnWebRolled(m_panelZoneInfo.dc, m_panelZoneInfo.tfcBottom, m_panelZoneInfo.rcBottom);

            double lambda = m_designCode.PlateSlenderness(beff, dc, fyc, m_panelZoneInfo.Ec, GetEffectiveTwc());
            double rho = m_designCode.ReductionFactorPlateBuckling(lambda);
            // The moment enters as a magnitude and the axial force with its sign flipped before
            // the web stress is formed.
            double sigmaComp = m_designCode.CompressionStressInColumnWeb(Math.Abs(m_loads.InPlaneMoment()), -m_loads.Axial(), AreaBeam, SxxBeam, fyc);
            double kwc = m_designCode.ReductionFactorkwc(fyc, sigmaComp);

            return m_designCode.DesignCompressionResistanceUnstiffenedColumnWeb(omega, kwc, beff, GetEffectiveTwc(), GetColumnFy(), rho);
        }

        public double? GetColumnWebInTransverseCompressionResistanceAtTopFlange()
        {
            // Null when a top stiffener takes the force or the top compression is below tolerance.
            if (HasTopStiffener() || Math.Abs(m_loads.PufTopCompression()) < DesignCodeEN.ToleranceForForces())
            {
                return null;
            }
            return GetColumnWebInTransverseCompressionResistance(m_panelZoneInfo.tfbTop, m_panelZoneInfo.BeamSfTopFlange, m_panelZoneInfo.Areab, m_panelZoneInfo.SxxbTop);
        }

        public double? GetColumnWebInTransverseCompressionResistanceAtBottomFlange()
        {
            if (HasBottomStiffener() || Math.Abs(m_loads.PufBottomCompression()) < DesignCodeEN.ToleranceForForces())
            {
                return null;
            }
            // A diagonal stiffener also removes the bottom check; the top check has no such case.
            if (m_panelZoneInfo.WebStiffenerType == WebStiffenerType.Diagonal)
            {
                return null;
            }
            return GetColumnWebInTransverseCompressionResistance(m_panelZoneInfo.tfbBottom, m_panelZoneInfo.BeamSfBottomFlange, m_panelZoneInfo.Areab, m_panelZoneInfo.SxxbBot);
        }

        public void ReportGeometryTransverseStiffener()
        {
            if (m_transverseStiffenerDesign != null)
            {
            m_transverseStiffenerDesign.ReportGeometry();
            }

        }

        public void ReportGeometryRibStiffeners()
        {
            if (m_ribStiffenerDesigner != null)
            {
                m_ribStiffenerDesigner.ReportGeometry();
            }
        }

        public void ReportGeometrySupplemenetaryWebPlates()
        {
            if (m_supplementaryWebPlatesDesigner != null)
            {
                // L3 is set just before ReportGeometry so the designer can evaluate it against the
                // current panel data.
                m_supplementaryWebPlatesDesigner.L3 = GetSupplementaryWebPlateDimensionL3;
                m_supplementaryWebPlatesDesigner.ReportGeometry();
            }

        }

        public void ReportGeometryDiagonalStiffener()
        {
            if (m_diagonalStiffenerDesigner != null)
            {
                m_diagonalStiffenerDesigner.ReportGeometry();
            }

        }

        public void ReportGeometryMorrisStiffener()
        {
            if (m_morrisStiffenerDesigner != null)
            {
                m_morrisStiffenerDesigner.ReportGeometry();
            }

        }

        public void ReportColumnPanelZoneCapacities()
        {
            // Reports shear, then top and bottom compression; the returned RCapacity values are
            // discarded.
            ReportDesignColumnPanelZoneShearResistance();
            ReportColumnWebInTransverseCompressionResistanceAtTopFlange();
            ReportColumnWebInTransverseCompressionResistanceAtBottomFlange();

        }

        public void ReportTransverseStiffenerCapacities()
        {
            if (m_transverseStiffenerDesign != null)
            {
                m_transverseStiffenerDesign.ReportCapacities();
            }
        }

        public void ReportRibStiffenersCapacities()
        {
            if (m_ribStiffenerDesigner != null)
            {
                m_ribStiffenerDesigner.ReportCapacities();
            }
        }

        public void ReportDiagonalStiffenerCapacities()
        {
            if (m_diagonalStiffenerDesigner != null)
            {
                // The unstiffened resistance is injected right before reporting so the designer
                // has it when its capacities are worked out.
                m_diagonalStiffenerDesigner.UnestiffenedColumnWebPanelResistance = UnstiffenerColumnWebPanelShearRersistance;
                m_diagonalStiffenerDesigner.ReportCapacities();
            }
        }

        public void ReportMorrisStiffenerCapacities()
        {
            if (m_morrisStiffenerDesigner != null)
            {
                m_morrisStiffenerDesigner.UnestiffenedColumnWebPanelResistance = UnstiffenerColumnWebPanelShearRersistance;
                m_morrisStiffenerDesigner.ReportCapacities();
            }
        }

        /// <summary>
        /// Adds warnings only when the governing position carries panel shear above the tolerance.
        /// The increment warning covers the case where DesignPlasticShearResultantResistance drops
        /// the increment, and the slenderness warning covers the case where the shear resistance is
        /// null.
        /// </summary>
        public void CollectWarnings(object owner)
        {
            if (ExistsColumnWebPanelShear())
            {
                if (m_transverseStiffenerDesign != null)
                {
                    if (m_panelZoneInfo.TransverseStiffenerLocation == TransverseStiffenerLocation.Both && m_transverseStiffenerDesign.IsFullDepth)
                    {
                        if (!ValidDesignPlasticShearIncrement())
                        {
                            m_designer.AddWarning(owner, LanguageStrings.ConnectionWarnings.DesignPlasticShearExceedLimitDueTransStiffIncrement, WarningTypes.Warning);
                        }
                    }
                }

                if (!IsColumnWebSlendernessValid())
                {
                    m_designer.AddWarning(owner, LanguageStrings.ConnectionWarnings.ColumnWebSlendernessForShear, WarningTypes.Warning);
                }
            }
        }
    }
}
