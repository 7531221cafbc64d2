/*
 * Supplies the strength checks, geometric limits and hole and edge-distance rules of the AISC
 * 360-05 edition through the ISpecificationChanges interface, so connection design code can query
 * values without branching on the edition itself. Most methods are thin dispatchers: they pick a
 * branch from flags, hole types or an equation's Condition call and forward the inputs, often in a
 * different order, to a matching Equations class. The class keeps no state, so its methods can be
 * called in any order. Many members are virtual and here return null, zero, false or an unbounded
 * value, which a subclass can override. Lengths are built from inch fractions scaled by
 * GlobalUnitSystem.Length.In, and diameter band edges are shifted by MathEx.ZERO.
 */
using System;
using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005
{
    /// <summary>
    /// Stateless implementation; because nearly every member is virtual, a subclass can replace
    /// individual checks while inheriting the rest.
    /// </summary>
    public class SpecificationChanges_05 : ISpecificationChanges
    {
        #region Bolted components design

        /// <summary>
        /// Maps one hole to slip strength level A or B. Standard holes give A and oversize holes
        /// give B. A short or long slot gives A only when LF is true and the slot is transverse to
        /// the force, or LF is false and the slot is parallel to it. Every other slot case, and any
        /// unlisted hole type, gives B.
        /// </summary>
        public virtual StrengthLevel SlipStrengthLevelCase(HoleTypes HoleType, bool LF, SlotDirection VertSlot)
        {
            switch (HoleType)
            {
                case HoleTypes.Standard:
                    return StrengthLevel.A;
                case HoleTypes.Oversize:
                    return StrengthLevel.B;
                case HoleTypes.ShortSlot:
                case HoleTypes.LongSlot:
                    if ((LF && VertSlot == SlotDirection.TransverseToForce) || (!LF && VertSlot == SlotDirection.ParallelToForce))
                    {
                        return StrengthLevel.A;
                    }
                    return StrengthLevel.B;
                default:
                    return StrengthLevel.B;
            }
        }
        /// <summary>
        /// Threads excluded from the shear plane give 0.50 of the minimum tensile strength. Not
        /// excluded, no threads and any other value give 0.40. Example: a tensile strength of 120
        /// units yields 60 when excluded and 48 otherwise.
        /// </summary>
        public virtual double BoltNominalShearStress(double BoltMinimumTensileStrength, BoltThreads ThreadCondition)
        {
            switch (ThreadCondition)
            {
                case BoltThreads.NotExcluded:
                    return 0.40 * BoltMinimumTensileStrength;
                case BoltThreads.Excluded:
                    return 0.50 * BoltMinimumTensileStrength;
                case BoltThreads.None:
                    return 0.40 * BoltMinimumTensileStrength;
                default:
                    return 0.40 * BoltMinimumTensileStrength;
            }
        }


        /// <summary>
        /// Class B surfaces give 0.50, and classes A, C, D, E and F share 0.35. An unlisted class
        /// returns 0.
        /// </summary>
        public virtual double BoltSlipCoefficient(BoltSlipClass SlipClass)
        {
            switch (SlipClass)
            {
                case BoltSlipClass.ClassA:
                case BoltSlipClass.ClassC:
                case BoltSlipClass.ClassD:
                case BoltSlipClass.ClassE:
                case BoltSlipClass.ClassF:
                    return 0.35;
                case BoltSlipClass.ClassB:
                    return 0.50;
                default:
                    return 0;
            }
        }

        public virtual double BoltSlipReductionFactor(double Tu, double PhiOmega, double Du, double Tb, int Nb)
        {
            return Equations.EqBoltSlipResistanceReductionFactor.Calc(Tu, PhiOmega, Du, Tb, Nb);
        }

        /// <summary>
        /// Chooses between two forms of the bearing equation. With a single column of bolts,
        /// CalcTrue is used and receives neither the spacing nor the row count. Otherwise CalcFalse
        /// also receives Spc and NRow, so row spacing enters the result.
        /// </summary>
        public virtual double BearingBase(double Diameter, double Lc, double Spc, double Thickness, double Fu, double ConnectorNumber, int NRow, int NCol, double PhiOmega, double CoefK1, double CoefK2, bool oneColumnBolts)
        {
            if (oneColumnBolts)
            {
                return Equations.EqBearingStrengthatBoltHoles.CalcTrue(ConnectorNumber, PhiOmega, CoefK1, Lc, CoefK2, Diameter, Thickness, Fu, NCol);
            }
            return Equations.EqBearingStrengthatBoltHoles.CalcFalse(ConnectorNumber, PhiOmega, CoefK1, Lc, CoefK2, Diameter, Spc, NRow, Thickness, Fu, NCol);
        }

        /// <summary>
        /// Computes two per-bolt bearing values, rn1 governed by the clear edge distance lc and rn2
        /// governed by the spacing spc. It then hands both to the eccentric equation with the bolt
        /// count and group coefficient. How rn1 and rn2 are combined is left to that equation.
        /// </summary>
        public virtual double EccentricBearingStrengthAtBoltHoles(double PhiOmega, double ConnectorNumber, double BoltGroupCoefficient, double K1, double K2, double lc, double spc, double Thickness, double Fu, double diameter)
        {
            double rn1 = Equations.EqBearingStrengthAtBoltHolesBasedOnEdgeDistance.Calc(K1, lc, Thickness, Fu, K2, diameter);
            double rn2 = GetBearingStrengthAtBoltHolesBasedOnBoltSpacing(K1, K2, spc, Thickness, Fu, diameter);

            return GetEccentricBearingStrengthAtBoltHoles(PhiOmega, ConnectorNumber, BoltGroupCoefficient, rn1, rn2);
        }

        /// <summary>
        /// Edge-distance form only. It takes no PhiOmega or bolt count, so any factoring or
        /// multiplication by the number of bolts is left to the caller.
        /// </summary>
        public virtual double BearingStrengthAtBoltHoles(double K1, double K2, double lc, double Thickness, double Fu, double diameter)
        {
            return Equations.EqBearingStrengthAtBoltHolesBasedOnEdgeDistance.Calc(K1, lc, Thickness, Fu, K2, diameter);
        }

        /// <summary>
        /// Protected, so a subclass that overrides the eccentric bearing check can reuse this final
        /// combination step with its own rn1 and rn2.
        /// </summary>
        protected double GetEccentricBearingStrengthAtBoltHoles(double PhiOmega, double ConnectorNumber, double BoltGroupCoefficient, double rn1, double rn2)
        {
            return Equations.EqEccentricBearingStrengthatBoltHoles.Calc(ConnectorNumber, PhiOmega, BoltGroupCoefficient, rn1, rn2);
        }

        /// <summary>
        /// Not virtual. EccentricBearingStrengthAtBoltHoles always gets this spacing-based value
        /// unless a subclass replaces that caller itself.
        /// </summary>
        public double GetBearingStrengthAtBoltHolesBasedOnBoltSpacing(double K1, double K2, double spc, double Thickness, double Fu, double diameter)
        {
            return Equations.EqBearingStrengthAtBoltHolesBasedOnBoltSpacing.Calc(K1, spc, Thickness, Fu, K2, diameter);
        }

        /// <summary>
        /// Forwards bolt geometry, the group coefficient and the column and row counts to the
        /// vertical-force form of the eccentric bearing equation.
        /// </summary>
        public virtual double EccentricBearingBaseVerticalForce(double diameter, HoleTypes HoleType, bool HoleDef, SlotDirection VertSlot, double Lc, double Spc, double Thickness, double Fu, double ConnectorNumber, double BoltGroupCoefficient, int NRow, int NCol, double PhiOmega, double CoefK1, double CoefK2)
        {
            return Equations.EqXEccentricBearingStrengthatBoltHoles.Calc(ConnectorNumber, PhiOmega, BoltGroupCoefficient, NCol, NRow, CoefK1, Lc, CoefK2, diameter, Spc, Thickness, Fu);
        }

        /// <summary>
        /// A joint of two plies is governed by its weaker hole. Both holes are graded with the same
        /// LF and VertSlot, and if either yields B the pair is B. Example: a standard hole (A) with
        /// an oversize hole (B) gives B. Only A with A gives A.
        /// </summary>
        public virtual StrengthLevel SlipStrengthLevel(HoleTypes HoleType1, HoleTypes HoleType2, bool LF, SlotDirection VertSlot)
        {
            StrengthLevel a = SlipStrengthLevelCase(HoleType1, LF, VertSlot);
            StrengthLevel b = SlipStrengthLevelCase(HoleType2, LF, VertSlot);

            if (a == StrengthLevel.B || b == StrengthLevel.B)
            {
                return StrengthLevel.B;
            }
            else
            {
                return StrengthLevel.A;
            }
        }

        public virtual double BoltSlipResistance(double PhiOmega, double mu, double Du, double hsc, double hf, double Tb, double ks, int BoltRows, int Ns)
        {
            return Equations.EqBoltSlipResistance.Calc(BoltRows, PhiOmega, mu, Du, hsc, Tb, Ns, ks);
        }

        public virtual double BoltReductionFactorDueFillers(double FillerThickness, double tfb)
        {
            // Condition tests the filler thickness against tfb. When it holds, the factor depends
            // on the filler thickness alone; otherwise it depends on both values.
            return Equations.EqBoltReductionFactorDueFillers.Condition(FillerThickness, tfb) ? Equations.EqBoltReductionFactorDueFillers.CalcTrue(FillerThickness) : Equations.EqBoltReductionFactorDueFillers.CalcFalse(FillerThickness, tfb);
        }

        /// <summary>
        /// Sets the design outputs for a conventional single plate from the number of bolt rows nr
        /// and the hole type. Eccentricity starts as the given distance a, and on every path MaxTp
        /// stays null and HoleTypeValid stays true. Only Eccentricity and EccentricityCanBeIgnored
        /// vary.
        /// </summary>
        public virtual void DesignValuesForConventinalSinglePlateShear(int nr, HoleTypes HoleType, double a, double Diameter, out bool HoleTypeValid, out bool EccentricityCanBeIgnored, out double Eccentricity, out double? MaxTp)
        {
            Eccentricity = a;
            MaxTp = null;
            HoleTypeValid = true;
            EccentricityCanBeIgnored = false;

            // Standard holes: fewer than 10 rows lets eccentricity be ignored and returns early.
            // With 10 or 11 rows, eccentricity becomes nr minus 4 inches, for example 6 in for nr
            // = 10 and 7 in for nr = 11. With 12 or more rows, a is kept.
            if (HoleType == HoleTypes.Standard)
            {
                if (nr < 10)
                {
                    Eccentricity = 0.00;
                    EccentricityCanBeIgnored = true;
                    return;
                }
                if (nr < 12)
                {
                    Eccentricity = ((nr - 4) * GlobalUnitSystem.Length.In);
                }
            }

            // Short slots with fewer than 12 rows also zero the eccentricity and set the flag.
            // Short slots with 12 or more rows, oversize holes and long slots keep a and leave the
            // flag false.
            if (nr < 12 && HoleType == HoleTypes.ShortSlot)
            {
                Eccentricity = 0.00;
                EccentricityCanBeIgnored = true;
            }
        }

        public virtual double SinglePlateBoltReductionFactorDueToRowNumber(int Nrow, bool IsStandardHole)
        {
            // The Condition on row count and hole type selects between two argument-free factors.
            return Equations.EqShearPlateBoltFactor.Condition(Nrow, IsStandardHole) ? Equations.EqShearPlateBoltFactor.CalcTrue() : Equations.EqShearPlateBoltFactor.CalcFalse();
        }

        //baseconnection - end plate connections
        public virtual bool NewDimensionalLimitationsApply()
        {
            // Fixed at false in this class; a subclass can override it to report that these limits
            // apply.
            return false;
        }

        public virtual bool StabilizerPlatesApply()
        {
            // Fixed at false here, like NewDimensionalLimitationsApply, and likewise overridable.
            return false;
        }

        #endregion

        #region New Formulation

        /// <summary>
        /// Both outputs are null, so this class sets no minimum or maximum bolt count.
        /// </summary>
        public virtual void NumberOfBoltsLimits(out int? MinN, out int? MaxN)
        {
            MinN = null;
            MaxN = null;
        }

        public virtual double MaxDistanceBoltLineWeldLine()
        {
            // double.MaxValue places no practical upper bound on the distance between the bolt
            // line and the weld line.
            return double.MaxValue;
        }

        /// <summary>
        /// Moment-only strength of the bolt group from Fnv, Ab and Cprima.
        /// GetMaxThicknessForExtendedSinglePlate feeds this result into its thickness limit.
        /// </summary>
        public virtual double GetBoltGroupMomentStrengthForOnlyMomentCase(double Fnv, double Ab, double Cprima)
        {
            return Equations.EqBoltGroupMomentStrengthForOnlyMomentCondition.Calc(Fnv, Ab, Cprima);
        }

        /// <summary>
        /// This method and the four after it return zero whatever their arguments. Each is virtual,
        /// so a subclass can supply a value.
        /// </summary>
        public virtual double BoltGroupInteraction(double Vr, double Vc, double Mr, double Mc)
        {
            return 0;
        }

        public virtual double AvailableShearPlateShear(double PhiOmegav, double Fy, double Ag)
        {
            return 0;
        }

        public virtual double RequiredMomentStrength(double Vr, double e)
        {
            return 0;
        }

        public virtual double AvailableShearPlateMoment(double PhiOmegab, double Fy, double Zpl)
        {
            return 0;
        }

        public virtual double AvailableStrengthToResistLateralDisplacement(double PhiOmega, double L, double tp, double a)
        {
            return 0;
        }

        /// <summary>
        /// The inner and outer tributary lengths each come from pPrying through separate equations.
        /// </summary>
        public virtual double InnerTributaryLength(double pPrying, double s, double b)
        {
            return Equations.EqInnerTributaryLength.Calc(pPrying);
        }

        public virtual double OuterTributaryLength(double pPrying, double s, double b)
        {
            return Equations.EqOuterTributaryLength.Calc(pPrying);
        }

        /// <summary>
        /// Uses one shear-lag case, driven by the eccentricity x_ecc and the weld length l.
        /// </summary>
        public virtual double ShearLagFactorForLongitudinalWelds(double x_ecc, double l, double w, double heelWeldLength, double toeWeldLength)
        {
            return Equations.EqShearLagCaseII.Calc(x_ecc, l);
        }

        #endregion

        #region Properties
        /// <summary>
        /// Returns the bolt diameter plus an allowance chosen by the effective hole type and a
        /// diameter band.
        /// </summary>
        public virtual double GetNominalHoleDimension(double boltDiameter, HoleTypes HoleType, bool LF, SlotDirection VertSlot)
        {
            double d;

            // Any hole other than oversize is sized as standard whenever LF differs from
            // VertSlot.IsVertical(). Example: a long slot with LF true and IsVertical() false gets
            // only the 1/16 in standard allowance.
            HoleTypes holetype = (((LF != VertSlot.IsVertical()) && (HoleType != HoleTypes.Oversize)) ? HoleTypes.Standard : HoleType);

            // The standard-hole allowance is the same 1/16 in for every diameter.
            double c = (1 / 16D) * GlobalUnitSystem.Length.In;
            double c1, c2, c3;


            //Table J3.3
            if (boltDiameter < 1 / 2D * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                // The bands end below 1/2, 5/8, 3/4, 7/8 and 1 in, each bound raised by
                // MathEx.ZERO so a diameter at a bound, within that tolerance, lands in the lower
                // band. c1, c2 and c3 are the oversize, short-slot and long-slot allowances.
                c1 = 1 / 8D * GlobalUnitSystem.Length.In;
                c2 = 3 / 16D * GlobalUnitSystem.Length.In;
                c3 = 3 / 4D * GlobalUnitSystem.Length.In;
            }
            else if (boltDiameter < 5 / 8D * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                c1 = 3 / 16D * GlobalUnitSystem.Length.In;
                c2 = 1 / 4D * GlobalUnitSystem.Length.In;
                c3 = 15 / 16D * GlobalUnitSystem.Length.In;
            }
            else if (boltDiameter < 3 / 4D * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                c1 = 3 / 16D * GlobalUnitSystem.Length.In;
                c2 = 1 / 4D * GlobalUnitSystem.Length.In;
                // Example: a 3/4 in bolt falls in this band, giving 0.8125 in standard, 0.9375 in
                // oversize, 1.0 in short-slot and 1.875 in long-slot holes.
                c3 = 1.125 * GlobalUnitSystem.Length.In;
            }
            else if (boltDiameter < (7 / 8D) * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                c1 = 3 / 16D * GlobalUnitSystem.Length.In;
                c2 = 1 / 4D * GlobalUnitSystem.Length.In;
                c3 = 1.3125 * GlobalUnitSystem.Length.In;
            }
            else if (boltDiameter < 1 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                c1 = 1 / 4D * GlobalUnitSystem.Length.In;
                c2 = 5 / 16D * GlobalUnitSystem.Length.In;
                c3 = 1.5 * GlobalUnitSystem.Length.In;
            }
            else
            {
                c1 = 5 / 16D * GlobalUnitSystem.Length.In;
                c2 = 3 / 8D * GlobalUnitSystem.Length.In;
                // Above 1 in, c1 and c2 are fixed but the long-slot allowance scales with
                // diameter. Example: a 1.25 in bolt gets 1.25 + 1.875 = 3.125 in.
                c3 = 1.5 * boltDiameter;
            }



            switch (holetype)
            {
                case HoleTypes.Standard:
                    d = boltDiameter + c;
                    break;
                case HoleTypes.Oversize:
                    d = boltDiameter + c1;
                    break;
                case HoleTypes.ShortSlot:
                    d = boltDiameter + c2;
                    break;
                case HoleTypes.LongSlot:
                    d = boltDiameter + c3;
                    break;
                // An unlisted hole type falls back to the standard allowance.
                default:
                    d = boltDiameter + c;
                    break;
            }
            return d;

        }

        public virtual double? Tearout(double ConnectorNumber, double Lc, double Spc, double Thickness, double Fu, int NRow, int NCol, double PhiOmega, double CoefK1, bool oneColumnBolts)
        {
            // Tearout is not evaluated in this class. This method and the two eccentric tearout
            // methods return null unless overridden.
            return null;
        }

        public virtual double? EccentricTearoutStrengthAtBoltHoles(double PhiOmega, double ConnectorNumber, double BoltGroupCoefficient, double K1, double lc, double spc, double Thickness, double Fu)
        {
            return null;
        }

        public virtual double? EccentricTearoutVerticalForce(double ConnectorNumber, double PhiOmega, double BoltGroupCoefficient, double CoefK1, double Lc, double Spc, double Thickness, double Fu, int NRow, int NCol)
        {
            return null;
        }

        public virtual double ThicknessRequiredWithNoPrying(double boltTension, double b1, double phiOmega, double pryingP, double fu)
        {
            // Thickness needed to carry boltTension without prying, from b1, pryingP, fu and
            // phiOmega.
            return Equations.EqThicknessRequiredWithNoPrying.Calc(boltTension, b1, phiOmega, pryingP, fu);
        }

        /// <summary>
        /// Hole-type term that both GetMinEdgeDist methods pass to EqMinimumEdgeDistance. It uses
        /// the same LF and IsVertical mapping as GetNominalHoleDimension, so a slot mapped to
        /// standard contributes 0.
        /// </summary>
        double GetC2(double Diameter, HoleTypes HoleType, bool LF, SlotDirection VertSlot)
        {
            double _c2;
            HoleTypes holetype = (((LF != VertSlot.IsVertical()) && (HoleType != HoleTypes.Oversize)) ? HoleTypes.Standard : HoleType);
            double _c0 = 0;
            double _c1;
            // Oversize term: 1/16 in below 7/8 in (bound raised by MathEx.ZERO), 1/8 in otherwise.
            if (Diameter < 7 / 8D * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                _c1 = 1 / 16D * GlobalUnitSystem.Length.In;
            }
            else
            {
                _c1 = 1 / 8D * GlobalUnitSystem.Length.In;
            }

            double _c1p;
            // Short-slot term: 1/8 in below 9/8 in and 3/16 in otherwise. This bound is lowered
            // rather than raised by MathEx.ZERO, unlike the other diameter bands.
            if (Diameter < 9 / 8D * GlobalUnitSystem.Length.In - MathEx.ZERO)
            {
                _c1p = 1 / 8D * GlobalUnitSystem.Length.In;
            }
            else
            {
                _c1p = 3 / 16D * GlobalUnitSystem.Length.In;
            }

            // The long-slot term is three quarters of the diameter, for example 0.75 in for a 1 in
            // bolt.
            double _c3 = Diameter * 3 / 4;


            switch (holetype)
            {
                case HoleTypes.Standard:
                    _c2 = _c0;
                    break;
                case HoleTypes.Oversize:
                    _c2 = _c1;
                    break;
                case HoleTypes.ShortSlot:
                    _c2 = _c1p;
                    break;
                case HoleTypes.LongSlot:
                    _c2 = _c3;
                    break;
                default:
                    _c2 = _c0;
                    break;
            }
            return _c2;
        }

        /// <summary>
        /// True only for a standard hole with sheared edges and a diameter from 7/8 in to 1 in,
        /// both bounds widened by MathEx.ZERO. When the connection is also adequate, GetMinLeV and
        /// GetMinLeH then use a fixed edge distance instead of the banded one.
        /// </summary>
        bool IsMinimumEdgeDistanceAccordingToNoteD(double Diameter, HoleTypes HoleType, bool Sheared)
        {
            if (HoleType == HoleTypes.Standard)
            {
                return (Diameter > (7 / 8D) * GlobalUnitSystem.Length.In - MathEx.ZERO && Diameter < 1 * GlobalUnitSystem.Length.In + MathEx.ZERO) && Sheared;
            }
            return false;
        }

        /// <summary>
        /// Rolled-edge base distance: diameter plus 1/4 in up to 1 in, plus 3/8 in above 1 in up to
        /// 1.25 in, and 1.25 times the diameter beyond. Examples: 3/4 in gives 1.0 in and 1.5 in
        /// gives 1.875 in. EqMinimumEdgeDistance then combines this base with the GetC2 term.
        /// </summary>
        public double GetMinEdgeDistRolled(double Diameter, HoleTypes HoleType, bool LF, SlotDirection VertSlot)
        {
            var value = 0.00;
            if (Diameter < 1 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                value = Diameter + 1 / 4D * GlobalUnitSystem.Length.In;
            }

            if (Diameter > 1 * GlobalUnitSystem.Length.In + MathEx.ZERO && Diameter <= 1.25 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                value = Diameter + 3 / 8D * GlobalUnitSystem.Length.In;
            }

            if (Diameter > 1.25 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                value = 5 * Diameter / 4;
            }
            return Equations.EqMinimumEdgeDistance.Calc(value, GetC2(Diameter, HoleType, LF, VertSlot));
        }

        /// <summary>
        /// Sheared-edge base distance: diameter plus 3/8 in below 1/2 in, plus 1/2 in from 1/2 to
        /// 5/8 in, twice the diameter less 1/4 in up to 1.25 in, and 1.75 times the diameter
        /// beyond. Examples: 3/4 in gives 1.25 in and 1 in gives 1.75 in.
        /// </summary>
        public double GetMinEdgeDistSheared(double Diameter, HoleTypes HoleType, bool LF, SlotDirection VertSlot)
        {
            double value = 0.00;
            if (Diameter < 1 / 2D * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                value = Diameter + 3 / 8D * GlobalUnitSystem.Length.In;
            }

            if (Diameter > 1 / 2D * GlobalUnitSystem.Length.In + MathEx.ZERO && Diameter < 5 / 8D * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                value = Diameter + 1 / 2D * GlobalUnitSystem.Length.In;
            }

            if (Diameter > 5 / 8D * GlobalUnitSystem.Length.In + MathEx.ZERO && Diameter <= 1.25 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                value = 2 * Diameter - 1 / 4D * GlobalUnitSystem.Length.In;
            }

            if (Diameter > 1.25 * GlobalUnitSystem.Length.In + MathEx.ZERO)
            {
                value = 7 * Diameter / 4;
            }
            return Equations.EqMinimumEdgeDistance.Calc(value, GetC2(Diameter, HoleType, LF, VertSlot));
        }

        /// <summary>
        /// Vertical edge distance. It passes LF = true, which fixes how GetC2 maps the slot
        /// direction. The fixed shear-plate distance replaces the banded value only when
        /// IsMinimumEdgeDistanceAccordingToNoteD holds and IsAdequateConnection is true.
        /// </summary>
        public virtual double GetMinLeV(double BoltDiameter, bool ShearedEdges, SlotDirection VertSlot, bool IsAdequateConnection, HoleTypes HoleType)
        {
            return (IsMinimumEdgeDistanceAccordingToNoteD(BoltDiameter, HoleType, ShearedEdges) && IsAdequateConnection) ? Equations.EqShearPlateMinVerticalEdgeDistance.Calc() :
                   (ShearedEdges) ? GetMinEdgeDistSheared(BoltDiameter, HoleType, true, VertSlot) : GetMinEdgeDistRolled(BoltDiameter, HoleType, true, VertSlot);
        }

        /// <summary>
        /// Same rule as GetMinLeV but with LF = false. A slot treated as standard for the vertical
        /// distance keeps its slot term here, and the reverse.
        /// </summary>
        public virtual double GetMinLeH(double BoltDiameter, bool ShearedEdges, SlotDirection VertSlot, bool IsAdequateConnection, HoleTypes HoleType)
        {
            if (IsMinimumEdgeDistanceAccordingToNoteD(BoltDiameter, HoleType, ShearedEdges) && IsAdequateConnection)
            {
                return Equations.EqShearPlateMinVerticalEdgeDistance.Calc();
            }
            return ShearedEdges ? GetMinEdgeDistSheared(BoltDiameter, HoleType, false, VertSlot) : GetMinEdgeDistRolled(BoltDiameter, HoleType, false, VertSlot);
        }

        public virtual double GetMinShearPlateLeH(double Diameter)
        {
            return Equations.EqMinShearPlateBeamLeH.Calc(Diameter);
        }

        public virtual double GetMinShearPlateBeamLeH(double BoltDiameter, bool ShearedEdges, SlotDirection VertSlot, HoleTypes HoleType)
        {
            // This minimum depends on the bolt diameter alone.
            return GetMinShearPlateLeH(BoltDiameter);
        }

        public virtual bool ShearPlateConditionForBeamLeh(double Leh, double BoltDiameter)
        {
            // True means Leh is below the minimum and the check fails; a value exactly equal to
            // the minimum passes.
            return Leh < GetMinShearPlateLeH(BoltDiameter);
        }

        public virtual string Description
        {
            // Label for the edition this class implements.
            get { return "AISC 360-05"; }
        }
        #endregion

        #region Column Checks
        public virtual double BearingLength(bool BeamReaction, double BearingLength, double k)
        {
            // The Condition on BeamReaction selects either a bearing length formula that also uses
            // k or one based on the given length alone.
            return Equations.EqLocalWebYieldingBearingLength.Condition(BeamReaction) ? Equations.EqLocalWebYieldingBearingLength.CalcTrue(BearingLength, k) : Equations.EqLocalWebYieldingBearingLength.CalcFalse(BearingLength);
        }

        public virtual double LocalWebYielding(double PhiShearYielding, double k, double Fy, double Thickness, bool ColumnEnd, double n)
        {
            // ColumnEnd selects one of two yielding formulas; both receive the same five values.
            return Equations.EqLocalWebYielding.Condition(ColumnEnd) ? Equations.EqLocalWebYielding.CalcTrue(PhiShearYielding, k, n, Fy, Thickness) : Equations.EqLocalWebYielding.CalcFalse(PhiShearYielding, k, n, Fy, Thickness);
        }

        public virtual double StiffenerTensileYielding(double PhiTensionYielding, double MaterialFy, double GrossArea)
        {
            return Equations.EqMemberTensileYielding.Calc(PhiTensionYielding, MaterialFy, GrossArea);
        }

        public virtual double MinimunTransverseStiffenerThickness(double RightConnectorThickness, double LeftConnectorThickness, double StiffenerWidth, bool HasOppositeConnection)
        {
            // With an opposite connection, both connector thicknesses are passed. Without one,
            // only the right thickness is used together with the stiffener width.
            return Equations.EqMinimumTransverseStiffenerThickness.Condition(HasOppositeConnection) ? Equations.EqMinimumTransverseStiffenerThickness.CalcTrue(RightConnectorThickness, LeftConnectorThickness, StiffenerWidth) : Equations.EqMinimumTransverseStiffenerThickness.CalcFalse(RightConnectorThickness, StiffenerWidth);
        }

        #endregion

        #region EEPConnection-HSS
        public virtual double? HSSRectWallPlastificationForThroughPlateConnection(double PhiShearYielding, double Fy, double t, double tp, double B, double lb, double Qf)
        {
            // Returns null in this class, so no through-plate wall plastification value is
            // produced unless a subclass overrides it.
            return null;
        }
        public virtual double HSSCircChordPlastification(double PhiTensionYielding, double Fy, double t, double D, double N, double Qf)
        {
            return Equations.EqHSSCircChordPlastification.Calc(PhiTensionYielding, Fy, t, N, D, Qf);
        }

        public virtual double HSSCircularChordParameterQf(bool IsChordInTension, double u)
        {
            // A chord in tension gets the constant Qf from CalcTrue. Otherwise Qf is computed from
            // the utilization ratio u, which HSSChordUtilizationRatioU builds from axial and
            // moment demand.
            return Equations.EqHSSCircularChordParameterQf.Condition(IsChordInTension) ? Equations.EqHSSCircularChordParameterQf.CalcTrue() : Equations.EqHSSCircularChordParameterQf.CalcFalse(u);
        }

        public virtual double HSSChordUtilizationRatioU(double Pr, double Mr, double Ag, double Fc, double S)
        {
            return Equations.EqHSSChordUtilizationRatioU.Calc(Pr, Ag, Fc, Mr, S);
        }

        public virtual double HSSRectFDTLocalYieldingDueToLoadDistribution(double PhiHSSSRectYielding, double PhiOmega, double Fy, double B, double t, double Fyp, double Bp, double tp)
        {
            // The resistance factor forwarded to the equation is PhiHSSSRectYielding.
            return Equations.EqHSSRectFDTLocalYieldingDueToLoadDistribution.Calc(PhiHSSSRectYielding, Fy, t, B, Bp, Fyp, tp);
        }

        /// <summary>
        /// Decides from Bp, B and t whether the shear yielding check applies.
        /// HSSRectFDTShearYieldingWidth computes a width from the same three inputs.
        /// </summary>
        public virtual bool HSSRectFDTShearYieldingApply(double B, double Bp, double t)
        {
            return Equations.EqHSSRectFDTShearYieldingApply.Calc(Bp, B, t);
        }
        public virtual double HSSRectFDTShearYielding(double PhiHSSSRectYielding, double PhiOmega, double Fy, double t, double tp, double Bep)
        {
            return Equations.EqHSSRectFDTShearYielding.Calc(PhiHSSSRectYielding, Fy, t, tp, Bep);
        }

        public virtual double HSSRectFDTShearYieldingWidth(double B, double Bp, double t)
        {
            return Equations.EqHSSRectFDTShearYieldingWidth.Calc(Bp, B, t);
        }

        public virtual double HSSRectFDTSideWallLocalYielding(double PhiShearYielding, double Fy, double t, double k, double N)
        {
            return Equations.EqHSSRectFDTSideWallLocalYielding.Calc(PhiShearYielding, Fy, t, k, N);
        }

        public virtual double HSSRectFDTSideWallLocalCrippling(double PhiV, double PhiCrippling, double E, double Fy, double H, double t, double N, double Qf, bool TopPlateColumnEnd)
        {
            return Equations.EqHSSRectFDTSideWallLocalCrippling.Calc(PhiV, t, N, H, E, Fy, Qf);
        }

        public virtual double HSSRectFDTSideWallLocalBuckling(double PhiTensionYielding, double E, double Fy, double H, double t, double Qf)
        {
            return Equations.EqHSSRectFDTSideWallLocalBuckling.Calc(PhiTensionYielding, t, H, E, Fy, Qf);
        }

        public virtual double HSSRectangularChordParameterQf(double u)
        {
            // Takes its Qf formula from the _2010 Equations set rather than from this namespace's
            // Equations.
            return _2010.Equations.EqHSSRectangularChordParameterQf.Calc(u);
        }

        public virtual double? HSSRectChordPlastification(double PhiShearYielding, double Fy, double t, double tp, double B, double N, double Qf, double sinTheta)
        {
            return Equations.EqHSSRecChordPlastification.Calc(PhiShearYielding, Fy, t, tp, B, N, Qf, sinTheta);
        }

        public virtual double HSSCapPlateWallLocalCrippling(double PhiOmega, double NumberOfWalls, double N, double t, double Fy, double B, double E, double tp)
        {
            return Equations.EqHSSCapPlateWallLocalCrippling.Calc(PhiOmega, NumberOfWalls, t, N, B, tp, E, Fy);
        }

        public virtual double HSSWallLocalCrippling(double PhiOmega, double NumberOfWalls, double bearingLength, double t, double Fy, double B, double E, double tp)
        {
            // Reuses the cap-plate crippling equation with bearingLength in place of N.
            return Equations.EqHSSCapPlateWallLocalCrippling.Calc(PhiOmega, NumberOfWalls, t, bearingLength, B, tp, E, Fy);
        }

        public virtual double HSSCapPlateWallLocalYielding(double PhiShearYielding, double NumberOfWalls, double B, double CapPlateThickness, double Fy, double t, double N, double A)
        {
            return Equations.EqHSSCapPlateWallLocalYielding.Calc(PhiShearYielding, NumberOfWalls, Fy, t, CapPlateThickness, N, B);
        }

        public virtual double HSSRectangularCapPlateWallLocalYielding(double PhiShearYielding, double B, double CapPlateThickness, double Fy, double t, double N, double A)
        {
            // The Condition on cap plate thickness, N and B selects either a formula in the wall
            // and plate thicknesses and widths or a fallback from Fy and area A.
            return Equations.EqHSSRectangularCapPlateWallLocalYielding.Condition(CapPlateThickness, N, B) ? Equations.EqHSSRectangularCapPlateWallLocalYielding.CalcTrue(PhiShearYielding, Fy, t, CapPlateThickness, N, B) : Equations.EqHSSRectangularCapPlateWallLocalYielding.CalcFalse(PhiShearYielding, Fy, A);
        }

        public virtual double HSSCircularCapPlateWallLocalYielding(double PhiShearYielding, double CapPlateThickness, double Fy, double t, double N, double A)
        {
            return Equations.EqHSSCircularCapPlateWallLocalYielding.Calc(PhiShearYielding, Fy, t, CapPlateThickness, N, A);
        }

        public virtual double EEPlateStiffenerThickness(double StiffenerMaterialFy, double StiffenerMaterialE, double StiffenerHeight, double BeamWebThickness, double BeamFy)
        {
            return Equations.EqEEPStiffenerMinThickness.Calc(BeamWebThickness, BeamFy, StiffenerMaterialFy, StiffenerHeight, StiffenerMaterialE);
        }

        public virtual bool ClipAngleHolesAreAdequate(HoleTypes AngleBeamHoleType, HoleTypes AngleSupportHoleType)
        {
            // Any pair of hole types is accepted in this class.
            return true;
        }

        public virtual double? GetHSSYieldStressToTensileStressLimitingRatio(bool ductilityRatioApplies)
        {
            return Equations.EqLimitHSSColumnLimitingRatioFyFu.Calc();
        }

        public virtual double HSSWithBranchPlateDiameterToThicknessMaximumRatioAxialLoad(bool isCrossConnection)
        {
            // Cross connections and T connections each take their own fixed maximum
            // diameter-to-thickness ratio.
            return isCrossConnection ? Equations.EqHSSDiameterToThicknessRatioAxialMaxCrossConnections.Calc() : Equations.EqHSSDiameterToThicknessRatioAxialMaxTConnections.Calc();
        }

        public virtual double? HSSWithBranchPlateDiameterToThicknessMaximumRatioShearLoad(double Fy, double E)
        {
            return null;
        }

        public virtual double? RoundHSSWithBranchPlateMinimumDistanceToEnd(double D, double Bb)
        {
            return null;
        }

        public virtual double? RectangularHSSWithBranchPlateMinimumDistanceToEnd(double B, double Bb)
        {
            return null;
        }

        #endregion

        #region Column checks
        /// <summary>
        /// Uses one of two families of panel-zone shear equations, depending on whether panel-zone
        /// deformation is considered. The second family also uses bf, tf and BeamDepth. In each
        /// family, Condition compares RequiredAxial with Pc, and only the false branch receives
        /// those two values.
        /// </summary>
        public virtual double WebPanelZoneShear(double d, double tf, double bf, double Fy, double RequiredAxial, double BeamDepth, double Thickness, bool PanelZoneDeformationConsidered, double Pc, double PhiPanelZoneShearRequiredStrength, double alpha)
        {
            if (!PanelZoneDeformationConsidered)
            {
                return Equations.EqPanelZoneWebShear.Condition(RequiredAxial, Pc) ? Equations.EqPanelZoneWebShear.CalcTrue(PhiPanelZoneShearRequiredStrength, Fy, d, Thickness) : Equations.EqPanelZoneWebShear.CalcFalse(PhiPanelZoneShearRequiredStrength, Fy, d, Thickness, RequiredAxial, Pc);
            }
            else
            {
                return Equations.EqPanelZoneWebShearConsideringPanelZoneDeformation.Condition(RequiredAxial, Pc) ? Equations.EqPanelZoneWebShearConsideringPanelZoneDeformation.CalcTrue(PhiPanelZoneShearRequiredStrength, Fy, d, Thickness, bf, tf, BeamDepth) : Equations.EqPanelZoneWebShearConsideringPanelZoneDeformation.CalcFalse(PhiPanelZoneShearRequiredStrength, Fy, d, Thickness, bf, tf, BeamDepth, RequiredAxial, Pc);
            }

        }

        public virtual double WebLocalCripplingForIShape(double PhiCrippling, double d, double tw, double tf, double Fy, double E, bool TopPlateColumnEnd, double n)
        {
            // At a column end with a top plate, the member-end crippling equation is used, with
            // its Condition on n and d choosing between two forms. Otherwise the general crippling
            // equation applies.
            return TopPlateColumnEnd ? (Equations.EqWebCripplingMemberEnd.Condition(n, d) ? Equations.EqWebCripplingMemberEnd.CalcTrue(PhiCrippling, tw, n, d, tf, E, Fy) : Equations.EqWebCripplingMemberEnd.CalcFalse(PhiCrippling, tw, n, d, tf, E, Fy)) : Equations.EqWebCrippling.Calc(PhiCrippling, tw, n, d, tf, E, Fy);
        }


        public virtual double? GetMaxThicknessForShearPlateToPrecludeWallPunching(double Fuc, double Fyp, double t)
        {
            return Equations.EqMaxThicknessForSinglePlateToPrecludeWallPunching.Calc(Fuc, t, Fyp);
        }

        public virtual double? GetMaximumHSSYieldStressForDuctility(bool properApplicabilityLimitsToReport)
        {
            return Equations.EqLimitHSSColumnFy.Calc();
        }

        public virtual double GetHSSYieldStressToTensileStressRatio(double MaterialFy, double MaterialFu)
        {
            return Equations.EqLimitHSSColumnRatioFyFu.Calc(MaterialFy, MaterialFu);
        }

        public virtual double? GetHSSWallPunchingShear(double phiOmega, double Fuc, double t, double lp, double e)
        {
            return null;
        }

        public virtual double GetHSSApplicabilityLimit(double width, double thickness)
        {
            return Equations.EqSupportWallSlenderness.Calc(width, thickness);
        }

        public virtual double? GetMaxTransversalyHSSWallSlendernessLimit()
        {
            return Equations.EqMaxTransversalyHSSWallSlendernessLimit.Calc();
        }

        public virtual double? GetMaxLongitudinalyHSSWallSlendernessLimit()
        {
            return Equations.EqMaxLongitudinalHSSWallSlendernessLimit.Calc();
        }

        public virtual double GetHSSWidthRatio(double beamWidth, double supportWidth)
        {
            return Equations.EqHSSWidthRatio.Calc(beamWidth, supportWidth);
        }

        public virtual double? GetMaxTransverseWidthRatio()
        {
            return Equations.EqMaxTransverseWidthRatio.Calc();
        }

        public virtual double? GetMinTransverseWidthRatio()
        {
            return Equations.EqMinTransverseWidthRatio.Calc();
        }

        public virtual double SupportHSSRectangularLimitThickness(double wallWidth, double fy, double E)
        {
            return Equations.EqLimitThicknessForSinglePlateWithRectangularHSS.Calc(wallWidth, fy, E);
        }

        #endregion

        #region Shear Single Plate Connetion

        public virtual double ShearFlexuralRuptureAtPlate(double connectorNumber, double phiV, double fu, double sectionModulus, double eccentricity)
        {
            return Equations.EqShearFlexuralRupture.Calc(connectorNumber, phiV, fu, sectionModulus, eccentricity);
        }

        public virtual double? WebPlateStrengthSubjectedToOutOfPlaneTransverseLoad(double phiShearYielding, double tw, double Fy, double a, double b, double T, double L,bool plateShearStrengthDueToTransvLoad)
        {
            // When plateShearStrengthDueToTransvLoad is false, null is returned and the strength
            // is not computed.
            return plateShearStrengthDueToTransvLoad ? Equations.EqPlateOutOfPlaneTransverseLoad.Calc(phiShearYielding, tw, Fy, T, a, b, L) : null;
        }

        public virtual double? HSSWallPlateStrengthSubjectedToOutOfPlaneTransverseLoad(double phiShearYielding, double t, double Fy, double a, double b, double T, double L, double Qf)
        {
            return null;
        }

        public virtual double PlateStrengthSubjectedToOutOfPlaneTransverseLoadReducedByColumnEndCondition(double phiOmegaRn)
        {
            // Adjusts an already computed out-of-plane strength for the member-end condition.
            return Equations.EqPlateOutOfPlaneTransverseLoadReducedByMemberEndCondition.Calc(phiOmegaRn);
        }

        public virtual double FlexuralLocalBuckling(double Phi, SectionShapes sectionShape, double d, double tw, double Snet, double Znet, double dc1, double dc2, double ct, double cb, double Fy, double E, double eccentricity)
        {
            // The stress from DesignBucklingStress feeds the flexural equation together with Snet
            // and the eccentricity. dc1, dc2, ct and cb are the cope inputs.
            return Equations.EqFlexuralLocalBuckling.Calc(Phi, Fy, DesignBucklingStress(sectionShape, d, tw, dc1, dc2, ct, cb, E, Fy), Snet, eccentricity);
        }
        public virtual double DesignBucklingStress(SectionShapes sectionShape, double d, double tw, double copedDc1, double copedDc2,
                                                    double copedCt, double copedCb, double materialE, double Fy)
        {
            double platebucklingModelAdjustingFactor, platebucklingCoefficient, copedFactor;

            // The reduced depth ho removes both cope depths from d before any branch uses it.
            double ho = Equations.EqReducedBeamDepth.Calc(d, copedDc1 + copedDc2);

            //If top cope is done.
            if ((copedDc1 > DesignTolerances.Length) && (copedDc2 < DesignTolerances.Length) && (Equations.EqIsTopFlangeCoped.Calc(copedCt, d, copedDc1)))
            {
                // Top-cope branch: it needs dc1 above DesignTolerances.Length, dc2 below it and
                // EqIsTopFlangeCoped to hold. Two Conditions then pick the adjusting factor from
                // ct and d and the buckling coefficient from ct and ho.
                platebucklingModelAdjustingFactor = Equations.EqPlateBucklingModelAdjustingFactor.Condition(copedCt, d) ? Equations.EqPlateBucklingModelAdjustingFactor.CalcTrue(copedCt, d) : Equations.EqPlateBucklingModelAdjustingFactor.CalcFalse(copedCt, d);

                platebucklingCoefficient = Equations.EqPlatebucklingCoefficient.Condition(copedCt, ho) ? Equations.EqPlatebucklingCoefficient.CalcTrue(ho, copedCt) : Equations.EqPlatebucklingCoefficient.CalcFalse(ho, copedCt);

                return Equations.EqTopFlangeCopedBucklingStrength.Calc(materialE, 0.3, tw, ho, platebucklingModelAdjustingFactor, platebucklingCoefficient);

            }
            else if (Equations.EqIsBeamCopedAtBothFlanges.Calc(copedCt, d, copedDc1, copedCb, copedDc2))//If both copes
            {
                // Reached only when the top-cope test fails. The adjustment factor uses the deeper
                // cope, and the strength uses the longer cope length.
                copedFactor = Equations.EqBothFlangesCopedAdjustmentFactor.Calc(Math.Max(copedDc1, copedDc2), d);

                return Equations.EqBothFlangesCopedBucklingStrength.Calc(materialE, tw, Math.Max(copedCt, copedCb), ho, copedFactor);

            }
            else
            {
                // In every other case, the slenderness-based conservative stress is used with the
                // longer of the two cope lengths.
                var c = Math.Max(copedCt, copedCb);
                var Lambda = PlateBucklingSlenderness(ho, Fy, tw, c);
                return ConservativeBucklingStress(Lambda, Fy);
            }
        }

        public virtual double PlateBucklingSlenderness(double ho, double Fy, double tw, double c)
        {
            return Equations.EqLambdaFactor.Calc(ho, Fy, tw, c);
        }

        public virtual double ConservativeBucklingStress(double Lambda, double Fy)
        {
            double Q;
            // The limits are tested in order and the first that holds sets Q. If none holds, Q is
            // 1.
            if (Equations.EqLambdaLimit1.Calc(Lambda))
            {
                Q = Equations.EqQFactor1.Calc();
            }
            else if (Equations.EqLambdaLimit2.Calc(Lambda))
            {
                Q = Equations.EqQFactor2.Calc(Lambda);
            }
            else if (Equations.EqLambdaLimit3.Calc(Lambda))
            {
                Q = Equations.EqQFactor3.Calc(Lambda);
            }
            else
            {
                Q = 1;
            }
            return Equations.EqConservativeBucklingStrength.Calc(Fy, Q);

        }

        public virtual double GetMaxThicknessForExtendedSinglePlate(double Fnv, double Ab, double Cprima, double Fy, double plateLength)
        {
            // Chains the moment-only bolt group strength into the thickness limit, so an override
            // of GetBoltGroupMomentStrengthForOnlyMomentCase also changes this result.
            return Equations.EqExtendedPlateMaxThickness.Calc(GetBoltGroupMomentStrengthForOnlyMomentCase(Fnv, Ab, Cprima), Fy, plateLength);
        }

        public virtual double ShearLagFactorMin(double d, double tf, double tw, double Ag)
        {
            return Equations.EqMinShearLagFactor.Calc(d, tf, tw, Ag);
        }

        public virtual double AvailableShearDueOutOfPlaneBraceBuckling(double MaterialRy, double MaterialFy, double Thickness, double AlphaS)
        {
            // Returns zero here regardless of its inputs.
            return 0;
        }

        public virtual double BoltedPlatePlasticSectionModulus(double tp, double L, double spaV, int nrow, double dh)
        {
            return Equations.EqBoltedPlatePlasticSectionModulus.Calc(tp, L, spaV, nrow, dh);
        }

        public virtual double? MinimumLengthForFilletWelds(double weldSize)
        {
            // No fillet weld length limits are set in this class: this method and
            // FilletWeldEffectiveLength return null.
            return null;
        }

        public virtual double? FilletWeldEffectiveLength(double reaLength, double weldSize)
        {
            return null;
        }

        public virtual double RecommendedSinglePlateWeldSize(double plateThickness)
        {
            // Weld size derived from the plate thickness alone.
            return Equations.EqRecommendedSinglePlateWeldSize.Calc(plateThickness);
        }

        #endregion



    }
}
