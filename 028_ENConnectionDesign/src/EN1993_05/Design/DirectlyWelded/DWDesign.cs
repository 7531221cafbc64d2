/*
 * Checks a beam welded directly to a supporting column under Eurocode rules. The checks cover the
 * beam flanges, the column web, the flange and web fillet welds and, for beam-to-column-web
 * joints, the extension plate acting as a stiffener. Each check pairs a nullable resistance
 * delegate with a demand delegate and passes them to the ConnectionDesigner with this joint's
 * location. A resistance returns null when the flange's tension or compression state, or an
 * existing stiffener, rules the check out. The joint type picks which weld-size properties and
 * report sections apply. The ColumnPanelZoneDesign assigned through its property handles
 * stiffeners, web plates and panel shear, using force delegates supplied from here.
 */
using ConnectionDesignFramework.Framework;
using General.Core;
using MathExtensions;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.EN1993_05.Design.Stiffeners;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.Loads;

namespace ENConnectionDesign.EN1993_05.Design.DirectlyWelded
{
    /// <summary>
    /// Design of directly welded connection with flange and web welds, eurocode 3
    /// </summary>
    internal class DWDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Receives every report paragraph, capacity and warning. It also supplies MaximumValue and
        /// ExecuteMethodAt, which are used to find and evaluate the load case with the largest
        /// moment.
        /// </summary>
        readonly ConnectionDesigner m_designer;

        /// <summary>
        /// Receives the weld and plate sizing set up by the Optimize methods below; Optimize calls
        /// its Run only after all of them are set up.
        /// </summary>
        readonly SteelFrameConnectionOptimizer m_optimizer;

        /// <summary>
        /// Supplies every Eurocode formula; this class only chooses the inputs and passes them in.
        /// </summary>
        readonly DesignCodeEN m_designCode;

        /// <summary>
        /// Read on every call by the flange-state tests and force wrappers, so results follow
        /// whichever load case the loads object currently holds.
        /// </summary>
        readonly SupportBeamDesignLoadsMomentConnectionsEN m_loads;

        /// <summary>
        /// Passed unchanged as the last argument of every ReportCapacity call made here.
        /// </summary>
        readonly int m_location;

        readonly BeamDesignInfo m_beamMember;

        readonly SupportingMemberDesignInfo m_supportingMember;

        readonly ExtentionPlateDesignInfo m_extentionPlate;

        readonly VerticalStiffenerDesignInfo m_verticalStiffenerDesignInfo;

        /// <summary>
        /// Chooses between the BeamToColumnFlange and BeamToColumnWeb branches throughout the
        /// class. For any other value the weld size getters return 0 and most report switches write
        /// nothing.
        /// </summary>
        readonly JointType m_positionType;
    

        /// <summary>
        /// Full penetration skips the flange weld size and throat checks for column-flange joints.
        /// Only PartialPenetration produces fillet weld resistance reports for such joints.
        /// </summary>
        readonly WeldTypeDraw m_flangeWeldType;

        readonly WeldTypeDraw m_webWeldType;

        /// <summary>
        /// Not set by the constructor. It must be assigned through ColumnPanelZoneDesigner before
        /// shear area, web thickness, stiffener checks or reports are used, because most of those
        /// dereference it without a null test.
        /// </summary>
        ColumnPanelZoneDesign   m_columnPanelZoneDesigner;
        public ColumnPanelZoneDesign ColumnPanelZoneDesigner
        {
            get
            {
                return m_columnPanelZoneDesigner;
            }
            set
            {
                m_columnPanelZoneDesigner = value;
            }
        }


        public int Location
        {
            get
            {
                return m_location;
            }
        }

        /// <summary>
        /// Required by IOptimizationNotification; this class only stores it.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

        #region Design Data -> Does not include optimizables

        #region Beam


        /// <summary>
        /// Caches the column shear area without supplementary web plates; it is filled on the first
        /// GetAvc call and reused afterwards by this instance.
        /// </summary>
        double? m_Avc;

        #region Utilities      
        /// <summary>
        /// Each Report...Capacity method hands ReportCapacity a resistance delegate, a demand
        /// delegate, a fixed number and the location. Here the effective breadth resistance of the
        /// top flange is compared with the top tension flange force.
        /// </summary>
        protected RCapacity ReportBeamTopFlangeTensionCapacity()
        {
            return m_designer.ReportCapacity(GetTopFlangeTensionDesignResistanceEffecBreadth, GetTopTensionFlangeForceDueBendingValue,
                                155, m_location);
        }

