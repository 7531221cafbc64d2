using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using SteelConnectionElements.Optimization;
using System;
using System.Collections.Generic;
using ConnectionDesignFramework;
using MathExtensions;
using static Bentley.Structural.Units.GlobalUnitSystem;

namespace NZSConnectionDesign.NZS3404_1997.Design.AngleCleat
{
    public class AngleCleatDesign : IDesign, IDesignReport, IOptimizationNotification
     {
        #region Fields
        /// <summary>
        /// Receives every capacity, check and report paragraph, together with m_location, which
        /// identifies this connection in the designer's output.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Shared optimizer; the Optimize* methods give it getter and setter delegates over the
        /// fields below, so it can change them between capacity evaluations.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeNZS m_designCode;
        private readonly SupportBeamDesignLoadsShearConnectionsNZS m_loads;
        private readonly JointType m_jointType;
        private readonly BeamDesignInfo m_beamInfo;
        private readonly SupportDesignInfo m_supportInfo;
        private readonly AngleCleatDesignInfo m_angleInfo;
        private readonly CopeInfo m_copedInfo;
        /// <summary>
        /// Set only by the second constructor or AssignBoltBeam; any beam-side calculation that
        /// reads it before then works on a null reference.
        /// </summary>
        private BoltGroupDesignInfo m_beamBolts;
        private BoltGroupDesignInfo m_supportBolts;
        private WeldDesignInfo m_beamWeldInfo;
        private WeldDesignInfo m_supportWeldInfo;
        /// <summary>
        /// Geometric limits handed on to SupportBeamWarnings in CollectWarnings.
        /// </summary>
        private RGeometricLimits m_limits;
        /// <summary>
        /// Compatibility and fit-in-beam delegates, also passed through unchanged to
        /// SupportBeamWarnings.
        /// </summary>
        private readonly GetBooleanDelegate m_compatibilityCheck;
        private readonly GetBooleanDelegate m_connectorFitInBeamCheck;
        /// <summary>
        /// Decide which checks run and which geometry formulas apply: AssignBolt* sets a flag to
        /// true and AssignWeld* sets it to false; both start false.
        /// </summary>
        private bool m_beamBolted;
        private bool m_supportBolted;
        /// <summary>
        /// When true, ReportGeometryConnector skips the angle length check.
        /// </summary>
        private readonly bool m_isContinuous;
        private readonly int m_location;
        /// <summary>
        /// Shared with the coped-beam checks; GetMinimumShearStrength and ReportDC9 write its cope
        /// eccentricity and net-area data before asking it for capacities.
        /// </summary>
        private CopedBeamDesign m_copedBeamDesign;
        /// <summary>
        /// Angle length used when neither side is bolted (see GetAngleLength); OptimizeAngleLength
        /// overwrites it with the code minimum length.
        /// </summary>
        private double m_weldedAngleLength;
        /// <summary>
        /// Optimizer-controlled: OptimizeAngleSection replaces this section, and every thickness
        /// and leg width is read from it.
        /// </summary>
        private Section m_angleSection;
        private int m_beamBoltsRows;
        private int m_beamBoltsColumns;
        private int m_supportBoltsRows;
        private int m_supportBoltsColumns;
        /// <summary>
        /// Weld sizes in length units; the weld optimizers set them from a millimetre list, and
        /// BeamWeldD/SupportWeldD convert them for the weld formulas.
        /// </summary>
        private double m_beamWeldSize;
        private double m_supportWeldSize;
        #endregion

        #region Calculation Methods

        #region Common Methods
        /// <summary>
        /// Thickness of the plate between a pair of angles: the gusset when the angles grip a
        /// gusset, otherwise the beam web.
        /// </summary>
        private double GetSupportedMemberThickness()
        {
            if (m_angleInfo.IsConnectedToGussetPlate)
                return GussetThickness;
            else
                return m_beamInfo.tw;
        }

        /// <summary>
        /// Hole size in the support for the support bolts; verticalHoleSize picks the vertical or
        /// the horizontal hole dimension for slotted or oversize holes.
        /// </summary>
        private double GetBoltSupportHoleSize(bool verticalHoleSize)
        {
            return m_designCode.BoltHoleDimension(m_supportBolts.Diameter, m_supportInfo.HoleType, verticalHoleSize, m_supportInfo.SlotDirection);
        }

        private double GetBoltBeamHoleSize(bool verticalHoleSize)
        {
            return m_designCode.BoltHoleDimension(m_beamBolts.Diameter, m_beamInfo.HoleType, verticalHoleSize, m_beamInfo.SlotDirection);
        }

        /// <summary>
        /// Same lookup as GetBoltSupportHoleSize, but uses the hole type and slot direction of the
        /// angle's support leg, which may differ from the support's holes.
        /// </summary>
        private double GetBoltAngleSupportHoleSize(bool verticalHoleSize)
        {
            return m_designCode.BoltHoleDimension(m_supportBolts.Diameter, m_angleInfo.SupportSideHoleType, verticalHoleSize, m_angleInfo.SupportSideSlotDirection);
        }

        private double GetBoltAngleBeamHoleSize(bool verticalHoleSize)
        {
            return m_designCode.BoltHoleDimension(m_beamBolts.Diameter, m_angleInfo.BeamSideHoleType, verticalHoleSize, m_angleInfo.BeamSideSlotDirection);
        }

        /// <summary>
        /// One angle, or two for a double connector; it multiplies bolt counts, shear planes and
        /// leg capacities throughout.
        /// </summary>
        private int ConnectorNumber()
        {
            return m_angleInfo.IsDoubleConnector ? 2 : 1;
        }

        /// <summary>
        /// Counts support bolts on all angles, e.g. a double angle with 1 column and 3 rows gives 2
        /// × 1 × 3 = 6 bolts.
        /// </summary>
        private int SupportBoltsTotalNumber()
        {
            return ConnectorNumber() * m_supportBoltsColumns * m_supportBoltsRows;
        }

        /// <summary>
        /// Lever arm from the bolt group centroid used for seismic drift. With a beam leg 125 wide,
        /// LeH 30 and two columns 50 apart, Sg2 = 125 − 30 − 50 = 45, so the result is 45 + 50/2 =
        /// 70. One column on the same leg gives Sg2 = 95.
        /// </summary>
        private double GetBoltEccentricity()
        {
            if (m_beamBoltsColumns == 1)
                return AngleBeamSg2();
            else
                return AngleBeamSg2() + AngleBeamSg3() / 2;
        }

        /// <summary>
        /// Drift-induced moment computed from the eccentricity above and the smallest beam-side
        /// shear strength.
        /// </summary>
        private double GetSeismicDriftInducedMoment()
        {
            return m_designCode.SeismicMoment_Mdrift(GetBoltEccentricity(), GetMinimumShearStrength());
        }

        /// <summary>
        /// Converts the drift moment into a shear through the beam depth, then adds the gravity
        /// part via SeismicTotalShear_Vdrift; GetDesignShear uses this for seismic flange joints.
        /// </summary>
        private double GetSeismicDriftInducedAndGravityTotalShear()
        {
            double Edrift = m_designCode.SeismicShear_Edrift(GetSeismicDriftInducedMoment(), m_beamInfo.Depth);
            return m_designCode.SeismicTotalShear_Vdrift(Edrift);
        }

        /// <summary>
        /// Collects the beam-side shear strengths and passes them to MinimumAngleCleatShear_Vweb.
        /// Any check that returns null, such as bolt checks on a welded beam side, is replaced by
        /// the cap from the beam area and Fyn. The interaction capacities use the raw load shear,
        /// not GetDesignShear. This keeps the seismic path GetDesignShear → GetMinimumShearStrength
        /// from calling back into GetDesignShear through them.
        /// </summary>
        private double GetMinimumShearStrength()
        {
            double PhiVbNomBolt = 0; //beam bolt
            double PhiVbNagle = 0;       //single angle leg
            double PhiVbNreduced = 0;       //single angle leg
            double PhiVbNewb = 0; //beam web and beam bolts
            double PhiVbNewtw = 0;       //web transverse tearing
            double PhiVbNewlw = 0;       //web longitudinal tearing
            double PhiVewcp = 0; //Clause 11.1.3.12 allowance for the coped section of the beam. Shear even with no bolts
            double maximumAllowedStrengthForce = DesignCodeNZS.MaximumAllowedCapacityForce(m_beamInfo.Area, m_beamInfo.Fyn);

            // Reference collection is switched off while these values are computed internally and
            // restored in finally, even if a calculation throws.
            bool oldEnabledStatus = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;

                PhiVbNomBolt = GetBeamBoltGroupCapacityPhiVb() != null ? GetBeamBoltGroupCapacityPhiVb().Value : maximumAllowedStrengthForce;
                PhiVbNagle = GetBeamAngleCleatGrossInteractionShearPhiVgwi() != null ? GetBeamAngleCleatGrossInteractionShearPhiVgwi().Value : maximumAllowedStrengthForce;
                PhiVbNreduced = GetBeamAngleCleatNetInteractionShearPhiVnwi() != null ? GetBeamAngleCleatNetInteractionShearPhiVnwi().Value : maximumAllowedStrengthForce;
                PhiVbNewb = GetBeamShearAndBearingPhiVfbw() != null ? GetBeamShearAndBearingPhiVfbw().Value : maximumAllowedStrengthForce;
                PhiVbNewtw = GetBeamBoltTransverseTearingPhiVtw() != null ? GetBeamBoltTransverseTearingPhiVtw().Value : maximumAllowedStrengthForce;
                PhiVbNewlw = GetBeamBoltLongitudinalTearingPhiVlw() != null ? GetBeamBoltLongitudinalTearingPhiVlw().Value : maximumAllowedStrengthForce;

                // Side effect: the shared coped-beam object gets its eccentricity and net-area
                // data here, before it is asked for the coped shear and block shear capacities
                // below.
                m_copedBeamDesign.CopeEccentricity = m_designCode.CopedBeam_ev(m_copedBeamDesign.CopeLengthForBending, AngleBeamSg2(), AngleBeamAe4());
                m_copedBeamDesign.AssignBeamShearNetAreaReductionData(BeamBoltsRows, GetBoltBeamHoleSize(true));
                double PhiVvcp = m_copedBeamDesign.GetCopedBeamShearCapacity() != null ? m_copedBeamDesign.GetCopedBeamShearCapacity().Value : maximumAllowedStrengthForce;
                double PhiVewc = m_copedBeamDesign.GetCopedWebBlockShearCapacity() != null ? m_copedBeamDesign.GetCopedWebBlockShearCapacity().Value : maximumAllowedStrengthForce;
                // The coped section counts through the smaller of its gross shear and web block
                // shear strengths.
                PhiVewcp = Math.Min(PhiVvcp, PhiVewc);
            }
            finally
            {
                ReferencesStorage.Enabled = oldEnabledStatus;
            }

            return m_designCode.MinimumAngleCleatShear_Vweb(PhiVbNomBolt, PhiVbNagle, PhiVbNreduced, PhiVbNewb, PhiVbNewtw, PhiVbNewlw, PhiVewcp);
        }
        
        /// <summary>
        /// Raw load shear, without the minimum-action or seismic increase, used as input to the leg
        /// interaction formulas.
        /// </summary>
        private double GetSimpleShearForInteraction()
        {
            return m_loads.Shear();
        }

        /// <summary>
        /// Demand shear for most checks. When minimum design actions apply, Vs comes from the beam
        /// section calculator using |shear|; otherwise Vs stays 0. The larger of Vs and either
        /// |shear| or, for seismic beam-to-column-flange joints, the drift total shear is returned.
        /// With Vs = 0 and shear −80 kN, the result is 80 kN.
        /// </summary>
        private double GetDesignShear()
        {
            double Vs = 0;
            if (m_designCode.MinimumDesignActions)
            {
                // The beam is treated as in compression when the in-plane moment is below the
                // moment tolerance, which also covers any negative moment.
                bool beamIsInCompression = (m_loads.InPlaneMoment() < DesignCodeNZS.ToleranceForMoments());
                BeamSectionICapacitiesCalculator beamSectionCalculator = new BeamSectionICapacitiesCalculator(m_designCode
                    , new SectionDimensionsInfo(this.m_beamInfo.Depth, this.m_beamInfo.bfTop, this.m_beamInfo.bfBottom
                        , this.m_beamInfo.tfTop, this.m_beamInfo.tfBottom, this.m_beamInfo.Ktop, this.m_beamInfo.Kbottom
                        , this.m_beamInfo.K1, this.m_beamInfo.tw, this.m_beamInfo.T)
                    , new SectionPropertiesInfo(this.m_beamInfo.Shape, this.m_beamInfo.Area, this.m_beamInfo.Ixx
                        , this.m_beamInfo.SxxTop, this.m_beamInfo.SxxBot, this.m_beamInfo.SyyTop
                        , this.m_beamInfo.SyyBot, this.m_beamInfo.Zxx, this.m_beamInfo.Zyy)
                    , this.m_beamInfo.Fyn, beamIsInCompression, true, this.m_beamInfo.Area);
                Vs = beamSectionCalculator.Vs(Math.Abs(m_loads.Shear()));
            }
            if (m_jointType == JointType.BeamToColumnFlange && m_designCode.SeismicProvisions)
                return Math.Max(GetSeismicDriftInducedAndGravityTotalShear(), Vs);
            else
                return Math.Max(Math.Abs(m_loads.Shear()), Vs);
        }

        private double GetDesignAxial()
        {
            return m_loads.Axial();
        }

