/*
 * Supplies the 2010 edition's connection design rules by overriding members of the 2005 rule set,
 * so callers that hold this object through ISpecificationChanges get these values and formulas.
 * Most members send their inputs to static Eq* classes in the Equations namespace, often asking an
 * equation's Condition first and then calling its CalcTrue or CalcFalse form. A few members
 * combine others: SlipStrengthLevel grades each hole with SlipStrengthLevelCase,
 * FlexuralLocalBuckling gets its stress from DesignBucklingStress, and
 * GetMaxThicknessForExtendedSinglePlate uses the bolt group moment strength. Members that settle a
 * table or page value also record a formatted line in the shared ReferencesStorage when it is
 * enabled. Lengths stated in inches are scaled by GlobalUnitSystem.Length.In before use.
 */
using AISCSpecifications.AISC360._2010.Equations;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using System.Linq;

namespace AISCSpecifications.AISC360._2010
{
    /// <summary>
    /// Inherits the 2005 rules and overrides them with the 2010 values; any member not overridden
    /// here keeps the 2005 behaviour.
    /// </summary>
    public class SpecificationChanges_10 : AISC360._2005.SpecificationChanges_05, ISpecificationChanges
    {
        /// <summary>
        /// Grades one hole for slip-critical design as level A, B or C. Standard holes give A,
        /// oversize holes give B, and long slots give C. Any hole type not listed also gives C, the
        /// strictest level handled here.
        /// </summary>
        public override StrengthLevel SlipStrengthLevelCase(HoleTypes HoleType, bool LF, SlotDirection VertSlot)
        {
            switch (HoleType)
            {
                case HoleTypes.Standard:
                    return StrengthLevel.A;
                case HoleTypes.Oversize:
                    return StrengthLevel.B;
                case HoleTypes.ShortSlot:
                    // A short slot is graded A in only two cases: LF is true and the slot is
                    // transverse to the force, or LF is false and the slot is parallel to it. For
                    // example, LF false with a transverse slot gives B.
                    if ((LF && VertSlot == SlotDirection.TransverseToForce)
                    || (!LF && VertSlot == SlotDirection.ParallelToForce))
                        return StrengthLevel.A;
                    else
                        return StrengthLevel.B;
                case HoleTypes.LongSlot:
                    return StrengthLevel.C;
                default:
                    return StrengthLevel.C;
            }
        }
        /// <summary>
        /// Returns the bolt's nominal shear stress as a fraction of its minimum tensile strength,
        /// in the same units as the input. Only excluded threads use 0.563; every other thread
        /// condition uses 0.45. For example, 120 ksi gives 54 ksi with threads not excluded and
        /// 67.56 ksi with threads excluded.
        /// </summary>
        public override double BoltNominalShearStress(double BoltMinimumTensileStrength, BoltThreads ThreadCondition)
        {
            switch (ThreadCondition)
            {
                case BoltThreads.NotExcluded:
                    return 0.45 * BoltMinimumTensileStrength;
                case BoltThreads.Excluded:
                    return 0.563 * BoltMinimumTensileStrength;
                case BoltThreads.None:
                    return 0.45 * BoltMinimumTensileStrength;
                default:
                    return 0.45 * BoltMinimumTensileStrength;
            }
        }

        /// <summary>
        /// Maps the slip class to the slip coefficient mu. ClassB gives 0.5, and ClassA and ClassC
        /// through ClassF give 0.3. Any other enum value returns 0.
        /// </summary>
        public override double BoltSlipCoefficient(BoltSlipClass SlipClass)
        {
            switch (SlipClass)
            {
                case BoltSlipClass.ClassA:
                    return (0.3);
                case BoltSlipClass.ClassB:
                    return (0.5);
                case BoltSlipClass.ClassC:
                    return (0.3);
                case BoltSlipClass.ClassD:
                    return (0.3);
                case BoltSlipClass.ClassE:
                    return (0.3);
                case BoltSlipClass.ClassF:
                    return (0.3);
                default:
                    return (0);
            }
        }

        /// <summary>
        /// Sends the tension, resistance factor, Du, bolt pretension and bolt count to the slip
        /// reduction equation unchanged.
        /// </summary>
        public override double BoltSlipReductionFactor(double Tu, double PhiOmega, double Du, double Tb, int Nb)
        {
            return EqBoltSlipResistanceReductionFactor.Calc(Tu, PhiOmega, Du, Tb, Nb);
        }

        /// <summary>
        /// Picks the bearing formula by bolt layout. The one-column path does not receive Spc or
        /// NRow, so bolt spacing and row count play no part in its result.
        /// </summary>
        public override double BearingBase(double Diameter, double Lc, double Spc, double Thickness, double Fu,
        double ConnectorNumber, int NRow, int NCol, double PhiOmega, double CoefK1, double CoefK2, bool oneColumnBolts)
        {
            if (oneColumnBolts)
            {
                return EqBearingStrengthatBoltHoles.CalcTrue(ConnectorNumber, PhiOmega, CoefK1, Lc, CoefK2, Diameter, Thickness, Fu, NCol);
            }
            else
            {
                return EqBearingStrengthatBoltHoles.CalcFalse(ConnectorNumber, PhiOmega, CoefK1, Lc, CoefK2, Diameter, Spc, NRow, Thickness, Fu, NCol);
            }
        }

