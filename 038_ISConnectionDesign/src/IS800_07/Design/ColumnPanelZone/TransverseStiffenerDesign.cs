/*
 * Checks the transverse stiffeners in a column panel zone and writes the results into a design
 * report. Geometry and resistances come from the stiffener info and the panel-zone data, and every
 * formula is delegated to the IS design code object. Demand forces arrive later through four
 * assignable delegates for top and bottom tension and compression. Each Report* method pairs one
 * guarded capacity with one demand getter and hands both to the connection designer.
 * ReportGeometry and ReportCapacities wrap these calls in begin/end report paragraphs. The force
 * delegates should be assigned before reporting, because the guarded capacity wrappers return null
 * for an unset delegate or one that returns null.
 */
namespace ISConnectionDesign.IS800_07.Design.ColumnPanelZone
{
    using System;

    using ConnectionDesignFramework;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Reports;
    
    using General.Core;

    using ISConnectionDesign.IS800_07.DesignCode;
    using ISConnectionDesign.Loads;
    using MathExtensions;
    using SteelFrameConnectionElements;

    using CapacityValueDelegate = ConnectionDesignFramework.CapacityValueDelegate;

    internal class TransverseStiffenerDesign
    {
        private readonly SupportBeamDesignLoadsMomentConnectionsIS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeIS m_designCode;
        private readonly TransverseStiffenerInfo m_stiffener;
        private readonly ColumnPanelZoneInfo m_panelZoneInfo;

        /// <summary>
        /// Demand sources are assigned through the write-only properties at the end of the class.
        /// Any of them may be left null, and the matching guarded capacities then come out null.
        /// </summary>
        private CapacityValueDelegate m_topCompressionForce;
        private CapacityValueDelegate m_bottomCompressionForce;
        private CapacityValueDelegate m_topTensionForce;
        private CapacityValueDelegate m_bottomTensionForce;

        /// <summary>
        /// Compares the top stiffener's net tension resistance with the top tension force. The
        /// capacity is null when no top tension force is supplied.
        /// </summary>
        public RCapacity ReportTopStiffenerTensionResistance()
        {
            return m_designer.ReportCapacity(TopStiffenerNetTensionResistance,
                                             GetTopTensionForce,
                                             LanguageStrings.CapacityDescriptors.TopStiffenerTensionResistance,
                                             GetLocation());
        }

        /// <summary>
        /// Cross-section and flexural buckling resistance are both set against the top compression
        /// force, and each yields a value only for a full-depth stiffener.
        /// </summary>
        public RCapacity ReportTopStiffenerCompressionCrossSectionalResistance()
        {
            return m_designer.ReportCapacity(TopStiffenerCompressionCrossSectionalResistance,
                                             GetTopCompressionForce,
                                             LanguageStrings.CapacityDescriptors.TopStiffenerCompressionCrossSectionalResistance,
                                             GetLocation());
        }

        public RCapacity ReportTopStiffenerFlexuralBucklingResistance()
        {
            return m_designer.ReportCapacity(TopStiffenerCompressionFlexuralBucklingResistance,
                                             GetTopCompressionForce,
                                             LanguageStrings.CapacityDescriptors.TopStiffenerFlexuralBucklingResistance,
                                             GetLocation());
        }

        /// <summary>
        /// Shear and column-web local shear are set against the tension force, not the compression
        /// force, and they yield a value only for partial-depth stiffeners.
        /// </summary>
        public RCapacity ReportTopStiffenerShearResistance()
        {
            return m_designer.ReportCapacity(TopStiffenerPartialDepthShearResistance,
                                             GetTopTensionForce,
                                             LanguageStrings.CapacityDescriptors.TopStiffenerShearResistance,
                                             GetLocation());
        }

