/*
 * Computes bolt prying coefficients, bolt tension values, spacing and edge-distance limits and
 * hole-type adequacy for an AISC specification, and supplies the resistance factors those checks
 * use. Most methods forward to a static equation class or to the ISpecificationChanges object in
 * m_specificationChanges, often passing arguments in a different order than they arrive.
 * PryingActionQ chains the prying helpers in a fixed order, each result feeding the next, and then
 * picks one of three coefficient equations from the alpha value. Every Phi member reads the
 * AISCFactors object in Factors, whose subclasses give ASD or LRFD values, so Factors must hold a
 * factor set before any Phi member or Description is read.
 */
using AISCSpecifications.AISC360._2005.Equations;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360
{
    public partial class SpecificationAISC : SpecificationBase
    {
        /// <summary>
        /// Each step needs the one before it. A1 and b1 give Rho. The hole dimension D1 and Pryingp
        /// give Delta. B, b1, Pryingp and Fu give Tc. All of these together with tp give Alpha1.
        /// Hole type, slot direction and bolt-line orientation reach the result only through D1,
        /// and B is handed on as the bolt tension argument of Tc.
        /// </summary>
        public double PryingActionQ(HoleTypes holeType, SlotDirection vertSlot, double Fu, double tp, double boltDiameter, double leh,
                                   double B, double Pryingb, double Pryingp, bool BoltLineVertical)
        {
            // 0 is the coefficient returned when the geometry gives no usable b1 or A1.
            var qResult = 0.0;

            var A1 = GetPryingA1(leh, boltDiameter, Pryingb);
            var b1 = GetPryingB1(boltDiameter, Pryingb);

            // A b1 or A1 under the MathEx.ZERO tolerance ends the calculation with a coefficient
            // of 0, before Rho is built from them.
            if (b1 < MathEx.ZERO || A1 < MathEx.ZERO)
            {
                return qResult;
            }

            var Rho = GetRhoPrying(A1, b1);
            var D1 = GetNominalHoleDimension(boltDiameter, holeType, BoltLineVertical, vertSlot);

            var Delta = GetDeltaPrying(D1, Pryingp);
            var Tc = GetThicknessRequiredWithNoPrying(B, b1, Pryingp, Fu);

            var Alpha1 = GetAlpha1Prying(Rho, Delta, Tc, tp);

            // Alpha1 selects the equation. A value under the tolerance uses Q1, which takes no
            // inputs. A value from there up to 1 plus the tolerance uses Q2, and anything above
            // uses Q3. For example, Alpha1 = 0.4 uses Q2, Alpha1 = 1.3 uses Q3, and a value a hair
            // over 1 within the tolerance still uses Q2.
            if (Alpha1 < MathEx.ZERO)
            {
                qResult = GetPryingCoefficientQ1();
            }
            else if (Alpha1 < 1 + MathEx.ZERO)
            {
                qResult = GetPryingCoefficientQ2(tp, Tc, Delta, Alpha1);
            }
            else
            {
                qResult = GetPryingCoefficientQ3(tp, Tc, Delta);
            }

            return qResult;
        }

        /// <summary>
        /// Two tributary lengths count as equal when they differ by less than MathEx.ZERO, so
        /// rounding noise between two computed lengths is not treated as a difference; the result
        /// fits the HasEqualTributaryLengths flag of GetProratedPryingCoefficient.
        /// </summary>
        public bool HasEqualTributaryLengthsForBoltsPryingCoefficient(double Pryingp1, double Pryingp2)
        {
            return Math.Abs(Pryingp1 - Pryingp2) < MathEx.ZERO;
        }
        /// <summary>
        /// Several of these thin wrappers pass arguments to their equation in a different order
        /// from their own parameter lists: b1 before A1 for Rho, PryingB before the diameter for
        /// b1, and Delta before Rho for Alpha1. A change to either signature must keep that
        /// mapping.
        /// </summary>
        public double GetPryingA1(double leH, double boltDiameter, double PryingB)
        {
            return EqAPrimaPrying.Calc(leH, boltDiameter, PryingB);
        }
        public double GetPryingB1(double boltDiameter, double PryingB)
        {
            return EqBPrimaPrying.Calc(PryingB, boltDiameter);
        }
        /// <summary>
        /// Variant of GetPryingB1 that also passes a wall thickness to its own equation;
        /// PryingActionQ uses GetPryingB1, not this one.
        /// </summary>
        public double GetPryingB1ConnectionPlate(double BoltDiameter, double PryingB, double WallThickness)
        {
            return EqEEPBPrimaPrying.Calc(PryingB, BoltDiameter, WallThickness);
        }
        public double GetRhoPrying(double A1, double B1)
        {
            return EqRhoPrying.Calc(B1, A1);
        }
        public double GetDeltaPrying(double D1, double PryingP)
        {
            return EqDeltaPrying.Calc(D1, PryingP);
        }
        /// <summary>
        /// Tc comes from the specification changes object with PhiOmegaPrying as its factor, so it
        /// depends both on the edition and on the factor set currently in Factors.
        /// </summary>
        public double GetThicknessRequiredWithNoPrying(double boltTension, double b1, double pryingP, double fu)
        {
            return m_specificationChanges.ThicknessRequiredWithNoPrying(boltTension, b1, PhiOmegaPrying, pryingP, fu);
        }
        public double GetAlpha1Prying(double Rho, double Delta, double Tc, double Thickness)
        {
            return EqAlphaPrimaPrying.Calc(Delta, Rho, Tc, Thickness);
        }
        public double GetPryingCoefficientQ1()
        {
            return EqPryingActionCoefficient1.Calc();
        }
        /// <summary>
        /// Q2 is the only coefficient equation that takes Alpha1 itself; Q3 takes the same inputs
        /// without it.
        /// </summary>
        public double GetPryingCoefficientQ2(double Thickness, double Tc, double Delta, double Alpha1)
        {
            return EqPryingActionCoefficient2.Calc(Thickness, Tc, Delta, Alpha1);
        }
        public double GetPryingCoefficientQ3(double Thickness, double Tc, double Delta)
        {
            return EqPryingActionCoefficient3.Calc(Thickness, Tc, Delta);
        }
        /// <summary>
        /// The equation's own Condition reads the flag. On the equal-lengths branch only Qint is
        /// used; on the other branch Qext, the bolt count n and Qint all enter the prorated
        /// equation.
        /// </summary>
        public double GetProratedPryingCoefficient(double Qint, double Qext, int n, bool HasEqualTributaryLengths)
        {
            var qResult = 0.0;

            if (EqPryingActionCoefficientProrated.Condition(HasEqualTributaryLengths))
            {
                qResult = EqPryingActionCoefficientProrated.CalcTrue(Qint);
            }
            else
            {
                qResult = EqPryingActionCoefficientProrated.CalcFalse(Qext, n, Qint);
            }
            return qResult;
        }
        /// <summary>
        /// The equation receives the total bolt count, the product of rows and columns; for
        /// example, 2 rows by 3 columns passes 6 bolts, and H is passed between Rut and that count.
        /// </summary>
        public double GetBoltOutOfPlaneTensileForcePerBolt(double Rut, double H, int nrow, int ncol)
        {
            return EqTensionRequiredPerBolt.Calc(Rut, H, ncol * nrow);
        }
        public double GetBoltOutOfPlaneTensionPerBoltCaseI(double Force, double Eccentricity, double c, double Ix, double BoltArea)
        {
            return EqBoltOutOfPlaneTensionPerBoltCaseI.Calc(Force, Eccentricity, c, Ix, BoltArea);
        }
        /// <summary>
        /// The order is changed for the equation: the count of bolts above the neutral axis goes
        /// before dm.
        /// </summary>
        public double GetBoltOutOfPlaneTensionPerBoltCaseII(double Force, double Eccentricity, double dm, int NoBoltsAboveNA)
        {
            return EqBoltOutOfPlaneTensionPerBoltCaseII.Calc(Force, Eccentricity, NoBoltsAboveNA, dm);
        }
        /// <summary>
        /// spaV fills both of the first two length arguments, while the outer version below
        /// replaces the first one with an edge-based length.
        /// </summary>
        public double GetInnerPryingP(double spaV, double pryingB)
        {
            return m_specificationChanges.InnerTributaryLength(spaV, spaV, pryingB);
        }
        /// <summary>
        /// The first length is half a spacing plus the vertical edge distance, so spaV = 3 in and
        /// leV = 1.5 in give 3 in; spaV is still passed as the second length.
        /// </summary>
        public double GetOutterPryingP(double spaV, double leV, double pryingB)
        {
            return m_specificationChanges.OuterTributaryLength(spaV / 2 + leV, spaV, pryingB);
        }
        /// <summary>
        /// The factor passed here is PhiOmega together with Fy, whereas Tc in the prying chain uses
        /// PhiOmegaPrying and Fu.
        /// </summary>
        public double EEPPryingForceHSSSupport(double p, double b1, double Delta, double Alpha1, double tp, double Fy)
        {
            return EqEEPPryingForceHSSSupport.Calc(PhiOmega, p, Fy, Delta, Alpha1, tp, b1);
        }
        /// <summary>
        /// The shear force is first turned into a stress shared by BoltsNumber times
        /// ConnectorNumber bolts, for example 4 bolts on each of 2 connectors gives 8. That stress
        /// with Fnv and Fnt gives the combined nominal tensile stress, which with BoltArea and
        /// PhiOmega gives the available tension per bolt.
        /// </summary>
        public double GetAvailableTensionPerBoltCombined(double BoltArea, double ShearForce, double Fnv, double Fnt, int ConnectorNumber, int BoltsNumber)
        {
            var TensionAvailableCombined = 0.0;

            var BoltStress = GetBoltRequiredShearStress(ShearForce, BoltArea, (BoltsNumber * ConnectorNumber));
            TensionAvailableCombined = GetNominalTensileStressCombined(Fnv, Fnt, BoltStress);
            return EqBoltAvailableTensileStrenghtCombined.Calc(PhiOmega, TensionAvailableCombined, BoltArea);
        }
        public double GetAvailableTensionPerBoltSimple(double BoltFt, double BoltArea)
        {
            return EqBoltAvailableTensileStrength.Calc(PhiOmega, BoltFt, BoltArea);
        }
        /// <summary>
        /// Both this method and BoltsTensionCapacity use EqBoltsTensionCapacity through different
        /// overloads. This one takes a bolt count directly, while the next takes a connection count
        /// plus rows times columns.
        /// </summary>
        public double EEPBoltTensionHSS(int BoltsNumber, double TensionPerBolt)
        {
            return EqBoltsTensionCapacity.Calc(TensionPerBolt, BoltsNumber);
        }
        public double BoltsTensionCapacity(int nrow, int ncol, double TensionPerBolt, int ConnectionNumber)
        {
            return EqBoltsTensionCapacity.Calc(ConnectionNumber, TensionPerBolt, nrow * ncol);
        }
        public double BoltsTensionCapacityPryingAction(double B, double PryingCoefficient, int BoltsNumber)
        {
            return EqBoltAvailableTensileStrengthPryingAction.Calc(BoltsNumber, B, PryingCoefficient);
        }
        public double BoltTensionRequiredDoubleConnector(double P)
        {
            return EqBoltTensionRequiredShearDoubleConnector.Calc(P);
        }
        /// <summary>
        /// This overload always passes false as the adequate-connection flag, and the five-argument
        /// overload lets the caller set it; the GetMinLeH pair below follows the same pattern.
        /// </summary>
        public double GetMinLeV(double BoltDiameter, bool ShearedEdges, SlotDirection VertSlot, HoleTypes HoleType)
        {
            return m_specificationChanges.GetMinLeV(BoltDiameter, ShearedEdges, VertSlot, false, HoleType);
        }
        public double GetMinLeV(double diameter, HoleTypes HoleType, bool Sheared, SlotDirection VertSlot, bool IsAdequateConnection)
        {
            return m_specificationChanges.GetMinLeV(diameter, Sheared, VertSlot, IsAdequateConnection, HoleType);
        }
        public double GetMinLeH(double BoltDiameter, bool ShearedEdges, SlotDirection VertSlot, HoleTypes HoleType)
        {
            return m_specificationChanges.GetMinLeH(BoltDiameter, ShearedEdges, VertSlot, false, HoleType);
        }
        public double GetMinLeH(double diameter, HoleTypes HoleType, bool Sheared, SlotDirection VertSlot, bool IsAdequateConnection)
        {
            return m_specificationChanges.GetMinLeH(diameter, Sheared, VertSlot, IsAdequateConnection, HoleType);
        }
        /// <summary>
        /// The result is a fixed 0.25 in expressed in GlobalUnitSystem length units; Diameter does
        /// not change it.
        /// </summary>
        public double GetAnchorMinDistanceToPlate(double Diameter)
        {
            return 0.25 * GlobalUnitSystem.Length.In;
        }
        public double GetRecommendedSpacing(double BoltDiameter)
        {
            return EqMinimumBoltSpacing.Calc(BoltDiameter);
        }
        /// <summary>
        /// ConsiderCorrosion, tested by the equation's own Condition, picks which form of the
        /// spacing limit is applied to the thinner plate thickness.
        /// </summary>
        public double GetMaximumBoltSpacing(bool ConsiderCorrosion, double ThinnerPlateThickness)
        {
            var qResult = 0.0;
            if (EqMaximumBoltSpacing.Condition(ConsiderCorrosion))
            {
                qResult = EqMaximumBoltSpacing.CalcTrue(ThinnerPlateThickness);
            }
            else
            {
                qResult = EqMaximumBoltSpacing.CalcFalse(ThinnerPlateThickness);
            }
            return qResult;
        }
        public double GetMaximumBoltSpacingGeneral(double PlateThickness)
        {
            return EqMaximumBoltSpacingGeneral.Calc(PlateThickness);
        }
        public double GetMaxBoltEdgeDistance(double PlateThickness)
        {
            return EqMaximumBoltEdgeDistance.Calc(PlateThickness);
        }
        public double GetEEPMaximumBoltSpacing(double Bfb)
        {
            return EqEEPBoltMaximumGage.Calc(Bfb);
        }
        public double GetEEPMinimumBoltSpacing(double twb, double k1c, double Db, double Wsize, double Dh)
        {
            return EqEEPBoltMinimumGage.Calc(Db, k1c, twb, Wsize, Dh);
        }
        public double GetMaxBoltDiameter()
        {
            return EqMaximumBoltDiameter.Calc();
        }
        /// <summary>
        /// The diameter both selects the branch, through the equation's Condition, and is the input
        /// to the chosen formula.
        /// </summary>
        public double GetMinBoltDistanceToTensionFlange(double Diameter)
        {
            var qResult = 0.0;

            if (EqMinBoltDistanceToTensionFlange.Condition(Diameter))
            {
                qResult = EqMinBoltDistanceToTensionFlange.CalcTrue(Diameter);
            }
            else
            {
                qResult = EqMinBoltDistanceToTensionFlange.CalcFalse(Diameter);
            }
            return qResult;
        }
        /// <summary>
        /// These shear plate edge-distance rules come entirely from the specification changes
        /// object, so they follow the edition it represents.
        /// </summary>
        public double GetMinShearPlateLeH(double Diameter)
        {
            return m_specificationChanges.GetMinShearPlateLeH(Diameter);
        }
        public double GetMinShearPlateBeamLeH(double BoltDiameter, bool ShearedEdges, SlotDirection VertSlot, HoleTypes HoleType)
        {
            return m_specificationChanges.GetMinShearPlateBeamLeH(BoltDiameter, ShearedEdges, VertSlot, HoleType);
        }
        public bool ShearPlateConditionForBeamLeh(double Leh, double BoltDiameter)
        {
            return m_specificationChanges.ShearPlateConditionForBeamLeh(Leh, BoltDiameter);
        }
        public double GetMinSeatAngleBoltSpacing()
        {
            return EqMinimumBoltSpacingForSeatAngle.Calc();
        }
        /// <summary>
        /// Plates that are not bolted always pass. For bolted plates, standard holes pass, and
        /// oversize holes pass only with prestressed bolts. Short and long slots pass with
        /// prestressed bolts, otherwise they take the SlottedHolesAdequacy flag, and any other hole
        /// type fails. For example, a bolted plate with long slots, no prestress and
        /// SlottedHolesAdequacy false returns false.
        /// </summary>
        public bool GetSlotsAdequateHoleType(ConnectionTypes PlateType, HoleTypes HoleType, bool PrestressedBolts, bool SlottedHolesAdequacy)
        {
            var qResult = true;
            if (PlateType != ConnectionTypes.Bolted)
            {
                return qResult;
            }

            switch (HoleType)
            {
                case HoleTypes.Standard:
                    {
                        qResult = true;
                        break;
                    }

                case HoleTypes.Oversize:
                    {
                        qResult = PrestressedBolts;
                        break;
                    }

                case HoleTypes.ShortSlot:
                case HoleTypes.LongSlot:
                    {
                        if (PrestressedBolts)
                        {
                            qResult = true;
                        }
                        else
                        {
                            qResult = SlottedHolesAdequacy;
                        }
                        break;
                    }

                default:
                    {
                        qResult = false;
                        break;
                    }
            }

            return qResult;
        }
        /// <summary>
        /// Rounds a minimum gage up to the next workable gage of 3.5, 5.5 or 7.5 in. A tolerance
        /// lets values equal to a step stay on that step. Anything above 5.5 in up to 7.5 in
        /// becomes 7.5 in, and a larger value is kept as it is.
        /// </summary>
        public double GetWorkableGage(double MinimumGage)
        {
            var qResult = MinimumGage;
            // Worked values: 3 in and 3.5 in give 3.5 in, 4 in gives 5.5 in, 6 in gives 7.5 in,
            // and 8 in is returned unchanged.
            if (MinimumGage < 3.5 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                qResult = 3.5 * GlobalUnitSystem.Length.In;
            }
            else if (MinimumGage < 5.5 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                qResult = 5.5 * GlobalUnitSystem.Length.In;
            }
            else if (MinimumGage < 7.5 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                qResult = 7.5 * GlobalUnitSystem.Length.In;
            }

            return qResult;
        }
        /// <summary>
        /// Only the specification changes object is set here; Factors is assigned separately
        /// through its setter.
        /// </summary>
        public SpecificationAISC(ISpecificationChanges DesignCodeChanges)
        {
            m_specificationChanges = DesignCodeChanges;
        }
        public override string Description
        {
            get
            {
                // The text joins the edition's description and the factor set's description with a
                // space, the latter being "ASD" or "LRFD" in the shown factor classes.
                return $"{m_specificationChanges.Description} {Factors.Description}";
            }
        }
        public AISCFactors Factors
        {
            get { return m_factors; }
            set { m_factors = value; }
        }
        public double PhiOmega
        {
            get { return Factors.PhiOmega; }
        }
        public double PhiBlockShearRupture
        {
            get { return Factors.PhiBlockShearRupture; }
        }
        public double PhiHSSGrooveWeld
        {
            get { return Factors.PhiHSSGrooveWeld; }
        }
        public double PhiV
        {
            get { return Factors.PhiV; }
        }
        public double PhiVWeldPJP
        {
            get { return Factors.PhiVWeldPJP; }
        }
        public double PhiRoundTubularWeld
        {
            get { return Factors.PhiRoundTubularWeld; }
        }
        public double PhiFrameTypeV(MomentFrameType MomentFrameType)
        {
            return Factors.PhiFrameTypeV(MomentFrameType);
        }
        public double PhiTensionYielding
        {
            get { return Factors.PhiTensionYielding; }
        }
        public double PhiFrameTypeTensionYielding(MomentFrameType MomentFrameType)
        {
            return Factors.PhiFrameTypeTensionYielding(MomentFrameType);
        }
        public double PhiYieldingFactor
        {
            get { return Factors.PhiYieldingFactor; }
        }
        public double PhiLocalYielding
        {
            get { return Factors.PhiLocalYielding; }
        }
        public double PhiPc
        {
            get { return Factors.PhiPc; }
        }
        public double PhiCompressionBuckling
        {
            get { return Factors.PhiCompressionBuckling; }
        }
        public double PhiPanelZoneShearYielding
        {
            get { return Factors.PhiPanelZoneShearYielding; }
        }
        public double PhiConcreteBearing
        {
            get { return Factors.PhiConcreteBearing; }
        }
        public double PhiShearYielding
        {
            get { return Factors.PhiShearYielding; }
        }
        public double PhiEEPShearYielding
        {
            get { return Factors.PhiEEPShearYielding; }
        }
        public double PhiShearTensionRupture
        {
            get { return Factors.PhiShearTensionRupture; }
        }
        /// <summary>
        /// Reads the HSS shear-yielding factor of Factors, whose base value is 0.95.
        /// </summary>
        public double PhiHSSSRectYielding
        {
            get { return Factors.PhiHSSShearYielding; }
        }
        public double PhiCrippling
        {
            get { return Factors.PhiCrippling; }
        }
        /// <summary>
        /// Strength level A, and any level not listed, gives a base of 1.0; B gives 0.85 and C
        /// gives 0.7, each before the factor set's conversion.
        /// </summary>
        public double PhiOmegaSC(StrengthLevel StrengthLevel)
        {
            return Factors.PhiOmegaSC(StrengthLevel);
        }
        public double PhiPanelZoneShearRequiredStrength(MomentFrameType frameType)
        {
            return Factors.PhiPanelZoneShearRequiredStrength(frameType);
        }
        public double PhiForDuctileLimitStates(MomentFrameType frameType)
        {
            return Factors.PhiForDuctileLimitStates(frameType);
        }
        public double PhiLocalBending
        {
            get { return Factors.PhiLocalBending; }
        }
        public double PhiWebCompressionBuckling
        {
            get { return Factors.PhiWebCompressionBuckling; }
        }
        /// <summary>
        /// Separate from PhiOmega: its base is 0.75 in the 2005 sets and 0.9 in the 2010 and 2016
        /// sets, and it reaches prying results through Tc.
        /// </summary>
        public double PhiOmegaPrying
        {
            get { return Factors.PhiOmegaPrying; }
        }
        public void ClearReferences()
        {
            ReferencesStorage.Clear();
        }
    }

    /// <summary>
    /// Base factors are passed through ApplyFactor, which each subclass defines. The LRFD classes
    /// return the value unchanged, so each base equals the LRFD factor, while the ASD classes
    /// convert it. Public members only call the protected getters, so a subclass changes a value by
    /// overriding its getter. Getters not marked virtual, such as GetPhiCrippling,
    /// GetPhiShearYielding or GetPhiC, keep the same base in every factor set.
    /// </summary>
    public abstract class AISCFactors
    {
        /// <summary>
        /// Converts a base value into the design method's factor form. The alpha values, the ASD Pc
        /// value and the limit-state getters that return 0.0 bypass it.
        /// </summary>
        protected abstract double ApplyFactor(double Value);
        /// <summary>
        /// The shown LRFD classes return 0 and the ASD classes return 1.
        /// </summary>
        protected abstract int GetNomenclatureIndex();
        protected abstract string GetDescription();

        protected virtual double GetPhiOmega()
        {
            return ApplyFactor(0.75);
        }
        protected virtual double GetPhiShearTensionRupture()
        {
            return ApplyFactor(0.75);
        }
        protected virtual double GetPhiPanelZoneShearYielding()
        {
            return ApplyFactor(0.9);
        }
        protected virtual double GetPhiTensionYielding()
        {
            return ApplyFactor(0.9);
        }
        protected virtual double GetPhiLocalBending()
        {
            return ApplyFactor(0.9);
        }
        protected virtual double GetPhiWebCompressionBuckling()
        {
            return ApplyFactor(0.9);
        }
        protected virtual double GetPhiEEPWebCompressionBuckling(MomentFrameType frameType)
        {
            return ApplyFactor(0.9);
        }
        protected virtual double GetPhiCompressionBuckling()
        {
            return ApplyFactor(0.9);
        }
        protected virtual double GetPhiBlockShearRupture()
        {
            return ApplyFactor(0.75);
        }
        protected virtual double GetPhiPc()
        {
            return ApplyFactor(1.0);
        }
        protected virtual double GetPhiEEPShearYielding()
        {
            return ApplyFactor(0.9);
        }
        protected virtual double GetPhiConcreteBearing()
        {
            return ApplyFactor(0.65);
        }
        protected double GetPhiCrippling()
        {
            return ApplyFactor(0.75);
        }
        protected virtual double GetPhiLocalYielding()
        {
            return ApplyFactor(1.0);
        }
        protected double GetPhiOmegaSC(StrengthLevel StrengthLevel)
        {
            switch (StrengthLevel)
            {
                case StrengthLevel.A:
                    return ApplyFactor(1.0);

                case StrengthLevel.B:
                    return ApplyFactor(0.85);

                case StrengthLevel.C:
                    return ApplyFactor(0.7);

                default:
                    return ApplyFactor(1.0);
            }
        }
        protected double GetPhiShearYielding()
        {
            return ApplyFactor(1.0);
        }
        protected double GetPhiC()
        {
            return ApplyFactor(0.85);
        }
        protected double GetPhiHSSSRectYielding()
        {
            return ApplyFactor(0.95);
        }
        protected double GetPhiYieldingFactor()
        {
            return ApplyFactor(0.9);
        }
        protected double GetPhiCompressionBucklingSeismic()
        {
            return ApplyFactor(0.75);
        }
        protected double GetPhiConcreteCrushing()
        {
            return ApplyFactor(0.6);
        }
        /// <summary>
        /// Base alpha values are 0. Among the shown classes only the 2016 sets give nonzero values,
        /// 1.6 and 1.5 for ASD and 1.0 and 1.0 for LRFD, returned without ApplyFactor.
        /// </summary>
        protected virtual double GetAlpha()
        {
            return 0;
        }
        protected virtual double GetAlphaS()
        {
            return 0;
        }
        protected virtual double GetPhiOmegaPrying()
        {
            return ApplyFactor(0.75);
        }
        protected virtual double GetPhiPanelZoneShearRequiredStrength(MomentFrameType frameType)
        {
            return ApplyFactor(0.9);
        }
        /// <summary>
        /// Both limit-state getters return a plain 0.0 without ApplyFactor, and no shown factor set
        /// overrides them.
        /// </summary>
        protected virtual double GetPhiForDuctileLimitStates(MomentFrameType frameType)
        {
            return 0.0;
        }
        protected virtual double GetPhiForNonDuctileLimitStates(MomentFrameType frameType)
        {
            return 0.0;
        }
        protected virtual double GetPhiRoundTubularWeld()
        {
            return ApplyFactor(0.8);
        }
        public double PhiOmega
        {
            get { return GetPhiOmega(); }
        }
        public virtual double PhiV
        {
            get { return ApplyFactor(0.75); }
        }
        public virtual double PhiHSSGrooveWeld
        {
            get { return ApplyFactor(0.8); }
        }
        public double PhiVWeldPJP
        {
            get { return ApplyFactor(0.8); }
        }
        public virtual double PhiFrameTypeV(MomentFrameType MomentFrameType)
        {
            return ApplyFactor(0.75);
        }
        public virtual double PhiFrameTypeTensionYielding(MomentFrameType MomentFrameType)
        {
            return ApplyFactor(0.9);
        }
        public double PhiCrippling
        {
            get { return GetPhiCrippling(); }
        }
        public double PhiOmegaSC(StrengthLevel StrengthLevel)
        {
            return GetPhiOmegaSC(StrengthLevel);
        }
        public double PhiShearTensionRupture
        {
            get { return GetPhiShearTensionRupture(); }
        }
        public double PhiPanelZoneShearYielding
        {
            get { return GetPhiPanelZoneShearYielding(); }
        }
        public double PhiBlockShearRupture
        {
            get { return GetPhiBlockShearRupture(); }
        }
        public double PhiTensionYielding
        {
            get { return GetPhiTensionYielding(); }
        }
        public double PhiLocalBending
        {
            get { return GetPhiLocalBending(); }
        }
        public double PhiLocalYielding
        {
            get { return GetPhiLocalYielding(); }
        }
        public double PhiWebCompressionBuckling
        {
            get { return GetPhiWebCompressionBuckling(); }
        }
        public double PhiEEPWebCompressionBuckling
        {
            get { return GetPhiWebCompressionBuckling(); }
        }
        public double PhiShearYielding
        {
            get { return GetPhiShearYielding(); }
        }
        public double PhiC
        {
            get { return GetPhiC(); }
        }
        public double PhiPc
        {
            get { return GetPhiPc(); }
        }
        public double PhiHSSShearYielding
        {
            get { return GetPhiHSSSRectYielding(); }
        }
        public double PhiYieldingFactor
        {
            get { return GetPhiYieldingFactor(); }
        }
        public double PhiCompressionBuckling
        {
            get { return GetPhiCompressionBuckling(); }
        }
        public double PhiCompressionBucklingSeismic
        {
            get { return GetPhiCompressionBucklingSeismic(); }
        }
        public double Alpha
        {
            get { return GetAlpha(); }
        }
        public double AlphaS
        {
            get { return GetAlphaS(); }
        }
        public double PhiEEPShearYielding
        {
            get { return GetPhiEEPShearYielding(); }
        }
        public double PhiRoundTubularWeld
        {
            get { return GetPhiRoundTubularWeld(); }
        }
        public double PhiConcreteBearing
        {
            get { return GetPhiConcreteBearing(); }
        }
        public double PhiConcreteCrushing
        {
            get { return GetPhiConcreteCrushing(); }
        }
        public double PhiPanelZoneShearRequiredStrength(MomentFrameType frameType)
        {
            return GetPhiPanelZoneShearRequiredStrength(frameType);
        }
        public double PhiForDuctileLimitStates(MomentFrameType frameType)
        {
            return GetPhiForDuctileLimitStates(frameType);
        }
        public double PhiForNonDuctileLimitStates(MomentFrameType frameType)
        {
            return GetPhiForNonDuctileLimitStates(frameType);
        }
        public double PhiOmegaPrying
        {
            get { return GetPhiOmegaPrying(); }
        }
        public int NomenclatureIndex { get { return GetNomenclatureIndex(); } }
        public string Description { get { return GetDescription(); } }
    }

    public class AISCFactorsASD2005 : AISCFactors
    {
        /// <summary>
        /// The base value becomes a denominator of 1.5 divided by it, rounded to two decimals, and
        /// the result is one over that denominator. For example, 0.75 gives 2.00 and 0.5; 0.9 gives
        /// 1.666... rounded to 1.67, about 0.599; and 1.0 gives 1.50, about 0.667. Math.Round uses
        /// banker's rounding by default at an exact midpoint.
        /// </summary>
        private double RoundDenominator(double Value)
        {
            return 1.0 / Math.Round(1.50 / Value, 2);
        }
        protected override string GetDescription()
        {
            return "ASD";
        }
        protected override double ApplyFactor(double Value)
        {
            return RoundDenominator(Value);
        }
        /// <summary>
        /// Returned directly rather than through ApplyFactor, which would turn the base 1.0 into
        /// about 0.667.
        /// </summary>
        protected override double GetPhiPc()
        {
            return 0.6;
        }
        /// <summary>
        /// 0.6 converts through a denominator of 2.50 to 0.4; the 2010 set raises the base to 0.65,
        /// which gives 2.31 and about 0.433.
        /// </summary>
        protected override double GetPhiConcreteBearing()
        {
            return ApplyFactor(0.6);
        }
        protected override int GetNomenclatureIndex()
        {
            return 1;
        }
    }

    /// <summary>
    /// Differs from the 2005 ASD set only in the concrete bearing and prying bases.
    /// </summary>
    public class AISCFactorsASD2010 : AISCFactorsASD2005
    {
        protected override double GetPhiConcreteBearing()
        {
            return ApplyFactor(0.65);
        }
        /// <summary>
        /// 0.9 converts to about 0.599, against 0.5 for the 0.75 base of the 2005 set, so
        /// PhiOmegaPrying and with it Tc change between these editions.
        /// </summary>
        protected override double GetPhiOmegaPrying()
        {
            return ApplyFactor(0.9);
        }
    }

    /// <summary>
    /// Adds only the alpha values, which are returned as plain numbers without conversion.
    /// </summary>
    public class AISCFactorsASD2016 : AISCFactorsASD2010
    {
        protected override double GetAlpha()
        {
            return 1.6;
        }
        protected override double GetAlphaS()
        {
            return 1.5;
        }        
    }

    /// <summary>
    /// ApplyFactor returns its input unchanged, so every base value above is the LRFD factor
    /// itself, including PhiPc of 1.0.
    /// </summary>
    public class AISCFactorsLRFD2005 : AISCFactors
    {
        protected override string GetDescription()
        {
            return "LRFD";
        }
        protected override double ApplyFactor(double Value)
        {
            return Value;
        }
        protected override int GetNomenclatureIndex()
        {
            return 0;
        }
    }

    /// <summary>
    /// Only the prying base changes, from 0.75 to 0.9.
    /// </summary>
    public class AISCFactorsLRFD2010 : AISCFactorsLRFD2005
    {
        protected override double GetPhiOmegaPrying()
        {
            return ApplyFactor(0.9);
        }
    }

    /// <summary>
    /// Only Alpha and AlphaS change, both from 0 to 1.0.
    /// </summary>
    public class AISCFactorsLRFD2016 : AISCFactorsLRFD2010
    {
        protected override double GetAlpha()
        {
            return 1.0;
        }
        protected override double GetAlphaS()
        {
            return 1.0;
        }
    }
}