        /// <summary>
        /// Computes two bearing values: one from the clear edge distance lc and one from the bolt
        /// spacing spc. Both go, with the group coefficient, to the inherited
        /// GetEccentricBearingStrengthAtBoltHoles, which produces the eccentric group strength.
        /// </summary>
        public override double EccentricBearingStrengthAtBoltHoles(
            double PhiOmega,
            double ConnectorNumber,
            double BoltGroupCoefficient,
            double K1,
            double K2,
            double lc,
            double spc,
            double Thickness,
            double Fu,
            double diameter)
        {
            // Edge-distance bearing uses K1, lc, thickness, Fu, K2 and diameter.
            double BearingStrengthAtBoltHolesBasedOnEdgeDistance =
                EqBearingStrengthAtBoltHolesBasedOnEdgeDistance.Calc(K1, lc, Thickness, Fu, K2, diameter);
            double BearingStrengthAtBoltHolesBasedOnBoltSpacing =
                GetBearingStrengthAtBoltHolesBasedOnBoltSpacing(K1, K2, spc, Thickness, Fu, diameter);
            return GetEccentricBearingStrengthAtBoltHoles(
                PhiOmega,
                ConnectorNumber,
                BoltGroupCoefficient,
                BearingStrengthAtBoltHolesBasedOnEdgeDistance,
                BearingStrengthAtBoltHolesBasedOnBoltSpacing);
        }

        /// <summary>
        /// Uses only the edge-distance bearing equation, with the same argument order as the
        /// eccentric method above.
        /// </summary>
        public override double BearingStrengthAtBoltHoles(double K1, double K2, double lc, double Thickness, double Fu, double diameter)
        {
            return EqBearingStrengthAtBoltHolesBasedOnEdgeDistance.Calc(K1, lc, Thickness, Fu, K2, diameter);
        }

        /// <summary>
        /// Passes the bolt counts, group coefficient, clear distance, spacing and material values
        /// to a single eccentric bearing equation.
        /// </summary>
        public override double EccentricBearingBaseVerticalForce(double diameter, HoleTypes HoleType, bool HoleDef,
        SlotDirection VertSlot, double Lc, double Spc, double Thickness, double Fu,
        double ConnectorNumber, double BoltGroupCoefficient,
        int NRow, int NCol, double PhiOmega, double CoefK1, double CoefK2)
        {
            return EqXEccentricBearingStrengthatBoltHoles.Calc(ConnectorNumber, PhiOmega, BoltGroupCoefficient, NCol, NRow, CoefK1, Lc, CoefK2,
                diameter, Spc, Thickness, Fu);
        }

        /// <summary>
        /// Grades both connected plies and keeps the stricter level, with C taking precedence over
        /// B and B over A. For example, a standard hole (A) with an oversize hole (B) gives B, and
        /// any long slot gives C.
        /// </summary>
        public override StrengthLevel SlipStrengthLevel(HoleTypes HoleType1, HoleTypes HoleType2, bool LF, SlotDirection VertSlot)
        {
            StrengthLevel SlipStrengthLevel1 = SlipStrengthLevelCase(HoleType1, LF, VertSlot);
            StrengthLevel SlipStrengthLevel2 = SlipStrengthLevelCase(HoleType2, LF, VertSlot);

            if (SlipStrengthLevel1 == StrengthLevel.C || SlipStrengthLevel2 == StrengthLevel.C)
                return StrengthLevel.C;
            else if (SlipStrengthLevel1 == StrengthLevel.B || SlipStrengthLevel2 == StrengthLevel.B)
                return StrengthLevel.B;
            else return StrengthLevel.A;
        }

        /// <summary>
        /// Passes the row count, resistance factor, mu, Du, filler factor hf, pretension Tb, slip
        /// plane count Ns and ks to the slip resistance equation, in that equation's own argument
        /// order.
        /// </summary>
        public override double BoltSlipResistance(double PhiOmega, double mu, double Du, double hsc, double hf, double Tb, double ks, int BoltRows, int Ns)
        {
            return EqBoltSlipResistance.Calc(BoltRows, PhiOmega, mu, Du, hf, Tb, Ns, ks);
        }

        /// <summary>
        /// The filler equation's Condition, tested on the filler thickness alone, chooses between a
        /// thickness-dependent factor and the fixed factor from CalcFalse.
        /// </summary>
        public override double BoltReductionFactorDueFillers(double FillerThickness, double tp)
        {
            double BoltReductionFactorDueFillers;
            if (EqBoltReductionFactorDueFillers.Condition(FillerThickness))
            {
                BoltReductionFactorDueFillers = EqBoltReductionFactorDueFillers.CalcTrue(FillerThickness);
            }
            else
            {
                BoltReductionFactorDueFillers = EqBoltReductionFactorDueFillers.CalcFalse();
            }
            return BoltReductionFactorDueFillers;
        }