        /// <summary>
        /// True for one vertical line of beam bolts; several formulas below branch on it.
        /// </summary>
        private bool HasSingleLineOfBolts()
        {
            return m_beamBoltsColumns == 1;
        }

        /// <summary>
        /// A cope counts only when both its depth and its length exceed zero (see HasTopCope and
        /// HasBottomCope).
        /// </summary>
        private bool IsBeamCoped()
        {
            return HasTopCope() || HasBottomCope();
        }

        /// <summary>
        /// Bolt group factor for the beam leg. One column uses CleatAngleZb with Sg2 directly. Two
        /// or more columns measure to the group centre, Sg2 + Sg3/2 as in GetBoltEccentricity, and
        /// combine Z1 with the Spg spacing term through CleatAngleZb_nc2.
        /// </summary>
        private double BeamWebBoltFactorZbw()
        {
            double Sg2;
            if (m_beamBoltsColumns == 1)
            {
                Sg2 = AngleBeamSg2();
                return m_designCode.CleatAngleZb(true, m_beamBoltsRows, Sg2, m_beamBolts.LongitudinalSpacing, 0, 0);
            }
            else
            {
                Sg2 = AngleBeamSg2() + AngleBeamSg3() / 2;
                double Z1b = m_designCode.CleatAngleZ1(Sg2, AngleBeamSg3(), m_beamBoltsRows, m_beamBolts.LongitudinalSpacing);
                double Sp = m_designCode.CleatAngleSpg(AngleBeamSg3(), m_beamBoltsRows, m_beamBolts.LongitudinalSpacing);
                return m_designCode.CleatAngleZb_nc2(m_beamBoltsRows, Z1b, Sp);
            }
        }

        #endregion

        #region Capacities

        /// <summary>
        /// Support bolt shear and bearing strength checked against the design shear; the number 112
        /// and m_location are passed through to the designer.
        /// </summary>
        private RCapacity ReportSupportBoltShearAndBearingPhiVfbsup()
        {
            return m_designer.ReportCapacity(GetSupportBoltShearAndBearingPhiVfbsup, GetDesignShear, 112, m_location);
        }

        /// <summary>
        /// Bolt shear Vf is combined with bearing on the angle leg (Vbf1) and on the support ply
        /// (Vbf2), and with a group factor built from the Sg1 offset and the support rows. Returns
        /// null when the support side is welded.
        /// </summary>
        private double? GetSupportBoltShearAndBearingPhiVfbsup()
        {
            if (!m_supportBolted)
                return null;
            double Vf = m_designCode.BoltShearCapacity(m_supportBolts.Grade, m_supportBolts.Diameter, m_supportBolts.PitchOfThread);
            double Vbf1 = m_designCode.BoltSimpleBearingCapacity(m_supportBolts.Diameter, AngleThickness(), GetAngleFu());
            double Vbf2 = m_designCode.BoltSimpleBearingCapacity(m_supportBolts.Diameter, GetSupportConnectedThickness(), GetSupportFu());
            double compleSg1 = AngleSupportSg1();
            double Zbs = m_designCode.CleatAngleZb(true, m_supportBoltsRows, compleSg1, m_supportBolts.LongitudinalSpacing, 0, 0);

            return m_designCode.CleatAngleShearAndBearingPhiVfbSup(Vf, Vbf1, Vbf2, Zbs, m_supportBoltsRows, m_angleInfo.IsDoubleConnector);
        }


        private RCapacity ReportSupportBoltTransverseTearingPhiVtssup()
        {
            return m_designer.ReportCapacity(GetSupportBoltTransverseTearingPhiVtssup, GetDesignShear, 113, m_location);
        }

        private double? GetSupportBoltTransverseTearingPhiVtssup()
        {
            if (!m_supportBolted)
                return null;

            // Uses a spacing 1 mm below the bolt pitch, e.g. 70 mm pitch → 69 mm, as the tear-out
            // length between holes.
            double S = m_supportBolts.LongitudinalSpacing - 1 * UnitSystem.Length.mm;
            double Aeti = m_designCode.CleatAngleAeti(m_angleInfo.SupportSideLeV, S);

            return m_designCode.BoltGroupTearOutCapacity(Aeti, AngleThickness(), GetAngleFu(), m_supportBoltsRows, ConnectorNumber());
        }

        private RCapacity ReportSupportBoltLongitudinalTearingPhiVlssup()
        {
            return m_designer.ReportCapacity(GetSupportBoltLongitudinalTearingPhiVlssup, GetDesignShear, 114, m_location);
        }

        /// <summary>
        /// Tear-out towards the horizontal edge of the support leg. It is skipped (null) for double
        /// connectors and for welded support sides. The weaker of angle and support ply tear-out is
        /// scaled by the CleatAngleZe group factor.
        /// </summary>
        private double? GetSupportBoltLongitudinalTearingPhiVlssup()
        {
            if (!m_supportBolted)
                return null;

            if (m_angleInfo.IsDoubleConnector)
                return null;

            double Aesl = AngleSupportAe3();
            double VbsA1 = m_designCode.BoltTearOutCapacity(Aesl, AngleThickness(), GetAngleFu());
            // The min with VbsA1 makes VbsA2 the governing value of the two plies.
            double VbsA2 = Math.Min(m_designCode.BoltTearOutCapacity(Aesl, GetSupportConnectedThickness(), GetSupportFu()), VbsA1);
            double complexSsl = m_designCode.CleatAngleZe(m_supportBolts.LongitudinalSpacing, m_supportBoltsRows, AngleSupportSg1());
            return m_designCode.CleatAngleLongitudinalTearingPhiVlssup(complexSsl, VbsA2, m_supportBoltsRows);
        }

        private RCapacity ReportSupportBoltBlockShearPhiVbssupi()
        {
            return m_designer.ReportCapacity(GetSupportBoltBlockShearPhiVbssupi, GetDesignShear, 115, m_location);
        }

        /// <summary>
        /// Block shear of the support leg, built from gross and net shear areas along the bolt line
        /// and net and gross tension areas across the edge distance, scaled by the connector count.
        /// </summary>
        private double? GetSupportBoltBlockShearPhiVbssupi()
        {
            if (!m_supportBolted)
                return null;

            double Ag = m_designCode.CleatAngleBlockShearAgsi(AngleSupportAe6(), m_supportBoltsRows, m_supportBolts.LongitudinalSpacing, AngleThickness());
            double Antc_i = m_designCode.CleatAngleBlockShearAnti(AngleSupportAe3(), GetBoltAngleSupportHoleSize(false), AngleThickness());
            double Ansc_i = m_designCode.CleatAngleBlockShearAnsi(Ag, m_supportBoltsRows, GetBoltAngleSupportHoleSize(true), AngleThickness());
            double Agt_i = m_designCode.CleatAngleblockShearAgti(AngleSupportAe3(), AngleThickness());

            return m_designCode.CleatAngleBlockShearCapacity(Ag, Antc_i, Ansc_i, Agt_i, GetAngleFy(), GetAngleFu(), ConnectorNumber());
        }

        /// <summary>
        /// The arguments are reversed relative to the other checks: the limit is
        /// GetCombinedMaxRatio (1, or null when welded) and the demand is the interaction ratio
        /// computed per bolt.
        /// </summary>
        private RCapacity ReportSupportBoltCombinedShearTensionCapacity()
        {
            return m_designer.ReportCapacity(GetCombinedMaxRatio, GetSupportBoltCombinedShearTensionCapacity, 116, m_location);
        }

        /// <summary>
        /// Per-bolt shear and tension are the design shear and axial divided by the total support
        /// bolt count, e.g. 120 kN over 6 bolts gives 20 kN per bolt, and are fed to the
        /// shear–tension interaction.
        /// </summary>
        private double GetSupportBoltCombinedShearTensionCapacity()
        {
            double PhiVbnomScN = m_designCode.BoltShearCapacity(m_supportBolts.Grade, m_supportBolts.Diameter, m_supportBolts.PitchOfThread);
            double PhiNtb = m_designCode.SingleBoltTensionCapacity(m_supportBolts.Diameter, m_supportBolts.PitchOfThread, m_supportBolts.Grade);
            return m_designCode.SingleBoltShearTensionCombinedInteraction(GetDesignShear() / SupportBoltsTotalNumber(), PhiVbnomScN, GetDesignAxial() / SupportBoltsTotalNumber(), PhiNtb);
        }

        private double? GetCombinedMaxRatio()
        {
            if (!m_supportBolted)
                return null;
            return 1;
        }

        private RCapacity ReportSupportBoltCombinedShearTensionSlipCapacity()
        {
            return m_designer.ReportCapacity(GetCombinedMaxRatio, GetSupportBoltCombinedShearTensionSlipCapacity, 117, m_location);
        }

        /// <summary>
        /// Slip interaction is evaluated only when slip resistance is considered and the support
        /// bolts are high strength. Otherwise it returns 0, which the ratio check against 1 always
        /// passes.
        /// </summary>
        private double GetSupportBoltCombinedShearTensionSlipCapacity()
        {
            if (m_designCode.ConsiderSlipResistance && m_designCode.IsHighStrengthBolt(m_supportBolts.Grade))
            {
                // One slip surface; the hole factor is the smaller of the support's and the angle
                // leg's, so the worse hole governs.
                int contactSlipSurfacesNei = 1;
                double K1_1 = m_designCode.ShearSlipFrictionKh(m_supportInfo.HoleType, m_supportInfo.SlotDirection == SlotDirection.Long);
                double K2_1 = m_designCode.ShearSlipFrictionKh(m_angleInfo.SupportSideHoleType, m_angleInfo.SupportSideSlotDirection == SlotDirection.Long);
                double Lfi_i = m_designCode.SingleBoltFrictionShearCapacity(contactSlipSurfacesNei, m_supportBolts.MinimumPretension, Math.Min(K1_1, K2_1), m_supportBolts.Diameter, m_supportBolts.PitchOfThread, m_supportBolts.Grade);
                double Tbf = m_supportBolts.MinimumPretension;
                return m_designCode.SingleBoltSlipShearTensionCombinedInteraction(GetDesignShear() / SupportBoltsTotalNumber(), Lfi_i, GetDesignAxial() / SupportBoltsTotalNumber(), Tbf);
            }

            return 0;
        }

        private RCapacity ReportSupportAngleGrossFlexureYieldPhiVgfsupi()
        {
            return m_designer.ReportCapacity(GetSupportAngleGrossFlexureYieldPhiVgfsupi, GetDesignShear, 118, m_location);
        }

        /// <summary>
        /// Gross flexural yield of a single support leg with lever arm Sg1; double connectors
        /// return null and skip this check.
        /// </summary>
        private double? GetSupportAngleGrossFlexureYieldPhiVgfsupi()
        {
            if (m_angleInfo.IsDoubleConnector)
                return null;
            return m_designCode.PlateGrossSectionBendingCapacity(GetAngleFy(), AngleThickness(), GetAngleLength(), AngleSupportSg1());
        }

        private RCapacity ReportSupportAngleNetFlexureUltimatePhiVnfsupi()
        {
            return m_designer.ReportCapacity(GetSupportAngleNetFlexureUltimatePhiVnfsupi, GetDesignShear, 119, m_location);
        }

        /// <summary>
        /// Net flexure counterpart using Fu and the vertical hole size over the support rows;
        /// double connectors return null.
        /// </summary>
        private double? GetSupportAngleNetFlexureUltimatePhiVnfsupi()
        {
            if (m_angleInfo.IsDoubleConnector)
                return null;
            return m_designCode.PlateNetSectionBendingCapacity(GetAngleFu(), AngleThickness(), GetAngleLength(), AngleSupportSg1(), GetBoltAngleSupportHoleSize(true), m_supportBoltsRows);
        }

        private RCapacity ReportSupportGrossShearInteractionPhiVgssupi()
        {
            return m_designer.ReportCapacity(GetSupportGrossShearInteractionPhiVgssupi, GetDesignShear, 120, m_location);
        }

        /// <summary>
        /// Double connectors use plain shear capacity of two angle legs. A single angle uses the
        /// shear–bending interaction with the raw load shear at lever arm Sg1.
        /// </summary>
        private double? GetSupportGrossShearInteractionPhiVgssupi()
        {
            if (m_angleInfo.IsDoubleConnector)
                return m_designCode.ConnectorShearCapacity(GetAngleFy(), GetAngleLength(), AngleThickness(), 2);
            
            return m_designCode.PlateGrossShearCapacity(GetSimpleShearForInteraction(), AngleSupportSg1(), GetAngleFy(), AngleThickness(), GetAngleLength());
        }

        private RCapacity ReportSupportNetShearInteractionPhiVnssupi()
        {
            return m_designer.ReportCapacity(GetSupportNetShearInteractionPhiVnssupi, GetDesignShear, 121, m_location);
        }

        private double? GetSupportNetShearInteractionPhiVnssupi()
        {
            // For double angles the net shear area is the gross leg area (length × thickness) less
            // the vertical holes of each support row, and rupture is taken over two angles.
            if (m_angleInfo.IsDoubleConnector)
            {
                double Anvsup = m_designCode.SectionNetArea(GetAngleLength() * AngleThickness(), m_supportBoltsRows, AngleThickness(), GetBoltAngleSupportHoleSize(true));
                return m_designCode.ShearRupture(GetAngleFu(), Anvsup, 2);
            }

            return m_designCode.PlateNetShearCapacity(GetSimpleShearForInteraction(), GetAngleFu(), AngleThickness(), GetAngleLength(), GetBoltAngleSupportHoleSize(true), AngleSupportSg1(), m_supportBoltsRows, 1);
        }

