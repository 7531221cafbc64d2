/*
 * Computes resistances and geometry checks for transverse column stiffeners at the top, bottom or
 * both beam flanges, and writes them to the designer's report. The caller assigns four force
 * delegates (top and bottom compression and tension) before reporting. Each guarded wrapper
 * returns null when its delegate is unset or yields null, which leaves that check without a
 * resistance. Resistances are built by chaining design-code calls: fy capped at the column's,
 * epsilon, effective area, radius of gyration, slenderness, and then the buckling reduction
 * factor. Full-depth stiffeners get compression checks and partial-depth ones get shear checks.
 * ReportCapacities chooses the top and bottom sections from Location.
 */
using MathExtensions;
using ENConnectionDesign.EN1993_05.DesignCode;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Reports;
using General.Core;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.Loads;
using ConnectionDesignFramework;
namespace ENConnectionDesign.EN1993_05.Design.Stiffeners
{
    internal class TransverseStiffenersDesign
    {
        private readonly SupportBeamDesignLoadsMomentConnectionsEN m_loads = null;
        private readonly ConnectionDesigner m_designer = null;
        private readonly DesignCodeEN m_designCode = null;
        private readonly TransverseStiffenersInfo m_stiffener;
        private readonly ColumnPanelZoneInfo m_panelZoneInfo;
        /// <summary>
        /// Each delegate returns a nullable force, and a null result means that action is absent at
        /// that flange.
        /// </summary>
        private CapacityValueDelegate m_topCompressionForce = null;
        private CapacityValueDelegate m_bottomCompressionForce = null;
        private CapacityValueDelegate m_topTensionForce = null;
        private CapacityValueDelegate m_bottomTensionForce = null;