        public RCapacity ReportTopStiffenerLocalShearResistanceAtColumnWeb()
        {
            return m_designer.ReportCapacity(TopStiffenerPartialDepthLocalShearResistanceAtColumnWeb,
                                             GetTopTensionForce,
                                             LanguageStrings.CapacityDescriptors.TopStiffenerLocalShearResistanceAtColumnWeb,
                                             GetLocation());
        }

        /// <summary>
        /// Bearing at the flange is checked only for full-depth stiffeners, against the compression
        /// force.
        /// </summary>
        public RCapacity ReportTopStiffenerBearing()
        {
            return m_designer.ReportCapacity(TopStiffenerFullDepthBearingResistanceAtFlange,
                                             GetTopCompressionForce,
                                             LanguageStrings.CapacityDescriptors.TopStiffenerCompressionBearingResistanceAtFlange,
                                             GetLocation());
        }

        /// <summary>
        /// The weld demand is a fillet weld stress from the compression force. It is set against a
        /// design strength computed from an ultimate strength alone.
        /// </summary>
        public RCapacity ReportTopStiffenerWeldCapacity()
        {
            return m_designer.ReportCapacity(TopStiffenerWeldCapacity,
                                             GetTopStiffenerFilletWeldStressDemand,
                                             LanguageStrings.CapacityDescriptors.TopStiffenerWeldCapacity,
                                             GetLocation());
        }

        /// <summary>
        /// The bottom checks mirror the top ones but read the bottom force delegates. The geometry
        /// and resistance formulas are shared, so only the guard and the demand differ.
        /// </summary>
        public RCapacity ReportBottomStiffenerTensionResistance()
        {
            return m_designer.ReportCapacity(BottomStiffenerNetTensionResistance,
                                             GetBottomTensionForce,
                                             LanguageStrings.CapacityDescriptors.BottomStiffenerTensionResistance,
                                             GetLocation());
        }

        public RCapacity ReportBottomStiffenerCompressionCrossSectionalResistance()
        {
            return m_designer.ReportCapacity(BottomStiffenerCompressionCrossSectionalResistance,
                                             GetBottomCompressionForce,
                                             LanguageStrings.CapacityDescriptors.BottomStiffenerCompressionCrossSectionalResistance,
                                             GetLocation());
        }

        public RCapacity ReportBottomStiffenerFlexuralBucklingResistance()
        {
            return m_designer.ReportCapacity(BottomStiffenerCompressionFlexuralBucklingResistance,
                                             GetBottomCompressionForce,
                                             LanguageStrings.CapacityDescriptors.BottomStiffenerFlexuralBucklingResistance,
                                             GetLocation());
        }

        public RCapacity ReportBottomStiffenerShearResistance()
        {
            return m_designer.ReportCapacity(BottomStiffenerPartialDepthShearResistance,
                                             GetBottomTensionForce,
                                             LanguageStrings.CapacityDescriptors.BottomStiffenerShearResistance,
                                             GetLocation());
        }

        public RCapacity ReportBottomStiffenerLocalShearResistanceAtColumnWeb()
        {
            return m_designer.ReportCapacity(BottomStiffenerPartialDepthLocalShearResistanceAtColumnWeb,
                                             GetBottomTensionForce,
                                             LanguageStrings.CapacityDescriptors.BottomStiffenerLocalShearResistanceAtColumnWeb,
                                             GetLocation());
        }

        public RCapacity ReportBottomStiffenerBearing()
        {
            return m_designer.ReportCapacity(BottomStiffenerFullDepthBearingResistanceAtFlange,
                                             GetBottomCompressionForce,
                                             LanguageStrings.CapacityDescriptors.BottomStiffenerCompressionBearingResistanceAtFlange,
                                             GetLocation());
        }

        public RCapacity ReportBottomStiffenerWeldCapacity()
        {
            return m_designer.ReportCapacity(BottomStiffenerWeldCapacity,
                                             GetBottomStiffenerFilletWeldStressDemand,
                                             LanguageStrings.CapacityDescriptors.BottomStiffenerWeldCapacity,
                                             GetLocation());
        }