        private RCapacity ReportBeamShearAndBearingPhiVfbw()
        {
            return m_designer.ReportCapacity(GetBeamShearAndBearingPhiVfbw, GetDesignShear, 122, m_location);
        }

        /// <summary>
        /// Beam-side bolt shear across the connector count, with bearing on the angle leg and on
        /// the beam web or gusset; the result is scaled by the beam bolt group factor.
        /// </summary>
        private double? GetBeamShearAndBearingPhiVfbw()
        {
            if (!m_beamBolted)
                return null;
            double Vf = m_designCode.BoltShearCapacity(m_beamBolts.Grade, m_beamBolts.Diameter, m_beamBolts.PitchOfThread, ConnectorNumber());
            double Vbf1 = m_designCode.BoltSimpleBearingCapacity(m_beamBolts.Diameter, AngleThickness(), GetAngleFu());
            // Ply gripped by the angles: the gusset member's thickness when connected to a gusset,
            // otherwise the beam web thickness; the same choice recurs below.
            double twtf = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw;
            double Vbf2 = m_designCode.BoltSimpleBearingCapacity(m_beamBolts.Diameter, twtf, GetBeamFu());

            return m_designCode.BeamBoltShearAndBearing(Vf, Vbf1, Vbf2, BeamWebBoltFactorZbw());
        }

        private RCapacity ReportBeamBoltTransverseTearingPhiVtw()
        {
            return m_designer.ReportCapacity(GetBeamBoltTransverseTearingPhiVtw, GetDesignShear, 123, m_location);
        }

        /// <summary>
        /// Transverse tear-out on the beam side. The angle side uses the code Aeti area, the web
        /// side uses the 1 mm-reduced pitch directly, and the smaller value governs. With one bolt
        /// column that value is returned. Otherwise it is multiplied by the column count and the
        /// Zetw factor, which accounts for the rotation of the group.
        /// </summary>
        private double? GetBeamBoltTransverseTearingPhiVtw()
        {
            if (!m_beamBolted)
                return null;
            double S = m_beamBolts.LongitudinalSpacing - 1 * UnitSystem.Length.mm;
            double Aeti1 = m_designCode.CleatAngleAeti(m_angleInfo.BeamSideLeV, S);
            double VbnA1 = m_designCode.BoltGroupTearOutCapacity(Aeti1, AngleThickness(), GetAngleFu(), m_beamBoltsRows, ConnectorNumber());
            double twtf = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw;
            double VbnA2 = Math.Min(m_designCode.BoltGroupTearOutCapacity(S, twtf, GetBeamFu(), m_beamBoltsRows, 1), VbnA1);
            if (m_beamBoltsColumns == 1)
                return VbnA2;

            double Sg2 = AngleBeamSg2();
            double Ibpw = m_designCode.CleatAngleIbpw(HasSingleLineOfBolts(), m_beamBoltsRows, m_beamBolts.LongitudinalSpacing, AngleBeamSg3());
            double Zetw = m_designCode.CleatAngleZetw(m_beamBoltsRows, Sg2, AngleBeamSg3(), Ibpw);
            return m_beamBoltsColumns * Zetw * VbnA2;
        }

        private RCapacity ReportBeamBoltLongitudinalTearingPhiVlw()
        {
            return m_designer.ReportCapacity(GetBeamBoltLongitudinalTearingPhiVlw, GetDesignShear, 124, m_location);
        }

        /// <summary>
        /// Longitudinal tear-out towards the beam end. Angle-side and web-side tear-out areas are
        /// built from LeH, ae4 and the column gap less half a hole. CleatAnglePhiVlw then combines
        /// them with the column count and the Zelw group factor.
        /// </summary>
        private double? GetBeamBoltLongitudinalTearingPhiVlw()
        {
            if (!m_beamBolted)
                return null;
            double Lew = m_angleInfo.BeamSideLeH;
            double Aelwl = AngleBeamSg3() - GetBoltAngleBeamHoleSize(true) / 2;
            double Aelw1 = m_designCode.CleatAngleAelwi(Lew, Aelwl);
            double Aelw = m_designCode.CleatAngleAelw(AngleBeamAe4(), Aelwl);
            double Vbn1 = m_designCode.CABoltGroupTearOutCapacityAngleSide(Aelw1, AngleThickness(), GetAngleFu(), m_beamBoltsRows, ConnectorNumber());
            double twtf = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw;
            double Vbn2 = m_designCode.CABoltGroupTearOutCapacityBeamSide(Aelw, twtf, GetBeamFu(), m_beamBoltsRows, 1);
            double Sg2 = AngleBeamSg2();
            double Ibpw = m_designCode.CleatAngleIbpw(HasSingleLineOfBolts(), m_beamBoltsRows, m_beamBolts.LongitudinalSpacing, AngleBeamSg3());
            double Zelw = m_designCode.CleatAngleZelw(HasSingleLineOfBolts(), m_beamBolts.LongitudinalSpacing, m_beamBoltsRows, Sg2, Ibpw);
            return m_designCode.CleatAnglePhiVlw(m_beamBoltsColumns, Zelw, Vbn2, Vbn1);
        }

        private RCapacity ReportBeamBoltGroupCapacityPhiVb()
        {
            return m_designer.ReportCapacity(GetBeamBoltGroupCapacityPhiVb, GetDesignShear, 125, m_location);
        }

        /// <summary>
        /// Bolt group strength on the beam leg. Whether threads are counted in the first shear
        /// plane depends on the angle thickness and the ply; the second plane always includes
        /// threads. Both are combined per connector and scaled by the web bolt factor.
        /// </summary>
        private double? GetBeamBoltGroupCapacityPhiVb()
        {
            if (!m_beamBolted)
                return null;

            double PhiVfb = m_designCode.BoltShearCapacity(m_beamBolts.Grade, m_beamBolts.Diameter, m_beamBolts.PitchOfThread);
            double twtf = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw;

            bool includeThreadsInCalc = m_designCode.CleatAngleIncludeThreadsOnBoltShearCalc(AngleThickness(), twtf);
            double PhiVfbwn1 = m_designCode.BoltShearCapacity(m_beamBolts.Bolt, 1, includeThreadsInCalc);
            double PhiVfbwn2 = m_designCode.BoltShearCapacity(m_beamBolts.Bolt, 1, true);
            double PhiVs = m_designCode.CleatAngleShearPerBoltPhiVfw(PhiVfbwn1, PhiVfbwn2, ConnectorNumber());

            return m_designCode.CleatAngleBoltGroupCapacityVb(BeamWebBoltFactorZbw(), PhiVs);
        }

        private RCapacity ReportBeamAngleCleatGrossInteractionShearPhiVgwi()
        {
            return m_designer.ReportCapacity(GetBeamAngleCleatGrossInteractionShearPhiVgwi, GetDesignShear, 126, m_location);
        }

        /// <summary>
        /// Gross interaction for the beam-side legs: bending and shear capacities at lever arm Sg2,
        /// both over all connectors, are combined into one strength. Unlike the bolt checks it also
        /// runs when the beam side is welded.
        /// </summary>
        private double? GetBeamAngleCleatGrossInteractionShearPhiVgwi()
        {
            double Sg2 = AngleBeamSg2();
            double PhiVgf = m_designCode.PlateGrossSectionBendingCapacity(GetAngleFy(), AngleThickness(), GetAngleLength(), Sg2, ConnectorNumber());
            double PhiVgv = m_designCode.PlateGrossShearCapacity(GetSimpleShearForInteraction(), Sg2, GetAngleFy(), AngleThickness(), GetAngleLength(), ConnectorNumber());
            return m_designCode.CleatAngleWebLegGrossInteractionShearPhiVgwi(PhiVgf, PhiVgv);
        }

        private RCapacity ReportBeamAngleCleatNetInteractionShearPhiVnwi()
        {
            return m_designer.ReportCapacity(GetBeamAngleCleatNetInteractionShearPhiVnwi, GetDesignShear, 127, m_location);
        }

        /// <summary>
        /// Net interaction counterpart, using Fu and the vertical beam-side hole size for each row.
        /// </summary>
        private double? GetBeamAngleCleatNetInteractionShearPhiVnwi()
        {
            double Sg2 = AngleBeamSg2();
            double PhiVnf = m_designCode.PlateNetSectionBendingCapacity(GetAngleFu(), AngleThickness(), GetAngleLength(), Sg2, GetBoltAngleBeamHoleSize(true), m_beamBoltsRows, ConnectorNumber());
            double PhiVnv = m_designCode.PlateNetShearCapacity(GetSimpleShearForInteraction(), GetAngleFu(), AngleThickness(), GetAngleLength(), GetBoltAngleBeamHoleSize(true), Sg2, m_beamBoltsRows, ConnectorNumber());
            return m_designCode.CleatAngleWebLegNetInteractionShearPhiVnwi(PhiVnf, PhiVnv);
        }


        private RCapacity ReportUncopedBeamShearCapacity()
        {
            return m_designer.ReportCapacity(GetUncopedBeamShearCapacity, GetDesignShear, 9, m_location);
        }

        /// <summary>
        /// Full-web shear yield for an uncoped beam; null when the beam is coped or when the web is
        /// too slender for this formula.
        /// </summary>
        private double? GetUncopedBeamShearCapacity()
        {
            if (IsBeamCoped())
                return null;

            if (!UncopedBeamWebSlendernessBelowLimit())
                return null;

            return m_designCode.UncopedBeamShearCapacity(GetBeamFy(), GetWebArea());
        }

        /// <summary>
        /// Shear area of the web or gusset. A built-up beam 400 deep with 10 mm flanges and a 6 mm
        /// web gives 380 × 6 = 2280 mm²; a rolled beam uses the full 400 × 6 = 2400 mm²; a gusset
        /// uses its own depth × thickness.
        /// </summary>
        private double GetWebArea()
        {
            if (!m_angleInfo.IsConnectedToGussetPlate)
            {
                if (m_beamInfo.IsBuiltUp)
                    return (m_beamInfo.Depth - m_beamInfo.tfTop - m_beamInfo.tfBottom) * m_beamInfo.tw;
                else
                    return m_beamInfo.Depth * m_beamInfo.tw;
            }
            else
                return m_beamInfo.SupportingMemberDepth * m_beamInfo.SupportingMemberThickness;
        }


        /// <summary>
        /// Web slenderness limit 82/√(fy/250 MPa). For fy 300 MPa the limit is 82/1.095 ≈ 74.9, and
        /// a web of (400 − 10 − 10)/6 ≈ 63.3 passes. A gusset has no flanges to subtract.
        /// </summary>
        private bool UncopedBeamWebSlendernessBelowLimit()
        {
            double twtf = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw;
            double dwtw = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberDepth : m_beamInfo.Depth;
            double tft = m_angleInfo.IsConnectedToGussetPlate ? 0 : m_beamInfo.tfTop;
            double tfb = m_angleInfo.IsConnectedToGussetPlate ? 0 : m_beamInfo.tfBottom;
            return ((dwtw - tft - tfb) / twtf) <= (82 / Math.Sqrt(GetBeamFy() / (250 * Stress.MPa)));
        }


        /// <summary>
        /// The block-shear areas must be assigned to the coped beam object before it reports, since
        /// it reports from the assigned areas.
        /// </summary>
        private RCapacity ReportBeamBlockShearCapacity()
        {
            CalculateCopedWebBlockShearAreas(out double Ant, out double Agv, out double Anv);
            m_copedBeamDesign.AssignWebBlockShearAreas(Ant, Agv, Anv);
            return m_copedBeamDesign.ReportBeamBlockShearCapacity();
        }

        /// <summary>
        /// Block shear areas of the coped beam web; all three stay 0 when the beam is uncoped or
        /// the beam side is welded. The vertical distance Av is the angle's top offset plus the
        /// code's ae6 bolt-group term. It is reduced against the top cope depth to get the edge
        /// term Ah used for the shear areas.
        /// </summary>
        private void CalculateCopedWebBlockShearAreas(out double Ant, out double Agv, out double Anv)
        {
            Ant = 0;
            Agv = 0;
            Anv = 0;

            if (!IsBeamCoped())
                return;

            if (!m_beamBolted)
                return;

            double twtf = m_beamInfo.tw;
            double Sp = m_beamBolts.LongitudinalSpacing;
            double Sg = m_beamBolts.TransverseSpacing;
            double dk = m_copedInfo.TopCopeDepth;
            double totalAngleLength = GetAngleLength();
            double Ahav = m_designCode.WSPBoltGroup_ae6(totalAngleLength, m_beamBoltsRows, Sp);
            double Av = m_angleInfo.DistTopEdge + Ahav;
            double Ah = m_designCode.WSPBoltGroup_ae4(Av, dk);

            Ant = m_designCode.WSPBeamBlockShearAnt(AngleBeamAe4(), GetBoltBeamHoleSize(false), twtf, m_beamBoltsColumns, Sg);
            Agv = m_designCode.WSPBeamBlockShearAgv(Ah, m_beamBoltsRows, Sp, twtf);
            Anv = m_designCode.WSPBeamBlockShearAnv(Agv, m_beamBoltsRows, GetBoltBeamHoleSize(true), twtf);
        }

        private RCapacity ReportBeamWebBlockTearingTensionCapacity()
        {
            return m_designer.ReportCapacity(GetBeamWebBlockTearingTensionCapacity, GetDesignAxial, 21, m_location);
        }

