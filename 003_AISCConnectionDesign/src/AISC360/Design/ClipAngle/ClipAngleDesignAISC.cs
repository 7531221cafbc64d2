/*
 * Designs and reports a single or double clip angle that joins a beam to a support, with each leg
 * bolted or welded. A constructor copies fixed inputs into readonly fields and seeds mutable
 * design variables: angle section, bolt rows and columns per side, weld D codes and user length.
 * Optimize hands those variables to the optimizer as getter/setter lambdas, each paired with a
 * CapacityInfo of Report* capacities and Check* constraints that read the current field values.
 * Derived geometry such as leg widths, angle length and eccentricities is recomputed on every
 * call, so a value the optimizer writes reaches every check at once. The IDesignReport members
 * group the same checks into geometry and capacity paragraphs, and CollectWarnings adds numeric
 * warning codes.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Warnings;
using MathExtensions;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Design;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using GetBooleanDelegate = ConnectionDesignFramework.GetBooleanDelegate;

namespace AISCConnectionDesign.AISC360.Design.ClipAngle
{
    /// <summary>
    /// Holds two kinds of state: readonly inputs fixed by the constructor, and mutable design
    /// variables that the optimizer rewrites through lambdas while capacity and geometry checks
    /// read them back.
    /// </summary>
    internal class ClipAngleDesignAISC : IDesign, IDesignReport, IOptimizationNotification
    {
        #region Fields

        /// <summary>
        /// Receives every capacity, geometry check and warning, and opens and closes each report
        /// paragraph through ReportBegin and ReportEnd.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Takes the optimization tasks built in the Optimize* methods; Optimize calls its Run
        /// method last.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Supplies every strength formula, limit and tolerance used here; this class only chooses
        /// the arguments for it.
        /// </summary>
        private readonly TDesignCodeAISC m_designCode;
        /// <summary>
        /// Supplies the demand delegates (amplified resultant, shear, axial tension and
        /// compression) given to ReportCapacity; Report stops early when it is null.
        /// </summary>
        private readonly SupportBeamDesignLoadsShearConnectionsAISC m_loads;

        private readonly DesignParametersAISC m_designParameters;
        private readonly JointType m_jointType;
        private readonly BeamDesignInfo m_beamInfo;
        private readonly SupportDesignInfo m_supportInfo;
        /// <summary>
        /// Carries connection type per side, edge distances, hole types, the double-connector and
        /// gusset-plate flags and material strengths; almost every branch in the class tests one of
        /// its fields.
        /// </summary>
        private readonly ClipAngleDesignInfo m_angleInfo;
        private readonly BoltGroupDesignInfo m_beamBolts;
        private readonly BoltGroupDesignInfo m_supportBolts;
        private readonly WeldDesignInfo m_beamWeldInfo;
        private readonly WeldDesignInfo m_supportWeldInfo;
        private readonly CopedDesignInfo m_copedInfo;
        /// <summary>
        /// Read only when CollectWarnings builds its warning helper.
        /// </summary>
        private RGeometricLimits m_limits;

        /// <summary>
        /// Passed unchanged to the warning helper in CollectWarnings together with
        /// m_fitInBeamMethod.
        /// </summary>
        private readonly GetBooleanDelegate m_compatibilityMethod;
        private readonly GetBooleanDelegate m_fitInBeamMethod;

        /// <summary>
        /// When true, the angle length is neither seeded in InitializeOptimization nor checked in
        /// OptimizeAngleSection and ReportGeometryConnector.
        /// </summary>
        private readonly bool m_isContinuous;
        /// <summary>
        /// Passed to every ReportCapacity call and used to title the beam-side and support-side
        /// paragraphs; also exposed as IDesignReport.Location.
        /// </summary>
        private readonly int m_location;

        //Variables
        private Section m_angleSection;
        /// <summary>
        /// Angle length used only when both legs are welded; otherwise GetAngleLength derives the
        /// length from bolt rows and edge distances.
        /// </summary>
        private double m_angleUserLength;
        /// <summary>
        /// While false, the two bolt-row optimizers add CheckAngleLength to their checks;
        /// CheckAngleLengthWithoutUserLength clears it for a moment and then restores it.
        /// </summary>
        private bool m_useAngleUserLength;

        /// <summary>
        /// Beam-side bolt grid; rows are optimized, columns keep their seeded value, and rows times
        /// columns gives the bolt count.
        /// </summary>
        private int m_beamBoltsRows;
        private int m_beamBoltsColumns;

        /// <summary>
        /// Support-side bolt grid, handled the same way as the beam-side grid.
        /// </summary>
        private int m_supportBoltsRows;
        private int m_supportBoltsColumns;

        /// <summary>
        /// Integer weld codes, turned into lengths by WeldTools.WeldDToWeldSize and bounded by
        /// MinimumDofFilletWelds and MaximumDofFilletWelds.
        /// </summary>
        private int m_beamWeldD;
        private int m_supportWeldD;

        #endregion Fields

        #region Methods

        #region Report methods
        #region Capacities
        /// <summary>
        /// A welded beam leg has no bolts, so this returns null without reporting; otherwise the
        /// bolt group capacity is reported against the amplified resultant force.
        /// </summary>
        private RCapacity ReportAngleBeamBoltCapacity()
        {
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Welded) return null;

            // The integer is the identifier the designer files this capacity under, and m_location
            // ties it to this connection.
            return m_designer.ReportCapacity(this.GetAngleBeamBoltCapacity, this.m_loads.AmplifiedForceMagnitude, 113, m_location);
        }

        private RCapacity ReportAngleBeamBearingCapacity()
        {
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Welded) return null;

            return m_designer.ReportCapacity(this.GetAngleBeamBearingCapacity, this.m_loads.AmplifiedRup, 108, m_location);
        }

        private RCapacity ReportAngleBeamAxialBearingCapacity()
        {
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Welded) return null;

            return m_designer.ReportCapacity(this.GetAngleBeamAxialBearingCapacity, this.m_loads.AmplifiedAxialTension, 105, m_location);
        }

        /// <summary>
        /// Reported for both bolted and welded beam legs, since shear yielding of the gross angle
        /// section does not depend on how the leg is attached.
        /// </summary>
        private RCapacity ReportAngleBeamShearYielding()
        {
            return m_designer.ReportCapacity(this.GetAngleBeamShearYielding, this.m_loads.AmplifiedRup, 118, m_location);
        }

        private RCapacity ReportAngleBeamShearRupture()
        {
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Welded) return null;

            return m_designer.ReportCapacity(this.GetAngleBeamShearRupture, this.m_loads.AmplifiedRup, 117, m_location);
        }

        private RCapacity ReportAngleBeamBlockShearRupture()
        {
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Welded) return null;

            return m_designer.ReportCapacity(this.GetAngleBeamBlockShearRupture, this.m_loads.AmplifiedRup, 110, m_location);
        }

        private RCapacity ReportAngleBeamTearOut()
        {
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Welded) return null;

            return m_designer.ReportCapacity(this.GetAngleBeamTearOut, this.m_loads.AmplifiedAxialTension, 107, m_location);
        }

        /// <summary>
        /// The guard is reversed from the bolt checks: only a bolted beam leg returns null, so the
        /// weld capacity is reported whenever the leg is not bolted.
        /// </summary>
        private RCapacity ReportAngleBeamWeldCapacity()
        {
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Bolted) return null;

            return m_designer.ReportCapacity(this.GetAngleBeamWeldCapacity, this.m_loads.AmplifiedForceMagnitude, 122, m_location);
        }

        /// <summary>
        /// Bearing of the beam web in the axial direction applies only to bolts; a welded leg
        /// returns null.
        /// </summary>
        private RCapacity ReportBeamAxialBearingCapacity()
        {
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Welded) return null;

            return m_designer.ReportCapacity(this.GetBeamAxialBearingCapacity, this.m_loads.AmplifiedAxialTension, 28, m_location);
        }

        /// <summary>
        /// No guard here because GetBeamAxialBlockShear itself picks a bolted or a welded-plate
        /// formula.
        /// </summary>
        private RCapacity ReportBeamAxialBlockShear()
        {
            return m_designer.ReportCapacity(this.GetBeamAxialBlockShear, this.m_loads.AmplifiedAxialTension, 30, m_location);
        }

        private RCapacity ReportBeamBearingCapacity()
        {
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Welded) return null;

            return m_designer.ReportCapacity(this.GetBeamBearingCapacity, this.m_loads.AmplifiedRup, 31, m_location);
        }

        /// <summary>
        /// Unguarded; callers add this and the other cope limit states only when HasTopCope or
        /// HasBottomCope is true.
        /// </summary>
        private RCapacity ReportBeamFlexuralYielding()
        {
            return m_designer.ReportCapacity(this.GetBeamFlexuralYielding, this.m_loads.AmplifiedRup, 43, m_location);
        }

        private RCapacity ReportBeamFlexuralRupture()
        {
            return m_designer.ReportCapacity(this.GetBeamFlexuralRupture, this.m_loads.AmplifiedRup, 41, m_location);
        }

        private RCapacity ReportBeamLocalWebBuckling()
        {
            return m_designer.ReportCapacity(this.GetBeamLocalWebBuckling, this.m_loads.AmplifiedRup, 44, m_location);
        }

        private RCapacity ReportBeamBlockShear()
        {
            return m_designer.ReportCapacity(this.GetBeamBlockShear, this.m_loads.AmplifiedRup, 34, m_location);
        }

        private RCapacity ReportBeamShearRupture()
        {
            return m_designer.ReportCapacity(this.GetBeamShearRupture, this.m_loads.AmplifiedRup, 46, m_location);
        }

        private RCapacity ReportBeamShearYielding()
        {
            return m_designer.ReportCapacity(this.GetBeamShearYielding, this.m_loads.AmplifiedRup, 47, m_location);
        }

        /// <summary>
        /// Reported for both support-leg connection types, matching ReportAngleBeamShearYielding on
        /// the beam leg.
        /// </summary>
        private RCapacity ReportAngleSupportShearYielding()
        {
            return m_designer.ReportCapacity(this.GetAngleSupportShearYielding, this.m_loads.AmplifiedRup, 154, m_location);
        }

        private RCapacity ReportAngleSupportBearingCapacity()
        {
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Welded) return null;

            return m_designer.ReportCapacity(this.GetAngleSupportBearingCapacity, this.m_loads.AmplifiedRup, 136, m_location);
        }

        private RCapacity ReportAngleSupportBlockShearRupture()
        {
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Welded) return null;

            return m_designer.ReportCapacity(GetAngleSupportBlockShearRupture, this.m_loads.AmplifiedRup, 139, m_location);
        }

        private RCapacity ReportAngleSupportShearFlexuralRupture()
        {
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Welded) return null;

            return m_designer.ReportCapacity(GetAngleSupportShearFlexuralRupture, this.m_loads.AmplifiedRup, 146, m_location);
        }

        private RCapacity ReportAngleSupportShearFlexuralYielding()
        {
            return m_designer.ReportCapacity(GetAngleSupportShearFlexuralYielding, this.m_loads.AmplifiedRup, 147, m_location);
        }

        private RCapacity ReportAngleSupportShearRupture()
        {
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Welded) return null;

            return m_designer.ReportCapacity(this.GetAngleSupportShearRupture, this.m_loads.AmplifiedRup, 151, m_location);
        }

        private RCapacity ReportAngleSupportBoltCapacity()
        {
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Welded) return null;

            return m_designer.ReportCapacity(this.GetAngleSupportBoltCapacity, this.m_loads.AmplifiedRup, 140, m_location);
        }

        private RCapacity ReportAngleSupportWeldCapacity()
        {
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted) return null;

            return m_designer.ReportCapacity(this.GetAngleSupportWeldCapacity, this.m_loads.AmplifiedForceMagnitude, 162, m_location);
        }

        /// <summary>
        /// Prying on the angle's support leg arises only from bolts in tension; a welded support
        /// leg returns null.
        /// </summary>
        private RCapacity ReportAngleSupportTensionCapacityPryingAction()
        {
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Welded) return null;

            return m_designer.ReportCapacity(GetAngleSupportTensionCapacityPryingAction, this.m_loads.AmplifiedAxialTension, 125, m_location);
        }

        private RCapacity ReportSupportBearingCapacity()
        {
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Welded) return null;

            return m_designer.ReportCapacity(this.GetSupportBearingCapacity, this.m_loads.AmplifiedRup, 237, m_location);
        }

        /// <summary>
        /// Demand is the amplified axial compression, since web crippling comes from the angle
        /// pushing on the support flange.
        /// </summary>
        private RCapacity ReportSupportWebCrippling()
        {
            return m_designer.ReportCapacity(this.GetSupportWebCrippling, this.m_loads.AmplifiedAxialCompression, 259, m_location);
        }

        /// <summary>
        /// The demand here is a second method, not a load delegate: the required rupture strength
        /// is worked out from the minimum weld size the load needs.
        /// </summary>
        private RCapacity ReportBeamRuptureStrengthAtWelds()
        {
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Bolted) return null;

            return m_designer.ReportCapacity(this.GetBeamRuptureStrengthAtWelds, this.GetBeamRuptureRequiredStrengthAtWelds, 45, m_location);
        }

        private RCapacity ReportSupportRuptureStrengthAtWelds()
        {
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted) return null;

            return m_designer.ReportCapacity(this.GetSupportRuptureStrengthAtWelds, this.GetSupportRuptureRequiredStrengthAtWelds, 257, m_location);
        }

        /// <summary>
        /// Uses the unamplified axial load as demand, as does the web transversal check below.
        /// </summary>
        private RCapacity ReportSupportWallTransversalLoadCapacity()
        {
            return m_designer.ReportCapacity(GetSupportWallTransversalLoadCapacity, this.m_loads.Axial, 299, m_location);
        }

        /// <summary>
        /// Length of the support web or wall strip carrying the out-of-plane force: the bolt group
        /// height when bolted, e.g. 4 rows at 3 in gives 9 in, otherwise the full angle length.
        /// </summary>
        private double LengthForTransversalLoad()
        {
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted)
                return (this.m_supportBoltsRows - 1) * m_supportBolts.LongitudinalSpacing;

            return GetAngleLength();
        }

        /// <summary>
        /// Width of the load patch on the support face. Bolted single angle: leg minus LeH, e.g. 4
        /// − 1.25 = 2.75 in. Bolted double: twice that plus web or gusset thickness, e.g. 2·2.75 +
        /// 0.3 = 5.8 in. Welded uses the whole leg width (doubled plus thickness for two angles).
        /// </summary>
        private double CDistanceForTransversalLoad()
        {
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted)
            {
                if (m_angleInfo.IsDoubleConnector)
                {
                    return ((GetAngleWidthOnSupport() - m_angleInfo.SupportSideLeH) * 2 +
                            (!(m_angleInfo.IsConnectedToGussetPlate) ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness));
                }

                return (GetAngleWidthOnSupport() - m_angleInfo.SupportSideLeH);
            }

            if (m_angleInfo.IsDoubleConnector)
            {
                return (GetAngleWidthOnSupport() * 2 + ((!(m_angleInfo.IsConnectedToGussetPlate) ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness)));
            }

            return GetAngleWidthOnSupport();
        }

        /// <summary>
        /// Distance from one edge of the support plate span to the near edge of the load patch. A
        /// double angle sits centred, (T − c)/2, shifted by the beam's horizontal eccentricity.
        /// </summary>
        private double ADistanceForTransversalLoad()
        {
            if (m_angleInfo.IsDoubleConnector)
            {
                return (TDistanceForTransversalLoad() - CDistanceForTransversalLoad()) / 2.0 + m_beamInfo.HorizontalEccentricity;
            }

            // A single angle sits on one side of the beam web, so its outer edge lies one leg
            // width plus half the web or gusset thickness from the beam centreline.
            double angleDistance = GetAngleWidthOnSupport() + (m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw) / 2.0 + m_beamInfo.HorizontalEccentricity;

            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted)
            {
                // Bolted case moves the patch edge back by LeH to the bolt line; e.g. T = 10, leg
                // 4, tw 0.3, LeH 1.25: 5 − 4.15 + 1.25 = 2.1 in.
                return TDistanceForTransversalLoad() / 2.0 - angleDistance + m_angleInfo.SupportSideLeH;
            }

            return TDistanceForTransversalLoad() / 2.0 - angleDistance;
        }

        /// <summary>
        /// The remaining span so that a + b + c equals T; with the numbers above, 10 − 2.75 − 2.1 =
        /// 5.15 in.
        /// </summary>
        private double BDistanceForTransversalLoad()
        {
            return TDistanceForTransversalLoad() - CDistanceForTransversalLoad() - ADistanceForTransversalLoad();
        }

        /// <summary>
        /// Span of the plate that resists the transverse load: an HSS uses Depth, or Width when
        /// framing into a column flange; other shapes use the free depth between fillets.
        /// </summary>
        private double TDistanceForTransversalLoad()
        {
            if (m_supportInfo.Shape == SectionShapes.HSS)
            {
                if (m_jointType != JointType.BeamToColumnFlange) return m_supportInfo.Depth;

                return m_supportInfo.Width;
            }

            return m_supportInfo.FreeDepthBetweenFillets;
        }

        private RCapacity ReportSupportWebTransversalLoadCapacity()
        {
            return m_designer.ReportCapacity(GetSupportWebTransversalLoadCapacity, this.m_loads.Axial, 298, m_location);
        }

        /// <summary>
        /// Returns null (no check) when the axial load is below the force tolerance, or when the
        /// patch c fills the whole span T so that no plate remains to bend.
        /// </summary>
        private double? GetSupportWebTransversalLoadCapacity()
        {
            if (Math.Abs(m_loads.Axial()) < TDesignCodeAISC.ToleranceForForces()) return null;
            if ((TDistanceForTransversalLoad() - CDistanceForTransversalLoad()) < TDesignCodeAISC.ToleranceForLengths()) return null;

            double aDistance = ADistanceForTransversalLoad();
            double bDistance = BDistanceForTransversalLoad();
            double tDistance = TDistanceForTransversalLoad();
            double length = LengthForTransversalLoad();

            // The a, b, c and T distances must come from the same state; they are recomputed
            // together here and not cached.
            var capacity =
                m_designCode.WebPlateStrengthSubjectedToOutOfPlaneTransverseLoad(GetSupportConnectedThickness(), m_supportInfo.Fy, aDistance, bDistance,
                                                                                 tDistance, length, m_designParameters.PlateStrengthDueToTransvLoad);

            // Near a column end the design code applies its reduction to the computed strength; a
            // null capacity passes through untouched.
            if (m_designParameters.IsColumnEnd == true && capacity.HasValue == true)
                return m_designCode.PlateStrengthSubjectedToOutOfPlaneTransverseLoadReducedByColumnEndCondition(capacity.Value);

            return capacity;
        }

        /// <summary>
        /// Same guards and distances as the web check, but uses the HSS wall formula and passes 1.0
        /// where the web check passes PlateStrengthDueToTransvLoad.
        /// </summary>
        private double? GetSupportWallTransversalLoadCapacity()
        {
            if (Math.Abs(m_loads.Axial()) < TDesignCodeAISC.ToleranceForForces()) return null;
            if ((TDistanceForTransversalLoad() - CDistanceForTransversalLoad()) < TDesignCodeAISC.ToleranceForLengths()) return null;

            double aDistance = ADistanceForTransversalLoad();
            double bDistance = BDistanceForTransversalLoad();
            double tDistance = TDistanceForTransversalLoad();
            double length = LengthForTransversalLoad();

            var capacity =
                m_designCode.HSSWallPlateStrengthSubjectedToOutOfPlaneTransverseLoad(GetSupportConnectedThickness(), m_supportInfo.Fy, aDistance, bDistance,
                                                                                     tDistance, length, 1.0);

            if (m_designParameters.IsColumnEnd == true && capacity.HasValue == true)
                return m_designCode.PlateStrengthSubjectedToOutOfPlaneTransverseLoadReducedByColumnEndCondition(capacity.Value);

            return capacity;
        }

        /// <summary>
        /// Demand is the unamplified axial tension; GetSupportFlangeTensionCapacityPryingAction
        /// returns null except for bolted column-flange joints on I-shapes.
        /// </summary>
        private RCapacity ReportSupportFlangeTensionCapacityPryingAction()
        {
            //Prying
            return m_designer.ReportCapacity(GetSupportFlangeTensionCapacityPryingAction, this.m_loads.AxialTension, 313, m_location);
        }

        private RCapacity ReportAngleBeamTensileYielding()
        {
            return m_designer.ReportCapacity(GetAngleBeamTensileYielding, this.m_loads.AmplifiedAxialTension, 19, m_location);
        }

        private RCapacity ReportAngleBeamTensileRupture()
        {
            return m_designer.ReportCapacity(GetAngleBeamTensileRupture, this.m_loads.AmplifiedAxialTension, 18, m_location);
        }

        #endregion

        /// <summary>
        /// Thinner of angle and beam web (or gusset plate when connected to one); it sets the
        /// minimum fillet weld D on the beam leg.
        /// </summary>
        private double GetBeamSideThinnerThickness()
        {
            return Math.Min(m_angleSection.T, (m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw));
        }

        /// <summary>
        /// Wrapper kept so the weld-size check reads the same way on both legs.
        /// </summary>
        private double GetSupportSideThinnerThickness()
        {
            return GetSupportSideThinnerConnectedThickness();
        }

        private double GetAngleThickness()
        {
            return m_angleSection.T;
        }

        /// <summary>
        /// Picks the leg attached to the beam: m_angleSection.b when IsShorSideConnectedToBeam is
        /// set, otherwise m_angleSection.a; GetAngleWidthOnSupport always returns the other one.
        /// </summary>
        private double GetAngleWidthOnBeam()
        {
            if (m_angleInfo.IsShorSideConnectedToBeam) return m_angleSection.b;

            return m_angleSection.a;
        }

        private double GetAngleWidthOnSupport()
        {
            if (m_angleInfo.IsShorSideConnectedToBeam) return m_angleSection.a;

            return m_angleSection.b;
        }

        /// <summary>
        /// HSS supports use the wall thickness T whatever the joint; other shapes use the web for
        /// girder and column-web joints and the bottom flange for flange and chevron joints.
        /// </summary>
        private double GetSupportConnectedThickness()
        {
            if (m_supportInfo.Shape == SectionShapes.HSS) return m_supportInfo.T;

            switch (m_jointType)
            {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                    return m_supportInfo.tw;

                case JointType.BeamToColumnFlange:
                case JointType.BeamToTrussFlange:
                case JointType.ChevronBraces:
                    return m_supportInfo.tfBot;

                default:
                    // Any joint type not listed, including BeamSplice and BeamToGussetPlate on a
                    // non-HSS support, throws; callers that may see a splice must avoid this path.
                    throw new ArgumentException("Wrong joint type for this connection");
            }
        }

        /// <summary>
        /// A splice has no support member to compare against, and GetSupportConnectedThickness
        /// would throw for it, so only the angle thickness counts.
        /// </summary>
        private double GetSupportSideThinnerConnectedThickness()
        {
            if (m_jointType == JointType.BeamSplice)
                return GetAngleThickness();

            return Math.Min(GetSupportConnectedThickness(), GetAngleThickness());
        }

        /// <summary>
        /// Each bolted leg needs (rows − 1)·spacing + 2·LeV. E.g. beam 3 rows at 3 in with LeV 1.25
        /// gives 8.5 in, support 4 rows gives 11.5 in, and the longer one governs. A welded leg
        /// contributes 0, so a mixed angle takes its bolted side.
        /// </summary>
        private double GetAngleLength()
        {
            double beamDistance = 0.0;
            double supportDistance = 0.0;

            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
                beamDistance = (m_beamBoltsRows - 1.0) * m_beamBolts.LongitudinalSpacing + 2.0 * m_angleInfo.BeamSideLeV;

            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted)
                supportDistance = (m_supportBoltsRows - 1.0) * m_supportBolts.LongitudinalSpacing + 2.0 * m_angleInfo.SupportSideLeV;

            // Only when both legs are welded is there no bolt pattern to size the angle, so the
            // user or optimizer length is used.
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Welded &&
                m_angleInfo.SupportSideConnectionType == ConnectionTypes.Welded)
                return m_angleUserLength;

            return Math.Max(beamDistance, supportDistance);
        }

        /// <summary>
        /// Gets the connector number
        /// </summary>
        /// <returns></returns>
        private int GetConnectorNumber()
        {
            // Passed as the connector count to most design-code capacity calls and used to split
            // weld demand between two angles.
            return m_angleInfo.IsDoubleConnector ? 2 : 1;
        }

        /// <summary>
        /// Gets the total number of beam side bolts
        /// </summary>
        /// <returns></returns>
        private int GetBeamTotalBoltNumber()
        {
            return (m_beamBoltsRows * m_beamBoltsColumns);
        }

        /// <summary>
        /// Gets the total number of support side bolts
        /// </summary>
        /// <returns></returns>
        private int GetSupportTotalBoltNumber()
        {
            // Multiplied by the connector count in both prying checks to give the total bolts
            // resisting tension.
            return (m_supportBoltsColumns * m_supportBoltsRows);
        }

        /// <summary>
        /// A cope counts only when both its depth and its length are positive; a depth with zero
        /// length is treated as uncoped.
        /// </summary>
        private bool HasTopCope()
        {
            return m_copedInfo.dc1 > MathEx.ZERO && m_copedInfo.ct > MathEx.ZERO;
        }

        private bool HasBottomCope()
        {
            return m_copedInfo.dc2 > MathEx.ZERO && m_copedInfo.cb > MathEx.ZERO;
        }

        private bool HasDoubleCope()
        {
            return (HasTopCope() && HasBottomCope());
        }

        private bool HasSingleCope()
        {
            // True for exactly one cope, top or bottom but not both.
            return (!HasDoubleCope() && (HasTopCope() || HasBottomCope()));
        }

        /// <summary>
        /// Web depth left at the connection after copes, taken from the gusset plate depth when
        /// connected to one; e.g. depth 18 in with dc1 = 2 and dc2 = 1.5 gives 14.5 in.
        /// </summary>
        private double GetBeamDepthAtConnection()
        {
            if (this.HasDoubleCope())
                return (m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberDepth : m_beamInfo.Depth) - m_copedInfo.dc1 - m_copedInfo.dc2;

            if (this.HasTopCope())
                return (m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberDepth : m_beamInfo.Depth) - m_copedInfo.dc1;

            if (this.HasBottomCope())
                return (m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberDepth : m_beamInfo.Depth) - m_copedInfo.dc2;

            if (m_angleInfo.IsConnectedToGussetPlate)
                return m_beamInfo.SupportingMemberDepth;

            return m_beamInfo.Depth;
        }

        private double[] GetAllowedWeldSizes()
        {
            //[3/16, 1/4, 5/16, 3/8, 7/16, 1/2, 9/16]
            return new[] { 0.1875 * GlobalUnitSystem.Length.In, 0.25 * GlobalUnitSystem.Length.In, 0.3125 * GlobalUnitSystem.Length.In, 0.375 * GlobalUnitSystem.Length.In,
                           0.4375 * GlobalUnitSystem.Length.In, 0.5 * GlobalUnitSystem.Length.In, 0.5625 * GlobalUnitSystem.Length.In };
        }

        /// <summary>
        /// Gets the horizontal beam side edge distance
        /// </summary>
        /// <returns>
        /// The real (Calculated) horizontal beam side edge distance, that is never negative
        /// </returns>
        private double GetBeamHorizontalEdgeDistance()
        {
            // E.g. leg 4 in, LeH 1.5, 2 columns at 3 in, setback 0.5: 4 − (1.5 + 3 + 0.5) = −1,
            // clamped to 0.
            return Math.Max(GetAngleWidthOnBeam() - (m_angleInfo.BeamSideLeH + (m_beamBoltsColumns - 1) * m_beamBolts.TransverseSpacing + m_beamInfo.Setback), 0.0);
        }
        private double GetBeamWeldSize()
        {
            // Zero for a bolted beam leg, so the cope depth limits that take this value see no
            // weld.
            return ((m_angleInfo.BeamSideConnectionType == ConnectionTypes.Welded) ? WeldTools.WeldDToWeldSize(m_beamWeldD) : 0.0);
        }

        private double GetSupportWeldSize()
        {
            return WeldTools.WeldDToWeldSize(m_supportWeldD);
        }

        /// <summary>
        /// Overall width across two legs and the web or gusset plate between them.
        /// </summary>
        private double GetSupportSideConnectorWidth()
        {
            if (!m_angleInfo.IsConnectedToGussetPlate) return 2.0 * GetAngleWidthOnSupport() + m_beamInfo.tw;

            return 2.0 * GetAngleWidthOnSupport() + m_beamInfo.SupportingMemberThickness;
        }

        /// <summary>
        /// Width of the support face handed to the warning helper: 0 for splices and gusset joints,
        /// flange width for flange joints, depth otherwise.
        /// </summary>
        private double GetSupportSideWidth()
        {
            if (m_jointType == JointType.BeamSplice || m_jointType == JointType.BeamToGussetPlate) return 0.0;
            if (m_jointType == JointType.BeamToColumnFlange || m_jointType == JointType.BeamToTrussFlange) return m_supportInfo.Width;

            return m_supportInfo.Depth;
        }

        /// <summary>
        /// Passes the magnitude of the amplified shear with Fv and Ft, so the per-bolt tension
        /// returned depends on the shear the whole group (rows × columns × connectors) carries.
        /// </summary>
        private double GetTensionPerBolt()
        {
            double boltFv = m_designCode.GetBoltFv(m_supportBolts.Grade, m_supportBolts.Threads);
            double boltFt = m_designCode.GetBoltFt(m_supportBolts.Grade);

            return m_designCode.GetAvailableTensionPerBolt(m_supportBolts.Area, Math.Abs(m_loads.AmplifiedRup()), boltFv, boltFt,
                                                           GetConnectorNumber(), m_supportBoltsColumns * m_supportBoltsRows);
        }

        /// <summary>
        /// With another connection on the opposite side of a web, the web bearing is shared, so the
        /// factor is halved; e.g. a double angle gives 2 / 2 = 1. Flange joints never halve.
        /// </summary>
        private double GetSupportBearingTimesFactor()
        {
            double connectorNumber = GetConnectorNumber();

            if (m_jointType != JointType.BeamToColumnFlange && m_jointType != JointType.BeamToTrussFlange && m_designParameters.HasOppositeConnectionOnWeb)
                return connectorNumber / 2.0;

            return connectorNumber;
        }

        /// <summary>
        /// Gets the beam side bolt group eccentricity (only on vertical axes)
        /// </summary>
        /// <returns>
        /// The beam side bolt group eccentricity
        /// </returns>
        private double GetBeamBoltEccentricity()
        {
            // Distance from the bolt group centre to the leg heel: e.g. leg 4 in, 2 columns at 3
            // in, LeH 1.25: 4 − 1.5 − 1.25 = 1.25 in.
            double eccCoordinateX = GetAngleWidthOnBeam() - (m_beamBoltsColumns - 1) * m_beamBolts.TransverseSpacing / 2.0 - m_angleInfo.BeamSideLeH;
            // A single column within 3 in of the heel is taken as concentric; e.g. leg 4 in with
            // LeH 1.5 gives 2.5 in, which returns 0.
            return (m_beamBoltsColumns <= 1) && eccCoordinateX <= 3.0 * GlobalUnitSystem.Length.In ? 0.0 : eccCoordinateX;
        }

        private double GetSupportBoltEccentricity()
        {
            double eccCoordinateY = 0.0;

            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted)
            {
                // Measured from the beam centreline: leg minus half the group width minus LeH plus
                // half the web or gusset thickness; e.g. 4 − 0 − 1.25 + 0.15 = 2.9 in for one
                // column.
                eccCoordinateY = GetAngleWidthOnSupport() - (m_supportBoltsColumns - 1) * m_supportBolts.TransverseSpacing / 2.0
                                 - GetAngleSupporSideLeH() + (!m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.tw / 2.0 : m_beamInfo.SupportingMemberThickness / 2.0);
            }
            else if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Welded)
            {
                // The welded leg uses the weld group's centroid from SupportSideGravityCenterX in
                // place of the bolt line.
                eccCoordinateY = GetAngleWidthOnSupport() - m_angleInfo.SupportSideGravityCenterX + (!m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.tw / 2.0 : m_beamInfo.SupportingMemberThickness / 2.0);
            }

            // Two symmetric angles cancel each other's eccentricity, so a double connector always
            // returns 0.
            return (m_angleInfo.IsDoubleConnector) ? 0.0 : eccCoordinateY;
        }

        /// <summary>
        /// For a double angle with a gage set, the edge distance follows from the gage: (2·leg +
        /// thickness − gage)/2, e.g. (8 + 0.3 − 5.5)/2 = 1.4 in; otherwise the input LeH is used.
        /// </summary>
        private double GetAngleSupporSideLeH()
        {
            if (m_angleInfo.IsDoubleConnector)
            {
                if (m_supportBolts.Gage > MathEx.ZERO)
                {
                    return (2.0 * GetAngleWidthOnSupport() +
                            (!(m_angleInfo.IsConnectedToGussetPlate) ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness) - m_supportBolts.Gage) / 2.0;
                }
            }

            return m_angleInfo.SupportSideLeH;
        }

        /// <summary>
        /// Gets the Beam side 'Y' coordinate of the gravity center of the weld group
        /// </summary>
        /// <returns>
        /// The 'Y' coordinate of the gravity center of the weld group
        /// </returns>
        private double GetBeamWeldEccentricity()
        {
            // The centroid depends on the amplified load angle as well as the weld lengths, so
            // this changes with loading, not just geometry.
            return GetAngleWidthOnBeam() - m_designCode.WeldGroupXGravCenter(m_beamWeldInfo.Fexx, m_beamWeldD, m_beamWeldInfo.SideWeldLength,
                                                                             m_beamWeldInfo.TopWeldLength, m_beamWeldInfo.BottomWeldLength,
                                                                             m_loads.AmplifiedForceAngle());
        }

        /// <summary>
        /// Gets the support side 'X' coordinate of the gravity center of the weld group
        /// </summary>
        /// <returns>
        /// The 'X' coordinate of the gravity center of the weld group
        /// </returns>
        private double GetSupportWeldEccentricity()
        {
            // Two angles cancel, so 0; a single angle measures from the beam centreline using half
            // the beam web thickness.
            if (m_angleInfo.IsDoubleConnector) return 0.0;

            return
                (GetAngleWidthOnSupport() + m_beamInfo.tw / 2) -
                m_designCode.WeldGroupXGravCenter(m_supportWeldInfo.Fexx, m_supportWeldD, m_supportWeldInfo.SideWeldLength, m_supportWeldInfo.TopWeldLength,
                                                  m_supportWeldInfo.BottomWeldLength, m_loads.AmplifiedForceAngle());
        }

        private double GetMinAngleLength()
        {
            // The minimum comes from m_beamInfo.T for a beam, but from the cope-reduced depth for
            // a gusset plate.
            if (!m_angleInfo.IsConnectedToGussetPlate) return m_designCode.GetAngleMinimumLength(m_beamInfo.T); 
            
            return m_designCode.GetAngleMinimumLength(GetBeamDepthAtConnection());
        }

        private double GetMaxAngleLength()
        {
            // Beam connections take the maximum from the design code using depth, Ktop and both
            // cope depths; gusset connections use the fixed MaxAngleLength.
            if (!m_angleInfo.IsConnectedToGussetPlate) return m_designCode.GetAngleMaximumLength(m_beamInfo.Depth, m_beamInfo.Ktop, m_copedInfo.dc1, m_copedInfo.dc2); 
            
            return m_angleInfo.MaxAngleLength;
        }


        private double GetMaxCopedLength()
        {
            return m_designCode.GetMaxBeamCopeLength(m_beamInfo.Depth);
        }

        /// <summary>
        /// Starts the welded-length search from the minimum allowed length, rounded down with
        /// ERoundingType.Floor on DesignLimits.LengthStep; skipped for continuous members or when
        /// no minimum is defined.
        /// </summary>
        private void InitializeOptimization()
        {
            if (m_isContinuous) return;

            SmallDimensionCheckConstrains constrains = CheckAngleLength();

            if (constrains?.MinValue == null) return;

            m_angleUserLength = MathEx.Round(ERoundingType.Floor, constrains.MinValue.Value, DesignLimits.LengthStep);
        }

        /// <summary>
        /// When both legs are bolted, the side with fewer rows is raised to match the other, e.g.
        /// beam 3 and support 4 become 4 and 4, so one angle length serves both legs.
        /// </summary>
        private void FinalizeOptimization()
        {
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Bolted && m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted)
            {
                if (((double)m_supportBoltsRows).IsGreaterThan(m_beamBoltsRows))
                {
                    m_beamBoltsRows = m_supportBoltsRows;
                }
                else
                {
                    m_supportBoltsRows = m_beamBoltsRows;
                }
            }
        }

        private void OptimizeAngleSection()
        {
            // Each optimizer task gets its own CapacityInfo; Reset clears it before checks are
            // added.
            CapacityInfo generalCapacities = new CapacityInfo();
            generalCapacities.Reset();

            // Welded beam leg: weld size limits depend on angle thickness, so they must be
            // rechecked for every trial section along with the beam limit states.
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Welded)
            {
                generalCapacities.AddCheckInteger(this.CheckAngleBeamWeldSize);

                // A continuous member's length is not constrained here.
                if (!m_isContinuous)
                    generalCapacities.AddCheck(this.CheckAngleLength);

                generalCapacities.AddCapacity(this.ReportAngleBeamShearYielding);

                if (this.HasTopCope() || this.HasBottomCope())
                {
                    generalCapacities.AddCapacity(this.ReportBeamFlexuralYielding);
                    generalCapacities.AddCapacity(this.ReportBeamFlexuralRupture);
                    generalCapacities.AddCapacity(this.ReportBeamLocalWebBuckling);
                    generalCapacities.AddCapacity(this.ReportBeamBlockShear);
                }

                generalCapacities.AddCapacity(this.ReportBeamShearYielding);

                // Splices skip the web rupture, axial block shear and tensile checks listed below.
                if (m_jointType != JointType.BeamSplice)
                {
                    generalCapacities.AddCapacity(this.ReportBeamShearRupture);
                    generalCapacities.AddCapacity(this.ReportBeamAxialBlockShear);
                    generalCapacities.AddCapacity(this.ReportAngleBeamTensileYielding);
                }

            }
            else
            {
                // Bolted beam leg: the angle's net and block shear depend on its thickness, so
                // these are rechecked for every section tried.
                generalCapacities.AddCapacity(this.ReportAngleBeamShearYielding);
                generalCapacities.AddCapacity(this.ReportAngleBeamShearRupture);
                generalCapacities.AddCapacity(this.ReportAngleBeamBlockShearRupture);

                if (this.HasTopCope() || this.HasBottomCope())
                    generalCapacities.AddCapacity(this.ReportBeamBlockShear);

                if (m_jointType != JointType.BeamSplice)
                {
                    generalCapacities.AddCapacity(this.ReportAngleBeamTearOut);
                    generalCapacities.AddCapacity(this.ReportAngleBeamAxialBearingCapacity);
                    generalCapacities.AddCapacity(this.ReportAngleBeamTensileYielding);
                }
            }

            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Welded)
            {
                // Welded support leg: weld size limits and shear yielding; a single angle adds
                // flexural yielding from its eccentricity.
                generalCapacities.AddCheckInteger(this.CheckAngleSupportWeldSize);
                generalCapacities.AddCapacity(this.ReportAngleSupportShearYielding);

                if (!m_angleInfo.IsDoubleConnector)
                    generalCapacities.AddCapacity(this.ReportAngleSupportShearFlexuralYielding);
            }
            else
            {
                generalCapacities.AddCapacity(this.ReportAngleSupportBearingCapacity);
                generalCapacities.AddCapacity(this.ReportAngleSupportShearYielding);
                generalCapacities.AddCapacity(this.ReportAngleSupportBlockShearRupture);

                if (!m_angleInfo.IsDoubleConnector)
                {
                    generalCapacities.AddCapacity(this.ReportAngleSupportShearFlexuralRupture);
                    generalCapacities.AddCapacity(this.ReportAngleSupportShearFlexuralYielding);
                }

                generalCapacities.AddCapacity(this.ReportAngleSupportShearRupture);
            }

            // A larger angle changes the edge distances on both legs, so the LeH checks go into
            // the same section search.
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted && m_jointType != JointType.BeamSplice)
                generalCapacities.AddCheck(this.CheckAngleSupportLeH);

            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
                generalCapacities.AddCheck(this.CheckBeamLeH);

            // The optimizer reads and writes m_angleSection through these lambdas, so every check
            // above sees the trial section.
            m_optimizer.OptimizePlateSection(null, () => m_angleSection, value => m_angleSection = value, generalCapacities);
        }

        private void OptimizeAngleLength()
        {
            // Length is a free variable only when both legs are welded; any bolted leg fixes the
            // length through its rows.
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Bolted || m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted)
                return;

            CapacityInfo generalCapacities = new CapacityInfo();
            generalCapacities.Reset();

            generalCapacities.AddCapacity(this.ReportAngleBeamWeldCapacity);
            generalCapacities.AddCapacity(this.ReportAngleSupportWeldCapacity);
            generalCapacities.AddCapacity(ReportAngleBeamShearYielding);
            generalCapacities.AddCapacity(ReportAngleSupportShearYielding);

            // Search range is the max and min from CheckAngleLength in 0.25 in steps; both limits
            // must be non-null, since Nullable.Value throws otherwise.
            DimensionInfo lengthInfo = new DimensionInfo("L", this.CheckAngleLength().MaxValue.Value, this.CheckAngleLength().MinValue.Value, 0.25 * GlobalUnitSystem.Length.In);
            // Written values are floored to LengthStep, so the stored length stays on the same
            // grid as InitializeOptimization.
            m_optimizer.OptimizeDimension(null, () => m_angleUserLength, value => m_angleUserLength = MathEx.Round(ERoundingType.Floor, value, DesignLimits.LengthStep),
                                          generalCapacities, lengthInfo);
        }

        private void OptimizeAngleBeamBoltsNumber()
        {
            if (m_angleInfo.BeamSideConnectionType != ConnectionTypes.Bolted) return;

            CapacityInfo generalCapacities = new CapacityInfo();
            generalCapacities.Reset();

            // Beam-leg bolt strength, angle and web bearing, and web axial block shear all change
            // with the number of rows.
            generalCapacities.AddCapacity(this.ReportAngleBeamBoltCapacity);
            generalCapacities.AddCapacity(this.ReportAngleBeamBearingCapacity);
            generalCapacities.AddCapacity(this.ReportBeamBearingCapacity);
            generalCapacities.AddCapacity(this.ReportBeamAxialBlockShear);

            if (HasTopCope() || HasBottomCope())
            {
                generalCapacities.AddCapacity(this.ReportBeamBlockShear);
            }

            if (!m_useAngleUserLength)
                generalCapacities.AddCheck(this.CheckAngleLength);

            // More rows lengthen the angle, which can push it into a cope, so the cope depth
            // limits are checked for each trial.
            if (this.HasTopCope())
                generalCapacities.AddCheck(this.CheckBeamTOPcopeDepth);

            if (this.HasBottomCope())
                generalCapacities.AddCheck(this.CheckBeamBOTTOMcopeDepth);

            generalCapacities.AddCheckInteger(this.CheckMinumumBeamBoltRows);

            m_optimizer.OptimizeNRowBolts(null, () => m_beamBoltsRows, value => m_beamBoltsRows = value,
                                          () =>
                                          {
                                              if (m_beamBoltsRows == 2) return true;

                                              if (m_beamBoltsRows > 1)
                                                  return CheckAngleLengthWithoutUserLength().Value < CheckAngleLengthWithoutUserLength().MaxValue;

                                              return false;
                                          },
                                          generalCapacities);
        }

        private void OptimizeAngleSupportBoltsNumber()
        {
            if (m_angleInfo.SupportSideConnectionType != ConnectionTypes.Bolted) return;

            CapacityInfo generalCapacities = new CapacityInfo();
            generalCapacities.Reset();

            // Support bolt shear is checked for every joint; prying tension is added except in
            // splices.
            generalCapacities.AddCapacity(this.ReportAngleSupportBoltCapacity);

            if (m_jointType != JointType.BeamSplice)
                generalCapacities.AddCapacity(this.ReportAngleSupportTensionCapacityPryingAction);

            if (!m_useAngleUserLength)
                generalCapacities.AddCheck(this.CheckAngleLength);

            generalCapacities.AddCheckInteger(this.CheckMinumumSupportBoltRows);

            m_optimizer.OptimizeNRowBolts(null, () => m_supportBoltsRows, value => m_supportBoltsRows = value,
                                          () =>
                                          {
                                              // Same rule as the beam-bolt delegate, applied to
                                              // m_supportBoltsRows.
                                              if (m_supportBoltsRows == 2) return true;

                                              if (m_supportBoltsRows > 1)
                                                  return CheckAngleLengthWithoutUserLength().Value < CheckAngleLengthWithoutUserLength().MaxValue;

                                              return false;
                                          },
                                          generalCapacities);
        }

        private void OptimizeAngleBeamWeld()
        {
            if (m_angleInfo.BeamSideConnectionType != ConnectionTypes.Welded) return;

            CapacityInfo generalCapacities = new CapacityInfo();
            generalCapacities.Reset();

            generalCapacities.AddCapacity(this.ReportAngleBeamWeldCapacity);

            // CheckAngleBeamWeldSize sets the allowed D range while the weld capacity shows
            // whether the current D is enough.
            m_optimizer.OptimizeWeldedPlate(null, () => m_beamWeldD, value => m_beamWeldD = value,
                                            CheckAngleBeamWeldSize, generalCapacities);
        }

        private void OptimizeAngleSupportWeld()
        {
            if (m_angleInfo.SupportSideConnectionType != ConnectionTypes.Welded) return;

            CapacityInfo generalCapacities = new CapacityInfo();
            generalCapacities.Reset();

            generalCapacities.AddCapacity(this.ReportAngleSupportWeldCapacity);

            m_optimizer.OptimizeWeldedPlate(null, () => m_supportWeldD, value => m_supportWeldD = value,
                                            CheckAngleSupportWeldSize, generalCapacities);
        }

        /// <summary>
        /// The current angle length against its minimum and maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckAngleLength()
        {
            return new SmallDimensionCheckConstrains(GetAngleLength(), GetMinAngleLength(), GetMaxAngleLength());
        }

        /// <summary>
        /// Saves the flag, clears it for one evaluation and restores it in finally, so the flag is
        /// back even if the check throws.
        /// </summary>
        private SmallDimensionCheckConstrains CheckAngleLengthWithoutUserLength()
        {
            var currentState = m_useAngleUserLength;

            try
            {
                m_useAngleUserLength = false;
                return CheckAngleLength();
            }
            finally
            {
                m_useAngleUserLength = currentState;
            }
        }

        /// <summary>
        /// Beam web vertical edge distance against the code minimum for the bolt diameter, edge
        /// type, slot direction and hole type.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamLeV()
        {
            return new SmallDimensionCheckConstrains(m_beamInfo.VerticalEdgeDistance,
                                                     m_designCode.GetMinLeV(m_beamBolts.Diameter, m_designParameters.ShearedEdges, m_beamInfo.SlotDirection, m_beamInfo.HoleType));
        }

        /// <summary>
        /// Uses the computed, clamped edge distance, so an angle that overhangs the bolt group
        /// reports 0.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamLeH()
        {
            return new SmallDimensionCheckConstrains(GetBeamHorizontalEdgeDistance(),
                                                     m_designCode.GetMinLeH(m_beamBolts.Diameter, m_designParameters.ShearedEdges, m_beamInfo.SlotDirection, m_beamInfo.HoleType));
        }

        private SmallDimensionCheckConstrains CheckSupportLeV()
        {
            return new SmallDimensionCheckConstrains(m_supportInfo.leV,
                                                     m_designCode.GetMinLeV(m_supportBolts.Diameter, m_designParameters.ShearedEdges, m_supportInfo.SlotDirection, m_supportInfo.HoleType));
        }

        private SmallDimensionCheckConstrains CheckSupportLeH()
        {
            return new SmallDimensionCheckConstrains(m_supportInfo.leH,
                                                     m_designCode.GetMinLeH(m_supportBolts.Diameter, m_designParameters.ShearedEdges, m_supportInfo.SlotDirection, m_supportInfo.HoleType));
        }

        /// <summary>
        /// Top cope depth has only a maximum, which depends on beam depth, angle top-edge distance
        /// and beam weld size (0 when bolted).
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamTOPcopeDepth()
        {
            return new SmallDimensionCheckConstrains(m_copedInfo.dc1, null, m_designCode.GetMaxBeamTOPcopeDepth(m_beamInfo.Depth, m_angleInfo.DistTopEdge, GetBeamWeldSize()));
        }

        private SmallDimensionCheckConstrains CheckBeamBOTTOMcopeDepth()
        {
            // Bottom cope limit also needs the angle length, so it changes as rows or length are
            // optimized.
            return new SmallDimensionCheckConstrains(m_copedInfo.dc2, null, m_designCode.GetMaxBeamBottomcopeDepth(m_beamInfo.Depth, GetAngleLength(), m_angleInfo.DistTopEdge, GetBeamWeldSize()));
        }

        /// <summary>
        /// Cope length has only a maximum, which comes from beam depth.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamTOPcopeLength()
        {
            return new SmallDimensionCheckConstrains(m_copedInfo.ct, null, GetMaxCopedLength());
        }

        private SmallDimensionCheckConstrains CheckBeamBOTTOMcopeLength()
        {
            return new SmallDimensionCheckConstrains(m_copedInfo.cb, null, GetMaxCopedLength());
        }

        /// <summary>
        /// D must lie between the minimum for the thinner connected part and the maximum allowed
        /// for the angle thickness.
        /// </summary>
        private IntegerCheckConstrains CheckAngleBeamWeldSize()
        {
            return new IntegerCheckConstrains(m_beamWeldD, m_designCode.MinimumDofFilletWelds(GetBeamSideThinnerThickness()), m_designCode.MaximumDofFilletWelds(GetAngleThickness()));
        }

        private IntegerCheckConstrains CheckAngleSupportWeldSize()
        {
            return new IntegerCheckConstrains(m_supportWeldD, m_designCode.MinimumDofFilletWelds(GetSupportSideThinnerThickness()), m_designCode.MaximumDofFilletWelds(GetAngleThickness()));
        }

        /// <summary>
        /// Weld length has only a minimum, which depends on the support weld size.
        /// </summary>
        private SmallDimensionCheckConstrains CheckFilletWeldLengthAtSupport()
        {
            return new SmallDimensionCheckConstrains(m_supportWeldInfo.SideWeldLength, m_designCode.MinimumLengthForFilletWelds(GetSupportWeldSize()), null);
        }

        private SmallDimensionCheckConstrains CheckAngleBeamLeV()
        {
            return new SmallDimensionCheckConstrains(m_angleInfo.BeamSideLeV,
                                                     m_designCode.GetMinLeV(m_beamBolts.Diameter, m_designParameters.ShearedEdges, m_angleInfo.BeamSideSlotDirection, m_angleInfo.BeamSideHoleType));
        }

        private SmallDimensionCheckConstrains CheckAngleBeamLeH()
        {
            return new SmallDimensionCheckConstrains(m_angleInfo.BeamSideLeH,
                                                     m_designCode.GetMinLeH(m_beamBolts.Diameter, m_designParameters.ShearedEdges, m_angleInfo.BeamSideSlotDirection, m_angleInfo.BeamSideHoleType));
        }

        private SmallDimensionCheckConstrains CheckAngleBeamSpaV()
        {
            //  Recommended spacing is higher than min spacing bolt diamter*2.5
            //  Max spacing requirements are related to corrosion protection
            return new SmallDimensionCheckConstrains(m_beamBolts.LongitudinalSpacing,
                                                     m_designCode.GetRecommendedSpacing(m_beamBolts.Diameter),
                                                     m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed,
                                                                                        Math.Min(m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw, GetAngleThickness())));
        }

        private SmallDimensionCheckConstrains CheckAngleBeamSpaH()
        {
            //  Recommended spacing is higher than min spacing bolt diamter*2.5
            //  Max spacing requirements are related to corrosion protection
            return new SmallDimensionCheckConstrains(m_beamBolts.TransverseSpacing,
                                                     m_designCode.GetRecommendedSpacing(m_beamBolts.Diameter),
                                                     m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, Math.Min(m_beamInfo.tw, GetAngleThickness())));
        }

        private SmallDimensionCheckConstrains CheckAngleSupportLeV()
        {
            return new SmallDimensionCheckConstrains(m_angleInfo.SupportSideLeV,
                                                     m_designCode.GetMinLeV(m_supportBolts.Diameter, m_designParameters.ShearedEdges, m_angleInfo.SupportSideSlotDirection, m_angleInfo.SupportSideHoleType));
        }

        private SmallDimensionCheckConstrains CheckAngleSupportLeH()
        {
            return new SmallDimensionCheckConstrains(GetAngleSupporSideLeH(),
                                                     m_designCode.GetMinLeH(m_supportBolts.Diameter, m_designParameters.ShearedEdges, m_angleInfo.SupportSideSlotDirection, m_angleInfo.SupportSideHoleType));
        }

        private SmallDimensionCheckConstrains CheckAngleSupportSpaV()
        {
            //  Recommended spacing is higher than min spacing bolt diamter*2.5
            //  Max spacing requirements are related to corrosion protection
            return new SmallDimensionCheckConstrains(m_supportBolts.LongitudinalSpacing,
                                                     m_designCode.GetRecommendedSpacing(m_supportBolts.Diameter),
                                                     m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, GetSupportSideThinnerConnectedThickness()));
        }

        private SmallDimensionCheckConstrains CheckAngleSupportSpaH()
        {
            //  Recommended spacing is higher than min spacing bolt diamter*2.5
            //  Max spacing requirements are related to corrosion protection
            return new SmallDimensionCheckConstrains(m_supportBolts.TransverseSpacing,
                                                     m_designCode.GetRecommendedSpacing(m_supportBolts.Diameter),
                                                     m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, GetSupportSideThinnerConnectedThickness()));
        }

        private SmallDimensionCheckConstrains CheckAngleThickness()
        {
            //Maxima to prevent premature weld fracture
            double angleMaxThickness = DuctilityChecksApply() ? m_designCode.GetDuctileConnectorMaximumThicknessToBeam(m_beamBolts.Diameter) : m_designCode.GetAngleMaximumThickness();
            return new SmallDimensionCheckConstrains(GetAngleThickness(), null, angleMaxThickness);
        }

        private SmallDimensionCheckConstrains CheckDuctileConnectorDiameterToSupport()
        {
            // Free leg width outside the bolt line and angle thickness, used for the ductile
            // minimum bolt diameter.
            double angleWidth = GetAngleWidthOnSupport() - GetAngleSupporSideLeH() - GetAngleThickness();
            return new SmallDimensionCheckConstrains(m_supportBolts.Diameter, m_designCode.GetDuctileMinimumBoltDiameterToSupport(m_angleInfo.Fy, GetAngleThickness(), angleWidth,
                                                                                                                                      GetAngleLength(), GetAngleThickness()));
        }

        private SmallDimensionCheckConstrains CheckFilletWeldSizeToSupport()
        {
            // Welded legs have no bolt line, so the free width is the leg minus the angle
            // thickness.
            double angleWidth = GetAngleWidthOnSupport() - GetAngleThickness();
            return new SmallDimensionCheckConstrains(GetSupportWeldSize(),
                                                     m_designCode.GetDuctileMinimumWeldSizeToSupport(m_supportWeldInfo.Fexx, m_angleInfo.Fy, GetAngleThickness(), angleWidth,
                                                                                                     GetAngleLength(), GetAngleThickness()));
        }

        private IntegerCheckConstrains CheckMinumumBeamBoltRows()
        {
            // Fewer than 2 rows fails; this integer check is added to both bolt-row optimizations.
            return new IntegerCheckConstrains(m_beamBoltsRows, MinValue: 2);
        }

        private IntegerCheckConstrains CheckMinumumSupportBoltRows()
        {
            return new IntegerCheckConstrains(m_supportBoltsRows, MinValue: 2);
        }

        //Warnings
        private int? CheckHoleAdequacyForDoubleAngle()
        {
            //For double connector
            if (m_angleInfo.BeamSideHoleType == HoleTypes.LongHorizontal || m_beamInfo.HoleType == HoleTypes.LongHorizontal ||
                m_angleInfo.SupportSideHoleType == HoleTypes.LongHorizontal || m_supportInfo.HoleType == HoleTypes.LongHorizontal)
            {
                return 42;
            }

            return null;
        }

        private int? CheckHoleAdequacyForSingleAngle()
        {
            // Asks the design code whether this pair of beam-leg and support-leg hole types suits
            // a single angle; 53 if not.
            if (!m_designCode.ClipAngleHolesAreAdequate(m_angleInfo.BeamSideHoleType, m_angleInfo.SupportSideHoleType))
                return 53;

            return null;
        }

        private int? CheckConnectionMoment()
        {
            // Returns warning code 51 whenever the loads carry a moment.
            return m_loads.HasMoment ? 51 : null;
        }

        private int? CheckSupportConnectionType()
        {
            // Splices have no support, so no warning; otherwise a bolted support leg on any shape
            // other than an I-shape gives 79.
            if (m_jointType == JointType.BeamSplice) return null;

            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted &&
                m_supportInfo.Shape != SectionShapes.I)
            {
                return 79;
            }

            return null;
        }

        private int? CheckAngleSupportBoltsTransversalPosition()
        {
            //Position: is allowed bolts to overcross clip anlge limit
            if ((GetAngleWidthOnSupport() - m_angleInfo.SupportSideLeH - m_supportBolts.TransverseSpacing * (m_supportBoltsColumns - 1) -
                 m_angleSection.k).IsGreaterThan(m_supportBolts.Bolt.WidthAcrossCorners / 2))
            {
                return null;
            }

            return 59;
        }
        #endregion

        #region End connection checks

        private bool DuctilityChecksApply()
        {
            // Turns ReferencesStorage off for the comparison and restores the previous value in
            // finally.
            bool referencesEnabled = ReferencesStorage.Enabled;

            try
            {
                ReferencesStorage.Enabled = false;
                // True when the angle is thicker than the code maximum plus a tiny tolerance in
                // inches; this switches the thickness limit and adds the ductility checks to the
                // report.
                return GetAngleThickness() > m_designCode.GetAngleMaximumThickness() + MathEx.ZERO * GlobalUnitSystem.Length.In;
            }
            finally
            {
                ReferencesStorage.Enabled = referencesEnabled;
            }
        }

        private double GetBearingLengthForSupportWebCrippling()
        {
            // Bearing length for web crippling: bolted uses the bolt group height, welded the full
            // angle length, any other type 0.
            switch (m_angleInfo.SupportSideConnectionType)
            {
                case ConnectionTypes.Bolted:
                    return (this.m_supportBoltsRows - 1) * m_supportBolts.LongitudinalSpacing;

                case ConnectionTypes.Welded:
                    return this.GetAngleLength();
            }

            return 0.0;
        }

        #endregion

        #region Reports
        /// <summary>
        /// Beam-leg angle checks for bolts; the axial bearing, tear-out and tensile checks are left
        /// out for splices.
        /// </summary>
        private void ReportBoltedConnectorBeamSideCapacities()
        {
            ReportAngleBeamBoltCapacity();
            ReportAngleBeamBearingCapacity();
            ReportAngleBeamShearYielding();
            ReportAngleBeamShearRupture();
            ReportAngleBeamBlockShearRupture();

            if (m_jointType != JointType.BeamSplice)
            {
                ReportAngleBeamAxialBearingCapacity();
                ReportAngleBeamTearOut();
                ReportAngleBeamTensileYielding();
                ReportAngleBeamTensileRupture();
            }
        }

        /// <summary>
        /// Welded beam leg reports only weld, shear yielding and tensile yielding; tensile yielding
        /// returns null without axial tension.
        /// </summary>
        private void ReportWeldedConnectorBeamSideCapacities()
        {
            ReportAngleBeamWeldCapacity();
            ReportAngleBeamShearYielding();
            ReportAngleBeamTensileYielding();
        }

        /// <summary>
        /// Prying is left out for splices; flexural checks only for a single angle, since a double
        /// angle has no eccentricity.
        /// </summary>
        private void ReportBoltedConnectorSupportSideCapacities()
        {
            ReportAngleSupportBoltCapacity();
            ReportAngleSupportBearingCapacity();
            ReportAngleSupportShearYielding();
            ReportAngleSupportShearRupture();
            this.ReportAngleSupportBlockShearRupture();

            if (m_jointType != JointType.BeamSplice)
                this.ReportAngleSupportTensionCapacityPryingAction();

            if (!m_angleInfo.IsDoubleConnector)
            {
                ReportAngleSupportShearFlexuralYielding();
                ReportAngleSupportShearFlexuralRupture();
            }
        }

        private void ReportWeldedConnectorSupportSideCapacities()
        {
            ReportAngleSupportWeldCapacity();
            ReportAngleSupportShearYielding();

            if (!m_angleInfo.IsDoubleConnector)
                ReportAngleSupportShearFlexuralYielding();
        }

        /// <summary>
        /// Bearing on the support, plus flange prying, which reports only for bolted column-flange
        /// I-shape joints.
        /// </summary>
        private void ReportBoltedSupportSideCapacities()
        {
            this.ReportSupportBearingCapacity();
            this.ReportSupportFlangeTensionCapacityPryingAction();
        }

        private void ReportWeldedSupportSideCapacities()
        {
            if (m_jointType != JointType.BeamSplice)
                this.ReportSupportRuptureStrengthAtWelds();
        }

        /// <summary>
        /// Web checks for a bolted beam leg; cope limit states follow only when a cope exists.
        /// </summary>
        private void ReportBoltedBeamSideCapacities()
        {
            ReportBeamBearingCapacity();
            ReportBeamShearYielding();
            ReportBeamShearRupture();

            if (m_jointType != JointType.BeamSplice)
            {
                ReportBeamAxialBearingCapacity();
                ReportBeamAxialBlockShear();
            }

            if (HasTopCope() || HasBottomCope())
            {
                ReportBeamBlockShear();
                ReportBeamFlexuralYielding();
                ReportBeamFlexuralRupture();
                ReportBeamLocalWebBuckling();
            }
        }

        /// <summary>
        /// Welded beam leg replaces bearing with the web rupture check at the weld; shear rupture
        /// and axial block shear are skipped for splices.
        /// </summary>
        private void ReportWeldedBeamSideCapacities()
        {
            ReportBeamRuptureStrengthAtWelds();
            ReportBeamShearYielding();

            if (m_jointType != JointType.BeamSplice)
            {
                ReportBeamShearRupture();
                ReportBeamAxialBlockShear();
            }

            if (HasTopCope() || HasBottomCope())
            {
                ReportBeamBlockShear();
                ReportBeamFlexuralYielding();
                ReportBeamFlexuralRupture();
                ReportBeamLocalWebBuckling();
            }
        }

        /// <summary>
        /// Angle beam-leg edge distances, spacings and thickness; horizontal spacing is reported
        /// only with more than one column.
        /// </summary>
        private void ReportGeometryBoltedConnectorBeamSide()
        {
            m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, this.CheckAngleBeamLeV, DataType.Double);
            m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, this.CheckAngleBeamLeH, DataType.Double);
            m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, this.CheckAngleBeamSpaV, DataType.Double);

            if (m_beamBoltsColumns > 1)
                m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, this.CheckAngleBeamSpaH, DataType.Double);

            m_designer.ReportCheck(LanguageReport.Thickness, this.CheckAngleThickness, DataType.Double);
        }

        private void ReportGeometryWeldedConnectorBeamSide()
        {
            m_designer.ReportCheck(LanguageReport.WeldSize, this.CheckAngleBeamWeldSize, IntDataType.None);
        }

        private void ReportGeometryBoltedConnectorSupportSide()
        {
            m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, this.CheckAngleSupportLeV, DataType.Double);
            m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, this.CheckAngleSupportLeH, DataType.Double);
            m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, this.CheckAngleSupportSpaV, DataType.Double);

            if (m_supportBoltsColumns > 1)
                m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, this.CheckAngleSupportSpaH, DataType.Double);

            // The ductile minimum bolt diameter is reported only when the angle exceeds the code
            // maximum thickness.
            if (this.DuctilityChecksApply())
                m_designer.ReportCheck(LanguageReport.BoltDiameter, this.CheckDuctileConnectorDiameterToSupport, DataType.Double);
        }

        private void ReportGeometryWeldedConnectorSupportSide()
        {
            m_designer.ReportCheck(LanguageReport.WeldSize, this.CheckAngleSupportWeldSize, IntDataType.None);

            // The weld length check is reported only for a double angle, and only when the design
            // code returns a minimum length.
            if (CheckFilletWeldLengthAtSupport().MinValue != null)
            {
                if (m_angleInfo.IsDoubleConnector)
                    m_designer.ReportCheck(LanguageReport.WeldLength, this.CheckFilletWeldLengthAtSupport, DataType.Double);
            }

            if (this.DuctilityChecksApply())
                m_designer.ReportCheck(LanguageReport.WeldSize, this.CheckFilletWeldSizeToSupport, DataType.Double);
        }

        private void ReportGeometryBoltedBeamSide()
        {
            // The beam's vertical edge distance is checked only under a top cope, which cuts into
            // it.
            if (HasTopCope())
            {
                m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, this.CheckBeamLeV, DataType.Double);
            }

            m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, this.CheckBeamLeH, DataType.Double);
        }

        private void ReportGeometryWeldedBeamSide()
        {
        }

        private void ReportGeometryBoltedSupportSide()
        {
            // Support edge distance is reported only for flange joints.
            if (m_jointType == JointType.BeamToColumnFlange || m_jointType == JointType.BeamToTrussFlange)
                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, this.CheckSupportLeH, DataType.Double);
        }

        private void ReportGeometryWeldedSupportSide()
        {
        }

        private void ReportConnectorBeamSideCapacities()
        {
            // ReportBegin opens a titled paragraph; the finally guarantees the matching ReportEnd
            // even if a check throws, keeping report nesting balanced.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, string.Format(LanguageReport.AngleTitle, LanguageReport.BeamSide(m_location)));

            try
            {
                if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
                    ReportBoltedConnectorBeamSideCapacities();

                if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Welded)
                    ReportWeldedConnectorBeamSideCapacities();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportConnectorSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, string.Format(LanguageReport.AngleTitle, LanguageReport.SupportSide(m_location)));

            try
            {
                if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted)
                    ReportBoltedConnectorSupportSideCapacities();

                if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Welded)
                    ReportWeldedConnectorSupportSideCapacities();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BeamSide(m_location));

            try
            {
                if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
                    ReportBoltedBeamSideCapacities();

                if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Welded)
                    ReportWeldedBeamSideCapacities();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportSupportSideCapacities()
        {
            // Splices have no support, so the support paragraph is never opened.
            if (m_jointType == JointType.BeamSplice) return;

            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SupportSide(m_location));

            try
            {
                switch (m_angleInfo.SupportSideConnectionType)
                {
                    case ConnectionTypes.Bolted:
                        ReportBoltedSupportSideCapacities();
                        break;

                    case ConnectionTypes.Welded:
                        ReportWeldedSupportSideCapacities();
                        break;
                }

                // Web crippling applies to flange joints on I-shapes; web transversal load to
                // column-web joints on non-HSS; HSS wall transversal load to any HSS support.
                if ((m_jointType == JointType.BeamToColumnFlange || m_jointType == JointType.BeamToTrussFlange) &&
                    m_supportInfo.Shape == SectionShapes.I)
                {
                    ReportSupportWebCrippling();
                }

                if (m_jointType == JointType.BeamToColumnWeb)
                {
                    if (m_supportInfo.Shape != SectionShapes.HSS)
                        ReportSupportWebTransversalLoadCapacity();
                }

                if (m_supportInfo.Shape == SectionShapes.HSS)
                {
                    ReportSupportWallTransversalLoadCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnector()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Angle);

            try
            {
                // The length check is reported only for non-continuous I-beam connections not
                // attached to a gusset plate.
                if (!m_isContinuous)
                {
                    if (!m_angleInfo.IsConnectedToGussetPlate)
                    {
                        if (m_beamInfo.Shape == SectionShapes.I)
                            m_designer.ReportCheck(LanguageReport.Length, this.CheckAngleLength, DataType.Double);
                    }
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageReport.AngleTitle, LanguageReport.BeamSide(m_location)));

            try
            {
                if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
                    ReportGeometryBoltedConnectorBeamSide();

                if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Welded)
                    ReportGeometryWeldedConnectorBeamSide();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorSupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageReport.AngleTitle, LanguageReport.SupportSide(m_location)));

            try
            {
                if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted)
                    ReportGeometryBoltedConnectorSupportSide();

                if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Welded)
                    ReportGeometryWeldedConnectorSupportSide();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BeamSide(m_location));

            try
            {
                // Cope length and depth limits are reported for each cope that exists.
                if (HasTopCope())
                {
                    m_designer.ReportCheck(LanguageReport.TopCopeLength, this.CheckBeamTOPcopeLength, DataType.Double);
                    m_designer.ReportCheck(LanguageReport.TopCopeDepth, this.CheckBeamTOPcopeDepth, DataType.Double);
                }

                if (HasBottomCope())
                {
                    m_designer.ReportCheck(LanguageReport.BottomCopeLength, this.CheckBeamBOTTOMcopeLength, DataType.Double);
                    m_designer.ReportCheck(LanguageReport.BottomCopeDepth, this.CheckBeamBOTTOMcopeDepth, DataType.Double);
                }

                if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
                    ReportGeometryBoltedBeamSide();

                if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Welded)
                    ReportGeometryWeldedBeamSide();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometrySupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.SupportSide(m_location));

            try
            {
                if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted)
                    ReportGeometryBoltedSupportSide();

                if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Welded)
                    ReportGeometryWeldedSupportSide();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion

        private double GetBeamRuptureRequiredStrengthAtWelds()
        {
            // Minimum weld size needed for the amplified resultant, split equally between two
            // angles for a double connector; e.g. 40 kip shared gives 20 kip per weld.
            double weldSize = m_designCode.GetMinimumRequiredWeldSize(m_beamWeldInfo.Weld, m_beamWeldInfo.FilletType, m_beamWeldInfo.SideWeldLength, m_beamWeldInfo.TopWeldLength,
                                                                      m_beamWeldInfo.BottomWeldLength,
                                                                      m_loads.AmplifiedForceMagnitude() / ((m_angleInfo.IsDoubleConnector) ? 2 : 1), m_loads.AmplifiedForceAngle(), GetBeamWeldEccentricity());

            bool isDoubleAngle = m_angleInfo.IsDoubleConnector;

            // That weld size is turned into the rupture strength the web or gusset must supply;
            // isDoubleAngle tells the code both sides load the web.
            return m_designCode.ConnectingElementRuptureRequiredStrengthAtWelds(m_beamWeldInfo.Fexx, weldSize, 1, isDoubleAngle);
        }

        private double GetSupportRuptureRequiredStrengthAtWelds()
        {
            double weldSize;

            // A double angle uses its dedicated minimum-weld formula from leg width, length, Fexx
            // and the amplified shear; a single angle uses the general eccentric weld group.
            if (m_angleInfo.IsDoubleConnector)
            {
                weldSize = m_designCode.GetDoubleAngleSupportRequiredMinimumWeldSize(GetAngleWidthOnSupport(), GetAngleLength(), m_supportWeldInfo.Fexx, m_loads.AmplifiedRup());
            }
            else
            {
                weldSize = m_designCode.GetMinimumRequiredWeldSize(m_supportWeldInfo.Weld, m_supportWeldInfo.FilletType, m_supportWeldInfo.SideWeldLength,
                                                                   m_supportWeldInfo.TopWeldLength, m_supportWeldInfo.BottomWeldLength, m_loads.AmplifiedRup(),
                                                                   m_loads.AmplifiedForceAngle(), GetSupportWeldEccentricity());
            }

            bool hasOneOppositeAngle = false;

            // A connection on the far side of the web loads it too, but this is considered only
            // for column-web and girder joints.
            if (m_jointType == JointType.BeamToColumnWeb || m_jointType == JointType.BeamToGirder)
            {
                hasOneOppositeAngle = m_designParameters.HasOppositeConnectionOnWeb;
            }

            return m_designCode.ConnectingElementRuptureRequiredStrengthAtWelds(m_supportWeldInfo.Fexx, weldSize, 1, hasOneOppositeAngle);
        }

        #region Capacites

        private double? GetAngleBeamBoltCapacity()
        {
            // Beam-leg bolt group shear with 0 axial and a false last flag; the support-leg call
            // passes axial tension and true.
            return m_designCode.BoltGroupShear(m_beamBolts.Bolt, m_angleInfo.BeamSideHoleType, m_beamInfo.HoleType,
                                               m_beamBoltsRows, m_beamBoltsColumns, m_beamBolts.TransverseSpacing,
                                               m_beamBolts.LongitudinalSpacing, m_angleInfo.BeamSideSlotDirection,
                                               GetConnectorNumber(), 0.0, m_loads.AmplifiedForceAngle(),
                                               GetBeamBoltEccentricity(), false);
        }

        private double? GetAngleBeamBearingCapacity()
        {
            double eccentricity = GetBeamBoltEccentricity();

            // Zero eccentricity gives plain bearing; otherwise the bolt group C factor is computed
            // and an eccentric formula is used.
            if (eccentricity.IsZero())
            {
                return m_designCode.Bearing(m_beamBolts.Bolt.Diameter, m_angleInfo.BeamSideHoleType, m_angleInfo.BeamSideSlotDirection, m_angleInfo.BeamSideLeV,
                                            m_beamBolts.LongitudinalSpacing, m_beamBoltsRows, m_beamBoltsColumns, GetAngleThickness(), m_angleInfo.Fu,
                                            m_designParameters.HoleDeformation, GetConnectorNumber());
            }

            double cBoltFactor = m_designCode.GetBoltGroupCFactor(m_beamBolts.Bolt, m_beamBoltsRows, m_beamBoltsColumns, m_beamBolts.TransverseSpacing,
                                                                  m_beamBolts.LongitudinalSpacing, m_angleInfo.BeamSideHoleType, m_angleInfo.BeamSideSlotDirection,
                                                                  m_loads.AmplifiedForceAngle(), eccentricity);

            // With no axial load only the vertical eccentric bearing formula is used; any axial
            // load selects the combined one.
            if (Math.Abs(m_loads.AmplifiedAxial()) < MathEx.ZERO)
            {
                return m_designCode.EccentricBearingVerticalForce(m_beamBolts.Bolt, m_angleInfo.BeamSideHoleType, m_angleInfo.BeamSideSlotDirection, m_angleInfo.BeamSideConnectionType,
                                                                  m_designParameters.HoleDeformation, m_beamBoltsRows, m_beamBoltsColumns, m_angleInfo.BeamSideLeV,
                                                                  m_beamBolts.LongitudinalSpacing, GetAngleThickness(), m_angleInfo.Fu, GetConnectorNumber(), cBoltFactor);
            }

            return m_designCode.EccentricBearing(m_beamBolts.Bolt, m_angleInfo.BeamSideHoleType, m_angleInfo.BeamSideSlotDirection, m_angleInfo.BeamSideLeV,
                                                 m_beamBolts.LongitudinalSpacing, GetAngleThickness(), m_angleInfo.Fu,
                                                 m_beamBoltsRows, m_beamBoltsColumns, m_designParameters.HoleDeformation, GetConnectorNumber(), cBoltFactor);
        }

        private double? GetAngleBeamAxialBearingCapacity()
        {
            // With no axial load there is nothing to check, so null.
            if (m_loads.AmplifiedAxial().IsZero()) return null;

            // Bearing is turned to the axial direction: slot direction transposed, LeH and
            // transverse spacing in place of LeV and longitudinal spacing, and columns passed
            // before rows.
            return m_designCode.Bearing(m_beamBolts.Bolt.Diameter, m_angleInfo.BeamSideHoleType, SlotDirectionExtension.Tranposed(m_angleInfo.BeamSideSlotDirection),
                                        m_angleInfo.BeamSideLeH, m_beamBolts.TransverseSpacing, m_beamBoltsColumns, m_beamBoltsRows,
                                        GetAngleThickness(), m_angleInfo.Fu, m_designParameters.HoleDeformation, GetConnectorNumber());
        }

        private double? GetAngleBeamShearYielding()
        {
            return m_designCode.ShearYielding(m_angleInfo.Fy, GetAngleThickness(), GetAngleLength(), GetConnectorNumber());
        }

        private double? GetAngleBeamTearOut()
        {
            // Tear-out is a tension check, so compression (axial below zero) returns null.
            if (m_loads.AmplifiedAxial() < MathEx.ZERO) return null;

            //Forced to beam side as hole deformation and hole type are not influeced in this model
            //Other wise model is Status not ready yet in General.dll
            return m_designCode.AxialBlockShearTension(m_beamBolts.Bolt, m_angleInfo.BeamSideHoleType, m_angleInfo.BeamSideSlotDirection, m_angleInfo.BeamSideLeH,
                                                       m_beamBolts.TransverseSpacing, m_beamBolts.LongitudinalSpacing, GetAngleThickness(), m_beamBoltsRows,
                                                       m_beamBoltsColumns, m_angleInfo.Fu, m_angleInfo.Fy, GetConnectorNumber());
        }

        private double? GetAngleBeamShearRupture()
        {
            return m_designCode.ShearRupture(m_angleInfo.BeamSideConnectionType, m_beamBolts.Bolt, m_angleInfo.BeamSideHoleType, m_angleInfo.BeamSideSlotDirection, GetAngleLength(), GetAngleWidthOnBeam(),
                                             GetAngleThickness(), m_angleInfo.Fu, m_beamBoltsColumns, m_beamBoltsRows, GetConnectorNumber());
        }

        private double? GetAngleBeamBlockShearRupture()
        {
            double Avg = 0.0, Atg = 0.0, Anv = 0.0, Ant = 0.0;

            m_designCode.CalculateBlockShearRuptureParameters(m_beamBoltsColumns, m_beamBoltsRows, GetAngleThickness(), m_angleInfo.BeamSideLeH, m_angleInfo.BeamSideLeV,
                                                              m_beamBolts.LongitudinalSpacing, m_beamBolts.TransverseSpacing, m_beamBolts.Diameter, m_angleInfo.BeamSideHoleType,
                                                              m_angleInfo.BeamSideSlotDirection, out Avg, out Atg, out Anv, out Ant);

            return m_designCode.BlockShearRupture(Avg, Atg, Anv, Ant, m_angleInfo.Fu, m_angleInfo.Fy, GetConnectorNumber());
        }

        private double? GetAngleBeamWeldCapacity()
        {
            return m_designCode.WeldGroupShear(m_beamWeldInfo.FilletType, m_beamWeldD, m_beamWeldInfo.Weld, m_beamWeldInfo.SideWeldLength,
                                               m_beamWeldInfo.TopWeldLength, m_beamWeldInfo.BottomWeldLength, m_loads.AmplifiedForceAngle(),
                                               GetBeamWeldEccentricity(), GetConnectorNumber());
        }

        private double? GetAngleBeamTensileYielding()
        {
            if (MathEx.IsZero(m_loads.AmplifiedAxialTension())) return null;

            // Gross area is length times thickness; e.g. 11.5 in × 0.375 in = 4.3125 in² per
            // angle.
            return m_designCode.TensileYielding(m_angleInfo.Fy, GetAngleLength() * GetAngleThickness(), GetConnectorNumber());
        }

        private double? GetAngleBeamTensileRupture()
        {
            if (MathEx.IsZero(m_loads.AmplifiedAxialTension())) return null;

            return m_designCode.TensileRupture(m_angleInfo.BeamSideConnectionType, m_angleInfo.BeamSideHoleType, m_angleInfo.BeamSideSlotDirection, m_angleInfo.Fu,
                                               GetAngleThickness(), m_beamBolts.Diameter, GetAngleLength(), m_beamBoltsRows, GetConnectorNumber());
        }

        private double? GetAngleSupportBoltCapacity()
        {
            return m_designCode.BoltGroupShear(m_supportBolts.Bolt, m_angleInfo.SupportSideHoleType, m_supportInfo.HoleType,
                                               m_supportBoltsRows, m_supportBoltsColumns, m_supportBolts.TransverseSpacing,
                                               m_supportBolts.LongitudinalSpacing, m_angleInfo.SupportSideSlotDirection,
                                               GetConnectorNumber(), m_loads.AmplifiedAxialTension(),
                                               m_loads.AmplifiedForceAngle(), GetSupportBoltEccentricity(), true);
        }

        private double? GetAngleSupportShearYielding()
        {
            return m_designCode.ShearYielding(m_angleInfo.Fy, GetAngleThickness(), GetAngleLength(), GetConnectorNumber());
        }

        private double? GetAngleSupportShearRupture()
        {
            return m_designCode.ShearRupture(m_angleInfo.SupportSideConnectionType, m_supportBolts.Bolt, m_angleInfo.SupportSideHoleType, m_angleInfo.SupportSideSlotDirection,
                                             GetAngleLength(), GetAngleWidthOnSupport(), GetAngleThickness(), m_angleInfo.Fu, m_supportBoltsColumns,
                                             m_supportBoltsRows, GetConnectorNumber());
        }

        private double? GetAngleSupportBlockShearRupture()
        {
            double Avg = 0.0, Atg = 0.0, Anv = 0.0, Ant = 0.0;

            // Uses the derived support LeH, so for a double angle with a gage the block shear edge
            // follows the gage.
            m_designCode.CalculateBlockShearRuptureParameters(m_supportBoltsColumns, m_supportBoltsRows, GetAngleThickness(), GetAngleSupporSideLeH(), m_angleInfo.SupportSideLeV,
                                                              m_supportBolts.LongitudinalSpacing, m_supportBolts.TransverseSpacing, m_supportBolts.Diameter,
                                                              m_angleInfo.SupportSideHoleType, m_angleInfo.SupportSideSlotDirection, out Avg, out Atg, out Anv, out Ant);

            return m_designCode.BlockShearRupture(Avg, Atg, Anv, Ant, m_angleInfo.Fu, m_angleInfo.Fy, GetConnectorNumber());
        }

        private double? GetAngleSupportBearingCapacity()
        {
            // The support leg always uses the C factor, even when GetSupportBoltEccentricity
            // returns 0 for a double angle.
            double cFactor = m_designCode.GetBoltGroupCFactor(m_supportBolts.Bolt, m_supportBoltsRows, m_supportBoltsColumns, m_supportBolts.TransverseSpacing,
                                                              m_supportBolts.LongitudinalSpacing, m_angleInfo.SupportSideHoleType, m_angleInfo.SupportSideSlotDirection,
                                                              m_loads.AmplifiedForceAngle(), GetSupportBoltEccentricity());

            return m_designCode.EccentricBearingVerticalForce(m_supportBolts.Bolt, m_angleInfo.SupportSideHoleType, m_angleInfo.SupportSideSlotDirection,
                                                              m_angleInfo.SupportSideConnectionType, m_designParameters.HoleDeformation, m_supportBoltsRows,
                                                              m_supportBoltsColumns, m_angleInfo.SupportSideLeV, m_supportBolts.LongitudinalSpacing,
                                                              GetAngleThickness(), m_angleInfo.Fu, GetConnectorNumber(), cFactor);
        }

        private double? GetAngleSupportWeldCapacity()
        {
            // A double angle uses its own weld strength formula from leg width and length; a
            // single angle uses the eccentric weld group, with no connector count.
            if (m_angleInfo.IsDoubleConnector)
                return m_designCode.DoubleAngleSupportWeldStrength(m_supportWeldInfo.Fexx, m_supportWeldD, GetAngleLength(), GetAngleWidthOnSupport());

            return m_designCode.WeldGroupShear(m_supportWeldInfo.FilletType, m_supportWeldD, m_supportWeldInfo.Weld, m_supportWeldInfo.SideWeldLength,
                                               m_supportWeldInfo.TopWeldLength, m_supportWeldInfo.BottomWeldLength, m_loads.AmplifiedForceAngle(),
                                               GetSupportWeldEccentricity());
        }

        private double? GetAngleSupportShearFlexuralRupture()
        {
            // Flexural rupture of the single angle's bolted support leg under the bolt-group
            // eccentricity.
            return m_designCode.ShearFlexuralRuptureAtPlate(m_angleInfo.SupportSideConnectionType, m_angleInfo.Fu, m_supportBolts.Diameter,
                                                            m_angleInfo.SupportSideHoleType, m_angleInfo.SupportSideSlotDirection, GetAngleThickness(),
                                                            GetAngleLength(), m_supportBolts.LongitudinalSpacing, m_supportBoltsRows,
                                                            GetSupportBoltEccentricity());
        }

        private double? GetAngleSupportShearFlexuralYielding()
        {
            return m_designCode.ShearFlexuralYielding(GetAngleThickness(), GetAngleLength(), m_angleInfo.Fy,
                                                      GetSupportBoltEccentricity());
        }

        private double GetAngleSupportTensionCapacity()
        {
            return m_designCode.BoltsTensionCapacity(m_supportBoltsRows, m_supportBoltsColumns, GetTensionPerBolt(), GetConnectorNumber());
        }

        private double? GetAngleSupportTensionCapacityPryingAction()
        {
            // Axial compression (below −ZERO) puts no tension on the support bolts, so null.
            if (m_loads.AmplifiedAxial() < -MathEx.ZERO) return null;

            // Total bolts in tension are connectors × rows × columns, e.g. 2 × 3 × 1 = 6.
            double capacity = m_designCode.BoltsTensionCapacityPryingAction(GetTensionPerBolt(), GetPryingCoefficient(), GetConnectorNumber() * GetSupportTotalBoltNumber());

            bool referencesEnabled = ReferencesStorage.Enabled;

            try
            {
                ReferencesStorage.Enabled = false;
            }
            finally
            {
                ReferencesStorage.Enabled = referencesEnabled;
            }

            return capacity;
        }

        private double? GetAngleSupportTensileYielding()
        {
            if (MathEx.IsZero(m_loads.AmplifiedAxialTension())) return null;

            // Same as the beam-leg tensile checks; the rupture check below uses the support leg's
            // holes and rows.
            return m_designCode.TensileYielding(m_angleInfo.Fy, GetAngleLength() * GetAngleThickness(), GetConnectorNumber());
        }

        private double? GetAngleSupportTensileRupture()
        {
            if (MathEx.IsZero(m_loads.AmplifiedAxialTension())) return null;

            return m_designCode.TensileRupture(m_angleInfo.SupportSideConnectionType, m_angleInfo.SupportSideHoleType, m_angleInfo.SupportSideSlotDirection, m_angleInfo.Fu,
                                               GetAngleThickness(), m_supportBolts.Diameter, GetAngleLength(), m_supportBoltsRows, GetConnectorNumber());
        }

        private double? GetBeamRuptureStrengthAtWelds()
        {
            // The welded part is the beam web, or the gusset plate when connected to one, with
            // matching Fu and thickness.
            if (!m_angleInfo.IsConnectedToGussetPlate)
            {
                return m_designCode.ConnectingElementRuptureAvailableStrengthAtWelds(m_beamInfo.Fu, m_beamInfo.tw);
            }

            return m_designCode.ConnectingElementRuptureAvailableStrengthAtWelds(m_beamInfo.SupportingMemberMaterialFu, m_beamInfo.SupportingMemberThickness);
        }

        private double? GetBeamAxialBearingCapacity()
        {
            // Compression returns null; tension bears on the beam web in the axial direction.
            if (m_loads.AmplifiedAxial() < MathEx.ZERO) return null;

            //Forced to beam bearing as hole deformation and hole type are not influeced in this model
            //Other wise model is Status not ready yet in General.dll
            return m_designCode.Bearing(m_beamBolts.Bolt.Diameter, m_beamInfo.HoleType, SlotDirectionExtension.Tranposed(m_beamInfo.SlotDirection),
                                        GetBeamHorizontalEdgeDistance(), m_beamBolts.TransverseSpacing, m_beamBoltsColumns, m_beamBoltsRows,
                                        !m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness,
                                        !m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.Fu : m_beamInfo.SupportingMemberMaterialFu,
                                        m_designParameters.HoleDeformation, 1.0, !MathEx.IsGreaterThan(m_beamBoltsColumns, 1.0));
        }

        private double? GetBeamAxialBlockShear()
        {
            if (m_loads.AmplifiedAxial() < MathEx.ZERO) return null;

            // Bolted uses the bolt pattern on the web; welded uses the plate outline from setback,
            // leg width and angle length.
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                return m_designCode.AxialBlockShearTension(m_beamBolts.Bolt, m_beamInfo.HoleType, m_beamInfo.SlotDirection,
                                                           GetBeamHorizontalEdgeDistance(), m_beamBolts.TransverseSpacing, m_beamBolts.LongitudinalSpacing,
                                                           !m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness, m_beamBoltsRows,
                                                           m_beamBoltsColumns, !m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.Fu : m_beamInfo.SupportingMemberMaterialFu,
                                                           !m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.Fy : m_beamInfo.SupportingMemberMaterialFy);
            }

            return m_designCode.AxialBlockShearTensionWeldedPlate(m_beamInfo.Setback, !m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness, GetAngleWidthOnBeam(),
                                                                  GetAngleLength(), !m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.Fu : m_beamInfo.SupportingMemberMaterialFu,
                                                                  !m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.Fy : m_beamInfo.SupportingMemberMaterialFy);
        }

        private double? GetBeamBearingCapacity()
        {
            double eccentricity = GetBeamBoltEccentricity();

            // Same three cases as angle-leg bearing, but on the beam web with a connector count of
            // 1; the C factor is built from the angle-leg hole type and slot direction.
            if (eccentricity.IsZero())
            {
                //Forced to beam bearing as hole deformation and hole type are not influeced in this model
                //Other wise model is Status not ready yet in General.dll
                return m_designCode.Bearing(m_beamBolts.Bolt.Diameter, m_beamInfo.HoleType, m_beamInfo.SlotDirection, m_beamInfo.VerticalEdgeDistance,
                                            m_beamBolts.LongitudinalSpacing, m_beamBoltsRows, m_beamBoltsColumns,
                                            !m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness,
                                            !m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.Fu : m_beamInfo.SupportingMemberMaterialFu,
                                            m_designParameters.HoleDeformation, 1.0);
            }

            double cBoltFactor = m_designCode.GetBoltGroupCFactor(m_beamBolts.Bolt, m_beamBoltsRows, m_beamBoltsColumns, m_beamBolts.TransverseSpacing,
                                                                  m_beamBolts.LongitudinalSpacing, m_angleInfo.BeamSideHoleType, m_angleInfo.BeamSideSlotDirection,
                                                                  m_loads.AmplifiedForceAngle(), eccentricity);

            if (Math.Abs(m_loads.AmplifiedAxial()) < MathEx.ZERO)
            {
                //Forced to beam bearing as hole deformation and hole type are not influeced in this model
                //Other wise model is Status not ready yet in General.dll
                return m_designCode.EccentricBearingVerticalForce(m_beamBolts.Bolt, m_beamInfo.HoleType, m_beamInfo.SlotDirection, m_angleInfo.BeamSideConnectionType, m_designParameters.HoleDeformation, m_beamBoltsRows, m_beamBoltsColumns, m_beamInfo.VerticalEdgeDistance,
                                                                  m_beamBolts.LongitudinalSpacing,
                                                                  !m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness,
                                                                  !m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.Fu : m_beamInfo.SupportingMemberMaterialFu,
                                                                  1.0, cBoltFactor);
            }

            return m_designCode.EccentricBearing(m_beamBolts.Bolt, m_beamInfo.HoleType, m_beamInfo.SlotDirection, m_beamInfo.VerticalEdgeDistance,
                                                 m_beamBolts.LongitudinalSpacing,
                                                 !m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness,
                                                 !m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.Fu : m_beamInfo.SupportingMemberMaterialFu,
                                                 m_beamBoltsRows, m_beamBoltsColumns, m_designParameters.HoleDeformation, 1.0, cBoltFactor);
        }

        private double? GetBeamFlexuralRupture()
        {
            // Both cope depths and lengths go in, so single and double copes share one formula
            // selected by the code.
            return m_designCode.ShearFlexuralRuptureAtBeamI(m_beamInfo.Depth, m_beamInfo.tfTop, m_beamInfo.tfBottom, m_beamInfo.bfTop, m_beamInfo.bfBottom, m_beamInfo.tw,
                                                            m_copedInfo.dc1, m_copedInfo.dc2, m_copedInfo.ct, m_copedInfo.cb, m_beamInfo.Fu, m_beamInfo.Eccentricity, 1.0, m_beamInfo.Shape);
        }

        private double? GetBeamFlexuralYielding()
        {
            return m_designCode.BeamFlexuralYielding(m_beamInfo.Depth, m_beamInfo.tfTop, m_beamInfo.tfBottom, m_beamInfo.bfTop, m_beamInfo.bfBottom, m_beamInfo.tw, m_beamInfo.Fy,
                                                     m_copedInfo.dc1, m_copedInfo.dc2, m_beamInfo.Eccentricity, m_beamInfo.Shape);
        }

        private double? GetBeamLocalWebBuckling()
        {
            return m_designCode.FlexuralLocalBuckling(m_beamInfo.Depth, m_beamInfo.tfTop, m_beamInfo.tfBottom,
                                                      m_beamInfo.bfTop, m_beamInfo.bfBottom, m_beamInfo.tw,
                                                      m_copedInfo.dc1, m_copedInfo.dc2, m_copedInfo.ct, m_copedInfo.cb, m_beamInfo.Fy, m_beamInfo.E,
                                                      m_beamInfo.Eccentricity, m_beamInfo.Shape);
        }

        private double? GetBeamBlockShear()
        {
            // Bolted block shear on the web uses the clamped horizontal edge distance and beam
            // vertical edge distance.
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                double Avg = 0.0, Atg = 0.0, Anv = 0.0, Ant = 0.0;

                m_designCode.CalculateBlockShearRuptureParameters(m_beamBoltsColumns, m_beamBoltsRows, m_beamInfo.tw, GetBeamHorizontalEdgeDistance(), m_beamInfo.VerticalEdgeDistance,
                                                                  m_beamBolts.LongitudinalSpacing, m_beamBolts.TransverseSpacing, m_beamBolts.Diameter, m_beamInfo.HoleType, m_beamInfo.SlotDirection,
                                                                  out Avg, out Atg, out Anv, out Ant);

                return m_designCode.BlockShearRupture(Avg, Atg, Anv, Ant, m_beamInfo.Fu, m_beamInfo.Fy);
            }

            // Welded: the shear plane runs from the top of the coped web to the angle bottom; e.g.
            // DistTopEdge 3 + length 11.5 − dc1 2 = 12.5 in times tw.
            double Agv = m_designCode.ShearGrossAreaWeldedPlate((m_angleInfo.DistTopEdge + GetAngleLength() - m_copedInfo.dc1), m_beamInfo.tw);
            // With no holes the net shear area equals the gross area.
            double netShearArea = Agv;
            double netTensionArea = m_designCode.TensionNetAreaWeldedPlate(GetAngleWidthOnBeam() - m_beamInfo.Setback, m_beamInfo.tw);

            return m_designCode.BlockShearRupture(netTensionArea, Agv, netShearArea, 1.0, m_beamInfo.Fu, m_beamInfo.Fy);
        }

        private double? GetBeamShearRupture()
        {
            // Web shear rupture is checked only on a coped beam, over the reduced depth; an
            // uncoped beam returns null.
            if (HasTopCope() || HasBottomCope())
            {
                return m_designCode.ShearRupture(m_angleInfo.BeamSideConnectionType, m_beamBolts.Bolt, m_beamInfo.HoleType, m_beamInfo.SlotDirection, GetBeamDepthAtConnection(), 0.0,
                                                 m_beamInfo.tw, m_beamInfo.Fu, m_beamBoltsColumns, m_beamBoltsRows, 1.0);
            }

            return null;
        }

        /// <summary>
        /// Shear yielding over the cope-reduced depth of the beam web or gusset plate.
        /// </summary>
        private double? GetBeamShearYielding()
        {
            if (!m_angleInfo.IsConnectedToGussetPlate)
                return m_designCode.ShearYielding(m_beamInfo.Fy, m_beamInfo.tw, GetBeamDepthAtConnection());

            return m_designCode.ShearYielding(m_beamInfo.SupportingMemberMaterialFy, m_beamInfo.SupportingMemberThickness, GetBeamDepthAtConnection());
        }

        private double? GetSupportRuptureStrengthAtWelds()
        {
            return m_designCode.ConnectingElementRuptureAvailableStrengthAtWelds(m_supportInfo.Fu, GetSupportConnectedThickness());
        }

        private double? GetSupportBearingCapacity()
        {
            // A double angle is symmetric, so plain bearing is used with
            // GetSupportBearingTimesFactor in place of the connector count.
            if (m_angleInfo.IsDoubleConnector)
            {
                return m_designCode.Bearing(m_supportBolts.Bolt.Diameter, m_supportInfo.HoleType, m_supportInfo.SlotDirection, m_supportInfo.leV,
                                            m_supportBolts.LongitudinalSpacing, m_supportBoltsRows, m_supportBoltsColumns, GetSupportConnectedThickness(), m_supportInfo.Fu,
                                            m_designParameters.HoleDeformation, GetSupportBearingTimesFactor());
            }

            double cBoltFactor = m_designCode.GetBoltGroupCFactor(m_supportBolts.Bolt, m_supportBoltsRows, m_supportBoltsColumns, m_supportBolts.TransverseSpacing,
                                                                  m_supportBolts.LongitudinalSpacing, m_supportInfo.HoleType, m_supportInfo.SlotDirection,
                                                                  m_loads.AmplifiedForceAngle(), GetSupportBoltEccentricity());

            return m_designCode.EccentricBearingVerticalForce(m_supportBolts.Bolt, m_supportInfo.HoleType, m_supportInfo.SlotDirection,
                                                              m_angleInfo.SupportSideConnectionType, m_designParameters.HoleDeformation, m_supportBoltsRows,
                                                              m_supportBoltsColumns, m_supportInfo.leV, m_supportBolts.LongitudinalSpacing,
                                                              GetSupportConnectedThickness(), m_supportInfo.Fu, GetConnectorNumber(), cBoltFactor);
        }

        private double? GetSupportWebCrippling()
        {
            // Compression is negative here, so any value above −ZERO means no compression and
            // returns null.
            if (m_loads.AmplifiedAxialCompression() > -MathEx.ZERO) return null;

            // Decides whether the force acts near the member end, which changes the crippling
            // formula.
            bool isMemberEnd = m_designCode.IsMemberEnd(m_supportInfo.MemberType, m_location, m_angleInfo.ConcentratedForceToMemberEndDistance, m_supportInfo.D / 2.0,
                                                        m_designParameters.IsColumnEnd);

            // Bearing length times connectors; e.g. 3 rows at 3 in on a double angle gives 2 × 6 =
            // 12 in.
            return m_designCode.WebCrippling(m_supportInfo.D, m_supportInfo.tw, m_supportInfo.tfBot, m_supportInfo.kTop, m_supportInfo.Fy, m_supportInfo.E, m_supportInfo.Shape,
                                             GetConnectorNumber() * GetBearingLengthForSupportWebCrippling(), isMemberEnd, false);
        }

        private double? GetSupportFlangeTensionCapacityPryingAction()
        {
            // Flange prying needs bolts, non-negative tension, a column-flange joint and an
            // I-shape; any other case returns null.
            if (m_angleInfo.SupportSideConnectionType != ConnectionTypes.Bolted) return null;
            if (m_loads.AxialTension() < MathEx.ZERO) return null;
            if (m_jointType != JointType.BeamToColumnFlange) return null;
            if (m_supportInfo.Shape != SectionShapes.I) return null;

            return m_designCode.BoltsTensionCapacityPryingAction(GetTensionPerBolt(), GetPryingCoefficientSupport(), GetConnectorNumber() * GetSupportTotalBoltNumber());
        }

        private double GetPryingCoefficient()
        {
            // Lever arm from the bolt line to the mid-thickness of the outstanding leg; e.g. 4 −
            // 1.25 − 0.375/2 = 2.5625 in.
            double effectiveWidth = GetAngleWidthOnSupport() - GetAngleSupporSideLeH() - GetAngleThickness() / 2.0;

            return m_designCode.BoltsPryingCoefficient(m_angleInfo.SupportSideHoleType, m_angleInfo.SupportSideSlotDirection, m_angleInfo.Fu, GetAngleThickness(), m_supportBolts.Diameter,
                                                       GetAngleSupporSideLeH(), m_supportBoltsRows, m_supportBolts.LongitudinalSpacing, m_angleInfo.SupportSideLeV,
                                                       GetTensionPerBolt(), effectiveWidth);
        }

        private double GetPryingCoefficientSupport()
        {
            // Double angle: flange width less both edge distances; single: half the flange plus
            // half the web less leH. E.g. width 8, tw 0.4, leH 1.5 gives 5 or 2.7 in.
            double effectiveWidth = m_angleInfo.IsDoubleConnector ? m_supportInfo.Width - 2.0 * m_supportInfo.leH : m_supportInfo.Width / 2.0 + m_supportInfo.tw / 2.0 - m_supportInfo.leH;
            // Single: the lever measures from the web face, so half the web comes off again (2.7 −
            // 0.2 = 2.5 in); double: the code's end-plate rule gives it.
            double distanceB = m_angleInfo.IsDoubleConnector ? m_designCode.EndPlatePryingB(effectiveWidth, m_supportInfo.tw) : effectiveWidth - m_supportInfo.tw / 2.0;

            return m_designCode.BoltsPryingCoefficient(m_supportInfo.HoleType, m_supportInfo.SlotDirection, m_supportInfo.Fu,
                                                       GetSupportConnectedThickness(), m_supportBolts.Diameter, m_supportInfo.leH,
                                                       m_supportBoltsRows, m_supportBolts.LongitudinalSpacing, m_supportInfo.leV,
                                                       GetTensionPerBolt(), distanceB);
        }

        #endregion
        #endregion

        #region Methods

        /// <summary>
        /// Create solid framework and flat bar angle
        /// </summary>
        /// <param name="loads">Support beam loads of ConnectionDesignFramework format</param>
        /// <param name="designer">connection designer object</param>
        /// <param name="optimizer">connection optimizer object</param>
        /// <param name="designCodeAISC">Design codes object</param>
        /// <param name="beamInfo">Beam than received the cut</param>
        /// <param name="supportInfo">Support beam or column</param>
        /// <param name="angleInfo">Cleat</param>
        /// <param name="beamWeldInfo">Weld beam side information</param>
        /// <param name="beamBoltInfo">Bolt beam side information</param>
        /// <param name="supportWeldInfo">Weld support side information</param>
        /// <param name="supportBoltInfo">Bolt support side information</param>
        /// <param name="copedInfo">Cope data object</param>
        /// <param name="optimizableDesignInfo">Clip angle optimizible data</param>
        /// <param name="jointType">Joint type between support and beam</param>
        /// <param name="designParameters">Extra design parameters of design in AISC checking code format</param>
        /// <param name="limits">Geometric configuration limits</param>
        /// <param name="compatibilityMethod">Joint compatibility method</param>
        /// <param name="fitInBeamMethod">Joint fit in beam method</param>
        /// <param name="isContinuous">Continuous flag</param>
        /// <param name="location">Indicates if is a prymary, secondary, tertiary, etc., connection</param>
        public ClipAngleDesignAISC(SupportBeamDesignLoadsShearConnectionsAISC loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
                             TDesignCodeAISC designCodeAISC, BeamDesignInfo beamInfo, SupportDesignInfo supportInfo, ClipAngleDesignInfo angleInfo,
                             WeldDesignInfo beamWeldInfo, BoltGroupDesignInfo beamBoltInfo, WeldDesignInfo supportWeldInfo, BoltGroupDesignInfo supportBoltInfo,
                             CopedDesignInfo copedInfo, ClipAngleOptimizableDesignInfo optimizableDesignInfo,
                             JointType jointType, DesignParametersAISC designParameters,
                             RGeometricLimits limits, GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod, bool isContinuous, int location)
        {
            // Stores the references; the design variables that follow are copied from
            // optimizableDesignInfo, so later optimizer changes stay in this object until read
            // back through the public properties.
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_jointType = jointType;

            m_designCode = designCodeAISC;
            m_designParameters = designParameters;

            m_beamInfo = beamInfo;
            m_supportInfo = supportInfo;
            m_angleInfo = angleInfo;

            m_beamWeldInfo = beamWeldInfo;
            m_beamBolts = beamBoltInfo;

            m_supportWeldInfo = supportWeldInfo;
            m_supportBolts = supportBoltInfo;

            m_copedInfo = copedInfo;

            m_isContinuous = isContinuous;
            m_location = location;

            //Optimizible design values
            m_angleSection = optimizableDesignInfo.AngleSection;

            m_beamBoltsRows = optimizableDesignInfo.BeamBoltRows;
            m_beamBoltsColumns = optimizableDesignInfo.BeamBoltColumns;

            m_supportBoltsRows = optimizableDesignInfo.SupporBoltRows;
            m_supportBoltsColumns = optimizableDesignInfo.SupporBoltColumns;

            m_beamWeldD = optimizableDesignInfo.BeamWeldD;
            m_supportWeldD = optimizableDesignInfo.SupportWeldD;

            m_angleUserLength = optimizableDesignInfo.AngleUserLength;

            //Geometric lomits
            m_limits = limits;

            //Method used to check joint compatibility and allowance for plates to fit in beam section
            m_compatibilityMethod = compatibilityMethod;
            m_fitInBeamMethod = fitInBeamMethod;
        }

        /// <summary>
        /// Create flat bar angle
        /// </summary>
        /// <param name="loads">Support beam loads of ConnectionDesignFramework format</param>
        /// <param name="designer">connection designer object</param>
        /// <param name="optimizer">connection optimizer object</param>
        /// <param name="designCodeAISC">Design codes object</param>
        /// <param name="beamInfo">Beam than received the cut</param>
        /// <param name="angleInfo">Cleat</param>
        /// <param name="beamWeldInfo">Weld beam side information</param>
        /// <param name="beamBoltInfo">Bolt beam side information</param>
        /// <param name="supportBoltInfo">Bolt support side information</param>
        /// <param name="copedInfo">Beam cope information</param>
        /// <param name="optimizableDesignInfo">Clip angle optimizible data</param>
        /// <param name="jointType">Joint type between support and beam</param>
        /// <param name="designParameters">Extra design parameters of design in AISC checking code format</param>
        /// <param name="isContinuous">Continuous flag</param>
        /// <param name="location">Indicates if is a prymary, secondary, tertiary, etc., connection</param>
        public ClipAngleDesignAISC(SupportBeamDesignLoadsShearConnectionsAISC loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
                                   TDesignCodeAISC designCodeAISC, BeamDesignInfo beamInfo, ClipAngleDesignInfo angleInfo,
                                   WeldDesignInfo beamWeldInfo, BoltGroupDesignInfo beamBoltInfo, BoltGroupDesignInfo supportBoltInfo,
                                   CopedDesignInfo copedInfo, ClipAngleOptimizableDesignInfo optimizableDesignInfo, JointType jointType, DesignParametersAISC designParameters,
                                   bool isContinuous, int location)
        {
            // This constructor leaves support, weld, limits and delegates unset, so anything that
            // reads them, such as CollectWarnings or the support-side checks, needs the full
            // constructor.
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_jointType = jointType;

            m_designCode = designCodeAISC;
            m_designParameters = designParameters;

            m_beamInfo = beamInfo;
            m_angleInfo = angleInfo;

            m_beamWeldInfo = beamWeldInfo;
            m_beamBolts = beamBoltInfo;

            m_supportBolts = supportBoltInfo;

            m_copedInfo = copedInfo;

            m_isContinuous = isContinuous;
            m_location = location;

            //Optimizible design values
            m_angleSection = optimizableDesignInfo.AngleSection;

            // Bolt and weld variables for both legs are still seeded, so the beam-side checks and
            // the bolt row getters work with this constructor.
            m_beamBoltsRows = optimizableDesignInfo.BeamBoltRows;
            m_beamBoltsColumns = optimizableDesignInfo.BeamBoltColumns;

            m_beamWeldD = optimizableDesignInfo.BeamWeldD;

            m_supportBoltsRows = optimizableDesignInfo.SupporBoltRows;
            m_supportBoltsColumns = optimizableDesignInfo.SupporBoltColumns;

            m_supportWeldD = optimizableDesignInfo.SupportWeldD;

            m_angleUserLength = optimizableDesignInfo.AngleUserLength;
        }

        #endregion

        #region IDesign Members

        /// <summary>
        /// Builds the geometry report in a fixed order: angle length, the angle's beam and support
        /// legs, then the beam and the support.
        /// </summary>
        void SteelFrameConnectionElements.Design.IDesignReport.ReportGeometry()
        {
            ReportGeometryConnector();

            ReportGeometryConnectorBeamSide();    //Angle as end connection only
            ReportGeometryConnectorSupportSide(); //Angle as end connection only

            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
        }

        /// <summary>
        /// Capacity paragraphs follow the same order as the geometry report; the support paragraph
        /// is left out for splices.
        /// </summary>
        void SteelFrameConnectionElements.Design.IDesignReport.ReportCapacities()
        {
            ReportConnectorBeamSideCapacities();    //Angle as end connection only
            ReportConnectorSupportSideCapacities(); //Angle as end connection only

            ReportBeamSideCapacities();
            ReportSupportSideCapacities();
        }

        void SteelFrameConnectionElements.Design.IDesignReport.CollectWarnings()
        {
            // The helper gets the support width, the code's slot adequacy method and the support
            // connection type; the beam leg is registered as the near position and the support leg
            // as the far one.
            var supportBeamWarnings = new SupportBeamWarnings2(this, m_designer, m_loads, m_compatibilityMethod, m_fitInBeamMethod, m_limits, m_jointType, GetSupportSideWidth(), this.m_designCode.GetSlotsAdequateHoleType, m_angleInfo.SupportSideConnectionType);
            supportBeamWarnings.AddInfoForSlotsHoleAdequacy(m_angleInfo.BeamSideConnectionType, m_angleInfo.BeamSideHoleType, m_angleInfo.BeamSideSlotDirection, m_beamBolts.Bolt.IsPreStressed, PositionType.Near);
            supportBeamWarnings.AddInfoForSlotsHoleAdequacy(m_angleInfo.SupportSideConnectionType, m_angleInfo.SupportSideHoleType, m_angleInfo.SupportSideSlotDirection, m_supportBolts.Bolt.IsPreStressed, PositionType.Far);
            supportBeamWarnings.AddCompatibilityWarnings();
            supportBeamWarnings.AddConnectionSupportsMomentWarning();
            supportBeamWarnings.AddHoleSlotsAdecuacyWarnings();
            supportBeamWarnings.AddTorsionAddedToSupportIsNotIncludedWarnings();

            // Each Check* method returns an int warning code or null; both go to AddWarning.
            m_designer.AddWarning(this, CheckHoleAdequacyForDoubleAngle());
            m_designer.AddWarning(this, CheckConnectionMoment());

            // The bolt position and single-angle hole warnings go in as OptimizationMinorError
            // rather than the default type.
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted)
                m_designer.AddWarning(this, CheckAngleSupportBoltsTransversalPosition(), WarningTypes.OptimizationMinorError);

            if (!m_angleInfo.IsDoubleConnector)
                m_designer.AddWarning(this, CheckHoleAdequacyForSingleAngle(), WarningTypes.OptimizationMinorError);

            m_designer.AddWarning(this, CheckSupportConnectionType());
        }

        void SteelFrameConnectionElements.Design.IDesignReport.CollectNotes()
        {
        }

        int SteelFrameConnectionElements.Design.IDesignReport.Location
        {
            get { return m_location; }
        }

        #endregion

        /// <summary>
        /// Always writes the design code line and a blank line; the full template report needs
        /// loads and is skipped when they are null.
        /// </summary>
        public virtual void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            if (m_loads == null) return;

            DesignTemplate template = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
            template.Report();
        }

        /// <summary>
        /// InitializeOptimization must come first so the welded length starts at its minimum before
        /// any task reads it; each Optimize* method hands its task to m_optimizer, and Run is
        /// called last.
        /// </summary>
        public void Optimize()
        {
            this.InitializeOptimization();

            this.OptimizeAngleBeamBoltsNumber();
            this.OptimizeAngleSection();
            this.OptimizeAngleLength();

            this.OptimizeAngleSupportBoltsNumber();
            this.OptimizeAngleBeamWeld();
            this.OptimizeAngleSupportWeld();

            m_optimizer.Run();
        }

        /// <summary>
        /// Results read back after Optimize; they hold the seeded values until the optimizer writes
        /// them.
        /// </summary>
        public int BeamBoltsRows { get { return m_beamBoltsRows; } }

        public int SupportBoltsRows { get { return m_supportBoltsRows; } }

        public int BeamWeldD { get { return m_beamWeldD; } }

        public int SupportWeldD { get { return m_supportWeldD; } }

        public Section AngleSection { get { return m_angleSection; } }

        public double AngleUserLength { get { return m_angleUserLength; } }

        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