        /// <summary>
        /// Each Report method pairs a guarded resistance function with its force getter and a
        /// distinct fixed integer (93 to 102) for ReportCapacity, and all of them pass location 0.
        /// </summary>
        public RCapacity ReportTopStiffenerTensionResistance()
        {
            return m_designer.ReportCapacity(TopStiffenerNetTensionResistance, GetTopTensionForce, 93, GetLocation());
        }
        public RCapacity ReportTopStiffenerCompressionCrossSectionalResistance()
        {
            return m_designer.ReportCapacity(TopStiffenerCompressionCrossSectionalResistance, GetTopCompressionForce, 94, GetLocation());
        }
        public RCapacity ReportTopStiffenerFlexuralBucklingResistance()
        {
            return m_designer.ReportCapacity(TopStiffenerCompressionFlexuralBucklingResistance, GetTopCompressionForce, 95, GetLocation());
        }
        /// <summary>
        /// The partial-depth shear checks are set against the tension force of the same flange, not
        /// the compression force.
        /// </summary>
        public RCapacity ReportTopStiffenerShearResistance()
        {
            return m_designer.ReportCapacity(PartialDepthTopStiffenerShearResistance, GetTopTensionForce, 96, GetLocation());
        }
        public RCapacity ReportTopStiffenerLocalShearResistanceAtColumnWeb()
        {
            return m_designer.ReportCapacity(PartialDepthTopStiffenerLocalShearResistanceAtColumnWeb, GetTopTensionForce, 97, GetLocation());
        }
        public RCapacity ReportBottomStiffenerTensionResistance()
        {
            return m_designer.ReportCapacity(BottomStiffenerNetTensionResistance, GetBottomTensionForce, 98, GetLocation());
        }        
        public RCapacity ReportBottomStiffenerCompressionCrossSectionalResistance()
        {
            return m_designer.ReportCapacity(BottomStiffenerCompressionCrossSectionalResistance, GetBottomCompressionForce, 99, GetLocation());
        }
        public RCapacity ReportBottomStiffenerFlexuralBucklingResistance()
        {
            return m_designer.ReportCapacity(BottomStiffenerCompressionFlexuralBucklingResistance, GetBottomCompressionForce, 100, GetLocation());
        }
        public RCapacity ReportBottomStiffenerShearResistance()
        {
            return m_designer.ReportCapacity(PartialDepthBottomStiffenerShearResistance, GetBottomTensionForce, 101, GetLocation());
        }
        public RCapacity ReportBottomStiffenerLocalShearResistanceAtColumnWeb()
        {
            return m_designer.ReportCapacity(PartialDepthBottomStiffenerLocalShearResistanceAtColumnWeb, GetBottomTensionForce, 102, GetLocation());
        }
        /// <summary>
        /// Returns 0 unconditionally, so every capacity in this class is reported with the same
        /// location value.
        /// </summary>
        private int GetLocation() { return 0; }
        private double GetColumnFy()
        {
            double thickness = MathEx.Max(m_panelZoneInfo.tfcTop, MathEx.Max(m_panelZoneInfo.tfcBottom, m_panelZoneInfo.twc));
            return m_designCode.MinimumYieldStrength(thickness, m_panelZoneInfo.fyc);
        }
        private double GetStiffenerFy()
        {
            return MathEx.Min(GetColumnFy(), m_designCode.MinimumYieldStrength(m_stiffener.Thickness, m_stiffener.fy));
        }
        /// <summary>
        /// Subtracts the corner snipe from the width before computing the net area; for example
        /// width 100 and snipe 20 send 80 together with the thickness.
        /// </summary>
        private double GetStiffenerNetArea()
        {
            double width = m_stiffener.Width - m_stiffener.CornerSnipe;
            return m_designCode.TransverseStiffenerNetArea(width, m_stiffener.Thickness);
        }
        private double GetEpsilonConstant()
        {
            double fy = GetStiffenerFy();
            return m_designCode.EpsilonConstant(fy);
        }
        /// <summary>
        /// Only dist1 depends on the side: it uses the top or bottom BeamSf value. The flange
        /// thickness tfbBottom, column flange tfcBottom and root radius rcBottom are always the
        /// bottom-side values. For example an end plate 20 thick gives dist2 = 40.
        /// </summary>
        private double GetBeffcwc(bool IsTopStiffner)
        {
            double dist1 = IsTopStiffner ? m_panelZoneInfo.BeamSfTopFlange : m_panelZoneInfo.BeamSfBottomFlange;
            double dist2 = 2 * m_panelZoneInfo.EndPlateThickness; // added paramter to cater for design code sticking to the end-plate
            return m_designCode.EffectiveWidthColumnWebCompression(m_panelZoneInfo.tfbBottom, dist1, m_panelZoneInfo.tfcBottom, m_panelZoneInfo.rcBottom, dist2);
        }
        private double GetEffectiveAreaForCrossSectionalResistance()
        {
            // Always calls GetBeffcwc(false), so top and bottom cross-sectional checks use the
            // same bottom-side effective web width.
            return m_designCode.CompressionStiffenerEffectiveAreaForCrossSectionalResistance(m_stiffener.Width, m_stiffener.CornerSnipe, m_stiffener.Thickness, m_panelZoneInfo.twc, GetBeffcwc(false));
        }
        private double GetEffectivaAreaForBuckling()
        {
            // The buckling area uses epsilon, web thickness, stiffener thickness and full width,
            // and unlike the net area it does not deduct the corner snipe.
            return m_designCode.CompressionStiffenerEffectiveArea(GetEpsilonConstant(), m_panelZoneInfo.twc, m_stiffener.Thickness, m_stiffener.Width);
        }
        private double GetLambda1()
        {
            return m_designCode.CompressionStiffenerSlenderness1Factor(GetEpsilonConstant());
        }
        private double GetStiffenerIs()
        {
            return m_designCode.CompressionStiffenerSecondMomentArea(m_stiffener.Width, m_panelZoneInfo.twc, m_stiffener.Thickness);
        }
        private double GetStiffenerRi()
        {
            // The radius of gyration is derived from Is and the buckling effective area; both are
            // recomputed on every call.
            return m_designCode.CompressionStiffenerRadiusOfGyration(GetStiffenerIs(), GetEffectivaAreaForBuckling());
        }
        private bool AppliesFlexuralBuckling()
        {
            // At or above a slenderness of 0.2 the flexural buckling check applies. Below 0.2 the
            // buckling resistance is null and the compression resistance falls back to the
            // cross-sectional value alone.
            return GetLambda() >= 0.2;
        }
        private double GetLambda()
        {
            // Uses the stiffener Length as the buckling length, together with the radius of
            // gyration and lambda1 from epsilon.
            return m_designCode.CompressionStiffenerNonDimensionalSlenderness(m_stiffener.Length, GetStiffenerRi(), GetLambda1());
        }
        private double GetPhiFactor()
        {
            // Passes the fixed value 0.49 with the non-dimensional slenderness to get phi; chi
            // then takes both phi and the same slenderness.
            return m_designCode.CompressionStiffenerPhiFactor(0.49, GetLambda());
        }
        private double GetChiBucklingReductionFactor()
        {
            return m_designCode.CompressionStiffenerChiFactor(GetPhiFactor(),GetLambda());
        }
        /// <summary>
        /// The compression minimum comes from column flange width and web thickness. When a gauge
        /// is known, a tension minimum is also computed and the larger wins, so 60 and 75 give 75.
        /// With a null gauge only the compression minimum applies.
        /// </summary>
        private double? GetMinimumStiffenerWidth()
        {
            double minCompWidth = m_designCode.MinimumTransverseStiffenerWidth(m_panelZoneInfo.bfcTop, m_panelZoneInfo.twc);
            if (m_panelZoneInfo.gauge!=null)
            {
                double minTensWidth = m_designCode.MinimumTransverseTensionStiffenerWidth(m_panelZoneInfo.gauge.Value, m_panelZoneInfo.twc);
                return MathEx.Max(minCompWidth, minTensWidth);
            }
            return minCompWidth;
        }
        private double? GetMinimumStiffenerLength()
        {
            // The minimum length is set by the code from the stiffener's own width.
            return m_designCode.MinimumTransverseStiffenerLength(m_stiffener.Width);
        }
        private double? GetMaximumStiffenerWidth()
        {
            return m_designCode.MaximumCompressionStiffenerWidth(GetEpsilonConstant(), m_stiffener.Thickness);
        }
        private double? GetMaximumStiffenerLength()
        {
            // The maximum length is dc minus twice the bottom flange thickness, so dc 300 and
            // tfcBottom 15 give 270; the top flange thickness is not used.
            return m_panelZoneInfo.dc - 2 * m_panelZoneInfo.tfcBottom;
        }
        private bool HasTopStiffener()
        {
            // Location Both counts as having a top stiffener, and HasBottomStiffener treats it the
            // same way.
            return (m_stiffener.Location == TransverseStiffenerLocation.Top) || (m_stiffener.Location == TransverseStiffenerLocation.Both);
        }
        private bool HasBottomStiffener()
        {
            return (m_stiffener.Location == TransverseStiffenerLocation.Bottom) || (m_stiffener.Location == TransverseStiffenerLocation.Both);
        }
        private SmallDimensionCheckConstrains CheckWidth()
        {
            // Width is checked against both bounds, and the lower bound may include the tension
            // minimum when a gauge exists.
            return new SmallDimensionCheckConstrains(m_stiffener.Width, GetMinimumStiffenerWidth(), GetMaximumStiffenerWidth());
        }
        private SmallDimensionCheckConstrains CheckLength()
        {
            return new SmallDimensionCheckConstrains(m_stiffener.Length, GetMinimumStiffenerLength(), GetMaximumStiffenerLength());
        }
        private double GetTopTensionForce()
        {
            // .Value throws when the delegate yields null, and a null delegate field throws on
            // invocation, so these getters hold only when that force is present.
            return m_topTensionForce().Value;
        }
        private double GetTopCompressionForce()
        {
            return m_topCompressionForce().Value;
        }
        private double GetBottomTensionForce()
        {
            return m_bottomTensionForce().Value;
        }
        private double GetBottomCompressionForce()
        {
            return m_bottomCompressionForce().Value;
        }
        private double? NetTensionResistance()
        {
            // Top and bottom use the same stiffener data, so both get the same net tension
            // resistance: net area times the capped fy, as the code defines it.
            return m_designCode.TensionStiffenerResistance(GetStiffenerNetArea(), GetStiffenerFy());
        }
        private double? ShearResistance()
        {
            // Full-depth stiffeners return null, so no shear resistance is given for them.
            // Partial-depth ones use length, thickness and the capped stiffener fy.
            if (m_stiffener.IsFullDepth)
            {
                return null;
            }
            else
            {
                return m_designCode.PartialDepthTransverseStiffenerShearResistance(m_stiffener.Length, m_stiffener.Thickness, GetStiffenerFy());
            }            
        }
        private double? LocalShearResistaceAtColumnWeb()
        {
            // The local shear is a column web resistance, so it uses the web thickness twc and the
            // column fy rather than the stiffener fy.
            if (m_stiffener.IsFullDepth)
            {
                return null;
            }
            else
            {
                return m_designCode.ColumnWebLocalShearResistanceAtPartialDepthTransverseStiffener(m_stiffener.Length, m_panelZoneInfo.twc, GetColumnFy());
            }
        }
        private double? CompressionCrossSectionalResistance()
        {
            // Cross-sectional compression resistance exists only for full-depth stiffeners and is
            // null for partial-depth ones.
            if (m_stiffener.IsFullDepth)
            {
                double areaEff = GetEffectiveAreaForCrossSectionalResistance();
                return m_designCode.CompressionStiffenerCrossSectionalResistance(areaEff, GetStiffenerFy());
            }
            else
            {
                return null;
            }
        }        
        private double? CompressionFlexuralBucklingResistance()
        {
            // Two guards give null: a partial-depth stiffener, or a slenderness below 0.2. Only
            // then is the effective area and chi computed.
            if (m_stiffener.IsFullDepth == false) return null;
            if (AppliesFlexuralBuckling() == false) return null;
            double effectiveArea = GetEffectivaAreaForBuckling();
            return m_designCode.CompressionStiffenerFlexuralBucklingResistance(GetChiBucklingReductionFactor(), effectiveArea, GetStiffenerFy());
        }
        private double? TopStiffenerNetTensionResistance()
        {
            // The delegate must be set and must return a non-null force. When both hold, the
            // delegate is invoked here and again later through the force getter. The same guard
            // pattern repeats in the wrappers below.
            if (m_topTensionForce != null && m_topTensionForce() != null)
            {
                return NetTensionResistance();
            }
            return null;
        }
        private double? BottomStiffenerNetTensionResistance()
        {
            if (m_bottomTensionForce != null && m_bottomTensionForce() != null)
            {
                return NetTensionResistance();
            }
            return null;

        }
        private double? TopStiffenerCompressionCrossSectionalResistance()
        {
            if (m_topCompressionForce != null && m_topCompressionForce() != null)
            {
                return CompressionCrossSectionalResistance();
            }
            return null;

        }
        private double? TopStiffenerCompressionFlexuralBucklingResistance()
        {
            if (m_topCompressionForce != null && m_topCompressionForce() != null)
            {
                return CompressionFlexuralBucklingResistance();
            }
            return null;

        }
        private double? BottomStiffenerCompressionCrossSectionalResistance()
        {
            if (m_bottomCompressionForce != null && m_bottomCompressionForce() != null)
            {
                return CompressionCrossSectionalResistance();
            }
            return null;

        }
        private double? BottomStiffenerCompressionFlexuralBucklingResistance()
        {
            if (m_bottomCompressionForce != null && m_bottomCompressionForce() != null)
            {
                return CompressionFlexuralBucklingResistance();
            }
            return null;

        }
        private double? PartialDepthTopStiffenerShearResistance()
        {
            if (m_topTensionForce != null && m_topTensionForce() != null)
            {
                return ShearResistance();
            }
            return null;

        }
        private double? PartialDepthTopStiffenerLocalShearResistanceAtColumnWeb()
        {
            if (m_topTensionForce != null && m_topTensionForce() != null)
            {
                return LocalShearResistaceAtColumnWeb();
            }
            return null;

        }
        private double? PartialDepthBottomStiffenerShearResistance()
        {
            if (m_bottomTensionForce != null && m_bottomTensionForce() != null)
            {
                return ShearResistance();
            }
            return null;

        }
        private double? PartialDepthBottomStiffenerLocalShearResistanceAtColumnWeb()
        {
            if (m_bottomTensionForce != null && m_bottomTensionForce() != null)
            {
                return LocalShearResistaceAtColumnWeb();
            }
            return null;

        }
        private void ReportTopStiffenerCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.TransverseStiffenersTop);
            // The finally block closes the top paragraph even if a report call throws, keeping
            // Begin and End balanced.
            try
            {
                ReportTopStiffenerTensionResistance();
                ReportTopStiffenerCompressionCrossSectionalResistance();
                ReportTopStiffenerFlexuralBucklingResistance();
                ReportTopStiffenerShearResistance();
                ReportTopStiffenerLocalShearResistanceAtColumnWeb();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBottomStiffenerCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.TransverseStiffenersBottom);
            // The bottom group mirrors the top one but is bounded by the bottom-force delegates
            // and IDs 98 to 102.
            try
            {
                ReportBottomStiffenerTensionResistance();
                ReportBottomStiffenerCompressionCrossSectionalResistance();
                ReportBottomStiffenerFlexuralBucklingResistance();
                ReportBottomStiffenerShearResistance();
                ReportBottomStiffenerLocalShearResistanceAtColumnWeb();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public TransverseStiffenersDesign(SupportBeamDesignLoadsMomentConnectionsEN loads, 
            ConnectionDesigner designer, 
            DesignCodeEN designCode, 
            TransverseStiffenersInfo stiffener,
            ColumnPanelZoneInfo panelZoneInfo)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_stiffener = stiffener;
            m_panelZoneInfo = panelZoneInfo;
        }