        private double? GetBeamWebBlockTearingTensionCapacity()
        {
            double twtf = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw;
            double Sy = AngleBeamAe4();
            double Antb = m_designCode.PlateBlockShearAntTensionCaseI(twtf, m_beamBoltsRows, m_beamBolts.LongitudinalSpacing, GetBoltBeamHoleSize(true));
            double Anvb = m_designCode.PlateBlockShearAnvTensionCaseI(twtf, Sy, m_beamBolts.TransverseSpacing, GetBoltBeamHoleSize(false), m_beamBoltsColumns);
            double Agvb = m_designCode.PlateBlockShearAgvTensionCaseI(twtf, Sy, m_beamBolts.TransverseSpacing, m_beamBoltsColumns);
            double Agntb = m_designCode.PlateAgTension(twtf, 0, m_beamBolts.LongitudinalSpacing, m_beamBoltsRows);
            double TbwnI = m_designCode.PlateBlockShearCapacity(GetBeamFu(), GetBeamFy(), Antb, Agvb);
            if (IsBeamCoped())
            {
                double Antbc = m_designCode.PlateBlockShearAntTensionCaseII(twtf, m_beamBoltsRows, m_beamBolts.LongitudinalSpacing, GetBoltBeamHoleSize(true), m_beamInfo.VerticalEdgeDistance);
                double Anvbc = m_designCode.PlateBlockShearAnvTensionCaseII(twtf, Sy, m_beamBolts.TransverseSpacing, GetBoltBeamHoleSize(false), m_beamBoltsColumns);
                double Agvbc = m_designCode.PlateBlockShearAgvTensionCaseII(twtf, Sy, m_beamBolts.TransverseSpacing, m_beamBoltsColumns);
                double Agntbc = m_designCode.PlateAgTension(twtf, m_angleInfo.BeamSideLeV, m_beamBolts.LongitudinalSpacing, m_beamBoltsRows);
                double TbwnII = m_designCode.PlateBlockShearCapacity(GetBeamFu(), GetBeamFy(), Antbc, Agvbc);
                return Math.Min(TbwnI, TbwnII);
            }
            else
                return TbwnI;

        }

        private RCapacity ReportBeamWebNetAreaTensionCapacity()
        {
            return m_designer.ReportCapacity(GetBeamWebNetAreaTensionCapacity, GetDesignAxial, 20, m_location);
        }

        /// <summary>
        /// Net tension rupture of the web or gusset over the angle length, with one vertical hole
        /// removed per beam bolt row.
        /// </summary>
        private double? GetBeamWebNetAreaTensionCapacity()
        {
            double twtf = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw;
            double Antw = m_designCode.NetAreaTension(GetAngleLength(), m_beamBoltsRows, GetBoltBeamHoleSize(true), twtf);

            return m_designCode.TensionRuptureNetSection(1, Antw, GetBeamFu());
        }

        /// <summary>
        /// Slip resistance per bolt against the largest bolt force from the elastic bolt-group
        /// analysis.
        /// </summary>
        private RCapacity ReportBeamBoltsSlipCapacity()
        {
            return m_designer.ReportCapacity(GetBeamBoltsSlipResistance, GetMaximumIndividualBoltShearLoad, 17, m_location);
        }

        /// <summary>
        /// Returns null unless slip is considered and the beam bolts are high strength; the hole
        /// factor takes the worse of the beam and angle-leg holes.
        /// </summary>
        private double? GetBeamBoltsSlipResistance()
        {
            if (m_designCode.ConsiderSlipResistance && m_designCode.IsHighStrengthBolt(m_beamBolts.Grade))
            {
                int contactSlipSurfacesNei = 1;
                double K1 = m_designCode.ShearSlipFrictionKh(m_beamInfo.HoleType, m_beamInfo.SlotDirection == SlotDirection.Long);
                double K2 = m_designCode.ShearSlipFrictionKh(m_angleInfo.BeamSideHoleType, m_angleInfo.BeamSideSlotDirection == SlotDirection.Long);
                return m_designCode.SingleBoltFrictionShearCapacity(contactSlipSurfacesNei, m_beamBolts.MinimumPretension, Math.Min(K1, K2), m_beamBolts.Diameter, m_beamBolts.PitchOfThread, m_beamBolts.Grade);
            }
            return null;
        }

        /// <summary>
        /// Analyses the beam bolts as one column of BeamBoltsRows bolts, whatever the column count,
        /// and returns the engine's largest bolt force.
        /// </summary>
        private double GetMaximumIndividualBoltShearLoad()
        {
            BoltGroupEngineElasticMethod engine = CreateEccentricallyLoadedElasticBoltGroup(BeamBoltsRows, 1);
            return engine.MaxBoltForce;
        }

        /// <summary>
        /// Builds bolt coordinates row by row: x = column × pitch, y = row × spacing. One column of
        /// 3 rows at 70 gives (0,0), (0,70), (0,140).
        /// </summary>
        private RBolt[] CreateBoltsMatrix(int ncol, int nrow, double spacing, double pitch)
        {
            List<RBolt> bolts = new List<RBolt>();
            //the bolts are located from the origin, which is assumed to be the center of gravity
            for (int j = 0; j < nrow; j++)
                for (int i = 0; i < ncol; i++)
                    bolts.Add(new RBolt(i * pitch, j * spacing));

            return bolts.ToArray();
        }

        /// <summary>
        /// Applies the load magnitude at (−Sg2, half the group height), with its angle converted
        /// from degrees to radians. For 3 rows at 75 the half height is (3 − 1) × 75 / 2 = 75.
        /// </summary>
        private BoltGroupEngineElasticMethod CreateEccentricallyLoadedElasticBoltGroup(int nrows, int ncols)
        {
            double Lx = (nrows - 1) * m_beamBolts.LongitudinalSpacing / 2;
            double Ly = AngleBeamSg2();
            SteelFrameConnectionElements.Calculators.Force[] forces = { new SteelFrameConnectionElements.Calculators.Force(-Ly, Lx, m_loads.ForceMagnitude(), MathEx.DegToRad(m_loads.ForceAngle())) };
            return new BoltGroupEngineElasticMethod(CreateBoltsMatrix(ncols, nrows, m_beamBolts.LongitudinalSpacing, m_beamBolts.TransverseSpacing), forces);
        }

        /// <summary>
        /// Calculates the support local shear capacity.
        /// </summary>
        /// <returns></returns>
        protected RCapacity ReportSupportLocalShearCapacity()
        {
            // Uses the combined both-sides shear from GetDesignShearSupportLocalCapacities rather
            // than GetDesignShear.
            return m_designer.ReportCapacity(GetSupportLocalShearCapacity
                , GetDesignShearSupportLocalCapacities, 15, Location);
        }

        /// <summary>
        /// Local shear of the support ply over the transfer depth from SupportDb1, scaled by the
        /// connector count.
        /// </summary>
        private double? GetSupportLocalShearCapacity()
        {
            return m_designCode.CleatAngleSupportLocalShearCapacity(ConnectorNumber(), GetSupportFy()
                , SupportDb1(), GetSupportConnectedThickness());
        }

        /// <summary>
        /// Transfer depth built from the top and bottom edge allowances around the support bolt
        /// rows.
        /// </summary>
        private double SupportDb1()
        {
            return m_designCode.CleatAngleSupportShearTransferDepth(SupportEt(), m_supportBoltsRows
                , m_supportBolts.LongitudinalSpacing, SupportEb());
        }

        /// <summary>
        /// Top allowance is 5 bolt diameters, e.g. 100 mm for M20. On a girder it is capped by the
        /// distance to the lowest support bolt, DistTopEdge + LeV, e.g. 50 + 35 = 85 mm.
        /// </summary>
        private double SupportEt()
        {
            if (m_jointType != JointType.BeamToGirder)
                return 5 * m_supportBolts.Diameter;
            double bottomDistance = m_angleInfo.DistTopEdge + m_angleInfo.SupportSideLeV;
            return Math.Min(5 * m_supportBolts.Diameter, bottomDistance);
        }

        /// <summary>
        /// Bottom allowance starts at the smaller of half the double-angle gage and 5d. On a girder
        /// it is also capped by the remaining support depth, e.g. 500 − 50 − 210 + 35 = 275 mm.
        /// </summary>
        private double SupportEb()
        {
            double distc = Math.Min(GageForDoubleAngles() / 2, 5 * m_supportBolts.Diameter);
            if (m_jointType != JointType.BeamToGirder)
                return distc;

            double topDistance = m_supportInfo.D - m_angleInfo.DistTopEdge - GetAngleLength() + m_angleInfo.SupportSideLeV;

            return Math.Min(distc, topDistance);
        }

        protected RCapacity ReportSupportLocalBearingCapacity()
        {
            return m_designer.ReportCapacity(GetSupportLocalBearingCapacity
                , GetDesignShearSupportLocalCapacities, 28, Location);
        }

        /// <summary>
        /// When the support web also carries a connection on its opposite face, and the joint is
        /// not to a column flange, the shear from both sides is combined; otherwise only this
        /// side's shear is used.
        /// </summary>
        private double GetDesignShearSupportLocalCapacities()
        {
            if (m_jointType != JointType.BeamToColumnFlange && m_designCode.HasOppositeConnectionOnWeb)
            {
                int nr = m_supportBoltsRows;

                return m_designCode.ConnectorSupportTotalShearBothSides(m_loads.Shear(), m_supportBoltsRows, m_loads.LeftShear(), nr);
            }

            return m_loads.Shear();
        }

        /// <summary>
        /// Local bearing of the support ply behind the bolts, with an edge term from the pitch and
        /// the angle-leg hole; null when the support side is welded.
        /// </summary>
        private double? GetSupportLocalBearingCapacity()
        {
            if (!m_supportBolted)
                return null;

            double Ttb2 = m_designCode.CleatAngleSupportLocalBearingAe2(m_supportBolts.LongitudinalSpacing
                , GetBoltAngleSupportHoleSize(true));
            return m_designCode.CleatAngleSupportLocalBearingCapacity(ConnectorNumber(), m_supportBoltsRows
                , m_supportBolts.Diameter, GetSupportConnectedThickness(), GetSupportFu(), Ttb2);
        }

        /// <summary>
        /// Returns null with no report entry when the support side is bolted; otherwise the weld is
        /// checked against the resultant load magnitude.
        /// </summary>
        private RCapacity ReportAngleSupportWeldCapacity()
        {
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted) 
                return null;