        /// <summary>
        /// Every capacity is reported at location 0.
        /// </summary>
        private int GetLocation()
        {
            return 0;
        }

        #region Member limits

        /// <summary>
        /// Thickness sets the yield strength the code allows, so the thickest of the two column
        /// flanges and the web is used; for example, flanges of 12 and 14 with a web of 8 give 14.
        /// </summary>
        private double GetColumnFy()
        {
            double thickness = MathEx.Max(m_panelZoneInfo.tfcTop,
                                          MathEx.Max(m_panelZoneInfo.tfcBottom,
                                                     m_panelZoneInfo.twc));
            return m_designCode.MinimumYieldStrength(thickness,
                                                     m_panelZoneInfo.fyc);
        }

        /// <summary>
        /// The stiffener takes the lower of its own thickness-adjusted yield strength and the
        /// column's, so a stronger plate never lifts the value above the column's.
        /// </summary>
        private double GetStiffenerFy()
        {
            return MathEx.Min(GetColumnFy(),
                              m_designCode.MinimumYieldStrength(m_stiffener.Thickness,
                                                                m_stiffener.fy));
        }

        private double GetStiffenerNetArea()
        {
            // The corner snipe is cut from the width before the area is computed; a width of 100
            // with a snipe of 15 gives an effective width of 85.
            double w = m_stiffener.Width - m_stiffener.CornerSnipe;
            return m_designCode.TransverseStiffenerNetArea(w,
                                                           m_stiffener.Thickness);
        }

        private double GetStiffenerMaxNetAreaInContactWithFlange()
        {
            // The top flange width is used for both the top and the bottom stiffener.
            return m_designCode.MaxTransverseStiffenerNetAreaForBearing(m_panelZoneInfo.bfcTop,
                                                                        m_panelZoneInfo.twc,
                                                                        m_stiffener.CornerSnipe,
                                                                        m_stiffener.Thickness);
        }

        private double GetEpsilonConstant()
        {
            return m_designCode.EpsilonConstant(GetStiffenerFy());
        }

        /// <summary>
        /// When a bolt gauge is known, the larger of the general minimum and the tension-stiffener
        /// minimum governs; without a gauge, only the general minimum applies.
        /// </summary>
        private double? GetMinimumStiffenerWidth()
        {
            double minWidth = m_designCode.MinimumTransverseStiffenerWidth(m_panelZoneInfo.bfcTop,
                                                                           m_panelZoneInfo.twc);
            if( m_panelZoneInfo.gauge.HasValue )
            {
                return MathEx.Max(minWidth,
                                  m_designCode.MinimumTransverseTensionStiffenerWidth(m_panelZoneInfo.gauge.Value,
                                                                                      m_panelZoneInfo.twc));
            }
            else
            {
                return minWidth;
            }
        }

        /// <summary>
        /// The width limit comes from the thickness and epsilon, and epsilon itself comes from the
        /// stiffener's governing yield strength.
        /// </summary>
        private double? GetMaximumStiffenerWidth()
        {
            return m_designCode.MaximumCompressionStiffenerWidth(m_stiffener.Thickness,
                                                                 GetEpsilonConstant());
        }

        /// <summary>
        /// Column depth less both flange thicknesses; a depth of 300 with flanges of 12 and 12
        /// gives 276.
        /// </summary>
        private double? GetMaximumStiffenerLength()
        {
            return m_panelZoneInfo.dc - m_panelZoneInfo.tfcTop - m_panelZoneInfo.tfcBottom;
        }

        private double? GetMinimumStiffenerLength()
        {
            return m_designCode.MinimumTransverseStiffenerLength(m_stiffener.Width);
        }

        /// <summary>
        /// Compares the actual width with the bounds above. The bounds are nullable and are passed
        /// through unchanged.
        /// </summary>
        private SmallDimensionCheckConstrains CheckWidth()
        {
            return new SmallDimensionCheckConstrains(m_stiffener.Width,
                                                     GetMinimumStiffenerWidth(),
                                                     GetMaximumStiffenerWidth());
        }