        /// <summary>
        /// Fills the eccentricity and plate thickness limit for a conventional single plate from
        /// the bolt row count and hole type. EccentricityCanBeIgnored is not set to true anywhere
        /// in this method.
        /// </summary>
        public override void DesignValuesForConventinalSinglePlateShear
       (int nr, HoleTypes HoleType, double a, double Diameter, out bool HoleTypeValid, out bool EccentricityCanBeIgnored, out double Eccentricity, out double? MaxTp)
        {
            // The defaults cover row counts outside 2 to 12 and hole types other than standard or
            // short slot: e equals a, there is no thickness limit, and the hole type is reported
            // invalid.
            Eccentricity = a;
            MaxTp = null;
            HoleTypeValid = false;
            EccentricityCanBeIgnored = false;

            // With 2 to 5 rows, both accepted hole types use e = a/2. For example, a 3/4 in bolt
            // in a standard hole gives a maximum tp of 0.375 + 0.0625 = 0.4375 in.
            if (nr >= 2 && nr <= 5)
            {
                switch (HoleType)
                {
                    case HoleTypes.Standard:
                        Eccentricity = a / 2.0;
                        // The 1/16 in term is multiplied by GlobalUnitSystem.Length.In so that it
                        // matches the unit of Diameter.
                        MaxTp = (Diameter / 2 + 1.0 / 16.0 * GlobalUnitSystem.Length.In);
                        HoleTypeValid = true;
                        break;
                    case HoleTypes.ShortSlot:
                        Eccentricity = a / 2.0;
                        // Short slots with 2 to 5 rows have no thickness limit, so MaxTp stays
                        // null.
                        MaxTp = null;
                        HoleTypeValid = true;
                        break;
                    default:
                        break;
                }
            }
            else if (nr >= 6 && nr <= 12)
            {
                switch (HoleType)
                {
                    case HoleTypes.Standard:
                        Eccentricity = (a);
                        MaxTp = (Diameter / 2 - 1.0 / 16.0 * GlobalUnitSystem.Length.In);
                        HoleTypeValid = true;
                        break;
                    case HoleTypes.ShortSlot:
                        Eccentricity = (a / 2.0);
                        MaxTp = (Diameter / 2 + 1.0 / 16.0 * GlobalUnitSystem.Length.In);
                        HoleTypeValid = true;
                        break;
                    default:
                        break;
                }
            }

            // Records the chosen e and tp limit against "Table 10-9" only when reference
            // collection is on. The output values are the same either way.
            if (ReferencesStorage.Enabled)
            {
                // A null limit is written as "None". Otherwise the limit is converted to a
                // distance Quantity and formatted.
                string tpLimitText = MaxTp == null ? "None" : ((double)MaxTp).FromDataType(DataType.Distance).ToString(true);
                ReferencesStorage.AddEquation(
                    string.Format("e={0}, Max. tp = {1}", ((double)Eccentricity).FromDataType(DataType.Distance).ToString(true), tpLimitText),
                    "Table 10-9", PriorityType.Low);
            }
        }

        /// <summary>
        /// No reduction for row count or hole type: the factor is 1 for every input.
        /// </summary>
        public override double SinglePlateBoltReductionFactorDueToRowNumber(int Nrow, bool IsStandardHole)
        {
            return 1;
        }

        /// <summary>
        /// Returns true for every call.
        /// </summary>
        public override bool NewDimensionalLimitationsApply()
        {
            return true;
        }

        /// <summary>
        /// Returns true for every call.
        /// </summary>
        public override bool StabilizerPlatesApply()
        {
            return true;
        }

        /// <summary>
        /// Allows 2 to 12 bolt rows, the same range that DesignValuesForConventinalSinglePlateShear
        /// accepts. The limits are recorded against "p 10-102" when references are enabled.
        /// </summary>
        public override void NumberOfBoltsLimits(out int? MinN, out int? MaxN)
        {
            MinN = 2;
            MaxN = 12;
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(
                    string.Format("Min. nrow={0}, Max. nrow = {1}", MinN, MaxN),
                    "p 10-102", PriorityType.Low);
            }
        }