            return m_designer.ReportCapacity(GetAngleSupportWeldCapacity, m_loads.ForceMagnitude
                , 65, Location);
        }

        /// <summary>
        /// Double angles use the double-angle support weld formula over the angle length and leg
        /// width. A single angle uses the eccentric weld group method with the load angle and the
        /// eccentricity from GetSupportWeldEccentricity.
        /// </summary>
        private double? GetAngleSupportWeldCapacity()
        {
            if (m_angleInfo.IsDoubleConnector)
                return m_designCode.DoubleAngleSupportWeldStrength(m_supportWeldInfo.Fexx
                    , SupportWeldD(), GetAngleLength(), GetAngleWidthOnSupport());

            return m_designCode.WeldGroupShear(m_supportWeldInfo.FilletType, SupportWeldD(), m_supportWeldInfo.Weld
                , m_supportWeldInfo.SideWeldLength, m_supportWeldInfo.TopWeldLength, m_supportWeldInfo.BottomWeldLength
                , m_loads.ForceAngle(), GetSupportWeldEccentricity(), 1);
        }

        private int SupportWeldD()
        {
            return WeldTools.WeldSizeToWeldD(m_supportWeldSize);
        }

        /// <summary>
        /// Lever arm from the weld group centroid to the beam centreline: leg width plus half the
        /// web, less the weld group's x centroid. Zero for double angles, whose symmetry removes
        /// it.
        /// </summary>
        private double GetSupportWeldEccentricity()
        {
            if (m_angleInfo.IsDoubleConnector)
                return 0;

            return GetAngleWidthOnSupport()
                    + m_beamInfo.tw / 2
                    - m_designCode.WeldGroupXGravCenter(m_supportWeldInfo.Fexx, SupportWeldD()
                        , m_supportWeldInfo.SideWeldLength, m_supportWeldInfo.TopWeldLength
                        , m_supportWeldInfo.BottomWeldLength, m_loads.ForceAngle());
        }

        /// <summary>
        /// Returns null when the beam side is bolted, in the same way as the support weld.
        /// </summary>
        private RCapacity ReportAngleBeamWeldCapacity()
        {
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
                return null;

            return m_designer.ReportCapacity(GetAngleBeamWeldCapacity, m_loads.ForceMagnitude
                , 64, Location);
        }

        private int BeamWeldD()
        {
            return WeldTools.WeldSizeToWeldD(m_beamWeldSize);
        }

        /// <summary>
        /// Beam-side weld group shear, multiplied by the connector count.
        /// </summary>
        private double? GetAngleBeamWeldCapacity()
        {
            return m_designCode.WeldGroupShear(m_beamWeldInfo.FilletType, BeamWeldD(), m_beamWeldInfo.Weld
                , m_beamWeldInfo.SideWeldLength, m_beamWeldInfo.TopWeldLength, m_beamWeldInfo.BottomWeldLength
                , m_loads.ForceAngle(), GetBeamWeldEccentricity(), ConnectorNumber());
        }

        /// <summary>
        /// Lever arm of the beam-side weld: the beam leg width less the weld group's x centroid.
        /// </summary>
        private double GetBeamWeldEccentricity()
        {
            return GetAngleWidthOnBeam()
                - m_designCode.WeldGroupXGravCenter(m_beamWeldInfo.Fexx, BeamWeldD()
                    , m_beamWeldInfo.SideWeldLength, m_beamWeldInfo.TopWeldLength
                    , m_beamWeldInfo.BottomWeldLength, m_loads.ForceAngle());
        }

        /// <summary>
        /// Tying of the support under the beam's axial force.
        /// </summary>
        private RCapacity ReportSupportWebTying()
        {
            return m_designer.ReportCapacity(GetSupportWebTying, m_loads.Axial
                , 259, Location);
        }

        /// <summary>
        /// Clear width of a hollow support, taken as the width less three wall thicknesses, e.g.
        /// 200 − 3 × 10 = 170.
        /// </summary>
        private double GetHollowSupportFreeWidth()
        {
            return GetHollowSupportWidth() - 3 * GetSupportConnectedThickness();
        }

        /// <summary>
        /// Face width of a hollow section: depth for a web-side joint, width for a flange-side
        /// joint; other joint types throw.
        /// </summary>
        private double GetHollowSupportWidth()
        {
            switch (m_jointType)
            {
                case JointType.BeamToColumnWeb:
                    return m_supportInfo.Depth;
                case JointType.BeamToColumnFlange:
                    return m_supportInfo.Width;
                default:
                    throw new ArgumentException("Invalid section");
            }
        }

        /// <summary>
        /// Width the angles cover on the support face: one leg for a single angle, or two legs plus
        /// the ply between them for a double angle. Leg a bears on the support when the short side
        /// is on the beam.
        /// </summary>
        private double GetAnglesToSupportWidth()
        {
            if (m_angleInfo.IsShorSideConnectedToBeam)
            {
                if (m_angleInfo.IsDoubleConnector)
                    return 2 * m_angleSection.a + GetSupportedMemberThickness();
                else
                    return m_angleSection.a;
            }
            else
            {
                if (m_angleInfo.IsDoubleConnector)
                    return 2 * m_angleSection.b + GetSupportedMemberThickness();
                else
                    return m_angleSection.b;
            }
        }

        private double? GetSupportWebTying()
        {
            if (Math.Abs(m_loads.Axial()) < DesignCodeNZS.ToleranceForForces())
                return null;

            double Eta = 0;
            double Beta = 0;
            double gamma = 0;
            switch (m_supportInfo.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I:
                    if (m_jointType == JointType.BeamToColumnWeb)
                    {
                        if (m_supportBolted)
                            return m_designCode.SupportingColumnTyingResistance(GetColumnMplrd()
                                , GetColumnWebEta1Factor(), GetColumWebBeta1Factor(), GetColumnWebGamma1Factor());

                        Eta = m_weldedAngleLength / m_supportInfo.FreeDepthBetweenFillets;
                        Beta = GetAnglesToSupportWidth() / m_supportInfo.FreeDepthBetweenFillets;
                        return m_designCode.SupportingColumnTyingResistance(GetColumnMplrd(), Eta, Beta, gamma);
                    }
                    else
                        return null;
                case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
                    if (m_supportBolted)
                    {
                        Eta = m_designCode.SupportingColumnWebTyingEta1(SupportBoltsRows, m_supportBolts.LongitudinalSpacing,
                            GetHollowSupportFreeWidth(), GetBoltAngleSupportHoleSize(true));
                        Beta = m_designCode.SupportingColumnWebTyingBeta1(GetSupportBoltsHorizontalSpacing(), GetHollowSupportFreeWidth());
                        gamma = m_designCode.SupportingColumnWebTyingGamma1(GetBoltAngleSupportHoleSize(true), GetHollowSupportFreeWidth());
                        return m_designCode.SupportingColumnTyingResistance(GetColumnMplrd(), Eta, Beta, gamma);
                    }
                    Eta = m_weldedAngleLength / GetHollowSupportFreeWidth();
                    Beta = GetAnglesToSupportWidth() / GetHollowSupportFreeWidth();
                    return m_designCode.SupportingColumnTyingResistance(GetColumnMplrd(), Eta, Beta, gamma);
                default:
                    throw new ArgumentException("Invalid section");
            }
        }

        /// <summary>
        /// Plastic moment term of the support ply from its thickness and tensile strength, shared
        /// by every tying branch.
        /// </summary>
        private double GetColumnMplrd()
        {
            return m_designCode.SupportingColumnTyingMpl(GetSupportConnectedThickness(), GetSupportFu());
        }

        private double GetColumnWebEta1Factor()
        {
            return m_designCode.SupportingColumnWebTyingEta1(SupportBoltsRows,
                m_supportBolts.LongitudinalSpacing,
                m_supportInfo.FreeDepthBetweenFillets, GetBoltAngleSupportHoleSize(true));
        }

        private double GetColumWebBeta1Factor()
        {
            return m_designCode.SupportingColumnWebTyingBeta1(GetSupportBoltsHorizontalSpacing(), m_supportInfo.FreeDepthBetweenFillets);
        }

        /// <summary>
        /// Horizontal spacing across the support bolts. For a double angle it is 2 × (leg width +
        /// half ply − LeH), e.g. 2 × (90 + 4 − 35) = 118. For a single angle it is leg width − LeH.
        /// </summary>
        private double GetSupportBoltsHorizontalSpacing()
        {
            if (m_angleInfo.IsDoubleConnector)
                return 2 * (GetAngleWidthOnSupport() + GetSupportedMemberThickness() / 2 - m_angleInfo.SupportSideLeH);
            else
                return GetAngleWidthOnSupport() - m_angleInfo.SupportSideLeH;
        }

        private double GetColumnWebGamma1Factor()
        {
            return m_designCode.SupportingColumnWebTyingGamma1(GetBoltAngleSupportHoleSize(true), m_supportInfo.FreeDepthBetweenFillets);
        }

        private RCapacity ReportBoltsToSupportPryingActionCapacity()
        {
            return m_designer.ReportCapacity(GetAngleSupportTensionCapacityPryingAction,
                GetDesignAxial, 66, Location);
        }

        /// <summary>
        /// Prying check only when the axial force is tensile (greater than zero); otherwise null.
        /// </summary>
        private double? GetAngleSupportTensionCapacityPryingAction()
        {
            if (GetDesignAxial() > MathEx.ZERO)
            {
                double Tfp = GetTensionPerBolt();
                double Qp = GetPryingCoefficient();
                return m_designCode.BoltsTensionCapacityPryingAction(Tfp, Qp, SupportBoltsTotalNumber());
            }
            return null;
        }

        /// <summary>
        /// Tension still available per support bolt once the design shear is shared among the
        /// bolts, from the grade's shear and tension strengths.
        /// </summary>
        private double GetTensionPerBolt()
        {
            double Fv = m_designCode.GetBoltFv(m_supportBolts.Grade);
            double Ft = m_designCode.GetBoltFt(m_supportBolts.Grade);
            return m_designCode.GetAvailableTensionPerBolt(m_supportBolts.Area, Math.Abs(GetDesignShear()), Fv, Ft, ConnectorNumber(), m_supportBoltsColumns * m_supportBoltsRows);
        }

        /// <summary>
        /// Prying lever a is the support leg width less the edge distance less half the angle
        /// thickness, e.g. 90 − 35 − 5 = 50.
        /// </summary>
        private double GetPryingCoefficient()
        {
            double a = GetAngleWidthOnSupport() - GetAngleSupporSideLeH() - AngleThickness() / 2;
            return m_designCode.BoltsPryingCoefficient(m_angleInfo.SupportSideHoleType,
                m_angleInfo.SupportSideSlotDirection, m_angleInfo.Fu, AngleThickness(),
                m_supportBolts.Diameter, GetAngleSupporSideLeH(),
                m_supportBoltsRows, m_supportBolts.LongitudinalSpacing, m_angleInfo.SupportSideLeV, GetTensionPerBolt(), a);
        }

        #endregion


        #region Reports
        /// <summary>
        /// Each report section opens a paragraph and closes it in finally, so the designer's
        /// paragraph nesting stays balanced if a check throws; bolt checks run only when the
        /// support side is bolted.
        /// </summary>
        private void ReportDC2_SupportBoltDesignLimit()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CA_DC2_SupportBoltDesignLimit);
            try
            {
                if (m_supportBolted)
                {
                    ReportSupportBoltShearAndBearingPhiVfbsup();
                    ReportSupportBoltTransverseTearingPhiVtssup();
                    ReportSupportBoltLongitudinalTearingPhiVlssup();
                    ReportSupportBoltCombinedShearTensionCapacity();
                    ReportSupportBoltCombinedShearTensionSlipCapacity();
                    ReportBoltsToSupportPryingActionCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportDC3_SupportCleatLegLimits()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CA_DC3_SupportCleatLegLimits);
            try
            {
                if (m_supportBolted)
                {
                    ReportSupportBoltBlockShearPhiVbssupi();
                    ReportSupportAngleGrossFlexureYieldPhiVgfsupi();
                    ReportSupportAngleNetFlexureUltimatePhiVnfsupi();
                    ReportSupportGrossShearInteractionPhiVgssupi();
                    ReportSupportNetShearInteractionPhiVnssupi();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Local shear and bearing need support bolts, but web tying is reported for welded
        /// supports as well.
        /// </summary>
        private void ReportDC4_SupportDesignStrengthLimits()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CA_DC4_SupportDesignStrengthLimits);
            try
            {
                if (m_supportBolted)
                {
                    ReportSupportLocalShearCapacity();
                    ReportSupportLocalBearingCapacity();
                }
                ReportSupportWebTying();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportDC5_WebDesignActions()
        {
            //No reporting needed. Shear and Axial loads are not case dependent
        }

        private void ReportDC6_WebConnectionDesignStrenghtLimits()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CA_DC6_WebConnectionDesignStrenghtLimits);
            try
            {
                if (m_beamBolted)
                {
                    ReportBeamShearAndBearingPhiVfbw();
                    ReportBeamBoltTransverseTearingPhiVtw();
                    ReportBeamBoltLongitudinalTearingPhiVlw();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportDC7_WebBoltGroupDesignStrengthLimits()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CA_DC7_WebBoltGroupDesignStrengthLimits);
            try
            {
                if (m_beamBolted)
                {
                    ReportBeamBoltGroupCapacityPhiVb();
                    ReportBeamBoltsSlipCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportDC8_WebLegDesignStrenghtLimits()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CA_DC8_WebLegDesignStrenghtLimits);
            try
            {
                if (m_beamBolted)
                {
                    ReportBeamAngleCleatGrossInteractionShearPhiVgwi();
                    ReportBeamAngleCleatNetInteractionShearPhiVnwi();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// In the bolted branch the eccentricity must be set before the shear capacity is reported,
        /// and the net-area data before the rupture check. In the welded branch the eccentricity is
        /// the larger cope length and no rupture check runs.
        /// </summary>
        private void ReportDC9_SectionWebDesignStrengthLimits()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CA_DC9_SectionWebDesignStrengthLimits);
            try
            {
                if (m_beamBolted)
                {
                    ReportBeamBlockShearCapacity();
                    ReportBeamWebNetAreaTensionCapacity();
                    ReportBeamWebBlockTearingTensionCapacity();
                    m_copedBeamDesign.CopeEccentricity = m_designCode.CopedBeam_ev(m_copedBeamDesign.CopeLengthForBending, AngleBeamSg2(), AngleBeamAe4());
                    ReportUncopedBeamShearCapacity();
                    m_copedBeamDesign.ReportCopedBeamShearCapacity();
                    m_copedBeamDesign.AssignBeamShearNetAreaReductionData(BeamBoltsRows, GetBoltBeamHoleSize(true));
                    m_copedBeamDesign.ReportDoubleCopedBeamShearRuptureCapacity();
                    m_copedBeamDesign.ReportCopedBeamBendingCapacity();
                    m_copedBeamDesign.ReportSingleWebCopedBeamBucklingCapacity();
                    m_copedBeamDesign.ReportDoubleWebCopedBeamBucklingCapacity();
                }
                else
                {
                    ReportUncopedBeamShearCapacity();
                    m_copedBeamDesign.CopeEccentricity = MathEx.Max(m_copedInfo.TopCopeLength, m_copedInfo.BottomCopeLength);
                    m_copedBeamDesign.ReportCopedBeamShearCapacity();
                    m_copedBeamDesign.ReportCopedBeamBendingCapacity();
                    m_copedBeamDesign.ReportSingleWebCopedBeamBucklingCapacity();
                    m_copedBeamDesign.ReportDoubleWebCopedBeamBucklingCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Weld checks run for each welded side; each side's Report method returns null if that
        /// side is bolted.
        /// </summary>
        private void ReportDC10_Welds()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CA_DC10_WeldDesign);
            try
            {
                if (!m_beamBolted)
                    ReportAngleBeamWeldCapacity();
                if (!m_supportBolted)
                    ReportAngleSupportWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Runs the report sections in design-check order; DC5 writes nothing.
        /// </summary>
        public void ReportCapacities()
        {
            ReportDC2_SupportBoltDesignLimit();
            ReportDC3_SupportCleatLegLimits();
            ReportDC4_SupportDesignStrengthLimits();
            ReportDC5_WebDesignActions();
            ReportDC6_WebConnectionDesignStrenghtLimits();
            ReportDC7_WebBoltGroupDesignStrengthLimits();
            ReportDC8_WebLegDesignStrenghtLimits();
            ReportDC9_SectionWebDesignStrengthLimits();
            ReportDC10_Welds();
        }
        #endregion

        #region Dimensions and Properties
        private double AngleThickness()
        {
            return m_angleSection.T;
        }

        /// <summary>
        /// Beam material strength is read for the gripped ply: the gusset member's thickness and
        /// material when connected to a gusset (never built up), otherwise the web thickness and
        /// the beam's built-up flag.
        /// </summary>
        private double GetBeamFy()
        {
            if (m_angleInfo.IsConnectedToGussetPlate)
                return m_designCode.MinimumYieldStressMembers(m_beamInfo.SupportingMemberThickness
                    , m_beamInfo.SupportingMemberMaterialFy, false);
            
            return m_designCode.MinimumYieldStressMembers(m_beamInfo.tw, m_beamInfo.Fyn, m_beamInfo.IsBuiltUp);
        }

        private double GetBeamFu()
        {
            if (m_angleInfo.IsConnectedToGussetPlate)
                return m_designCode.TensileStrengthMembers(m_beamInfo.SupportingMemberThickness
                    , m_beamInfo.SupportingMemberMaterialFy, false);

            return m_designCode.TensileStrengthMembers(m_beamInfo.tw, m_beamInfo.Fyn, m_beamInfo.IsBuiltUp);
        }

        private double GetSupportFy()
        {
            return m_designCode.MinimumYieldStressMembers(GetSupportConnectedThickness()
                , m_supportInfo.Fy, m_supportInfo.IsBuiltUp);
        }

        private double GetSupportFu()
        {
            return m_designCode.TensileStrengthMembers(GetSupportConnectedThickness()
                , m_supportInfo.Fy, m_supportInfo.IsBuiltUp);
        }

        private double GetAngleFu()
        {
            return m_designCode.TensileStrengthMembers(AngleThickness(), m_angleInfo.Fy, false);
        }

        private double GetAngleFy()
        {
            return m_designCode.MinimumYieldStressMembers(AngleThickness(), m_angleInfo.Fy, false);
        }

        /// <summary>
        /// Gage between the support bolt lines of two angles: twice the leg width plus the ply,
        /// less twice the edge distance, e.g. 2 × 90 + 8 − 70 = 118.
        /// </summary>
        private double GageForDoubleAngles()
        {
            double twtf = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw;
            return 2 * GetAngleWidthOnSupport() + twtf - 2 * m_angleInfo.SupportSideLeH;
        }

        /// <summary>
        /// Leg b bears on the beam when the short side is on the beam, otherwise leg a;
        /// GetAngleWidthOnSupport returns the other leg.
        /// </summary>
        private double GetAngleWidthOnBeam()
        {
            if (m_angleInfo.IsShorSideConnectedToBeam)
                return m_angleSection.b;
            return m_angleSection.a;
        }

        private double GetAngleWidthOnSupport()
        {
            if (m_angleInfo.IsShorSideConnectedToBeam)
                return m_angleSection.a;
            return m_angleSection.b;
        }

        /// <summary>
        /// Thickness of the support ply: the wall of a hollow section, the web for girder and
        /// column-web joints, the top flange for column-flange and weak-member joints; other joint
        /// types throw.
        /// </summary>
        private double GetSupportConnectedThickness()
        {
            if (m_supportInfo.Shape == SectionShapes.HSS_RECT)
                return m_supportInfo.T;

            switch (m_jointType)
            {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                    return m_supportInfo.tw;
                
                case JointType.BeamToColumnFlange:
                case JointType.MemberWeak:
                    return m_supportInfo.tfTop;
                
                default:
                    throw new ArgumentException("Wrong joint type for this connection");
            }
        }

        /// <summary>
        /// Angle length is the longer of the bolted sides' spans, (rows − 1) × pitch + 2 × LeV,
        /// e.g. beam side 3 rows at 70 with LeV 35 gives 210 and support side 2 rows at 70 with LeV
        /// 30 gives 130, so 210. A welded side contributes 0; with both sides welded
        /// m_weldedAngleLength is used.
        /// </summary>
        private double GetAngleLength()
        {
            double beamCalculatedAngleLength = 0;
            if (m_beamBolted)
                beamCalculatedAngleLength = (m_beamBoltsRows - 1) * m_beamBolts.LongitudinalSpacing + 2 * m_angleInfo.BeamSideLeV;
            double supportCalculatedAngleLength = 0;
            if (m_supportBolted)
                supportCalculatedAngleLength = (m_supportBoltsRows - 1) * m_supportBolts.LongitudinalSpacing + 2 * m_angleInfo.SupportSideLeV;
            if (m_beamBolted || m_supportBolted)
                return Math.Max(beamCalculatedAngleLength, supportCalculatedAngleLength);
            return m_weldedAngleLength;
        }

        /// <summary>
        /// A top cope needs both a depth and a length greater than zero; a depth alone does not
        /// count.
        /// </summary>
        private bool HasTopCope()
        {
            if (m_copedInfo.TopCopeDepth > MathEx.ZERO)
                return m_copedInfo.TopCopeLength > MathEx.ZERO;
            return false;
        }

        private bool HasBottomCope()
        {
            if (m_copedInfo.BottomCopeDepth > MathEx.ZERO)
                return m_copedInfo.BottomCopeLength > MathEx.ZERO;
            return false;
        }

        private bool HasBottomCopeOnly()
        {
            if (!IsBeamCoped())
                return false;
            return m_copedInfo.BottomCopeDepth > DesignCodeNZS.ToleranceForLengths() && m_copedInfo.TopCopeDepth <= DesignCodeNZS.ToleranceForLengths();
        }

        private bool HasDoubleCope()
        {
            return HasTopCope() && HasBottomCope();
        }

        /// <summary>
        /// Depth left at the connection after removing any cope depths, e.g. 400 deep with a 50 top
        /// cope gives 350; the gusset depth replaces beam depth when connected to a gusset.
        /// </summary>
        private double GetBeamDepthAtConnection()
        {
            if (HasDoubleCope())
            {
                double dwtw = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberDepth : m_beamInfo.Depth;
                return dwtw - m_copedInfo.TopCopeDepth - m_copedInfo.BottomCopeDepth;
            }
            if (HasTopCope())
            {
                double dwtw = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberDepth : m_beamInfo.Depth;
                return dwtw - m_copedInfo.TopCopeDepth;
            }
            if (HasBottomCope())
            {
                double dwtw = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberDepth : m_beamInfo.Depth;
                return dwtw - m_copedInfo.BottomCopeDepth;
            }

            if (m_angleInfo.IsConnectedToGussetPlate)
                return m_beamInfo.SupportingMemberDepth;
            else
                return m_beamInfo.Depth;
        }

        /// <summary>
        /// Distance from the outer bolt column to the leg's end after the gap, clamped at 0, e.g.
        /// 125 − (30 + 50 + 10) = 35.
        /// </summary>
        private double GetBeamHorizontalEdgeDistance()
        {
            return Math.Max(GetAngleWidthOnBeam() - (m_angleInfo.BeamSideLeH
                    + (m_beamBoltsColumns - 1) * m_beamBolts.TransverseSpacing + m_beamInfo.Gap), 0);
        }

        private double GetSupportSideConnectorWidth()
        {
            if (!m_angleInfo.IsConnectedToGussetPlate)
                return GetAngleWidthOnSupport() * 2 + m_beamInfo.tw;
            else
                return GetAngleWidthOnSupport() * 2 + m_beamInfo.SupportingMemberThickness;

        }

        private double GetSupportSideWidth()
        {
            if (m_jointType == JointType.Beam || m_jointType == JointType.BeamWeak)
                return 0;
            if (m_jointType == JointType.BeamToColumnFlange || m_jointType == JointType.MemberWeak)
                return m_supportInfo.Width;
            else
                return m_supportInfo.Depth;
        }

        /// <summary>
        /// Distance across the beam leg from its edge-distance line through all but one bolt
        /// column, e.g. 125 − 30 − 50 = 45 for two columns; used as the bolt lever arm on the beam
        /// side.
        /// </summary>
        private double AngleBeamSg2()
        {
            return GetAngleWidthOnBeam() - m_angleInfo.BeamSideLeH
                - (m_beamBoltsColumns - 1) * m_beamBolts.TransverseSpacing;
        }

        private double AngleBeamSg3()
        {
            return m_beamBolts.TransverseSpacing;
        }

        private double AngleBeamSpW()
        {
            return m_beamBolts.LongitudinalSpacing;
        }

        /// <summary>
        /// ae4 is derived by the code from Sg2 and the beam end gap.
        /// </summary>
        private double AngleBeamAe4()
        {
            return m_designCode.CleatAngleAe1(AngleBeamSg2(), m_beamInfo.Gap);
        }

        /// <summary>
        /// Lever arm of the support bolts across the support leg: leg width less edge distance.
        /// </summary>
        private double AngleSupportSg1()
        {
            return GetAngleWidthOnSupport() - m_angleInfo.SupportSideLeH;
        }

        private double AngleSupportAe6()
        {
            return m_angleInfo.SupportSideLeV;
        }

        private double AngleSupportAe3()
        {
            return m_angleInfo.SupportSideLeH;
        }

        /// <summary>
        /// For double angles with a set gage, the edge distance is derived from the gage, (2 × 90 +
        /// 8 − 120)/2 = 34, which is the inverse of GageForDoubleAngles; otherwise the stored LeH
        /// is used.
        /// </summary>
        private double GetAngleSupporSideLeH()
        {
            if (m_angleInfo.IsDoubleConnector && m_supportBolts.Gage > MathEx.ZERO)
            {
                double twtf = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw;
                return (2 * GetAngleWidthOnSupport() + twtf - m_supportBolts.Gage) / 2;
            }
            return m_angleInfo.SupportSideLeH;
        }
        #endregion

        #endregion



        #region Constructors
        /// <summary>
        /// Full constructor: sets loads, members, copes, the starting angle section and welded
        /// length, and the warning delegates. Bolt and weld data must still be set with the Assign*
        /// methods.
        /// </summary>
        public AngleCleatDesign(SupportBeamDesignLoadsShearConnectionsNZS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCodeNZS,
             BeamDesignInfo beamInfo, SupportDesignInfo supportInfo, AngleCleatDesignInfo angleInfo, Section angleSection,
             double weldedAngleLength, CopeInfo copedInfo, JointType jointType, RGeometricLimits limits,
             GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod,
             bool isContinuous, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_jointType = jointType;
            m_designCode = designCodeNZS;
            m_beamInfo = beamInfo;
            m_supportInfo = supportInfo;
            m_angleInfo = angleInfo;
            m_copedInfo = copedInfo;
            m_isContinuous = isContinuous;
            m_location = location;
            m_angleSection = angleSection;
            m_weldedAngleLength = weldedAngleLength;
            m_limits = limits;
            m_compatibilityCheck = compatibilityMethod;
            m_connectorFitInBeamCheck = fitInBeamMethod;
        }

        /// <summary>
        /// Marks the support side bolted and stores its bolt data and grid; the column count
        /// multiplies per-bolt loads in the combined checks.
        /// </summary>
        public void AssignBoltSupport(BoltGroupDesignInfo bolts, int boltRows, int boltCols)
        {
            m_supportBolted = true;
            m_supportBolts = bolts;
            m_supportBoltsRows = boltRows;
            m_supportBoltsColumns = boltCols;
        }

        public void AssignBoltBeam(BoltGroupDesignInfo bolts, int boltRows, int boltCols)
        {
            m_beamBolted = true;
            m_beamBolts = bolts;
            m_beamBoltsRows = boltRows;
            m_beamBoltsColumns = boltCols;
        }

        /// <summary>
        /// Marks the support side welded; the weld size may later be replaced by
        /// OptimizeAngleSupportWeldSize.
        /// </summary>
        public void AssignWeldSupport(WeldDesignInfo welds, double weldSize)
        {
            m_supportBolted = false;
            m_supportWeldInfo = welds;
            m_supportWeldSize = weldSize;
        }

        public void AssignWeldBeam(WeldDesignInfo welds, double weldSize)
        {
            m_beamBolted = false;
            m_beamWeldInfo = welds;
            m_beamWeldSize = weldSize;
        }

        /// <summary>
        /// Lighter constructor taking bolt info and the angle section and bolt grid from
        /// optimizableDesignInfo. Support and cope info are not set here, and the bolted flags stay
        /// false until AssignBolt* runs.
        /// </summary>
        public AngleCleatDesign(SupportBeamDesignLoadsShearConnectionsNZS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode,
            BeamDesignInfo beamInfo, AngleCleatDesignInfo angleInfo, BoltGroupDesignInfo beamBoltInfo, BoltGroupDesignInfo supportBoltInfo,
            AngleCleatOptimizableDesignInfo optimizableDesignInfo, JointType jointType, bool isContinuous, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_jointType = jointType;
            m_designCode = designCode;
            m_beamInfo = beamInfo;
            m_angleInfo = angleInfo;
            m_beamBolts = beamBoltInfo;
            m_supportBolts = supportBoltInfo;
            m_isContinuous = isContinuous;
            m_location = location;

            m_angleSection = optimizableDesignInfo.AngleSection;
            m_beamBoltsRows = optimizableDesignInfo.BeamBoltRows;
            m_beamBoltsColumns = optimizableDesignInfo.BeamBoltColumns;
            m_supportBoltsRows = optimizableDesignInfo.SupporBoltRows;
            m_supportBoltsColumns = optimizableDesignInfo.SupporBoltColumns;
        }
        #endregion

        #region Properties
        public AfterOptimizationEvent AfterOptimization { get; set; }

        public int Location
        {
            get { return m_location; }
        }
        #endregion

        #region Warnings and Notes

        /// <summary>
        /// Each check returns a warning id from the design code, or null when nothing is to be
        /// reported.
        /// </summary>
        private int? CheckBeamBoltsGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBoltGradeForRecommendedDetailing8_8(m_beamBolts.Grade);
        }

        private int? CheckSupportBoltsGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBoltGradeForRecommendedDetailing8_8(m_supportBolts.Grade);
        }

        private int? CheckBeamBoltsDiameterForRecommendedDetailing()
        {
            return m_designCode.CheckBoltDiameterForRecommendedDetailing_20_24(m_beamBolts.Diameter);
        }

        private int? CheckSupportBoltsDiameterForRecommendedDetailing()
        {
            return m_designCode.CheckBoltDiameterForRecommendedDetailing_20_24(m_supportBolts.Diameter);
        }

        private int? CheckAngleGradeForRecommendedDetailing()
        {
            return m_designCode.CheckAngleGradeForRecommendedDetailing_300(m_angleInfo.Fy);
        }

        private int? CheckBeamGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBeamGradeForRecommendedDetailing_300_350(m_beamInfo.Fyn);
        }

        private int? CheckWeldCategoryForRecommendedDetailing()
        {
            return m_designCode.CheckWeldCategoryForRecommendedDetailing();
        }

        /// <summary>
        /// Warning id 34 is raised when the uncoped web exceeds the slenderness limit in
        /// UncopedBeamWebSlendernessBelowLimit.
        /// </summary>
        private int? CheckUncopedBeamWebSlenderness()
        {
            if (UncopedBeamWebSlendernessBelowLimit())
                return null;
            return 34;
        }

        private int? CheckConnectionMoment()
        {
            if (!m_loads.HasMoment)
                return null;
            return 3;
        }

        /// <summary>
        /// Bolt detailing notes only for the bolted sides; angle and beam grade notes always.
        /// </summary>
        public void CollectNotes()
        {
            if (m_beamBolted)
            {
                m_designer.AddWarningAsNote(CheckBeamBoltsGradeForRecommendedDetailing());
                m_designer.AddWarningAsNote(CheckBeamBoltsDiameterForRecommendedDetailing());
            }
            if (m_supportBolted)
            {
                m_designer.AddWarningAsNote(CheckSupportBoltsGradeForRecommendedDetailing());
                m_designer.AddWarningAsNote(CheckSupportBoltsDiameterForRecommendedDetailing());
            }
            m_designer.AddWarningAsNote(CheckAngleGradeForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckBeamGradeForRecommendedDetailing());
        }

        /// <summary>
        /// The support dimension given to the warnings depends on the joint: width for flange and
        /// weak-member joints, wall or flange thickness T for column-web joints, depth otherwise.
        /// </summary>
        public void CollectWarnings()
        {
            double supportDepth;
            if (m_jointType == JointType.BeamToColumnFlange || m_jointType == JointType.MemberWeak)
                supportDepth = m_supportInfo.Width;
            else if (m_jointType == JointType.BeamToColumnWeb)
                supportDepth = m_supportInfo.T;
            else
                supportDepth = m_supportInfo.Depth;
            SupportBeamWarnings SupportBeamWarningsControl = new SupportBeamWarnings(this, m_designer, m_compatibilityCheck,
                m_connectorFitInBeamCheck, m_limits, m_jointType, supportDepth);
            // FitInGirderCheck is optional and is handed on only when a caller has set it.
            if (FitInGirderCheck != null)
                SupportBeamWarningsControl.FitInGirderMethod = FitInGirderCheck;

            m_designer.AddWarning(this, CheckWeldCategoryForRecommendedDetailing(), WarningTypes.Future);
            if (!m_angleInfo.IsConnectedToGussetPlate)
                m_designer.AddWarning(this, CheckUncopedBeamWebSlenderness(), WarningTypes.Future);
            SupportBeamWarningsControl.AddCompatibilityWarnings();
            m_designer.AddWarning(this, CheckConnectionMoment(), WarningTypes.Future);
        }

        #endregion

        #region Optimizations

        /// <summary>
        /// The order matters: beam bolt rows come first because the angle length, and so the leg
        /// checks in OptimizeAngleSection, depend on them. Each step hands its delegates to
        /// m_optimizer, and Run is called last.
        /// </summary>
        public void Optimize()
        {
            OptimizeAngleBeamBoltsNumber();
            OptimizeAngleSection();
            OptimizeAngleLength();
            OptimizeAngleSupportBoltsNumber();
            OptimizeAngleBeamWeldSize();
            OptimizeAngleSupportWeldSize();
            m_optimizer.Run();
        }

        /// <summary>
        /// Writes the code description and a blank line; the detailed template is skipped when
        /// there are no loads.
        /// </summary>
        public virtual void Report()
        {
            m_designer.ReportText(String.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(String.Empty);
            if (m_loads == null)
                return;
            DesignTemplate DT = new DesignTemplate(m_designer, this, new global::NZSConnectionDesign.Design.EquationNomenclature(), this.m_loads.DataTable);
            DT.Report();
        }

        public void ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DC1_DetailingRequirements);
            try
            {
                ReportGeometryBeamSide();
                ReportGeometrySupportSide();
                ReportGeometryConnector();
                ReportGeometryConnectorBeamSide();
                ReportGeometryConnectorSupportSide();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Chooses the angle section against leg capacities on each bolted side plus the
        /// dimensional checks; the getter and setter lambdas let the optimizer swap m_angleSection
        /// directly.
        /// </summary>
        private void OptimizeAngleSection()
        {
            CapacityInfo connectorCapacityVerification = new CapacityInfo();
            connectorCapacityVerification.Reset();
            if (m_beamBolted)
            {
                connectorCapacityVerification.AddCapacity(ReportBeamAngleCleatGrossInteractionShearPhiVgwi);
                connectorCapacityVerification.AddCapacity(ReportBeamAngleCleatNetInteractionShearPhiVnwi);
                connectorCapacityVerification.AddCheck(CheckBeamHorizontalEdgeDistance);
            }
            if (m_supportBolted)
            {
                connectorCapacityVerification.AddCapacity(ReportSupportAngleGrossFlexureYieldPhiVgfsupi);
                connectorCapacityVerification.AddCapacity(ReportSupportAngleNetFlexureUltimatePhiVnfsupi);
            }
            if (m_supportBolted && m_jointType != JointType.Beam)
            {
                if (m_angleInfo.IsDoubleConnector)
                {
                    connectorCapacityVerification.AddCheck(CheckBoltsGageForDoubleAngles);
                }
                connectorCapacityVerification.AddCheck(CheckAngleSupportLeH);
            }
            connectorCapacityVerification.AddCheck(CheckAngleThickness);
            m_optimizer.OptimizePlateSection(null, () => { return m_angleSection; }, value => m_angleSection = value, connectorCapacityVerification);
        }

        /// <summary>
        /// Only fully welded angles get their length from the code minimum; bolted lengths follow
        /// from rows and edge distances.
        /// </summary>
        private void OptimizeAngleLength()
        {
            if (m_supportBolted || m_beamBolted)
                return;
            m_weldedAngleLength = GetMinAngleLength();
        }

        /// <summary>
        /// Only for a bolted beam side. Rows must satisfy the bolt capacities, the angle length
        /// limits and a minimum of 2.
        /// </summary>
        private void OptimizeAngleBeamBoltsNumber()
        {
            if (m_angleInfo.BeamSideConnectionType != ConnectionTypes.Bolted)
                return;

            CapacityInfo beamBoltCapacityVerification = new CapacityInfo();
            beamBoltCapacityVerification.Reset();
            beamBoltCapacityVerification.AddCapacity(ReportBeamShearAndBearingPhiVfbw);
            beamBoltCapacityVerification.AddCapacity(ReportBeamBoltGroupCapacityPhiVb);
            beamBoltCapacityVerification.AddCapacity(ReportBeamBoltLongitudinalTearingPhiVlw);
            beamBoltCapacityVerification.AddCheck(CheckAngleLength);
            beamBoltCapacityVerification.AddCheckInteger(CheckMinimumBeamBoltRows);
            m_optimizer.OptimizeNRowBolts(null, delegate { return m_beamBoltsRows; },
                            delegate (int value) { m_beamBoltsRows = value; },
                            delegate
                            {
                                // The third delegate returns true at 2 rows, or when there is more
                                // than one row and the angle length is still below the check's
                                // upper limit.
                                bool singleAngleFailure = m_beamBoltsRows > 1 && CheckAngleLength().Value < CheckAngleLength().MaxValue;
                                return m_beamBoltsRows == 2 || singleAngleFailure;
                            },
                            beamBoltCapacityVerification);
        }

        private IntegerCheckConstrains CheckMinimumBeamBoltRows()
        {
            return new IntegerCheckConstrains(m_beamBoltsRows, 2, null);
        }

        private IntegerCheckConstrains CheckMinimumSupportBoltRows()
        {
            return new IntegerCheckConstrains(m_supportBoltsRows, 2, null);
        }

        private void OptimizeAngleSupportBoltsNumber()
        {
            if (m_angleInfo.SupportSideConnectionType != ConnectionTypes.Bolted)
                return;
            CapacityInfo supportBoltCapacityVerification = new CapacityInfo();
            supportBoltCapacityVerification.Reset();
            supportBoltCapacityVerification.AddCapacity(ReportSupportBoltShearAndBearingPhiVfbsup);
            supportBoltCapacityVerification.AddCapacity(ReportSupportBoltBlockShearPhiVbssupi);
            supportBoltCapacityVerification.AddCheck(CheckAngleLength);
            supportBoltCapacityVerification.AddCheckInteger(CheckMinimumSupportBoltRows);
            m_optimizer.OptimizeNRowBolts(null, () => { return m_supportBoltsRows; },
                            value => m_supportBoltsRows = value, () => { return m_supportBoltsRows == 2 || (m_supportBoltsRows > 1 && CheckAngleLength().Value < CheckAngleLength().MaxValue); },
                            supportBoltCapacityVerification);
        }

        private void OptimizeAngleBeamWeldSize()
        {
            if (m_angleInfo.BeamSideConnectionType != ConnectionTypes.Welded)
                return;
            // Candidate fillet sizes in millimetres; the setter converts each to length units
            // before the weld capacity is re-evaluated.
            double[] sizes = { 3, 4, 5, 6, 8, 10, 12, 14, 16 };
            CapacityInfo capacityVerification = new CapacityInfo();
            capacityVerification.Reset();
            capacityVerification.AddCapacity(ReportAngleBeamWeldCapacity);
            m_optimizer.OptimizeEnumerator<double>(null, weldSize => { m_beamWeldSize = weldSize * Length.mm; },
                sizes.GetEnumerator(), capacityVerification);
        }

        private void OptimizeAngleSupportWeldSize()
        {
            if (m_angleInfo.SupportSideConnectionType != ConnectionTypes.Welded)
                return;
            double[] sizes = { 3, 4, 5, 6, 8, 10, 12, 14, 16 };
            CapacityInfo capacityVerification = new CapacityInfo();
            capacityVerification.Reset();
            capacityVerification.AddCapacity(ReportAngleSupportWeldCapacity);
            m_optimizer.OptimizeEnumerator<double>(null, weldSize => { m_supportWeldSize = weldSize * Length.mm; },
                sizes.GetEnumerator(), capacityVerification);
        }

        #endregion

        #region Design Values
        public int BeamBoltsRows
        {
            get { return m_beamBoltsRows; }
        }

        public int SupportBoltsRows
        {
            get { return m_supportBoltsRows; }
        }

        public Section AngleSection
        {
            get { return m_angleSection; }
        }

        public double BeamWeldSize
        {
            get { return m_beamWeldSize; }
        }

        public double SupportWeldSize
        {
            get { return m_supportWeldSize; }
        }

        public double WeldedAngleLength
        {
            get { return m_weldedAngleLength; }
        }

        public CopedBeamDesign CopedBeamDesign
        {
            get { return m_copedBeamDesign; }
            set { m_copedBeamDesign = value; }
        }

        public GetBooleanDelegate FitInGirderCheck { get; set; }

        public double GussetThickness { get; set; }

        /// <summary>
        /// Figures out the minimum angle length based on web profile
        /// </summary>
        /// <returns></returns>
        private double GetMinAngleLength()
        {
            if (!m_angleInfo.IsConnectedToGussetPlate)
                return m_designCode.CleatConnectorMinimumLength(m_beamInfo.Depth);
            return m_designCode.CleatConnectorMinimumLength(GetBeamDepthAtConnection());
        }

        /// <summary>
        /// Calculates the maximum bolted line length allowed according to beam web profile
        /// </summary>
        /// <returns>Returns null in case there is no web profile constraint</returns>
        private double? GetAvailableBeamWebHeight()
        {
            if (m_angleInfo.IsConnectedToGussetPlate)
                return null;

            return m_designCode.MaximumConnectorOnWebLength(true,
                                    m_beamInfo.Depth,
                                    m_angleInfo.DistTopEdge,
                                    m_copedInfo.TopCopeDepth,
                                    m_copedInfo.BottomCopeDepth,
                                    m_beamInfo.Ktop,
                                    m_beamInfo.Kbottom);


        }

        #endregion



        #region Geometrical design
        /// <summary>
        /// The calculated edge distance, which accounts for hole type and slot direction, is
        /// checked against a diameter-based minimum with no maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckMinEdgeDistance(HoleTypes holeType, SlotDirection slotDirection, double boltDiameter, double centerEdgeDistance, bool hasVerticalStress)
        {
            return new SmallDimensionCheckConstrains(
                m_designCode.CalculatedEdgeDistance(holeType, hasVerticalStress, slotDirection, boltDiameter, centerEdgeDistance),
             m_designCode.GetMinimumEdgeDistance(boltDiameter), null);
        }

        /// <summary>
        /// Bolt pitch must lie between a diameter-based minimum and a thickness-based maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltSpacing(double diameter, double spacing, double thickness)
        {
            return new SmallDimensionCheckConstrains(spacing, m_designCode.GetMinimumBoltSpacing(diameter), m_designCode.GetMaximumBoltSpacing(thickness));
        }

        #region Gemoetric limits

        /// <summary>
        /// The angle length check is reported only for discrete, non-gusset I-beam connections; the
        /// thickness check always runs.
        /// </summary>
        private void ReportGeometryConnector()
        {
            if (!m_isContinuous)
                if (!m_angleInfo.IsConnectedToGussetPlate)
                    if (m_beamInfo.Shape == SectionShapes.I)
                        m_designer.ReportCheck(LanguageReport.CA_AngleLengthdi, CheckAngleLength, DataType.Length);
            m_designer.ReportCheck(LanguageReport.CA_AngleThicknessti, CheckAngleThickness, DataType.Length);
        }

        private SmallDimensionCheckConstrains CheckAngleLength()
        {
            return new SmallDimensionCheckConstrains(GetAngleLength(), GetMinAngleLength(), GetAvailableBeamWebHeight());
        }

        /// <summary>
        /// Angle thickness is limited to the fixed range 8 mm to 10 mm.
        /// </summary>
        private SmallDimensionCheckConstrains CheckAngleThickness()
        {
            double minThickness = 8 * Length.mm;
            double maxThickness = 10 * Length.mm;
            return new SmallDimensionCheckConstrains(m_angleSection.T, minThickness, maxThickness);
        }

        /// <summary>
        /// Beam rotation is skipped for a bottom cope or a gusset, cope geometry needs a beam web,
        /// and the vertical edge distance in the beam is checked only when the beam is coped.
        /// </summary>
        private void ReportGeometryBeamSide()
        {
            if (!HasBottomCope())
                if (!m_angleInfo.IsConnectedToGussetPlate)
                    m_designer.ReportCheck(LanguageReport.BeamRotation, CheckBeamRotation, DataType.Number);
            if (!m_angleInfo.IsConnectedToGussetPlate)
                m_copedBeamDesign.ReportCopedBeamGeometry();
            if (m_beamBolted)
            {
                if (HasTopCope() || HasBottomCope())
                    m_designer.ReportCheck(LanguageReport.CA_BeamVerticalEdgeDistanceAe6, CheckBeamVerticalEdgeDistance, DataType.Length);
                m_designer.ReportCheck(LanguageReport.CA_BeamHorizontalEdgeDistanceAe4, CheckBeamHorizontalEdgeDistance, DataType.Length);
            }
            if (!m_angleInfo.IsConnectedToGussetPlate)
                m_designer.ReportCheck(LanguageReport.CA_EndGapRatio, CheckBeamEndGapRatio, DataType.Number);
        }

        /// <summary>
        /// Depth less the angle's top offset less half its length, e.g. 400 − 50 − 210/2 = 245.
        /// </summary>
        private double BeamAc()
        {
            return m_beamInfo.Depth - m_angleInfo.DistTopEdge - GetAngleLength() / 2;
        }

        /// <summary>
        /// End gap ratio from the angle's position and beam-leg lever arms, with a maximum that
        /// differs for column-flange joints.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamEndGapRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.CleatAngleEndGapRatio(BeamAc(), AngleBeamSg2(), AngleBeamAe4()), null
                , m_designCode.CleatAngleMaxEndGapRatio(m_jointType == JointType.BeamToColumnFlange));
        }

        private double GetCalculatedBeamRotation()
        {
            return m_designCode.BeamRotationAngle(m_loads.Shear(), m_beamInfo.E, m_beamInfo.Ixx);
        }

        /// <summary>
        /// Takes the designer's MaximumValue of the calculated rotation and discards its index
        /// output.
        /// </summary>
        private double GetBeamRotation()
        {
            int unused;
            return m_designer.MaximumValue(GetCalculatedBeamRotation, out unused);
        }

        /// <summary>
        /// Rotation from shear, E and Ixx, limited by a maximum the code derives from the end gap
        /// and BeamAc.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamRotation()
        {
            return new SmallDimensionCheckConstrains(GetBeamRotation(), null, m_designCode.CleatAngleBeamMaxRotationAngle(m_beamInfo.Gap, BeamAc()));
        }

        private SmallDimensionCheckConstrains CheckBeamVerticalEdgeDistance()
        {
            return CheckMinEdgeDistance(m_beamInfo.HoleType, m_beamInfo.SlotDirection, m_beamBolts.Diameter, m_beamInfo.VerticalEdgeDistance, true);
        }

        private SmallDimensionCheckConstrains CheckBeamHorizontalEdgeDistance()
        {
            return CheckMinEdgeDistance(m_beamInfo.HoleType, m_beamInfo.SlotDirection, m_beamBolts.Diameter, GetBeamHorizontalEdgeDistance(), true);
        }

        /// <summary>
        /// The support's own horizontal edge distance is checked only for bolted flange and
        /// weak-member joints.
        /// </summary>
        private void ReportGeometrySupportSide()
        {
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.Bolted)
            {
                if (m_jointType == JointType.BeamToColumnFlange || m_jointType == JointType.MemberWeak)
                {
                    m_designer.ReportCheck(LanguageReport.CA_SupportHorizontalEdgeDistanceAe4, CheckSupportHorizontalEdgeDistance, DataType.Length);
                }
            }
        }

        private SmallDimensionCheckConstrains CheckSupportHorizontalEdgeDistance()
        {
            return CheckMinEdgeDistance(m_supportInfo.HoleType, m_supportInfo.SlotDirection, m_supportBolts.Diameter, m_supportInfo.leH, true);
        }

        private void ReportGeometryConnectorBeamSide()
        {
            if (m_beamBolted)
            {
                m_designer.ReportCheck(LanguageReport.CA_AngleBeamVerticalEdgeDistanceAe6, CheckAngleBeamLeV, DataType.Length);
                m_designer.ReportCheck(LanguageReport.CA_AngleBeamHorizontalEdgeDistanceAe5, CheckAngleBeamLeH, DataType.Length);
                m_designer.ReportCheck(LanguageReport.CA_AngleBeamVerticalBoltSpacingSpw, CheckAngleBeamSpaV, DataType.Length);
                if (m_beamBoltsColumns > 1)
                    m_designer.ReportCheck(LanguageReport.CA_AngleBeamHorizontalBoltSpacingSg3, CheckAngleBeamSpaH, DataType.Length);
                m_designer.ReportCheck(LanguageReport.CA_AngleBeamLegCompactness, CheckAngleBeamSideLegCompactness, DataType.Number);
                if (!m_angleInfo.IsConnectedToGussetPlate)
                    m_designer.ReportCheck(LanguageReport.CA_BoltDiameter, CheckBoltDiameterBeamSide, DataType.Length);
            }
            else
            {
                m_designer.ReportCheck(LanguageReport.CA_BeamSideWeldSizetwb, CheckBeamSideWeldSize, DataType.Length);
            }
        }

        private SmallDimensionCheckConstrains CheckAngleBeamLeV()
        {
            return CheckMinEdgeDistance(m_angleInfo.BeamSideHoleType, m_angleInfo.BeamSideSlotDirection, m_beamBolts.Diameter, m_angleInfo.BeamSideLeV, true);
        }

        private SmallDimensionCheckConstrains CheckAngleBeamLeH()
        {
            return CheckMinEdgeDistance(m_angleInfo.BeamSideHoleType, m_angleInfo.BeamSideSlotDirection, m_beamBolts.Diameter, m_angleInfo.BeamSideLeH, true);
        }

        private SmallDimensionCheckConstrains CheckAngleBeamSpaV()
        {
            return CheckBoltSpacing(m_beamBolts.Diameter, m_beamBolts.LongitudinalSpacing, m_angleSection.T);
        }

        private SmallDimensionCheckConstrains CheckAngleBeamSpaH()
        {
            return CheckBoltSpacing(m_beamBolts.Diameter, m_beamBolts.TransverseSpacing, m_angleSection.T);
        }

        /// <summary>
        /// Compactness uses the smallest governing spacing, the smaller of Sg2 and the pitch, and
        /// also Sg3 when there is more than one column.
        /// </summary>
        private SmallDimensionCheckConstrains CheckAngleBeamSideLegCompactness()
        {
            double controllingAngleBeamSpacing = MathEx.Min(AngleBeamSg2(), AngleBeamSpW());
            if (!HasSingleLineOfBolts())
                controllingAngleBeamSpacing = Math.Min(controllingAngleBeamSpacing, AngleBeamSg3());
            return new SmallDimensionCheckConstrains(m_designCode.CleatAngleLegCompactness(controllingAngleBeamSpacing, AngleThickness()), null, m_designCode.MaxCleatAngleLegCompactness());
        }

        /// <summary>
        /// Minimum beam bolt diameter depends on the angle thickness, the gripped ply and whether
        /// there are two angles.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltDiameterBeamSide()
        {
            double twtf = m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberThickness : m_beamInfo.tw;
            return new SmallDimensionCheckConstrains(m_beamBolts.Diameter, m_designCode.CleatAngleMinBoltDiameter(AngleThickness(), twtf, m_angleInfo.IsDoubleConnector), null);
        }

        /// <summary>
        /// Support-side geometry: edge distances, spacings, the double-angle gage and compactness
        /// when bolted, or weld size when welded.
        /// </summary>
        private void ReportGeometryConnectorSupportSide()
        {
            if (m_supportBolted)
            {
                m_designer.ReportCheck(LanguageReport.CA_AngleSupportVerticalEdgeDistanceAe6, CheckAngleSupportLeV, DataType.Length);
                m_designer.ReportCheck(LanguageReport.CA_AngleSupportHorizontalEdgeDistanceAe5, CheckAngleSupportLeH, DataType.Length);
                m_designer.ReportCheck(LanguageReport.CA_AngleSupportVerticalBoltSpacingSpsup, CheckAngleSupportSpaV, DataType.Length);
                if (m_supportBoltsColumns > 1)
                    m_designer.ReportCheck(LanguageReport.CA_AngleSupportHorizontalBoltSpacingSg3, CheckAngleSupportSpaH, DataType.Length);
                if (m_angleInfo.IsDoubleConnector)
                    m_designer.ReportCheck(LanguageReport.CA_GageForDoubleAnglesSg, CheckBoltsGageForDoubleAngles, DataType.Length);
                m_designer.ReportCheck(LanguageReport.CA_AngleSupportLegCompactness, CheckAngleSupportSideLegCompactness, DataType.Number);
            }
            else
            {
                m_designer.ReportCheck(LanguageReport.CA_SupportSideWeldSizetwc, CheckSupportSideWeldSize, DataType.Length);
            }
        }

        private SmallDimensionCheckConstrains CheckAngleSupportLeV()
        {
            return CheckMinEdgeDistance(m_angleInfo.SupportSideHoleType, m_angleInfo.SupportSideSlotDirection, m_supportBolts.Diameter, m_angleInfo.SupportSideLeV, true);
        }

        private SmallDimensionCheckConstrains CheckAngleSupportLeH()
        {
            return CheckMinEdgeDistance(m_angleInfo.SupportSideHoleType, m_angleInfo.SupportSideSlotDirection, m_supportBolts.Diameter, GetAngleSupporSideLeH(), true);
        }

        private SmallDimensionCheckConstrains CheckAngleSupportSpaV()
        {
            return CheckBoltSpacing(m_supportBolts.Diameter, m_supportBolts.LongitudinalSpacing, m_angleSection.T);
        }

        private SmallDimensionCheckConstrains CheckAngleSupportSpaH()
        {
            return CheckBoltSpacing(m_supportBolts.Diameter, m_supportBolts.TransverseSpacing, m_angleSection.T);
        }

        private SmallDimensionCheckConstrains CheckBoltsGageForDoubleAngles()
        {
            return new SmallDimensionCheckConstrains(GageForDoubleAngles(),
                m_designCode.GetMinimumGageForDoubleAngles(m_angleSection.T),
                m_designCode.GetMaximumGageForDoubleAngles(m_angleSection.T)
                );
        }

        private SmallDimensionCheckConstrains CheckAngleSupportSideLegCompactness()
        {
            return new SmallDimensionCheckConstrains(m_designCode.CleatAngleLegCompactness(m_supportBolts.LongitudinalSpacing, AngleThickness()), null, m_designCode.MaxCleatAngleLegCompactness());
        }

        /// <summary>
        /// Fillet weld size limits come from the angle thickness on both sides.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamSideWeldSize()
        {
            return new SmallDimensionCheckConstrains(m_beamWeldSize, m_designCode.MinimumFilletWeldSize(AngleThickness()),
                                            m_designCode.MaximumFilletWeldSize(AngleThickness()));
        }

        private SmallDimensionCheckConstrains CheckSupportSideWeldSize()
        {
            return new SmallDimensionCheckConstrains(m_supportWeldSize, m_designCode.MinimumFilletWeldSize(AngleThickness()),
                                            m_designCode.MaximumFilletWeldSize(AngleThickness()));
        }
        #endregion
        #endregion

    }
}