        private SmallDimensionCheckConstrains CheckLength()
        {
            return new SmallDimensionCheckConstrains(m_stiffener.Length,
                                                     GetMinimumStiffenerLength(),
                                                     GetMaximumStiffenerLength());
        }

        #endregion

        #region Demands

        /// <summary>
        /// Unlike the guarded capacity wrappers below, these getters call the delegate without a
        /// null check and take .Value of its result. The delegate must therefore be assigned and
        /// return a value whenever they run.
        /// </summary>
        private double GetTopTensionForce()
        {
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

        #endregion

        /// <summary>
        /// A Both location makes the top checks and the bottom checks each run.
        /// </summary>
        private bool HasTopStiffener()
        {
            return m_stiffener.Location == TransverseStiffenerLocation.Top ||
                   m_stiffener.Location == TransverseStiffenerLocation.Both;
        }

        private bool HasBottomStiffener()
        {
            return m_stiffener.Location == TransverseStiffenerLocation.Bottom ||
                   m_stiffener.Location == TransverseStiffenerLocation.Both;
        }

        /// <summary>
        /// The bearing area is the smaller of the stiffener's net area and the largest area the
        /// code allows in contact with the flange, given the web and the snipe.
        /// </summary>
        private double GetStiffenerAreaInContactWithFlange()
        {
            return MathEx.Min(GetStiffenerNetArea(),
                              GetStiffenerMaxNetAreaInContactWithFlange()); // Eq 2-11
        }

        private double GetSupportEffectiveLength()
        {
            return m_designCode.EffectiveLengthColumnWeb(m_panelZoneInfo.twc); // 2.6.4.2.5-Table 2-12
        }

        /// <summary>
        /// Only the beam flange term switches between top and bottom. The other flange and root
        /// values are always the bottom ones, and the end plate contributes twice its thickness.
        /// </summary>
        private double GetBeffcwc(bool IsTopStiffner)
        {
            double beamSf = IsTopStiffner ? m_panelZoneInfo.BeamSfTopFlange : m_panelZoneInfo.BeamSfBottomFlange;
            return m_designCode.EffectiveWidthColumnWebCompression(m_panelZoneInfo.tfbBottom,
                                                                   beamSf,
                                                                   m_panelZoneInfo.tfcBottom,
                                                                   m_panelZoneInfo.rcBottom,
                                                                   2 * m_panelZoneInfo.EndPlateThickness); // 2.6.4.2.5-Table 2-12
        }

        #region AISC16MemberAndBoltCapacityEvaluation

        /// <summary>
        /// The cross-section area always uses the effective web compression width taken for the
        /// bottom stiffener.
        /// </summary>
        private double GetEffectiveAreaForCrossSectionalResistance()
        {
            return m_designCode.CompressionStiffenerEffectiveAreaForCrossSectionalResistance(m_stiffener.Width,
                                                                                             m_stiffener.CornerSnipe,
                                                                                             m_stiffener.Thickness,
                                                                                             m_panelZoneInfo.twc,
                                                                                             GetBeffcwc(false));
        }

        /// <summary>
        /// The buckling area instead adds a web strip sized by the effective length derived from
        /// the column web thickness.
        /// </summary>
        private double GetStiffenerBucklingEffectiveArea()
        {
            return m_designCode.CompressionStiffenerEffectiveArea(GetSupportEffectiveLength(),
                                                                  m_panelZoneInfo.twc,
                                                                  m_stiffener.Width,
                                                                  m_stiffener.Thickness);
        }

        private double GetStiffenerBucklingLength()
        {
            // Clear column depth less a snipe at each end; 276 minus 2 × 15 gives 246 before the
            // code's effective-length rule applies.
            return m_designCode.EffectiveStiffenerLengthForBucklingResistance(m_panelZoneInfo.ClearDepthColumn - 2 * m_stiffener.CornerSnipe);
        }

        /// <summary>
        /// Buckling inertia adds the web strip from the effective length, whereas the cross-section
        /// inertia below adds the effective compression width; the formula is otherwise the same.
        /// </summary>
        private double GetStiffenerInertia()
        {
            return m_designCode.TransverseStiffenerInertia(m_stiffener.Thickness,
                                                           m_stiffener.Width,
                                                           GetSupportEffectiveLength(),
                                                           m_panelZoneInfo.twc);
        }

        private double GetStiffenerCrossSectionalInertia()
        {
            return m_designCode.TransverseStiffenerInertia(m_stiffener.Thickness,
                                                           m_stiffener.Width,
                                                           GetBeffcwc(false),
                                                           m_panelZoneInfo.twc);
        }

        private double GetStiffenerRadiusOfGyration()
        {
            return m_designCode.StiffenerRadiusOfGyration(GetStiffenerInertia(),
                                                          GetStiffenerBucklingEffectiveArea());
        }

        private double GetStiffenerCrossSectionalRadiusOfGyration()
        {
            return m_designCode.StiffenerRadiusOfGyration(GetStiffenerCrossSectionalInertia(),
                                                          GetEffectiveAreaForCrossSectionalResistance());
        }

        /// <summary>
        /// Uses the cross-section inertia with the cross-section area. This is the radius the
        /// cross-section strength check uses.
        /// </summary>
        private double GetStiffenerRadiusOfGyrationForCrossSectional()
        {
            return m_designCode.StiffenerRadiusOfGyration(GetStiffenerCrossSectionalInertia(),
                                                          GetEffectiveAreaForCrossSectionalResistance());
        }

        #endregion

        #region AISC16MemberAndBoltWeldDesign

        private double GetWeakerPartFu()
        {
            // Compares the stiffener's thickness × fy with the clear column depth × fyc and
            // returns the ultimate strength of the part with the smaller product. For example, 10
            // × 250 = 2500 against 276 × 350 = 96600 returns the stiffener's fu.
            if (m_stiffener.Thickness * m_stiffener.fy > m_panelZoneInfo.ClearDepthColumn * m_panelZoneInfo.fyc)
            {
                return m_panelZoneInfo.fuc;
            }
            else
            { 
                return m_stiffener.fu;
            }
        }

        private double GetTopStiffenerFilletWeldStressDemand()
        {
            // No stress is taken across the weld length, so the combined stress reduces to the
            // along-length component.
            double fOrthogonalToWeldLenghtValue = 0;

            double fAlongWeldLenghtValue = m_designCode.FilletWeldStressDueToIndividualAxialForce(GetTopCompressionForce(),
                                                                                                  m_stiffener.s,
                                                                                                  GetStiffenerWebWeldLength(),
                                                                                                  4);

            return m_designCode.EquivalentWeldCombinedStress(fAlongWeldLenghtValue, fOrthogonalToWeldLenghtValue);
        }

        /// <summary>
        /// Identical to the top version except that it reads the bottom compression force.
        /// </summary>
        private double GetBottomStiffenerFilletWeldStressDemand()
        {
            double fOrthogonalToWeldLenghtValue = 0;

            double fAlongWeldLenghtValue = m_designCode.FilletWeldStressDueToIndividualAxialForce(GetBottomCompressionForce(),
                                                                                                  m_stiffener.s,
                                                                                                  GetStiffenerWebWeldLength(),
                                                                                                  4);

            return m_designCode.EquivalentWeldCombinedStress(fAlongWeldLenghtValue, fOrthogonalToWeldLenghtValue);
        }

        private double GetStiffenerWebWeldLength()
        {
            // Uses the same clear depth as the maximum stiffener length. The full-depth flag,
            // snipe and actual length let the code formula choose the weld length.
            double columnClearDepth = m_panelZoneInfo.dc - m_panelZoneInfo.tfcTop - m_panelZoneInfo.tfcBottom;
            return m_designCode.TransverseStiffenerWebWeldLength(m_stiffener.IsFullDepth,
                                                                 columnClearDepth,
                                                                 m_stiffener.CornerSnipe,
                                                                 m_stiffener.Length);
        }

        #endregion

        private double? NetTensionResistance()
        {
            return m_designCode.TensionStiffenerResistance(GetStiffenerNetArea(), GetStiffenerFy());
        }

        private double? CompressionCrossSectionalResistance()
        {
            // The cross-section check feeds the compressive strength formula with the
            // cross-section area and radius, and passes the effective web width in the slot where
            // the buckling check passes its length. Partial-depth stiffeners get null.
            if( m_stiffener.IsFullDepth )
            {
                return m_designCode.CompressiveDesignStrength(GetEffectiveAreaForCrossSectionalResistance(),
                                                              GetStiffenerRadiusOfGyrationForCrossSectional(),
                                                              GetBeffcwc(false),
                                                              GetStiffenerFy(),
                                                              m_stiffener.ElasticModulus);
            }
            return null;
        }

        private double? CompressionFlexuralBucklingResistance()
        {
            if( m_stiffener.IsFullDepth )
            {
                return m_designCode.CompressiveDesignStrength(GetStiffenerBucklingEffectiveArea(),
                                                              GetStiffenerRadiusOfGyration(),
                                                              GetStiffenerBucklingLength(),
                                                              GetStiffenerFy(),
                                                              m_stiffener.ElasticModulus);
            }
            return null;
        }

        /// <summary>
        /// Shear applies only to partial-depth stiffeners, so full-depth ones return null here.
        /// </summary>
        private double? ShearResistance()
        {
            if( m_stiffener.IsFullDepth )
            {
                return null;
            }
            return m_designCode.PartialDepthTransverseStiffenerShearResistance(m_stiffener.Length,
                                                                               m_stiffener.Thickness,
                                                                               GetStiffenerFy());
        }

        private double? LocalShearResistaceAtColumnWeb()
        {
            if( m_stiffener.IsFullDepth )
            {
                return null;
            }
            // Local shear uses the column's web thickness and yield strength rather than the
            // stiffener's.
            return m_designCode.ColumnWebLocalShearResistanceAtPartialDepthTransverseStiffener(m_stiffener.Length,
                                                                                               m_panelZoneInfo.twc,
                                                                                               GetColumnFy());
        }

        private double? CompressionStiffenerBearingResistance()
        {
            if( m_stiffener.IsFullDepth )
            {
                return m_designCode.CompressiveBearingResistance(GetStiffenerAreaInContactWithFlange(),
                                                                 GetStiffenerFy());
            }
            return null;
        }

        private double? StiffenerWeldCapacity()
        {
            // Plug welds get no fillet capacity. Other weld types use the lower of the weaker
            // part's fu and the column's fu; a stiffener fu of 410 with a column fu of 490 gives
            // 410.
            if (m_stiffener.WeldType != WeldTypeDraw.Plug)
            {
                return m_designCode.FilletWeldDesignStrength(System.Math.Min(GetWeakerPartFu(), m_panelZoneInfo.fuc));
            }

            return null;
        }

        #region Check to check that CapacityValueDelegate is not null

        /// <summary>
        /// Each wrapper first checks that the delegate exists and returns a value, so missing loads
        /// produce null instead of an exception. It then calls the shared resistance.
        /// </summary>
        private double? TopStiffenerNetTensionResistance()
        {
            return m_topTensionForce != null && m_topTensionForce() != null
                ? NetTensionResistance()
                : null;
        }

        private double? TopStiffenerCompressionCrossSectionalResistance()
        {
            return m_topCompressionForce != null && m_topCompressionForce() != null
                ? CompressionCrossSectionalResistance()
                : null;
        }

        private double? TopStiffenerCompressionFlexuralBucklingResistance()
        {
            return m_topCompressionForce != null && m_topCompressionForce() != null
                ? CompressionFlexuralBucklingResistance()
                : null;
        }

        private double? TopStiffenerPartialDepthShearResistance()
        {
            return m_topTensionForce != null && m_topTensionForce() != null
                ? ShearResistance()
                : null;
        }

        private double? TopStiffenerPartialDepthLocalShearResistanceAtColumnWeb()
        {
            return m_topTensionForce != null && m_topTensionForce() != null
                ? LocalShearResistaceAtColumnWeb()
                : null;
        }

        private double? TopStiffenerFullDepthBearingResistanceAtFlange()
        {
            return m_topCompressionForce != null && m_topCompressionForce() != null
                ? CompressionStiffenerBearingResistance()
                : null;
        }

        private double? TopStiffenerWeldCapacity()
        {
            return m_topCompressionForce != null && m_topCompressionForce() != null
                ? StiffenerWeldCapacity()
                : null;
        }

        private double? BottomStiffenerNetTensionResistance()
        {
            return m_bottomTensionForce != null && m_bottomTensionForce() != null
                ? NetTensionResistance()
                : null;
        }

        private double? BottomStiffenerCompressionCrossSectionalResistance()
        {
            return m_bottomCompressionForce != null && m_bottomCompressionForce() != null
                ? CompressionCrossSectionalResistance()
                : null;
        }

        private double? BottomStiffenerCompressionFlexuralBucklingResistance()
        {
            return m_bottomCompressionForce != null && m_bottomCompressionForce() != null
                ? CompressionFlexuralBucklingResistance()
                : null;
        }

        private double? BottomStiffenerPartialDepthShearResistance()
        {
            return m_bottomTensionForce != null && m_bottomTensionForce() != null
                ? ShearResistance()
                : null;
        }

        private double? BottomStiffenerPartialDepthLocalShearResistanceAtColumnWeb()
        {
            return m_bottomTensionForce != null && m_bottomTensionForce() != null
                ? LocalShearResistaceAtColumnWeb()
                : null;
        }

        private double? BottomStiffenerFullDepthBearingResistanceAtFlange()
        {
            return m_bottomCompressionForce != null && m_bottomCompressionForce() != null
                ? CompressionStiffenerBearingResistance()
                : null;
        }

        private double? BottomStiffenerWeldCapacity()
        {
            return m_bottomCompressionForce != null && m_bottomCompressionForce() != null
                ? StiffenerWeldCapacity()
                : null;
        }

        #endregion

        private void ReportTopStiffenerCapacities()
        {
            // The try/finally pairs ReportBegin with ReportEnd even if a check throws, so every
            // opened paragraph is closed.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.TransverseStiffenersTop);
            try
            {
                ReportTopStiffenerTensionResistance();
                ReportTopStiffenerCompressionCrossSectionalResistance();
                ReportTopStiffenerFlexuralBucklingResistance();
                ReportTopStiffenerShearResistance();
                ReportTopStiffenerLocalShearResistanceAtColumnWeb();
                ReportTopStiffenerBearing();
                ReportTopStiffenerWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBottomStiffenerCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.TransverseStiffenersBottom);
            try
            {
                ReportBottomStiffenerTensionResistance();
                ReportBottomStiffenerCompressionCrossSectionalResistance();
                ReportBottomStiffenerFlexuralBucklingResistance();
                ReportBottomStiffenerShearResistance();
                ReportBottomStiffenerLocalShearResistanceAtColumnWeb();
                ReportBottomStiffenerBearing();
                ReportBottomStiffenerWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public TransverseStiffenerDesign(SupportBeamDesignLoadsMomentConnectionsIS loads, 
                                         ConnectionDesigner designer,
                                         DesignCodeIS designCode,
                                         TransverseStiffenerInfo stiffener,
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
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.TransverseStiffeners);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.Width, CheckWidth, DataType.GEOMETRICLENGTH);
                // Length is checked only for partial-depth stiffeners, while width is always
                // checked.
                if (!m_stiffener.IsFullDepth)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.Length, CheckLength, DataType.GEOMETRICLENGTH);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void ReportCapacities()
        {
            // Top and bottom sections are emitted independently, and a Both location produces the
            // two sections in top-then-bottom order.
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
                // Returns the smaller of the cross-section and buckling resistances, and a tie
                // returns the buckling value; for example, 400 and 350 give 350. Both are null for
                // a partial-depth stiffener, so the result is then null.
                if( m_stiffener.Location == TransverseStiffenerLocation.Bottom )
                {
                    return null; // Bottom stiffener only
                }

                double? csValue = CompressionCrossSectionalResistance();
                double? bsValue;
                if( csValue != null && ((bsValue = CompressionFlexuralBucklingResistance()) != null) )
                {
                    csValue = CompressionCrossSectionalResistance();
                    double cValue = (double)csValue;
                    bsValue = CompressionFlexuralBucklingResistance();
                    if ( cValue < (double)bsValue )
                    {
                        return CompressionCrossSectionalResistance();
                    }
                    else
                    {
                        return CompressionFlexuralBucklingResistance();
                    }
                }
                else if( (csValue = CompressionCrossSectionalResistance()) != null )
                {
                    return CompressionCrossSectionalResistance();
                }
                else if( (bsValue = CompressionFlexuralBucklingResistance()) != null )
                {
                    return CompressionFlexuralBucklingResistance();
                }
                return null;
            }
        }