        public void ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.TransverseStiffeners);
            try
            {
                m_designer.ReportCheck(LanguageReport.Width, CheckWidth, DataType.eDouble);
                // Length is checked only for partial-depth stiffeners; a full-depth stiffener has
                // no length check.
                if (m_stiffener.IsFullDepth == false)
                {
                    m_designer.ReportCheck(LanguageReport.Length, CheckLength, DataType.eDouble);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void ReportCapacities()
        {
            // For Location Both, two paragraphs are written, top first and then bottom.
            if (HasTopStiffener())
            {
                ReportTopStiffenerCapacities();
            }
            if (HasBottomStiffener())
            {
                ReportBottomStiffenerCapacities();
            }
        }

        public double? TopStiffenerCompressionResistance 
        {
            get 
            {
                // This property calls the unguarded resistance methods, so it returns a value even
                // when no compression delegate is set. It yields the smaller non-null of the
                // cross-sectional and buckling values; for example 500 and 420 give 420. Equal
                // values take the buckling branch with the same number. Each helper is recomputed
                // on every comparison.
                if (m_stiffener.Location == TransverseStiffenerLocation.Bottom)
                {
                    return null;
                }
                else 
                {
                    if (CompressionCrossSectionalResistance() != null && CompressionFlexuralBucklingResistance() != null)
                    {
                        if (CompressionCrossSectionalResistance().Value < CompressionFlexuralBucklingResistance().Value)
                        {
                            return CompressionCrossSectionalResistance().Value;
                        }
                        else
                        {
                            return CompressionFlexuralBucklingResistance().Value;
                        }
                    }
                    else if (CompressionCrossSectionalResistance()!=null)
                    {
                        return CompressionCrossSectionalResistance().Value;
                    }
                    else if (CompressionFlexuralBucklingResistance() != null)
                    {
                        return CompressionFlexuralBucklingResistance().Value;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
        }

        public double? BottomStiffenerCompressionResistance 
        {
            get
            {
                // Mirrors the top property and returns null only for a Top-only stiffener. It
                // gives the same number as the top property, because both use identical,
                // side-independent computations.
                if (m_stiffener.Location == TransverseStiffenerLocation.Top)
                {
                    return null;
                }
                else
                {
                    if (CompressionCrossSectionalResistance() != null && CompressionFlexuralBucklingResistance() != null)
                    {
                        if (CompressionCrossSectionalResistance().Value < CompressionFlexuralBucklingResistance().Value)
                        {
                            return CompressionCrossSectionalResistance().Value;
                        }
                        else
                        {
                            return CompressionFlexuralBucklingResistance().Value;
                        }
                    }
                    else if (CompressionCrossSectionalResistance() != null)
                    {
                        return CompressionCrossSectionalResistance().Value;
                    }
                    else if (CompressionFlexuralBucklingResistance() != null)
                    {
                        return CompressionFlexuralBucklingResistance().Value;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
        }
        public double? TopStiffenerTensionResistance
        {
            get
            {
                // Unlike the compression properties, this goes through the guarded wrapper, so it
                // is null when the top tension delegate is unset or returns null.
                if (m_stiffener.Location == TransverseStiffenerLocation.Bottom)
                {
                    return null;
                }
                else
                {
                    return TopStiffenerNetTensionResistance();
                }
            }
        }

        public double? BottomStiffenerTensionResistance
        {
            get
            {
                if (m_stiffener.Location == TransverseStiffenerLocation.Top)
                {
                    return null;
                }
                else
                {
                    // This is null both for a Top-only stiffener and when the bottom tension
                    // delegate is missing or yields null.
                    return BottomStiffenerNetTensionResistance();
                }
            }
        }

        public bool IsFullDepth { get { return m_stiffener.IsFullDepth; } }
        /// <summary>
        /// These are write-only. Any delegate left unassigned makes its guarded checks return null
        /// instead of a resistance.
        /// </summary>
        public CapacityValueDelegate TopCompressionForce { set { m_topCompressionForce = value; } }
        public CapacityValueDelegate BottomCompressionForce { set { m_bottomCompressionForce = value; } }
        public CapacityValueDelegate TopTensionForce { set { m_topTensionForce = value; } }
        public CapacityValueDelegate BottomTensionForce { set { m_bottomTensionForce = value; } }
        public double TransverseStiffenerLength { get { return m_stiffener.Length; } }
        public double TransverseStiffenerThickness { get { return m_stiffener.Thickness; } }
        /// <summary>
        /// Exposes the capped yield strength: the lower of the column's and the stiffener's
        /// thickness-adjusted values.
        /// </summary>
        public double TransverseStiffenerFy { get { return GetStiffenerFy(); } }
    }
}