        /// <summary>
        /// Same effective breadth resistance as the tension check, but it returns null unless the
        /// top flange is in compression.
        /// </summary>
        protected RCapacity ReportBeamTopFlangeCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetTopFlangeCompressionDesignResistanceEffecBreadth, GetTopCompressionFlangeForceDueBendingValue,
                                157, m_location);
        }

        /// <summary>
        /// With transverse stiffeners present, the demand becomes the full flange width resistance
        /// minus the web resistance rather than the flange force.
        /// </summary>
        protected RCapacity ReportColumnWebTensionCapacityAtTopFlange()
        {
            return m_designer.ReportCapacity(GetResistanceColumnWebAtBeamTopFlange, GetColumnWebTensionDemandAtBeamTopFlange,
                                33, m_location);
        }

        /// <summary>
        /// Compares the web fillet weld group with the shear taken directly from the loads object.
        /// </summary>
        protected RCapacity ReportFilletWeldShearResistance()
        {
            return m_designer.ReportCapacity(GetFilletWeldShearResistance, m_loads.Shear,
                               53, m_location);
        }

        protected RCapacity ReportTopFlangeFilletWeldTransverseForceResistance()
        {
            return m_designer.ReportCapacity(GetTopFlangeFilletWeldTransverseForceResistance, GetTopTensionFlangeForceDueBendingValue,
                               54, m_location);
        }

        /// <summary>
        /// Extension plate net section against the top tension flange force; the switch below
        /// reports it only for column-web joints.
        /// </summary>
        protected RCapacity ReportExtensionTensionCapacity()
        {
            return m_designer.ReportCapacity(NetTensionResistance, GetTopTensionFlangeForceDueBendingValue,
                                161, m_location);
        }

        protected RCapacity ReportExtensionCompressionCapacity()
        {
            return m_designer.ReportCapacity(NetTensionResistance, GetTopCompressionFlangeForceDueBendingValue,
                                162, m_location);
        }

        /// <summary>
        /// Cross-sectional and flexural buckling resistances of the extension plate are reported
        /// separately against the same compression force.
        /// </summary>
        protected RCapacity ReportTopExtensionStiffenerCompressionCrossSectionalResistance()
        {
            return m_designer.ReportCapacity(TopCompressionCrossSectionalResistance, GetTopCompressionFlangeForceDueBendingValue,
                                94, m_location);
        }

        protected RCapacity ReportTopExtensionStiffenerFlexuralBucklingResistance()
        {
            return m_designer.ReportCapacity(TopCompressionFlexuralBucklingResistance, GetTopCompressionFlangeForceDueBendingValue,
                                95, m_location);
        }

        protected RCapacity ReportBottomExtensionStiffenerCompressionCrossSectionalResistance()
        {
            return m_designer.ReportCapacity(BottomCompressionCrossSectionalResistance, GetBottomCompressionFlangeForceDueBendingValue,
                                99, m_location);
        }

        protected RCapacity ReportBottomExtensionStiffenerFlexuralBucklingResistance()
        {
            return m_designer.ReportCapacity(BottomCompressionFlexuralBucklingResistance, GetBottomCompressionFlangeForceDueBendingValue,
                                100, m_location);
        }

        /// <summary>
        /// The vertical stiffener welds carry the beam shear; their resistance is null when there
        /// is no vertical stiffener.
        /// </summary>
        protected RCapacity ReportVerticalStiffenerWebWeldResistance()
        {
            return m_designer.ReportCapacity(GetVerticalStiffenerWeldCapacity, m_loads.Shear,
                               177, m_location);
        }

        protected RCapacity ReportBeamBottomFlangeTensionCapacity()
        {
            return m_designer.ReportCapacity(GetBottomFlangeTensionDesignResistanceEffecBreadth, GetBottomTensionFlangeForceDueBendingValue,
                                156, m_location);
        }

        protected RCapacity ReportColumnWebTensionCapacityAtBottomFlange()
        {
            return m_designer.ReportCapacity(GetResistanceColumnWebAtBeamBottomFlange, GetColumnWebTensionDemandAtBeamBottomFlange,
                                34, m_location);
        }

        protected RCapacity ReportBeamBottomFlangeCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetBottomFlangeCompressionDesignResistanceEffecBreadth, GetBottomCompressionFlangeForceDueBendingValue,
                                158, m_location);
        }

        protected RCapacity ReportBottomFlangeFilletWeldTransverseForceResistance()
        {
            return m_designer.ReportCapacity(GetBottomFlangeFilletWeldTransverseForceResistance, GetBottomTensionFlangeForceDueBendingValue,
                               55, m_location);
        }

        /// <summary>
        /// The sign of PufTop and PufBottom sets each flange state: above MathEx.ZERO is tension
        /// and below it is compression. A value equal to MathEx.ZERO is neither, so both the
        /// tension and compression checks for that flange return null.
        /// </summary>
        bool IsTopFlangeInTension()
        {
            return m_loads.PufTop() > MathEx.ZERO;
        }

        bool IsTopFlangeInCompression()
        {
            return m_loads.PufTop() < MathEx.ZERO;
        }

        bool IsBottomFlangeInTension()
        {
            return m_loads.PufBottom() > MathEx.ZERO;
        }

        bool IsBottomFlangeInCompression()
        {
            return m_loads.PufBottom() < MathEx.ZERO;
        }


        #endregion

        double GetColumnFy()
        {
            return m_supportingMember.fy;
        }

        double GetBeamFy()
        {
            return m_beamMember.fyn;
        }

        /// <summary>
        /// Both flange factors use the column flange thickness tfBot and the column and beam
        /// yields; only the beam flange thickness differs between them.
        /// </summary>
        double GetTopFlangeEffectiveLengthFactor()
        {
             return m_designCode.DWEffectiveLengthFactor(m_supportingMember.tfBot, m_beamMember.tfTop,
                    GetColumnFy(), GetBeamFy());
        }

        double GetBottomFlangeEffectiveLengthFactor()
        {
            return m_designCode.DWEffectiveLengthFactor(m_supportingMember.tfBot, m_beamMember.tfBot,
                    GetColumnFy(), GetBeamFy());
        }

        /// <summary>
        /// The factor is capped at 1: values below 1 pass through, and 1 or more is passed as
        /// exactly 1. The width also depends on the beam web weld throat, so it changes while the
        /// web weld is optimized.
        /// </summary>
        double GetEffectiveWidthOfBeamTopFlange ()
        {
            if (GetTopFlangeEffectiveLengthFactor() < 1)
            {
                return m_designCode.UnstiffenedEffectiveWidthOfBeamFlange(m_supportingMember.tw,
                        GetBeamWebWeldThroat(), m_supportingMember.rcBot, GetTopFlangeEffectiveLengthFactor(),
                        m_supportingMember.tfBot, true);
            }
            else
            {
                return m_designCode.UnstiffenedEffectiveWidthOfBeamFlange(m_supportingMember.tw,
                      GetBeamWebWeldThroat(), m_supportingMember.rcBot, 1, m_supportingMember.tfBot, true);
            }
        }

        double GetEffectiveWidthOfBeamBottomFlange()
        {
            if (GetBottomFlangeEffectiveLengthFactor() < 1)
            {
                return m_designCode.UnstiffenedEffectiveWidthOfBeamFlange(m_supportingMember.tw,
                        GetBeamWebWeldThroat(), m_supportingMember.rcBot, GetBottomFlangeEffectiveLengthFactor(),
                        m_supportingMember.tfBot, true);
            }
            else
            {
                return m_designCode.UnstiffenedEffectiveWidthOfBeamFlange(m_supportingMember.tw,
                      GetBeamWebWeldThroat(), m_supportingMember.rcBot, 1, m_supportingMember.tfBot, true);
            }
        }

        /// <summary>
        /// Lower bound fy/fu·bf used by CheckEffectiveLengthTopFlange. For example, fy 355, fu 490
        /// and bf 200 give about 144.9.
        /// </summary>
        double GetMinEffectiveLengthTopFlange()
        {
            return (m_beamMember.fyn / m_beamMember.fun) * m_beamMember.bfTop;
        }


        double GetMinEffectiveLengthBottomFlange()
        {
            return (m_beamMember.fyn / m_beamMember.fun) * m_beamMember.bfBot;
        }

        /// <summary>
        /// Only a tension flange passes the design code's IsColumnEnd flag; compression or unloaded
        /// flanges always pass false. The length depends on the flange and web weld sizes, so it
        /// changes while the welds are optimized.
        /// </summary>
        double GetEffectiveLengthOfColumnWebAtBeamTopFlange()
        {
            if (IsTopFlangeInTension())
            {
                return m_designCode.LengthOfColumnWebResistingTension(m_beamMember.tfTop, GetFlangeWeldSize(), GetWebWeldSize(),
                        m_supportingMember.rcBot, m_supportingMember.tfBot, true, m_designCode.IsColumnEnd);
            }
            else
            {
                return m_designCode.LengthOfColumnWebResistingTension(m_beamMember.tfTop, GetFlangeWeldSize(), GetWebWeldSize(),
                        m_supportingMember.rcBot, m_supportingMember.tfBot, true, false);
            }
        }

        double GetEffectiveLengthOfColumnWebAtBeamBottomFlange()
        {
            if (IsBottomFlangeInTension())
            {
                return m_designCode.LengthOfColumnWebResistingTension(m_beamMember.tfBot, GetFlangeWeldSize(), GetWebWeldSize(),
                        m_supportingMember.rcBot, m_supportingMember.tfBot, true,m_designCode.IsColumnEnd);
            }
            else
            {
                return m_designCode.LengthOfColumnWebResistingTension(m_beamMember.tfBot, GetFlangeWeldSize(), GetWebWeldSize(),
                        m_supportingMember.rcBot, m_supportingMember.tfBot, true, false);
            }
        }

        /// <summary>
        /// The shear area is the larger of eta·c·tw and A − 2·bf·tf + (tw + 2r)·tf, where c is the
        /// web depth between the root radii and eta is 1. Example: A 10000, bf 200, tf 15, tw 9, r
        /// 18 and depth 300 give c 234. That yields 2106 against 4675, so 4675 is cached.
        /// </summary>
        double GetAvc()
        {
            if (m_Avc == null)
            {
                var A = m_supportingMember.Area;
                var bfc = m_supportingMember.bfBot;
                var tfc = m_supportingMember.tfBot;
                var tw = m_supportingMember.tw;
                var rc = m_supportingMember.rcBot;
                var c = m_supportingMember.Depth - 2 * (tfc + rc);
                var eta = 1.0;
                m_Avc = Math.Max(eta * c * tw, A - 2 * bfc * tfc + (tw + 2 * rc) * tfc);
            }

            // The plate contribution tw·DesignWidth is added after the cached value on each call,
            // so a plate designer assigned later is still counted.
            if (m_columnPanelZoneDesigner.SupplementaryWebPlatesDesigner != null)
            {
                return m_Avc.Value + m_supportingMember.tw * m_columnPanelZoneDesigner.SupplementaryWebPlatesDesigner.DesignWidth;
            }
            return m_Avc.Value;
        }

        /// <summary>
        /// Supplementary web plates change the web thickness used for omega. Full penetration plate
        /// welds use a formula driven by whether the plate is at IN_COL_TO_FZ; other welds use one
        /// driven by the plate yield strength. Without plates the bare column web thickness is
        /// returned.
        /// </summary>
        double GetEffectiveTwc()
        {
            if (m_columnPanelZoneDesigner.SupplementaryWebPlatesDesigner != null)
            {

                if (m_columnPanelZoneDesigner.SupplementaryWebPlatesDesigner.WebWeldType == WeldTypeDraw.FullPenetration)
                {
                    return m_designCode.ColumnWebEffectiveThicknessDueSupplementaryWebPlates(m_columnPanelZoneDesigner
                        .SupplementaryWebPlatesDesigner.PlateLocation == WebDoublerLocation.IN_COL_TO_FZ, m_supportingMember.tw);
                }
                else
                {
                    return m_designCode.ColumnWebEffectiveThicknessForTensionFlangeCheckDueSupplementaryWebPlates(
                     m_supportingMember.tw, m_columnPanelZoneDesigner.SupplementaryWebPlateFy);
                }
            }
            return m_supportingMember.tw;
        }

        double GetBeta()
        {
            // Beta depends on the moments of the current load case, so it is computed on each call.
            return m_designCode.TransformationParameterRight(m_loads.InPlaneMoment(), m_loads.InPlaneMomentLeft());
        }

        /// <summary>
        /// Omega combines beta with the web effective length at this flange, the effective web
        /// thickness and the shear area. It therefore follows both the current load case and any
        /// web plates.
        /// </summary>
        double GetOmegaReductionFactorAtTopFlange()
        {
            return m_designCode.ReductionFactorOmega(GetBeta(), GetEffectiveLengthOfColumnWebAtBeamTopFlange(), GetEffectiveTwc(), GetAvc());
        }

        double GetOmegaReductionFactorAtBottomFlange()
        {
            return m_designCode.ReductionFactorOmega(GetBeta(), GetEffectiveLengthOfColumnWebAtBeamBottomFlange(), GetEffectiveTwc(), GetAvc());
        }

        /// <summary>
        /// With transverse stiffeners the full beam flange width serves as the effective width.
        /// </summary>
        double GetStiffenedEffectiveBeamBendingWidthAtTopFlange()
        {
            return m_beamMember.bfTop;
        }

        double GetStiffenedEffectiveBeamBendingWidthAtBottomFlange()
        {
            return m_beamMember.bfBot;
        }

        #endregion

        #region Stiffener
        /// <summary>
        /// The stiffener yield is the lower of the column yield and the plate yield as reduced by
        /// the design code for the current plate thickness, which the optimizer changes.
        /// </summary>
        double GetStiffenerFy()
        {
            return MathEx.Min(GetColumnFy(),
                m_designCode.MinimumYieldStrength(ExtensionPlateThickness, m_extentionPlate.fy));
        }

        /// <summary>
        /// The corner snipe is removed from the plate width before the net area is computed with
        /// the current plate thickness.
        /// </summary>
        double GetStiffenerNetArea()
        {
            var w1 = m_extentionPlate.Width - m_extentionPlate.CornerSnipe;
            return m_designCode.ExtentionPlateStiffenerNetArea(w1, ExtensionPlateThickness);
        }

        /// <summary>
        /// The effective compression area depends on the column web thickness and on the web
        /// effective length at the matching flange.
        /// </summary>
        double GetEffectiveAreaForCrossSectionalResistanceTopFlange()
        {
            return m_designCode.CompressionExtentionPlateStiffenerEffectiveAreaForCrossSectionalResistance(m_extentionPlate.Width,
                m_extentionPlate.CornerSnipe, ExtensionPlateThickness, m_supportingMember.tw, GetEffectiveLengthOfColumnWebAtBeamTopFlange());
        }

        double GetEffectiveAreaForCrossSectionalResistanceBottomFlange()
        {
            return m_designCode.CompressionExtentionPlateStiffenerEffectiveAreaForCrossSectionalResistance(m_extentionPlate.Width,
                m_extentionPlate.CornerSnipe, ExtensionPlateThickness, m_supportingMember.tw, GetEffectiveLengthOfColumnWebAtBeamBottomFlange());
        }

        /// <summary>
        /// A slenderness below 0.2 makes both flexural buckling resistances null, leaving only the
        /// cross-sectional check.
        /// </summary>
        bool AppliesFlexuralBuckling()
        {
            return GetLambda() >= 0.2;
        }

        /// <summary>
        /// Slenderness chain: epsilon from the stiffener yield gives lambda1. The second moment of
        /// area and the effective buckling area give the radius of gyration. The plate Length
        /// combined with both gives lambda.
        /// </summary>
        double GetLambda()
        {
            return m_designCode.CompressionStiffenerNonDimensionalSlenderness(m_extentionPlate.Length,
                GetStiffenerRi(), GetLambda1());
        }

        double GetLambda1()
        {
            return m_designCode.CompressionStiffenerSlenderness1Factor(GetEpsilonConstant());
        }

        double GetEpsilonConstant()
        {
            return m_designCode.EpsilonConstant(GetStiffenerFy());
        }

        double GetStiffenerRi()
        {
            return m_designCode.CompressionStiffenerRadiusOfGyration(GetStiffenerIs(), GetEffectivaAreaForBuckling());
        }

        double GetStiffenerIs()
        {
            return m_designCode.CompressionExtentionPlateStiffenerSecondMomentArea(m_extentionPlate.Width, m_supportingMember.tw,
                ExtensionPlateThickness);
        }

        double GetEffectivaAreaForBuckling()
        {
            return m_designCode.CompressionExtentionPlateStiffenerEffectiveArea(GetEpsilonConstant(), 
                m_supportingMember.tw, ExtensionPlateThickness, m_extentionPlate.Width);
        }

        /// <summary>
        /// Phi is computed from the constant 0.49 and lambda, and chi from phi and lambda; both are
        /// recomputed on every call.
        /// </summary>
        double GetPhiFactor()
        {
            return m_designCode.CompressionStiffenerPhiFactor(0.49, GetLambda());
        }

        double GetChiBucklingReductionFactor()
        {
            return m_designCode.CompressionStiffenerChiFactor(GetPhiFactor(), GetLambda());
        }

        #endregion

        /// <summary>
        /// Unlike the flange-specific lengths, this always uses the top flange thickness and false
        /// for the column-end flag, whatever the load sign. It feeds only the supplementary plate
        /// dimension L1.
        /// </summary>
        double GetBefftwc()
        {
            return m_designCode.LengthOfColumnWebResistingTension(m_beamMember.tfTop, GetFlangeWeldSize(), GetWebWeldSize(),
                        m_supportingMember.rcBot, m_supportingMember.tfBot, true, false);
        }

        double GetSupplementaryWebPlatesDimensionL1()
        {
            return m_designCode.SupplementaryWebPlatesDimensionL1(GetBefftwc());
        }

        /// <summary>
        /// L2 is computed from the beam depth, a zero second argument and the top flange thickness.
        /// </summary>
        double GetSupplementaryWebPlatesDimensionL2()
        {
            return m_designCode.SupplementaryWebPlatesDimensionL2(m_beamMember.Depth, 0, m_beamMember.tfTop);
        }

        #region Utilities
        /// <summary>
        /// Half the distance between the flange centroids, measured along the beam slope. Example:
        /// depth 400 with both flanges 16 gives (400 − 8 − 8)/2 = 192, and a 60 degree slope
        /// doubles it to 384.
        /// </summary>
        double GetTopDistanceOfAxialForceFromCentreOfCompression()
        {
            return ((m_beamMember.Depth - (m_beamMember.tfTop / 2.0) - (m_beamMember.tfBot / 2.0)) / 2.0) / MathEx.CosDeg(m_beamMember.SlopeAngle);
        }
        /// <summary>
        /// The moment is shifted by axial force times that lever arm, and negatives are clipped to
        /// 0, so the result is never negative. Example: a moment of −10 with axial×lever of 25
        /// gives 15, while a moment of −30 gives 0.
        /// </summary>
        double GetInPlanePositiveMoment()
        {
            return Math.Abs(Math.Max(0, m_loads.InPlaneMoment() + m_loads.Axial() * GetTopDistanceOfAxialForceFromCentreOfCompression()));
        }

        /// <summary>
        /// For a moment above the tolerance, the answer is whether the shifted moment also exceeds
        /// it. For a near-zero moment the axial force decides: above the force tolerance returns
        /// false, and anything else, including zero, returns true.
        /// </summary>
        bool IsMomentCompressingTheTopFlange()
        {
            if (Math.Abs(m_loads.InPlaneMoment()) > DesignCodeEN.ToleranceForMoments())
            {
                return GetInPlanePositiveMoment() > DesignCodeEN.ToleranceForMoments();
            }
            else
            {
                if (m_loads.Axial() > DesignCodeEN.ToleranceForForces())
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Finds the load case with the largest absolute moment and evaluates
        /// IsMomentCompressingTheTopFlange inside that case through ExecuteMethodAt. The result
        /// starts as true and is replaced by the callback's value.
        /// </summary>
        bool IsMaximumPositiveMoment()
        {
            bool result = true;
            int index;

            m_designer.MaximumValue(() => Math.Abs(m_loads.InPlaneMoment()), out index);
            m_designer.ExecuteMethodAt(() =>
            {
                result = IsMomentCompressingTheTopFlange();
            }, index);
            return result;
        }

        #region Weld Size And General Properties

        /// <summary>
        /// Column-web joints use the top extension flange weld and column-flange joints use the
        /// single flange weld. Any other joint type gives 0, which then also gives a zero throat
        /// and feeds 0 into the effective length formulas.
        /// </summary>
        double GetFlangeWeldSize()
        {
            if (m_positionType == JointType.BeamToColumnWeb)
            {
                return TopExtentionFlangeWeldSize;
            }
            else if (m_positionType == JointType.BeamToColumnFlange)
            {
                return FlangeWeldSize;
            }
            return 0;
        }

        /// <summary>
        /// Column-web joints use the vertical stiffener weld as the web weld. A result of 0 for
        /// other joint types also suppresses the web weld checks in ReportWeldsSizeThroat.
        /// </summary>
        double GetWebWeldSize()
        {
            if (m_positionType == JointType.BeamToColumnWeb)
            {
                return StiffenerVerticalWebWeldSize;
            }
            else if (m_positionType == JointType.BeamToColumnFlange)
            {
                return WebWeldSize;
            }
            return 0;
        }

        /// <summary>
        /// The leg size divided by √2 gives the throat of an equal-leg fillet; an 8 mm leg gives
        /// about 5.66 mm.
        /// </summary>
        double GetTensionBeamFlangeWeldThroat()
        {
            return GetFlangeWeldSize() / Math.Sqrt(2);
        }

        double GetBeamWebWeldThroat()
        {
            return GetWebWeldSize() / Math.Sqrt(2);
        }

        /// <summary>
        /// The thinnest of the column flange and both beam flanges limits the flange weld. For
        /// example, 20, 12 and 14 give 12.
        /// </summary>
        double GetFlangeColumnMinimumWeldedThickness()
        {
            return Math.Min(m_supportingMember.tfBot, Math.Min(m_beamMember.tfBot, m_beamMember.tfTop));
        }

        double GetWebColumnMinimumWeldedThickness()
        {
            return Math.Min(m_supportingMember.tfBot, m_beamMember.tw);
        }

        #endregion
        /// <summary>
        /// Full strength needs a throat above half the thinner welded part, less the length
        /// tolerance. Example: a thinner part of 12 gives a limit just under 6, and a 10 mm leg
        /// with a 7.07 throat passes.
        /// </summary>
        bool IsBeamWebFullStrengthWeld()
        {
            return GetBeamWebWeldThroat() > GetWebColumnMinimumWeldedThickness() / 2 - DesignCodeEN.ToleranceForLengths();
        }

        bool IsTensionBeamFlangeFullStrengthWeld()
        {
            return GetTensionBeamFlangeWeldThroat() > GetFlangeColumnMinimumWeldedThickness() / 2 - DesignCodeEN.ToleranceForLengths();
        }

        /// <summary>
        /// The tensile strength comes from the thickest beam plate, flange or web, passed with the
        /// beam yield. The fillet design strength then follows from it and the betaw factor for the
        /// beam yield.
        /// </summary>
        double GetBeamTensileStrength()
        {
            var t = Math.Max(m_beamMember.tfTop, Math.Max(m_beamMember.tfBot, m_beamMember.tw));
            return m_designCode.TensileStrength(t, m_beamMember.fyn);
        }

        double GetFilletDesignShearStrength()
        {
            var fu = GetBeamTensileStrength();
            var betaw = m_designCode.WeldFactorBetaW(GetBeamFy());
            return m_designCode.FilletWeldSimplifiesShearStrength(fu, betaw);
        }

        /// <summary>
        /// Two weld runs, one on each side of the web, over the depth less both root radii and
        /// flange thicknesses. Example: depth 400, radii 21 and flanges 13.5 give 2 × 331 = 662.
        /// </summary>
        double GetBeamWebWeldLength()
        {
            return 2 * (m_beamMember.Depth - (m_beamMember.rcTop + m_beamMember.tfTop + m_beamMember.rcBot + m_beamMember.tfBot));
        }

        /// <summary>
        /// Both flange faces less the web thickness and both root radii. Example: bf 180, tw 8.6
        /// and r 21 give 360 − 8.6 − 42 = 309.4.
        /// </summary>
        double GetTensionBeamTopFlangeWeldLength()
        {
            return 2 * m_beamMember.bfTop - m_beamMember.tw - 2 * m_beamMember.rcTop;
        }

        double GetTensionBeamBottomFlangeWeldLength()
        {
            return 2 * m_beamMember.bfBot - m_beamMember.tw - 2 * m_beamMember.rcBot;
        }

        /// <summary>
        /// Same throat as the beam web weld, since both read GetWebWeldSize, which returns the
        /// stiffener weld for column-web joints.
        /// </summary>
        double GetVerticalStiffenerWebWeldThroat()
        {
            return GetWebWeldSize() / Math.Sqrt(2);
        }

        double GetVerticalStiffenerColumnMinimumWeldedThickness()
        {
            return Math.Min(m_verticalStiffenerDesignInfo.Thickness, m_supportingMember.tfBot);
        }

        /// <summary>
        /// The stiffener is measured against the column flange thickness tfBot, with the same
        /// half-thickness-minus-tolerance limit as the beam welds.
        /// </summary>
        bool IsVerticalStiffenerWebFullStrengthWeld()
        {
            return GetVerticalStiffenerWebWeldThroat() >
                GetVerticalStiffenerColumnMinimumWeldedThickness() / 2 - DesignCodeEN.ToleranceForLengths();
        }

        double GetVerticalStiffenerWebWeldLength()
        {
            // Both notches are subtracted once from each of the two welds.
            return 2 * (m_beamMember.Depth - (m_beamMember.TopNotch + m_beamMember.BottomNotch));
        }

        #endregion
        #region Equation Wrappers

        /// <summary>
        /// Top tension force exists when the moment is below the moment tolerance, otherwise it is
        /// 0. The four force methods use mirrored tests, so a moment within ± tolerance gives each
        /// flange both a tension and a compression force. A clearly positive moment gives only top
        /// compression and bottom tension. None of them returns null.
        /// </summary>
        double? GetTopTensionFlangeForceDueBending()
        {
            if (m_loads.InPlaneMoment() < DesignCodeEN.ToleranceForMoments())
            {
                return m_designCode.DesignForcesTensionFlange(m_loads.InPlaneMoment(), m_loads.Axial(), m_beamMember.Depth, m_beamMember.tfTop);
            }
            return 0;
        }

        double? GetBottomTensionFlangeForceDueBending()
        {
            if (m_loads.InPlaneMoment() > -DesignCodeEN.ToleranceForMoments())
            {
                return m_designCode.DesignForcesTensionFlange(m_loads.InPlaneMoment(), m_loads.Axial(), m_beamMember.Depth, m_beamMember.tfBot);
            }
            return 0;
        }

        double? GetCompressionTopFlangeForceDueBending()
        {
            if (m_loads.InPlaneMoment() > -DesignCodeEN.ToleranceForMoments())
            {
                return m_designCode.DesignForcesCompressionFlange(m_loads.InPlaneMoment(), m_loads.Axial(), m_beamMember.Depth, m_beamMember.tfTop);
            }
            return 0;
        }

        double? GetCompressionBottomFlangeForceDueBending()
        {
            if (m_loads.InPlaneMoment() < DesignCodeEN.ToleranceForMoments())
            {
                return m_designCode.DesignForcesCompressionFlange(m_loads.InPlaneMoment(), m_loads.Axial(), m_beamMember.Depth, m_beamMember.tfBot);
            }
            return 0;
        }
        #region Get With Stiffener

        /// <summary>
        /// With transverse stiffeners, the demand on the column web is the full-width beam flange
        /// resistance less the unstiffened web resistance.
        /// </summary>
        double GetColumnWebTensionDemandAtBeamTopFlange()
        {
            if(m_columnPanelZoneDesigner.TransverseStiffenersDesigner != null)
            {
                var b1 = GetStiffenedEffectiveBeamBendingWidthAtTopFlange();
                // b1 is the flange width returned by
                // GetStiffenedEffectiveBeamBendingWidthAtTopFlange, passed here as the width
                // argument.
                return m_designCode.DesignResistanceOfEffectiveBreadthOfBeamFlange(b1, m_beamMember.tfTop
                , GetBeamFy()) - GetResistanceColumnWebAtBeamTopFlange().Value;
            }
            return GetTopTensionFlangeForceDueBending().Value;
        }

        double GetColumnWebTensionDemandAtBeamBottomFlange()
        {
            if (m_columnPanelZoneDesigner.TransverseStiffenersDesigner != null)
            {
                var b1 = GetStiffenedEffectiveBeamBendingWidthAtBottomFlange();
                return m_designCode.DesignResistanceOfEffectiveBreadthOfBeamFlange(b1, m_beamMember.tfBot
                , GetBeamFy()) - GetResistanceColumnWebAtBeamBottomFlange().Value;
            }

            return GetBottomTensionFlangeForceDueBending().Value;
        }


       
        #endregion

        /// <summary>
        /// These unwrap the nullable forces so they can serve as demand delegates for
        /// ReportCapacity.
        /// </summary>
        double GetTopTensionFlangeForceDueBendingValue()
        {
            return GetTopTensionFlangeForceDueBending().Value;
        }
        double GetBottomTensionFlangeForceDueBendingValue()
        {
            return GetBottomTensionFlangeForceDueBending().Value;
        }

        double GetTopCompressionFlangeForceDueBendingValue()
        {
            return GetCompressionTopFlangeForceDueBending().Value;
        }

        double GetBottomCompressionFlangeForceDueBendingValue()
        {
            return GetCompressionBottomFlangeForceDueBending().Value;
        }

        /// <summary>
        /// Returns null when the top flange is not in tension or the panel zone already has a top
        /// stiffener. Otherwise it returns the resistance of the effective flange width.
        /// </summary>
        double? GetTopFlangeTensionDesignResistanceEffecBreadth()
        {
            if (!IsTopFlangeInTension())
            {
                return null;
            }
            if (m_columnPanelZoneDesigner.HasTopStiffener())
            {
                return null;
            }
            return (m_designCode.DesignResistanceOfEffectiveBreadthOfBeamFlange(GetEffectiveWidthOfBeamTopFlange(), m_beamMember.tfTop
            , GetBeamFy()));
        }

        double? GetBottomFlangeTensionDesignResistanceEffecBreadth()
        {
            if (!IsBottomFlangeInTension())
            {
                return null;
            }
            if (m_columnPanelZoneDesigner.HasBottomStiffener())
            {
                return null;
            }
            return (m_designCode.DesignResistanceOfEffectiveBreadthOfBeamFlange(GetEffectiveWidthOfBeamBottomFlange(), m_beamMember.tfBot
                , GetBeamFy()));
        }

        /// <summary>
        /// Same resistance as the tension case, but gated on the flange being in compression
        /// instead.
        /// </summary>
        double? GetTopFlangeCompressionDesignResistanceEffecBreadth()
        {
            if (!IsTopFlangeInCompression())
            {
                return null;
            }
            if (m_columnPanelZoneDesigner.HasTopStiffener())
            {
                return null;
            }
            return (m_designCode.DesignResistanceOfEffectiveBreadthOfBeamFlange(GetEffectiveWidthOfBeamTopFlange(), m_beamMember.tfTop
            , GetBeamFy()));
        }

        double? GetBottomFlangeCompressionDesignResistanceEffecBreadth()
        {
            if (!IsBottomFlangeInCompression())
            {
                return null;
            }
            if (m_columnPanelZoneDesigner.HasBottomStiffener())
            {
                return null;
            }
            return (m_designCode.DesignResistanceOfEffectiveBreadthOfBeamFlange(GetEffectiveWidthOfBeamBottomFlange(), m_beamMember.tfBot
                , GetBeamFy()));
        }

        /// <summary>
        /// Column web tension resistance, null for a flange not in tension or a stiffened one. It
        /// uses omega, the web effective length, the bare column web thickness and the column
        /// yield.
        /// </summary>
        double? GetResistanceColumnWebAtBeamTopFlange()
        {
            if (!IsTopFlangeInTension())
            {
                return null;
            }
            if (m_columnPanelZoneDesigner.HasTopStiffener())
            {
                return null;
            }
            return m_designCode.DesignResistanceOfEffectiveLengthColumnWeb(GetOmegaReductionFactorAtTopFlange(),
                GetEffectiveLengthOfColumnWebAtBeamTopFlange(), m_supportingMember.tw, GetColumnFy());
        }

        double? GetResistanceColumnWebAtBeamBottomFlange()
        {
            if (!IsBottomFlangeInTension())
            {
                return null;
            }
            if (m_columnPanelZoneDesigner.HasBottomStiffener())
            {
                return null;
            }
            return m_designCode.DesignResistanceOfEffectiveLengthColumnWeb(GetOmegaReductionFactorAtBottomFlange(),
                GetEffectiveLengthOfColumnWebAtBeamBottomFlange(), m_supportingMember.tw, GetColumnFy());
        }

        double? GetFilletWeldShearResistance()
        {
            if (m_positionType == JointType.BeamToColumnWeb && !m_verticalStiffenerDesignInfo.HasVerticalStiffener)
            {
                return null;
            }

            // This resistance is null for an extension joint with no vertical stiffener.
            var fd = GetFilletDesignShearStrength();
            // Web welds take shear with a factor of 1.0 along GetBeamWebWeldLength, which counts
            // both sides of the web.
            var Fw_Ed = m_designCode.FilletWeldResistancePerUnitLength(fd, GetBeamWebWeldThroat(), 1.0);
            return m_designCode.FilletWeldTotalResistance(Fw_Ed, GetBeamWebWeldLength());
        }

        double? GetTopFlangeFilletWeldTransverseForceResistance()
        {
            if (!IsTopFlangeInTension())
            {
                return null;
            }
            var fd = GetFilletDesignShearStrength();
            // Flange welds use 1.225 instead of 1.0 as the per-unit-length factor, and their
            // length covers both faces of the top flange.
            var Fw_Ed = m_designCode.FilletWeldResistancePerUnitLength(fd, GetTensionBeamFlangeWeldThroat(), 1.225);
            return m_designCode.FilletWeldTotalResistance(Fw_Ed, GetTensionBeamTopFlangeWeldLength());
        }

        double? GetBottomFlangeFilletWeldTransverseForceResistance()
        {
            if (!IsBottomFlangeInTension())
            {
                return null;
            }

            var fd = GetFilletDesignShearStrength();
            // The bottom throat comes from GetBeamBottomFlangeWeldSize. Column-web joints
            // therefore use BottomExtentionFlangeWeldSize here, while the top check uses the top
            // extension weld.
            var Fw_Ed = m_designCode.FilletWeldResistancePerUnitLength(fd, GetBeamBottomFlangeWeldSize() / Math.Sqrt(2), 1.225);
            return m_designCode.FilletWeldTotalResistance(Fw_Ed, GetTensionBeamBottomFlangeWeldLength());
        }

        /// <summary>
        /// Same fillet formula as the beam web weld, but applied over the notched depth.
        /// </summary>
        double? GetVerticalStiffenerWeldCapacity()
        {
            if (m_verticalStiffenerDesignInfo.HasVerticalStiffener)
            {
                var fd = GetFilletDesignShearStrength();
                var Fw_Ed = m_designCode.FilletWeldResistancePerUnitLength(fd, GetVerticalStiffenerWebWeldThroat(), 1.0);
                return m_designCode.FilletWeldTotalResistance(Fw_Ed, GetVerticalStiffenerWebWeldLength());
            }
            return null;
        }

        /// <summary>
        /// Net area times the stiffener yield; both depend on the current ExtensionPlateThickness.
        /// </summary>
        double? NetTensionResistance()
        {
            return m_designCode.TensionStiffenerResistance(GetStiffenerNetArea(), GetStiffenerFy());
        }

        double? NetCompressionResistance()
        {
            return m_designCode.TensionStiffenerResistance(GetStiffenerNetArea(), GetStiffenerFy());
        }

        /// <summary>
        /// Gives a value only for a top flange in compression with a full-depth extension plate;
        /// every other case yields null.
        /// </summary>
        double? TopCompressionCrossSectionalResistance()
        {
            if (IsTopFlangeInCompression())
            {
                if (m_extentionPlate.IsFullDepth)
                {
                    return m_designCode.CompressionStiffenerCrossSectionalResistance(GetEffectiveAreaForCrossSectionalResistanceTopFlange(), GetStiffenerFy());
                }
            }
            return null;
            
        }

        double? BottomCompressionCrossSectionalResistance()
        {
            if (IsBottomFlangeInCompression())
            {
                if (m_extentionPlate.IsFullDepth)
                {
                    return m_designCode.CompressionStiffenerCrossSectionalResistance(GetEffectiveAreaForCrossSectionalResistanceBottomFlange(), GetStiffenerFy());
                }
            }

            return null;
        }

        /// <summary>
        /// Requires compression, a full-depth plate and a slenderness of at least 0.2; otherwise
        /// the result is null.
        /// </summary>
        double? TopCompressionFlexuralBucklingResistance()
        {
            if (IsTopFlangeInCompression())
            {
                if(m_extentionPlate.IsFullDepth && AppliesFlexuralBuckling())
                {
                    return m_designCode.CompressionStiffenerFlexuralBucklingResistance(GetChiBucklingReductionFactor(),
                        GetEffectivaAreaForBuckling(), GetStiffenerFy());
                }
            }
            return null;
        }

        double? BottomCompressionFlexuralBucklingResistance()
        {
            if (IsBottomFlangeInCompression())
            {
                if(m_extentionPlate.IsFullDepth && AppliesFlexuralBuckling())
                {
                    return m_designCode.CompressionStiffenerFlexuralBucklingResistance(GetChiBucklingReductionFactor(),
                        GetEffectivaAreaForBuckling(), GetStiffenerFy());
                }
            }

            return null;
        }

        #endregion
        #endregion
            #region Capacity and Geometry Reports

        /// <summary>
        /// Each paragraph is opened with ReportBegin, and the finally block runs ReportEnd even if
        /// a check throws, so paragraphs stay paired.
        /// </summary>
        void ReportBeamGeometryTensionZone()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Beam);
            try
            {
                m_designer.ReportCheck(LanguageReport.EffectiveWidthBeamFlange, CheckEffectiveLengthTopFlange, DataType.Length);
                m_designer.ReportCheck(LanguageReport.EffectiveWidthBeamFlangeBottom, CheckEffectiveLengthBottomFlange, DataType.Length );
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Size and throat checks apply only to column-flange joints whose welds are not full
        /// penetration. The web checks also require a nonzero web weld size.
        /// </summary>
        void ReportWeldsSizeThroat()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Welds);
            try
            {
                if (m_positionType == JointType.BeamToColumnFlange && m_flangeWeldType != WeldTypeDraw.FullPenetration)
                {
                    m_designer.ReportCheck(LanguageReport.FlangeWeldSizeRequiredThroat, CheckFlangeWeldSize, DataType.Length);
                }

                if (m_positionType == JointType.BeamToColumnFlange && m_flangeWeldType != WeldTypeDraw.FullPenetration)
                {
                    m_designer.ReportCheck("Minimum effective throat thickness", CheckFlangeThroatThickness, DataType.Length);
                }

                if (m_positionType == JointType.BeamToColumnFlange && GetWebWeldSize() != 0 && m_webWeldType != WeldTypeDraw.FullPenetration)
                {
                    m_designer.ReportCheck(LanguageReport.WebWeldSizeRequiredThroat, CheckWebWeldSize, DataType.Length);
                }

                if (m_positionType == JointType.BeamToColumnFlange && GetWebWeldSize() != 0 && m_webWeldType != WeldTypeDraw.FullPenetration)
                {
                    m_designer.ReportCheck("Minimum effective throat thickness", CheckWebThroatThickness, DataType.Length);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The L1 and L2 delegates are assigned before the supplementary plate geometry is
        /// reported.
        /// </summary>
        void ReportStiffenerGeometry()
        {
            m_columnPanelZoneDesigner.ReportGeometryTransverseStiffener();
            if (m_columnPanelZoneDesigner.SupplementaryWebPlatesDesigner != null)
            {
                m_columnPanelZoneDesigner.SupplementaryWebPlateDimensionL1 = GetSupplementaryWebPlatesDimensionL1;
                m_columnPanelZoneDesigner.SupplementaryWebPlateDimensionL2 = GetSupplementaryWebPlatesDimensionL2;
                m_columnPanelZoneDesigner.ReportGeometrySupplemenetaryWebPlates();
            }

            if (m_columnPanelZoneDesigner.DiagonalStiffenerDesigner != null)
            {
                m_columnPanelZoneDesigner.ReportGeometryDiagonalStiffener();
            }
        }

        /// <summary>
        /// The effective width is checked against fy/fu·bf and against the narrower of the column
        /// flange and the beam flange.
        /// </summary>
        SmallDimensionCheckConstrains CheckEffectiveLengthTopFlange()
        {

            return new SmallDimensionCheckConstrains(GetEffectiveWidthOfBeamTopFlange(), 
                GetMinEffectiveLengthTopFlange(), Math.Min(m_supportingMember.bfBot, m_beamMember.bfTop));
        }

        SmallDimensionCheckConstrains CheckEffectiveLengthBottomFlange()
        {
         
            return new SmallDimensionCheckConstrains(GetEffectiveWidthOfBeamBottomFlange(),
                GetMinEffectiveLengthBottomFlange(), Math.Min(m_supportingMember.bfBot,m_beamMember.bfBot));
        }

        /// <summary>
        /// Compares the flange weld throat with the full-strength limit, half the thinnest welded
        /// part less the tolerance.
        /// </summary>
        SmallDimensionCheckConstrains CheckFlangeWeldSize()
        {
 
            return new SmallDimensionCheckConstrains(GetTensionBeamFlangeWeldThroat(),
                GetFlangeColumnMinimumWeldedThickness() / 2 - DesignCodeEN.ToleranceForLengths());
        }

        SmallDimensionCheckConstrains CheckWebWeldSize()
        {
     
            return new SmallDimensionCheckConstrains(GetBeamWebWeldThroat(),
                GetWebColumnMinimumWeldedThickness() / 2 - DesignCodeEN.ToleranceForLengths());
        }

        SmallDimensionCheckConstrains CheckWebThroatThickness()
        {

            return new SmallDimensionCheckConstrains(GetBeamWebWeldThroat(),
                m_designCode.EffectiveWeldThroatThickness());
        }

        /// <summary>
        /// The bound is the smaller of the full-strength limit and the design code's effective
        /// throat thickness.
        /// </summary>
        SmallDimensionCheckConstrains CheckFlangeThroatThickness()
        {

            return new SmallDimensionCheckConstrains(GetTensionBeamFlangeWeldThroat(),
                MathEx.Min(GetFlangeColumnMinimumWeldedThickness() / 2 - DesignCodeEN.ToleranceForLengths(),
                m_designCode.EffectiveWeldThroatThickness()));
        }
        /// <summary>
        /// Each beam flange, widened by 1/cos of the skew angle and shifted by the absolute
        /// horizontal eccentricity, must fit strictly inside the column flange width. Example: bf
        /// 200, no skew and eccentricity 10 give 210 &lt; 220. A 30 degree skew gives about 240.9,
        /// so 16 is returned.
        /// </summary>
        int? CheckBeamFlangeInSupport()
        {
            bool t1 = (m_beamMember.bfTop / MathEx.CosDeg(m_beamMember.SkewAngle) + Math.Abs(m_beamMember.HorizontalEccentricity)) < m_supportingMember.bfBot;
            bool t2 = (m_beamMember.bfBot / MathEx.CosDeg(m_beamMember.SkewAngle) + Math.Abs(m_beamMember.HorizontalEccentricity)) < m_supportingMember.bfBot;
            if (t1 && t2)
            {
                return null;
            }
            // 16 and 17 are warning IDs passed to AddWarning. A null id adds no warning.
            return 16;
        }

        /// <summary>
        /// Returns 17 only when both top and bottom stiffeners exist and the transverse stiffeners
        /// are not full depth. The &amp;&amp; order reaches TransverseStiffenersDesigner only after
        /// both presence checks pass.
        /// </summary>
        int? CheckCompressionStiffenerFullDepth()
        {
            if (m_columnPanelZoneDesigner.HasTopStiffener() && m_columnPanelZoneDesigner.HasBottomStiffener()
                && !m_columnPanelZoneDesigner.TransverseStiffenersDesigner.IsFullDepth)
            {
                return 17;
            }
            return null;
        }
        /// <summary>
        /// Column-flange joints check both beam flanges and the column web at both flanges.
        /// Column-web joints check only the extension plate, and other joint types report nothing.
        /// </summary>
        void ReportDesignerTensionZoneCapacities()
        {
            switch (m_positionType)
            {
                case JointType.BeamToColumnFlange: 
                    ReportBeamTopFlangeTensionCapacity();
                    ReportBeamBottomFlangeTensionCapacity();
                    ReportColumnWebTensionCapacityAtTopFlange();
                    ReportColumnWebTensionCapacityAtBottomFlange();
                    break;
              
                case JointType.BeamToColumnWeb:
                    ReportExtensionTensionCapacity();
                    break;
              
            }
        }


        /// <summary>
        /// For column-flange joints, column web compression is handed to the panel zone designer.
        /// Column-web joints check the extension plate net section, cross section and buckling at
        /// both flanges.
        /// </summary>
        void ReportDesignerCompressionZoneCapacities()
        {
            switch (m_positionType)
            {
                case JointType.BeamToColumnFlange:
                    ReportBeamTopFlangeCompressionCapacity();
                    ReportBeamBottomFlangeCompressionCapacity();
                    m_columnPanelZoneDesigner.ReportColumnWebInTransverseCompressionResistanceAtTopFlange();
                    m_columnPanelZoneDesigner.ReportColumnWebInTransverseCompressionResistanceAtBottomFlange();
                    break;
                case JointType.BeamToColumnWeb:
                    ReportExtensionCompressionCapacity();
                    ReportTopExtensionStiffenerCompressionCrossSectionalResistance();
                    ReportTopExtensionStiffenerFlexuralBucklingResistance();
                    ReportBottomExtensionStiffenerCompressionCrossSectionalResistance();
                    ReportBottomExtensionStiffenerFlexuralBucklingResistance();
                    break;
            }
        }

        /// <summary>
        /// Panel zone shear is reported only for column-flange joints.
        /// </summary>
        void ReportDesignerHorizontalShearCapacities() 
        {
            switch (m_positionType)
            {
                case JointType.BeamToColumnFlange:
                    m_columnPanelZoneDesigner.ReportDesignColumnPanelZoneShearResistance();
                    break;
                
            }
        }

        /// <summary>
        /// Vertical shear through the stiffener welds is reported only for column-web joints.
        /// </summary>
        void ReportDesignerVerticalShearCapacities()  
        {
            switch (m_positionType)
            {
                case JointType.BeamToColumnWeb:
                    ReportVerticalStiffenerWebWeldResistance();
                    break;
               
            }
        }

        /// <summary>
        /// Column-flange joints report fillet weld resistance only for PartialPenetration flange
        /// welds; column-web joints always report both flanges.
        /// </summary>
        void ReportFlangesWeldsResistance()
        {
            switch (m_positionType)
            {
                case JointType.BeamToColumnFlange:
                    if (m_flangeWeldType == WeldTypeDraw.PartialPenetration)
                    {
                        ReportTopFlangeFilletWeldTransverseForceResistance();
                        ReportBottomFlangeFilletWeldTransverseForceResistance();
                    }
                    break;
                case JointType.BeamToColumnWeb:
                    ReportTopFlangeFilletWeldTransverseForceResistance();
                    ReportBottomFlangeFilletWeldTransverseForceResistance();
                    break;
               
            }
        }

        void ReportWebWeldsResistance()
        {
            switch (m_positionType)
            {
                case JointType.BeamToColumnFlange:
                    if (m_webWeldType == WeldTypeDraw.PartialPenetration)
                    {
                        ReportFilletWeldShearResistance();
                    }
                    break;
                case JointType.BeamToColumnWeb:
                    ReportFilletWeldShearResistance();
                    break;
              
            }

        }

        void ReportTensionZoneCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.TensionZone);
            try
            {
                ReportDesignerTensionZoneCapacities();                
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportCompressionZoneCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CompressionZone);
            try
            {
                ReportDesignerCompressionZoneCapacities();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportHorizontalShearZoneCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.HorizontalShearZone);
            try
            {
                ReportDesignerHorizontalShearCapacities();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportVerticalShearZoneCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.VerticalShearZone);
            try
            {
                ReportDesignerVerticalShearCapacities();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// Picks force delegates for the load case with the largest moment. If that case compresses
        /// the top flange, top compression and bottom tension are supplied; otherwise bottom
        /// compression and top tension are. Delegates rather than values are passed, so forces are
        /// computed when the panel zone designer calls them.
        /// </summary>
        void ReportTransverseStiffenersZoneCapacities()
        {
            if (IsMaximumPositiveMoment())
            {
                if(m_columnPanelZoneDesigner != null)
                {
                    m_columnPanelZoneDesigner.TransverseStiffenerTopCompressionForce = GetCompressionTopFlangeForceDueBending;
                    m_columnPanelZoneDesigner.TransverseStiffenerBottomTensionForce = GetBottomTensionFlangeForceDueBending;
                }
            }
            else
            {
                if (m_columnPanelZoneDesigner != null)
                {
                    m_columnPanelZoneDesigner.TransverseStiffenerBottomCompressionForce = GetCompressionBottomFlangeForceDueBending;
                    m_columnPanelZoneDesigner.TransverseStiffenerTopTensionForce = GetTopTensionFlangeForceDueBending;
                }
            }

            m_columnPanelZoneDesigner.ReportTransverseStiffenerCapacities();
        }

        void ReportWeldZoneCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WeldDesign);
            try
            {
                ReportFlangesWeldsResistance();
                ReportWebWeldsResistance();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Diagonal stiffeners receive all four flange force delegates, and are reported only when
        /// a diagonal stiffener designer exists.
        /// </summary>
        void ReportDiagonalStiffenerZoneCapacities()
        {
            if (m_columnPanelZoneDesigner.DiagonalStiffenerDesigner != null)
            {
                m_columnPanelZoneDesigner.TransverseStiffenerTopTensionForce = GetTopTensionFlangeForceDueBending;
                m_columnPanelZoneDesigner.TransverseStiffenerBottomTensionForce = GetBottomTensionFlangeForceDueBending;
                m_columnPanelZoneDesigner.TransverseStiffenerTopCompressionForce = GetCompressionTopFlangeForceDueBending;
                m_columnPanelZoneDesigner.TransverseStiffenerBottomCompressionForce = GetCompressionBottomFlangeForceDueBending;
                m_columnPanelZoneDesigner.ReportDiagonalStiffenerCapacities();
            }
        }

        #endregion

        #region Optimization Wrappers

        #region Wrappers
        /// <summary>
        /// These get and set pairs point the optimizer at the weld property that belongs to the
        /// joint type; the setters do nothing for other joint types.
        /// </summary>
        double GetBeamTopFlangeWeldSize()
        {
            if (m_positionType == JointType.BeamToColumnWeb)
            {

                return TopExtentionFlangeWeldSize;
            }
            else if (m_positionType == JointType.BeamToColumnFlange)
            {
                return FlangeWeldSize;
            }
            return 0;
        }

        void SetBeamTopFlangeWeldSize(double Value)
        {
            if (m_positionType == JointType.BeamToColumnWeb)
            {
                TopExtentionFlangeWeldSize = Value;
            }
            else if (m_positionType == JointType.BeamToColumnFlange)
            {
                FlangeWeldSize = Value;
            }
        }

        /// <summary>
        /// A size is valid only while it is below twice the flange thickness, and other joint types
        /// are always invalid. Example: a flange thickness of 10 accepts sizes just under 20.
        /// </summary>
        bool GetValidBeamTopFlangeWeldSize()
        {
            if (m_positionType == JointType.BeamToColumnWeb)
            {
                return TopExtentionFlangeWeldSize < 2 * m_beamMember.tfTop;
            }
            else if (m_positionType == JointType.BeamToColumnFlange)
            {
                return FlangeWeldSize < 2 * m_beamMember.tfTop;
            }
            return false;
        }

        double GetBeamBottomFlangeWeldSize()
        {
            if (m_positionType == JointType.BeamToColumnWeb)
            {
                return BottomExtentionFlangeWeldSize;
            }
            else if (m_positionType == JointType.BeamToColumnFlange)
            {
                return FlangeWeldSize;
            }
            return 0;
        }

        void SetBeamBottomFlangeWeldSize(double Value)
        {
            if (m_positionType == JointType.BeamToColumnWeb)
            {
                BottomExtentionFlangeWeldSize = Value;
            }
            else if (m_positionType == JointType.BeamToColumnFlange)
            {
                FlangeWeldSize = Value;
            }
        }

        bool GetValidBeamBottomFlangeWeldSize()
        {
            if (m_positionType == JointType.BeamToColumnWeb)
            {
                return BottomExtentionFlangeWeldSize < 2 * m_beamMember.tfBot;
            }
            else if (m_positionType == JointType.BeamToColumnFlange)
            {
                return FlangeWeldSize < 2 * m_beamMember.tfBot;
            }
            return false;
        }

        double GetBeamWebWeldSize()
        {
            if (m_positionType == JointType.BeamToColumnWeb)
            {
                return StiffenerVerticalWebWeldSize;
            }
            else if (m_positionType == JointType.BeamToColumnFlange)
            {
                return WebWeldSize;
            }
            return 0;
        }

        void SetBeamWebWeldSize(double Value)
        {
            if (m_positionType == JointType.BeamToColumnWeb)
            {
                StiffenerVerticalWebWeldSize = Value;
            }
            else if (m_positionType == JointType.BeamToColumnFlange)
            {
                WebWeldSize = Value;
            }
        }

        #endregion
        /// <summary>
        /// Besides the capacity, the top flange weld must pass CheckFlangeWeldSize, so the
        /// full-strength throat limit also constrains the chosen size from the allowed list.
        /// </summary>
        void OptimizeBeamTopColumnFlangeWeldSize()
        {
            CapacityInfo capacityInfo = new CapacityInfo();

            capacityInfo.Reset();

            capacityInfo.AddCheck(CheckFlangeWeldSize);
            capacityInfo.AddCapacity(ReportTopFlangeFilletWeldTransverseForceResistance);
            m_optimizer.OptimizeWeldSize(null, GetBeamTopFlangeWeldSize, SetBeamTopFlangeWeldSize,
                GetValidBeamTopFlangeWeldSize, capacityInfo, m_designCode.AllowedWeldSizes());
        }

        void OptimizeBeamTopColumnWebWeldSize()
        {
            CapacityInfo capacityInfo = new CapacityInfo();

            capacityInfo.Reset();

            capacityInfo.AddCapacity(ReportTopFlangeFilletWeldTransverseForceResistance);
            // TopExtentionColumnWebWeldSize is sized against the top flange fillet weld check, and
            // every allowed size counts as valid.
            m_optimizer.OptimizeWeldSize(null, delegate { return TopExtentionColumnWebWeldSize; }, delegate(double value) { TopExtentionColumnWebWeldSize = value;},
               delegate { return true; }, capacityInfo, m_designCode.AllowedWeldSizes());
        }

        void OptimizeBeamBottomColumnFlangeWeldSize()
        {
            CapacityInfo capacityInfo = new CapacityInfo();

            capacityInfo.Reset();

            capacityInfo.AddCapacity(ReportBottomFlangeFilletWeldTransverseForceResistance);
            m_optimizer.OptimizeWeldSize(null, GetBeamBottomFlangeWeldSize, SetBeamBottomFlangeWeldSize,
                GetValidBeamBottomFlangeWeldSize, capacityInfo, m_designCode.AllowedWeldSizes());
        }

        void OptimizeBeamBottomColumnWebWeldSize()
        {
            CapacityInfo capacityInfo = new CapacityInfo();

            capacityInfo.Reset();

            capacityInfo.AddCapacity(ReportBottomFlangeFilletWeldTransverseForceResistance);
            m_optimizer.OptimizeWeldSize(null, delegate { return BottomExtentionColumnWebWeldSize; }, delegate (double value)
                { BottomExtentionColumnWebWeldSize = value; },
               delegate { return true; }, capacityInfo, m_designCode.AllowedWeldSizes());
        }

        /// <summary>
        /// Nothing is optimized when there is no web weld. Otherwise the governing capacity depends
        /// on the joint type, and any allowed size counts as valid.
        /// </summary>
        void OptimizeBeamColumnWebWeldSize()
        {
            CapacityInfo capacityInfo = new CapacityInfo();

            capacityInfo.Reset();

            if(m_webWeldType == WeldTypeDraw.None)
            {
                return;
            }

            switch (m_positionType)
            {
                case JointType.BeamToColumnFlange:
                    capacityInfo.AddCapacity(ReportFilletWeldShearResistance);
                    break;
                case JointType.BeamToColumnWeb:
                    capacityInfo.AddCapacity(ReportVerticalStiffenerWebWeldResistance);
                    break;
            }

            m_optimizer.OptimizeWeldSize(null, GetBeamWebWeldSize, SetBeamWebWeldSize,
                delegate { return true; }, capacityInfo, m_designCode.AllowedWeldSizes());
        }

        /// <summary>
        /// The thickness is described by 50, 6 and 2 mm in the global length unit. Column-flange
        /// joints return before any capacity is added, and only the top stiffener compression
        /// checks drive the size.
        /// </summary>
        void OptimizeFlangeExtensionPlateThickness()
        {
            CapacityInfo capacityInfo = new CapacityInfo();

            DimensionInfo tp = new DimensionInfo("tp", 50 * GlobalUnitSystem.Length.mm, 6 * GlobalUnitSystem.Length.mm, 2* GlobalUnitSystem.Length.mm);

            if (m_positionType == JointType.BeamToColumnFlange)
            {
                return;
            }
            capacityInfo.AddCapacity(ReportTopExtensionStiffenerCompressionCrossSectionalResistance);
            capacityInfo.AddCapacity(ReportTopExtensionStiffenerFlexuralBucklingResistance);

            m_optimizer.OptimizeDimension(null,
               delegate { return ExtensionPlateThickness; }, delegate (double value) { ExtensionPlateThickness = value; }, capacityInfo, tp);

        }
        #endregion

        #region Optimization And Reports

        /// <summary>
        /// Each step builds its own CapacityInfo; Optimize calls the optimizer's Run only after all
        /// six have been set up.
        /// </summary>
        void OptimizeWelds()
        {
            OptimizeBeamTopColumnFlangeWeldSize();
            OptimizeBeamBottomColumnWebWeldSize();
            OptimizeBeamTopColumnWebWeldSize();
            OptimizeBeamBottomColumnFlangeWeldSize();
            OptimizeBeamColumnWebWeldSize();
            OptimizeFlangeExtensionPlateThickness();
        }

        #endregion

        #region IDesign Interface

        /// <summary>
        /// The weld sizes and plate thickness start from the optimizable values passed to the
        /// constructor and are rewritten by the optimizer setters. Which ones are used depends on
        /// the joint type.
        /// </summary>
        public double FlangeWeldSize
        {
            get;
            set;
        }

        public double WebWeldSize
        {
            get;
            set;
        }
        public double TopExtentionFlangeWeldSize
        {
            get;
            set;
        }

        public double TopExtentionColumnWebWeldSize
        {
            get;
            set;
        }

        public double BottomExtentionFlangeWeldSize
        {
            get;
            set;
        }

        public double BottomExtentionColumnWebWeldSize
        {
            get;
            set;
        }

        public double StiffenerVerticalWebWeldSize
        {
            get;
            set;
        }

        public double ExtensionPlateThickness
        {
            get;
            set;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DWDesign(ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            DesignCodeEN designCode, SupportBeamDesignLoadsMomentConnectionsEN loads,
            DirectlyWeldedOptimizableDesignInfo optimizableValues,
            BeamDesignInfo beamDesignInfo, SupportingMemberDesignInfo supportingmemberDesignInfo,
            ExtentionPlateDesignInfo extensionPlate, VerticalStiffenerDesignInfo verticalStiffener, JointType positionType, 
            WeldTypeDraw flangeWeldType, WeldTypeDraw webWeldType, int location)
        {
            // The panel zone designer is not among the arguments and must be assigned through
            // ColumnPanelZoneDesigner afterwards.
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;        
            m_loads = loads;
            m_beamMember = beamDesignInfo;
            m_supportingMember = supportingmemberDesignInfo;
            m_extentionPlate = extensionPlate;
            m_verticalStiffenerDesignInfo = verticalStiffener;
            m_positionType = positionType;
            m_flangeWeldType = flangeWeldType;
            m_webWeldType = webWeldType;
            m_location = location;

            FlangeWeldSize = optimizableValues.FlangeWeldSize;
            WebWeldSize = optimizableValues.WebWeldSize;        
            TopExtentionFlangeWeldSize = optimizableValues.TopExtentionFlangeWeldSize;
            TopExtentionColumnWebWeldSize = optimizableValues.TopExtentionColumnWebWeldSize;
            BottomExtentionFlangeWeldSize = optimizableValues.BottomExtentionFlangeWeldSize;
            BottomExtentionColumnWebWeldSize = optimizableValues.BottomExtentionColumnWebWeldSize;
            StiffenerVerticalWebWeldSize = optimizableValues.StiffenerVerticalWebWeldSize;
            ExtensionPlateThickness = optimizableValues.ExtensionPlateThickness;
        }

        public void Optimize()
        {
            // Sizing is set up first, so Run sees every registered weld and plate.
            OptimizeWelds();
            m_optimizer.Run();
        }

        public void Report()
        {
            // The design code line and a blank line are written even without loads. Only when
            // loads exist does a DesignTemplate, built from this object and the loads' data table,
            // produce the rest.
            m_designer.ReportText(string.Format( "\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            if(m_loads == null)
            {
                return;
            }
            DesignTemplate template = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);

            template.Report();
        }

        public void ReportGeometry()
        {
            // Geometry is reported in order: beam effective widths, then weld sizes and throats,
            // then stiffeners.
            ReportBeamGeometryTensionZone();
            ReportWeldsSizeThroat();
            ReportStiffenerGeometry();
        }

        public void ReportCapacities()
        {
            ReportTensionZoneCapacities();
            ReportHorizontalShearZoneCapacities();
            ReportCompressionZoneCapacities();
            ReportVerticalShearZoneCapacities();
            ReportWeldZoneCapacities();
            // Both stiffener steps reassign force delegates on the panel zone designer. The
            // diagonal step runs last and sets all four, overriding the two chosen in the
            // transverse step.
            ReportTransverseStiffenersZoneCapacities();
            ReportDiagonalStiffenerZoneCapacities(); 
        }

        public void CollectWarnings()
        {
            // The flange fit check is gated on the supporting member's own joint type. The
            // stiffener depth result is always passed, null when it does not apply, and the panel
            // zone designer adds its own warnings when present.
            if(m_supportingMember.JointType == JointType.BeamToColumnFlange)
            {
                m_designer.AddWarning(this, CheckBeamFlangeInSupport(), WarningTypes.Checking);
            }
            m_designer.AddWarning(this, CheckCompressionStiffenerFullDepth(), WarningTypes.Warning);
 
   
            if (m_columnPanelZoneDesigner != null)
            {
                m_columnPanelZoneDesigner.CollectWarnings(this);
            }
        }
        public void CollectNotes()
        {
       
        }
        #endregion
    }
}