        public double? BottomStiffenerCompressionResistance
        {
            get
            {
                // Same rule as the top property, but null for a top-only stiffener. It reads no
                // force delegate, so it works before any forces are assigned.
                if ( m_stiffener.Location == TransverseStiffenerLocation.Top )
                {
                    return null; // Top stiffener only
                }

                double? csValue = CompressionCrossSectionalResistance();
                double? bsValue;
                if( csValue != null && ((bsValue = CompressionFlexuralBucklingResistance()) != null) )
                {
                    csValue = CompressionCrossSectionalResistance();
                    double cValue = (double)csValue;
                    bsValue = CompressionFlexuralBucklingResistance();
                    if ( cValue < (double)bsValue )
                    {
                        return CompressionCrossSectionalResistance();
                    }
                    else
                    {
                        return CompressionFlexuralBucklingResistance();
                    }
                }
                else if( (csValue = CompressionCrossSectionalResistance()) != null )
                {
                    return CompressionCrossSectionalResistance();
                }
                else if( (bsValue = CompressionFlexuralBucklingResistance()) != null )
                {
                    return CompressionFlexuralBucklingResistance();
                }
                return null;
            }
        }

        public double? TopStiffenerTensionResistance
        {
            get 
            {
                // Unlike compression, tension goes through the guarded wrapper, so it stays null
                // until a top tension force is supplied that returns a value.
                if( m_stiffener.Location == TransverseStiffenerLocation.Bottom )
                {
                    return null; // Bottom stiffener only
                }

                return TopStiffenerNetTensionResistance();
            }
        }

        public double? BottomStiffenerTensionResistance
        {
            get
            {
                if( m_stiffener.Location == TransverseStiffenerLocation.Top )
                {
                    return null; // Top stiffener only
                }

                return BottomStiffenerNetTensionResistance();
            }
        }

        /// <summary>
        /// Write-only setters; nothing in the class clears them once they are set.
        /// </summary>
        public CapacityValueDelegate TopCompressionForce
        {
            set => m_topCompressionForce = value;
        }

        public CapacityValueDelegate BottomCompressionForce
        {
            set => m_bottomCompressionForce = value;
        }

        public CapacityValueDelegate TopTensionForce
        {
            set => m_topTensionForce = value;
        }

        public CapacityValueDelegate BottomTensionForce
        {
            set => m_bottomTensionForce = value;
        }
    }
}