        /// <summary>
        /// Limits the bolt line to weld line distance a to 3.5 in. The value is held as a distance
        /// Quantity so it can be formatted for the reference record.
        /// </summary>
        public override double MaxDistanceBoltLineWeldLine()
        {
            Quantity a = (3.5 * GlobalUnitSystem.Length.In).FromDataType(DataType.Distance);
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(
                    string.Format("Max. a = {0}", a.ToString(true)),
                    "p 10-102", PriorityType.Low);
            }
            return a.ToDouble();
        }

        /// <summary>
        /// Its result also feeds GetMaxThicknessForExtendedSinglePlate.
        /// </summary>
        public override double GetBoltGroupMomentStrengthForOnlyMomentCase(double Fnv, double Ab, double Cprima)
        {
            return EqBoltGroupMomentStrengthForOnlyMomentCondition.Calc(Fnv, Ab, Cprima);
        }

        /// <summary>
        /// Combines required and available shear (Vr, Vc) with required and available moment (Mr,
        /// Mc) in one interaction value.
        /// </summary>
        public override double BoltGroupInteraction(double Vr, double Vc, double Mr, double Mc)
        {
            return EqBoltGroupInteraction.Calc(Vr, Vc, Mr, Mc);
        }

        public override double AvailableShearPlateShear(double PhiOmegav, double Fy, double Ag)
        {
            return EqAvailableShearPlateShear.Calc(PhiOmegav, Fy, Ag);
        }

        /// <summary>
        /// Required moment from the shear Vr at eccentricity e, for example the e produced by
        /// DesignValuesForConventinalSinglePlateShear.
        /// </summary>
        public override double RequiredMomentStrength(double Vr, double e)
        {
            return EqRequiredMomentStrength.Calc(Vr, e);
        }

        public override double AvailableShearPlateMoment(double PhiOmegab, double Fy, double Zpl)
        {
            return EqAvailableShearPlateMoment.Calc(PhiOmegab, Fy, Zpl);
        }

        /// <summary>
        /// Lateral displacement strength from the plate length L, thickness tp and distance a.
        /// </summary>
        public override double AvailableStrengthToResistLateralDisplacement(double PhiOmega, double L, double tp, double a)
        {
            return EqAvailableStrengthToResistLateralDisp.Calc(PhiOmega, L, tp, a);
        }

        /// <summary>
        /// Plate thickness at which prying is not needed, using the bolt tension, b1, the tributary
        /// length and Fu.
        /// </summary>
        public override double ThicknessRequiredWithNoPrying(double boltTension, double b1, double phiOmega, double pryingP, double fu)
        {
            return EqThicknessRequiredWithNoPrying.Calc(boltTension, b1, phiOmega, pryingP, fu);
        }

        /// <summary>
        /// The inner and outer tributary lengths below take the same inputs, pPrying, s and b, but
        /// use separate equations.
        /// </summary>
        public override double InnerTributaryLength(double pPrying, double s, double b)
        {
            return EqInnerTributaryLength.Calc(pPrying, s, b);
        }

        public override double OuterTributaryLength(double pPrying, double s, double b)
        {
            return EqOuterTributaryLength.Calc(pPrying, s, b);
        }

        /// <summary>
        /// Vertical edge distance: asks GetMinEdgeDistRolled with the direction flag true. The
        /// horizontal version below passes false and otherwise uses the same inputs.
        /// </summary>
        public override double GetMinLeV(double BoltDiameter, bool ShearedEdges, SlotDirection VertSlot, bool IsAdequateConnection, HoleTypes HoleType)
        {
            return GetMinEdgeDistRolled(BoltDiameter, HoleType, true, VertSlot);
        }

        public override double GetMinLeH(double BoltDiameter, bool ShearedEdges, SlotDirection VertSlot, bool IsAdequateConnection, HoleTypes HoleType)
        {
            return GetMinEdgeDistRolled(BoltDiameter, HoleType, false, VertSlot);
        }

        /// <summary>
        /// Shear plate horizontal edge distance depends on the bolt diameter alone.
        /// </summary>
        public override double GetMinShearPlateLeH(double Diameter)
        {
            return EqMinShearPlateBeamLeH.Calc(Diameter);
        }

        /// <summary>
        /// Forwards to GetMinLeH with IsAdequateConnection set to false, so the beam result follows
        /// the horizontal edge distance rule above.
        /// </summary>
        public override double GetMinShearPlateBeamLeH(double BoltDiameter, bool ShearedEdges, SlotDirection VertSlot, HoleTypes HoleType)
        {
            return GetMinLeH(BoltDiameter, ShearedEdges, VertSlot, false, HoleType);
        }

        /// <summary>
        /// Returns false whatever Leh and the bolt diameter are.
        /// </summary>
        public override bool ShearPlateConditionForBeamLeh(double Leh, double BoltDiameter)
        {
            return false;
        }

        /// <summary>
        /// Returns the label "AISC 360-10" for this rule set.
        /// </summary>
        public override string Description
        {
            get
            {
                return "AISC 360-10";
            }
        }

        /// <summary>
        /// Bearing length of a cap plate load on an HSS wall, from the plate thickness tp and the
        /// bearing length N. Only HSSCapPlateWallLocalCrippling uses it.
        /// </summary>
        protected double GetLbForCapPlate(double N, double tp)
        {
            return EqHSSWallFaces.Calc(tp, N);
        }

        /// <summary>
        /// A beam reaction takes the CalcTrue form, which also uses k. Otherwise only the given
        /// bearing length is passed.
        /// </summary>
        public override double BearingLength(bool BeamReaction, double BearingLength, double k)
        {
            if (EqLocalWebYieldingBearingLength.Condition(BeamReaction))
                return EqLocalWebYieldingBearingLength.CalcTrue(BearingLength, k);
            else
                return EqLocalWebYieldingBearingLength.CalcFalse(BearingLength);
        }

        /// <summary>
        /// ColumnEnd chooses between the two local web yielding forms. Both receive the same
        /// arguments.
        /// </summary>
        public override double LocalWebYielding(double PhiShearYielding, double k, double Fy, double Thickness, bool ColumnEnd, double n)
        {
            if (EqLocalWebYielding.Condition(ColumnEnd))
                return EqLocalWebYielding.CalcTrue(PhiShearYielding, k, n, Fy, Thickness);
            else
                return EqLocalWebYielding.CalcFalse(PhiShearYielding, k, n, Fy, Thickness);
        }

        public override double StiffenerTensileYielding(double PhiTensionYielding, double MaterialFy, double GrossArea)
        {
            return EqTensileYielding.Calc(PhiTensionYielding, MaterialFy, GrossArea);
        }

        /// <summary>
        /// With an opposite connection, both connector thicknesses enter the minimum. Without one,
        /// only the right connector thickness is passed.
        /// </summary>
        public override double MinimunTransverseStiffenerThickness(double RightConnectorThickness, double LeftConnectorThickness, double StiffenerWidth, bool HasOppositeConnection)
        {
            if (EqMinimumTransverseStiffenerThickness.Condition(HasOppositeConnection))
                return EqMinimumTransverseStiffenerThickness.CalcTrue(RightConnectorThickness, LeftConnectorThickness, StiffenerWidth);
            else
                return EqMinimumTransverseStiffenerThickness.CalcFalse(RightConnectorThickness, StiffenerWidth);
        }

        /// <summary>
        /// The result is nullable and is passed on as the equation returns it.
        /// </summary>
        public override double? HSSRectWallPlastificationForThroughPlateConnection(double PhiShearYielding, double Fy, double t, double tp, double B, double lb, double Qf)
        {
            return EqHSSWallPlastificationForThroughPlate.Calc(PhiShearYielding, Fy, t, lb, B, tp, Qf);
        }

        /// <summary>
        /// For a chord in tension, Qf comes from CalcTrue with no arguments, so u does not affect
        /// it. Otherwise Qf depends on the utilization ratio u.
        /// </summary>
        public override double HSSCircularChordParameterQf(bool IsChordInTension, double u)
        {
            if (EqHSSCircularChordParameterQf.Condition(IsChordInTension))
                return EqHSSCircularChordParameterQf.CalcTrue();
            else
                return EqHSSCircularChordParameterQf.CalcFalse(u);
        }

        /// <summary>
        /// Chord utilization ratio U from the axial load over Ag and Fc, together with the moment
        /// over S.
        /// </summary>
        public override double HSSChordUtilizationRatioU(double Pr, double Mr, double Ag, double Fc, double S)
        {
            return EqHSSChordUtilizationRatioU.Calc(Pr, Ag, Fc, Mr, S);
        }

        /// <summary>
        /// Local yielding of the HSS face under a through plate, using both the HSS values (Fy, t,
        /// B) and the plate values (Bp, Fyp, tp).
        /// </summary>
        public override double HSSRectFDTLocalYieldingDueToLoadDistribution(double PhiHSSSRectYielding, double PhiOmega,
        double Fy, double B, double t, double Fyp, double Bp, double tp)
        {
            return EqHSSRectFDTLocalYieldingDueToLoadDistribution.Calc(PhiHSSSRectYielding, Fy, t, B, Bp, Fyp, tp);
        }

        /// <summary>
        /// Decides from Bp, B and t whether the shear yielding check is made. The width method
        /// below takes the same three inputs.
        /// </summary>
        public override bool HSSRectFDTShearYieldingApply(double B, double Bp, double t)
        {
            return EqHSSRectFDTShearYieldingApply.Calc(Bp, B, t);
        }

        /// <summary>
        /// Shear yielding uses the effective width Bep supplied by the caller.
        /// </summary>
        public override double HSSRectFDTShearYielding(double PhiHSSSRectYielding, double PhiOmega,
        double Fy, double t, double tp, double Bep)
        {
            return EqHSSRectFDTShearYielding.Calc(PhiHSSSRectYielding, Fy, t, tp, Bep);
        }

        public override double HSSRectFDTShearYieldingWidth(double B, double Bp, double t)
        {
            return EqHSSRectFDTShearYieldingWidth.Calc(Bp, B, t);
        }

        /// <summary>
        /// Side wall yielding from the wall thickness t, k and the bearing length N.
        /// </summary>
        public override double HSSRectFDTSideWallLocalYielding(double PhiShearYielding, double Fy, double t,
        double k, double N)
        {
            return EqHSSRectFDTSideWallLocalYielding.Calc(PhiShearYielding, Fy, t, k, N);
        }

        /// <summary>
        /// Side wall crippling uses PhiV as its resistance factor. It also takes the wall
        /// slenderness values t and H, the modulus E, Fy and the chord parameter Qf.
        /// </summary>
        public override double HSSRectFDTSideWallLocalCrippling(double PhiV, double PhiCrippling, double E, double Fy, double H, double t,
        double N, double Qf, bool TopPlateColumnEnd)
        {
            return EqHSSRectFDTSideWallLocalCrippling.Calc(PhiV, t, N, H, E, Fy, Qf);
        }

        /// <summary>
        /// Side wall buckling uses PhiTensionYielding as its resistance factor, with t, H, E, Fy
        /// and Qf.
        /// </summary>
        public override double HSSRectFDTSideWallLocalBuckling(double PhiTensionYielding, double E, double Fy,
        double H, double t, double Qf)
        {
            return EqHSSRectFDTSideWallLocalBuckling.Calc(PhiTensionYielding, t, H, E, Fy, Qf);
        }

        /// <summary>
        /// Rectangular chord Qf depends on u alone, with no tension/compression branch as in the
        /// circular case.
        /// </summary>
        public override double HSSRectangularChordParameterQf(double u)
        {
            return EqHSSRectangularChordParameterQf.Calc(u);
        }

        /// <summary>
        /// Nullable plastification strength that includes the branch angle through sinTheta.
        /// </summary>
        public override double? HSSRectChordPlastification(double PhiShearYielding, double Fy, double t, double tp, double B, double N, double Qf, double sinTheta)
        {
            return EqHSSRecChordPlastification.Calc(PhiShearYielding, Fy, t, tp, B, N, Qf, sinTheta);
        }

        /// <summary>
        /// First derives the bearing length from N and tp, then calls the same crippling equation
        /// as HSSWallLocalCrippling. The two methods differ only in where the bearing length comes
        /// from.
        /// </summary>
        public override double HSSCapPlateWallLocalCrippling(double PhiOmega, double NumberOfWalls, double N, double t,
        double Fy, double B, double E, double tp)
        {
            double lb = GetLbForCapPlate(N, tp);
            return EqHSSCapPlateWallLocalCrippling.Calc(PhiOmega, NumberOfWalls, t, lb, B, tp, E, Fy);
        }

        /// <summary>
        /// The caller supplies the bearing length directly.
        /// </summary>
        public override double HSSWallLocalCrippling(double PhiOmega, double NumberOfWalls, double bearingLength, double t,
        double Fy, double B, double E, double tp)
        {
            return EqHSSCapPlateWallLocalCrippling.Calc(PhiOmega, NumberOfWalls, t, bearingLength, B, tp, E, Fy);
        }

        /// <summary>
        /// The Condition on cap thickness, N and B chooses the form: CalcTrue uses tp and N, and
        /// CalcFalse uses the wall width B instead.
        /// </summary>
        public override double HSSCapPlateWallLocalYielding(double PhiShearYielding, double NumberOfWalls, double B,
        double CapPlateThickness, double Fy, double t, double N, double A)
        {
            if (EqHSSCapPlateWallLocalYielding.Condition(CapPlateThickness, N, B))
            {
                return EqHSSCapPlateWallLocalYielding.CalcTrue(PhiShearYielding, NumberOfWalls, Fy, t, CapPlateThickness, N);
            }
            else
            {
                return EqHSSCapPlateWallLocalYielding.CalcFalse(PhiShearYielding, NumberOfWalls, Fy, B, t);
            }
        }

        /// <summary>
        /// Same choice for rectangular HSS, but the CalcFalse form uses A in place of the wall
        /// dimensions.
        /// </summary>
        public override double HSSRectangularCapPlateWallLocalYielding(
            double PhiShearYielding, double B, double CapPlateThickness, double Fy, double t, double N, double A)
        {
            if (EqHSSRectangularCapPlateWallLocalYielding.Condition(CapPlateThickness, N, B))
            {
                return EqHSSRectangularCapPlateWallLocalYielding.CalcTrue(PhiShearYielding, Fy, t, CapPlateThickness, N);
            }
            else
            {
                return EqHSSRectangularCapPlateWallLocalYielding.CalcFalse(PhiShearYielding, Fy, A);
            }
        }

        /// <summary>
        /// Circular HSS has a single formula, with no branch on cap plate proportions.
        /// </summary>
        public override double HSSCircularCapPlateWallLocalYielding(double PhiShearYielding, double CapPlateThickness,
        double Fy, double t, double N, double A)
        {
            return EqHSSCircularCapPlateWallLocalYielding.Calc(PhiShearYielding, Fy, t, CapPlateThickness, N, A);
        }

        /// <summary>
        /// Minimum stiffener thickness from the beam web thickness and Fy together with the
        /// stiffener's Fy, height and E.
        /// </summary>
        public override double EEPlateStiffenerThickness(double StiffenerMaterialFy, double StiffenerMaterialE, double StiffenerHeight,
        double BeamWebThickness, double BeamFy)
        {
            return EqEEPStiffenerMinThickness.Calc(BeamWebThickness, BeamFy, StiffenerMaterialFy, StiffenerHeight, StiffenerMaterialE);
        }

        /// <summary>
        /// True only when the support leg has standard holes and the beam leg has standard holes or
        /// short slots. For example, standard on the support with oversize on the beam gives false.
        /// </summary>
        public override bool ClipAngleHolesAreAdequate(HoleTypes AngleBeamHoleType, HoleTypes AngleSupportHoleType)
        {
            return AngleSupportHoleType == HoleTypes.Standard &&
            (AngleBeamHoleType == HoleTypes.Standard || AngleBeamHoleType == HoleTypes.ShortSlot);
        }

        /// <summary>
        /// Returns null when the ductility ratio does not apply, so callers receive no limit.
        /// Otherwise it returns a fixed Fy/Fu limit.
        /// </summary>
        public override double? GetHSSYieldStressToTensileStressLimitingRatio(bool ductilityRatioApplies)
        {
            if (ductilityRatioApplies)
            {
                return EqLimitHSSColumnLimitingRatioFyFu.Calc();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Cross connections and T connections each have their own maximum D/t for axial load.
        /// </summary>
        public override double HSSWithBranchPlateDiameterToThicknessMaximumRatioAxialLoad(bool isCrossConnection)
        {
            if (isCrossConnection)
                return EqHSSDiameterToThicknessRatioAxialMaxCrossConnections.Calc();
            else
                return EqHSSDiameterToThicknessRatioAxialMaxTConnections.Calc();
        }

        /// <summary>
        /// The shear load D/t limit depends on E and Fy.
        /// </summary>
        public override double? HSSWithBranchPlateDiameterToThicknessMaximumRatioShearLoad(double Fy, double E)
        {
            return EqHSSDiameterToThicknessRatioShearMax.Calc(E, Fy);
        }

        /// <summary>
        /// Maximum plate thickness from the HSS Fu, wall thickness t and plate Fy.
        /// </summary>
        public override double? GetMaxThicknessForShearPlateToPrecludeWallPunching(double Fuc, double Fyp, double t)
        {
            return EqMaxThicknessForSinglePlateToPrecludeWallPunching.Calc(Fuc, t, Fyp);
        }

        /// <summary>
        /// Returns the fixed yield stress limit from EqLimitHSSColumnFy for any argument.
        /// </summary>
        public override double? GetMaximumHSSYieldStressForDuctility(bool properApplicabilityLimitsToReport)
        {
            return EqLimitHSSColumnFy.Calc();
        }

        /// <summary>
        /// Ratio of the given Fy to Fu, for comparison with the limiting ratio above.
        /// </summary>
        public override double GetHSSYieldStressToTensileStressRatio(double MaterialFy, double MaterialFu)
        {
            return EqLimitHSSColumnRatioFyFu.Calc(MaterialFy, MaterialFu);
        }

        /// <summary>
        /// Returns null for any input, so no wall punching shear value is produced by this rule
        /// set.
        /// </summary>
        public override double? GetHSSWallPunchingShear(double phiOmega, double Fuc, double t, double lp, double e)
        {
            return null;
        }

        /// <summary>
        /// Wall slenderness from the given width and thickness. The transverse and longitudinal
        /// limits below are fixed values.
        /// </summary>
        public override double GetHSSApplicabilityLimit(double width, double thickness)
        {
            return EqSupportWallSlenderness.Calc(width, thickness);
        }

        public override double? GetMaxTransversalyHSSWallSlendernessLimit()
        {
            return EqMaxTransversalyHSSWallSlendernessLimit.Calc();
        }

        public override double? GetMaxLongitudinalyHSSWallSlendernessLimit()
        {
            return EqMaxLongitudinalHSSWallSlendernessLimit.Calc();
        }

        /// <summary>
        /// Ratio of beam width to support width, checked against the fixed minimum and maximum
        /// transverse ratios below.
        /// </summary>
        public override double GetHSSWidthRatio(double beamWidth, double supportWidth)
        {
            return EqHSSWidthRatio.Calc(beamWidth, supportWidth);
        }

        public override double? GetMaxTransverseWidthRatio()
        {
            return EqMaxTransverseWidthRatio.Calc();
        }

        public override double? GetMinTransverseWidthRatio()
        {
            return EqMinTransverseWidthRatio.Calc();
        }

        /// <summary>
        /// Limiting thickness from the clear width, Fy and E.
        /// </summary>
        public override double SupportHSSRectangularLimitThickness(double clearWidth, double fy, double E)
        {
            return EqLimitThicknessForSinglePlateWithRectangularHSS.Calc(clearWidth, fy, E);
        }

        /// <summary>
        /// Combined shear and flexural rupture from the connector count, phiV, Fu, the section
        /// modulus and the eccentricity.
        /// </summary>
        public override double ShearFlexuralRuptureAtPlate(double connectorNumber, double phiV, double fu, double sectionModulus, double eccentricity)
        {
            return EqShearFlexuralRupture.Calc(connectorNumber, phiV, fu, sectionModulus, eccentricity);
        }

        public override double HSSCircChordPlastification(double PhiTensionYielding, double Fy, double t, double D, double N, double Qf)
        {
            return EqHSSCircChordPlastification.Calc(PhiTensionYielding, Fy, t, N, D, Qf);
        }

        /// <summary>
        /// Computes the buckling stress with DesignBucklingStress from the section and cope values,
        /// then combines it with Snet and the eccentricity. Znet, dc1 and dc2 reach the stress only
        /// through that call.
        /// </summary>
        public override double FlexuralLocalBuckling(double Phi, SectionShapes sectionShape, double d, double tw, double Snet, double Znet, double dc1, double dc2, double ct, double cb, double Fy, double E, double eccentricity)
        {
            return EqFlexuralLocalBuckling.Calc(Phi, DesignBucklingStress(sectionShape, d, tw, dc1, dc2, ct, cb, E, Fy), Snet, eccentricity);
        }

        /// <summary>
        /// Chooses among three cope cases and returns a buckling stress for the reduced section.
        /// </summary>
        public override double DesignBucklingStress(SectionShapes sectionShape, double d, double tw, double copedDc1, double copedDc2, double copedCt, double copedCb, double materialE, double Fy)
        {
            double kc;
            double kc2;
            double alphaCoP;
            double betaCoP;
            // The reduced depth hc uses the sum of both cope depths.
            double hc = EqReducedBeamDepth.Calc(d, copedDc1+ copedDc2);
            // Top flange only: the top cope depth must exceed DesignTolerances.Length, the bottom
            // depth must be below it, and EqIsTopFlangeCoped must accept the cope length and
            // depth.
            if (copedDc1 > DesignTolerances.Length
                        && copedDc2 < DesignTolerances.Length
                        && EqIsTopFlangeCoped.Calc(copedCt, d, copedDc1))
            {
                // Each Condition selects which form of kc and of the plate buckling coefficient
                // applies to this cope length, depth and hc.
                if (EqPlateBucklingModelAdjustingFactor.Condition(copedCt, d))
                {
                    kc = EqPlateBucklingModelAdjustingFactor.CalcTrue(copedCt, d);
                }
                else
                {
                    kc = EqPlateBucklingModelAdjustingFactor.CalcFalse(copedCt, d);
                }
                if (EqPlatebucklingCoefficient.Condition(copedCt, hc))
                {
                    alphaCoP = EqPlatebucklingCoefficient.CalcTrue(hc, copedCt);
                }
                else
                {
                    alphaCoP = EqPlatebucklingCoefficient.CalcFalse(hc, copedCt);
                }
                // The top cope stress uses E, tw, hc, kc, alpha and Fy along with the fixed
                // constant passed here.
                return EqTopFlangeCopedBucklingStrength.Calc(materialE, 0.3, tw, hc, kc, alphaCoP, Fy);
            }
            else if (EqIsBeamCopedAtBothFlanges.Calc(copedCt, d, copedDc1,copedCb, copedDc2))
            {
                // When both flanges are coped, the deeper cope sets kc2 and the longer cope length
                // sets the strength.
                kc2 = EqBothFlangesCopedAdjustmentFactor.Calc(Math.Max(copedDc1, copedDc2), d);
                return EqBothFlangesCopedBucklingStrength.Calc(materialE, tw, Math.Max(copedCt, copedCb), hc, kc2, Fy);
            }
            else
            {
                // In every other case the longer cope length and hc give a slenderness, and the
                // stress comes from ConservativeBucklingStress.
                betaCoP = Math.Max(copedCt, copedCb);
                double lambda = PlateBucklingSlenderness(hc, Fy, tw, betaCoP);
                return ConservativeBucklingStress(lambda, Fy);
            }
        }

        /// <summary>
        /// Slenderness lambda from the depth ho, Fy, the web thickness and the cope length c.
        /// </summary>
        public override double PlateBucklingSlenderness(double ho, double Fy, double tw, double c)
        {
            return EqLambdaFactor.Calc(ho, Fy, tw, c);
        }

        /// <summary>
        /// Chooses the Q factor from lambda range tests taken in order, and the first test that
        /// passes wins. Q is 1.0 only when none of the three tests passes. The stress is then
        /// computed from Fy and Q.
        /// </summary>
        public override double ConservativeBucklingStress(double Lambda, double Fy)
        {
            double QFactor;
            if (EqLambdaLimit1.Calc(Lambda))
            {
                QFactor = EqQFactor1.Calc();
            }
            else if (EqLambdaLimit2.Calc(Lambda))
            {
                QFactor = EqQFactor2.Calc(Lambda);
            }
            else if (EqLambdaLimit3.Calc(Lambda))
            {
                QFactor = EqQFactor3.Calc(Lambda);
            }
            else
            {
                QFactor = 1.0;
            }
            return EqConservativeBucklingStrength.Calc(Fy, QFactor);
        }

        /// <summary>
        /// The bolt group moment strength from Fnv, Ab and C' sets the maximum plate thickness,
        /// together with Fy and the plate length.
        /// </summary>
        public override double GetMaxThicknessForExtendedSinglePlate(double Fnv, double Ab, double Cprima, double Fy, double plateLength)
        {
            return EqExtendedPlateMaxThickness.Calc(GetBoltGroupMomentStrengthForOnlyMomentCase(Fnv, Ab, Cprima), Fy, plateLength);
        }

        /// <summary>
        /// Minimum shear lag factor from the depth, flange thickness, web thickness and gross area.
        /// </summary>
        public override double ShearLagFactorMin(double d, double tf, double tw, double Ag)
        {
            return EqMinShearLagFactor.Calc(d, tf, tw, Ag);
        }

        /// <summary>
        /// Returns 0 for any material and thickness.
        /// </summary>
        public override double AvailableShearDueOutOfPlaneBraceBuckling(double MaterialRy, double MaterialFy, double Thickness, double AlphaS)
        {
            return 0;
        }

        /// <summary>
        /// Bolted plate plastic modulus: an even row count (nrow % 2 == 0) is passed to Condition,
        /// so, for example, 4 rows and 3 rows can take different forms. Both forms use tp, the
        /// vertical spacing, the hole size dh and nrow.
        /// </summary>
        public override double BoltedPlatePlasticSectionModulus(double tp, double L, double spaV, int nrow, double dh)
        {
            if (EqBoltedPlatePlasticSectionModulus.Condition(nrow % 2 == 0))
            {
                return EqBoltedPlatePlasticSectionModulus.CalcTrue(tp, spaV, dh, nrow);
            }
            else
            {
                return EqBoltedPlatePlasticSectionModulus.CalcFalse(tp, spaV, dh, nrow);
            }
        }

        /// <summary>
        /// The minimum fillet weld length depends on the weld size alone.
        /// </summary>
        public override double? MinimumLengthForFilletWelds(double weldSize)
        {
            return EqFilletWeldMinimumLength.Calc(weldSize);
        }

        /// <summary>
        /// Checks the effective length cases in order. Case C uses only the weld size. The reduced
        /// case scales by the factor K from the real length and the weld size. When neither case
        /// applies, the result comes from the real length.
        /// </summary>
        public override double? FilletWeldEffectiveLength(double realLength, double weldSize)
        {
            if (EqFilletWeldEffectiveLengthCaseC.Condition(realLength, weldSize))
            {
                return EqFilletWeldEffectiveLengthCaseC.CalcTrue(weldSize);
            }
            else if (EqFilletWeldEffectiveLength.Condition(realLength, weldSize))
            {
                double K = EqWeldLengthReductionFactor.Calc(realLength, weldSize);
                return EqFilletWeldEffectiveLength.CalcTrue(K, weldSize);
            }
            else
            {
                return EqFilletWeldEffectiveLength.CalcFalse(realLength);
            }
        }

        /// <summary>
        /// The recommended single plate weld size depends on the plate thickness alone.
        /// </summary>
        public override double RecommendedSinglePlateWeldSize(double plateThickness)
        {
            return EqRecommendedSinglePlateWeldSize.Calc(plateThickness);
        }

    }
}
