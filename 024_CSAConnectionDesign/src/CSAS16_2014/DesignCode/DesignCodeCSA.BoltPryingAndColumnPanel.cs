using System;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using CSAConnectionDesign.CSAS16_2014.Equations;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.DesignCode
{
    /// <summary>
    /// This class helps calculate design parameters and check results
    /// for CSA S16-2014 code-based design
    /// </summary>
    public partial class DesignCodeCSA
    {
        // CSA S16-14 11.3.2c, Table 5
        private double BoltC1(BoltGrade grade)
        {
            // Slip coefficient c1 depends on both the faying surface class and the bolt grade;
            // grades not named in a branch take that branch's lowest value, and an unrecognised
            // surface class gets 0.70.
            switch (m_designParameters.ContactSurfaceClass)
            {
                case SurfaceClass.ClassA:
                    // A325 and ISO 8.8 share the highest c1 in each class; in Class A the ISO 5.6
                    // grade is not singled out and drops to the 0.72 fallback.
                    if (grade == BoltGrade.A325 || grade == BoltGrade.G8_8)
                    {
                        return 0.82;
                    }
                    else if (grade == BoltGrade.A325M)
                    {
                        return 0.78;
                    }
                    else
                        return 0.72;

                case SurfaceClass.ClassB:
                    if (grade == BoltGrade.A325 || grade == BoltGrade.G8_8)
                    {
                        return 0.90;
                    }
                    else if (grade == BoltGrade.A325M || grade == BoltGrade.CLASS_5_6)
                    {
                        return 0.85;
                    }
                    else
                        return 0.78;

                case SurfaceClass.ClassC:
                    if (grade == BoltGrade.A325 || grade == BoltGrade.G8_8)
                    {
                        return 0.90;
                    }
                    else if (grade == BoltGrade.A325M || grade == BoltGrade.CLASS_5_6)
                    {
                        return 0.85;
                    }
                    else
                        return 0.70;

                default:
                    return 0.70;
            }
        }

        /// <summary>
        /// Convenience overload that passes 1 as the first factor to the slip equation, so the
        /// result is the unreduced slip resistance.
        /// </summary>
        public double BoltShearSlipCritical(int NumberOfFayingSurfacesM, double boltNumber, BoltGrade boltGrade, double boltArea, double boltFu)
        {
            return BoltShearSlipCritical(NumberOfFayingSurfacesM, boltNumber, boltGrade, boltArea, boltFu, 1);
        }

        public double BoltShearSlipCritical(int NumberOfFayingSurfacesM, double boltNumber, BoltGrade boltGrade, double boltArea, double boltFu, int connectorNumber)
        {
            return EqBoltShearSlipCritical.Calc(
                connectorNumber,
                BoltC1(boltGrade),
                BoltKs(),
                NumberOfFayingSurfacesM,
                boltNumber,
                boltArea,
                boltFu
            );
        }

        // Design Values for Conventinal Single Plate Shear Connection
        public void DesignValuesForConventinalSinglePlateShear(int nr, SteelFrameConnectionElements.HoleTypes HoleType,
            double a, double Diameter, out bool HoleTypeValid, out bool EccentricityCanBeIgnored, out double Eccentricity,
            out double? MaxTp)
        {
            // Defaults mean an unsupported row count or hole type returns the full distance a as
            // eccentricity, no plate thickness limit and HoleTypeValid false, so callers must
            // check that flag.
            Eccentricity = a;
            MaxTp = new double?();
            HoleTypeValid = false;
            EccentricityCanBeIgnored = false;

            // Rows 2 to 5 use half the distance a for both hole types; only standard holes cap
            // plate thickness, at half the bolt diameter plus 1/16 in.
            if (nr >= 2 && nr <= 5)
            {
                if (HoleType == SteelFrameConnectionElements.HoleTypes.Standard)
                {
                    Eccentricity = a / 2;
                    // For a 0.75 in bolt this caps the plate at 0.4375 in.
                    MaxTp = Diameter / 2 + 0.0625 * GlobalUnitSystem.Length.In;
                    HoleTypeValid = true;
                }
                else if (HoleType == SteelFrameConnectionElements.HoleTypes.ShortSlot)
                {
                    Eccentricity = a / 2;
                    // Null signals that no maximum plate thickness applies, shown as "None" in the
                    // reference text.
                    MaxTp = null;
                    HoleTypeValid = true;
                }
            }
            else if (nr >= 6 && nr <= 12)
            {
                // For 6 to 12 rows standard holes take the full eccentricity and a tighter cap of
                // half the diameter minus 1/16 in, while enlarged holes keep half eccentricity
                // with the looser cap.
                if (HoleType == SteelFrameConnectionElements.HoleTypes.Standard)
                {
                    Eccentricity = a;
                    MaxTp = Diameter / 2 - 0.0625 * GlobalUnitSystem.Length.In;
                    HoleTypeValid = true;
                }
                else if (HoleType == SteelFrameConnectionElements.HoleTypes.ShortSlot)
                {
                    Eccentricity = a / 2;
                    MaxTp = Diameter / 2 + 0.0625 * GlobalUnitSystem.Length.In;
                    HoleTypeValid = true;
                }
            }

            // References
            if (ReferencesStorage.Enabled)
            {
                string eccentricity = Eccentricity.FromDataType(DataType.DT_LENGTHCROSSSECTION).ToString(true);
                string maxTp = MaxTp.HasValue ? MaxTp.Value.FromDataType(DataType.DT_LENGTHCROSSSECTION).ToString(true) : "None";
                ReferencesStorage.AddEquation(
                    string.Format("e={0}, Max. tp = {1}", eccentricity, maxTp),
                    "AISC Table 10-9", PriorityType.High);
            }
        }

        // Eccentric bearing strength at bolt holes, for gravity shear test (Section 12.7.4.2(c))
        public double EccentricBearingVerticalForce(double diameter, SteelFrameConnectionElements.HoleTypes holeType,
            SteelFrameConnectionElements.SlotDirection VertSlot, int nrow, int ncol, double leV, double spaV,
            double OverriddenTp, double OverriddenFu, double ConnectorNumber, double BoltGroupCoefficient)
        {
            double Lc;
            double Spc;

            // All bearing checks here treat load as acting in the hole's defining direction, which
            // fixes K1 at 1.2 and K2 at 2.4 unless the hole is a horizontal long slot.
            bool HoleDirFlag = true;
            // Passing false for oneColumnBolts makes the bolt-spacing clear distance always
            // computed, even when only one row exists.
            CalculateBearingInitialParameters(diameter, holeType, VertSlot, leV, spaV, false, out Lc, out Spc);

            double K1 = GetBearingCoefK1(holeType, HoleDirFlag, VertSlot);
            double K2 = GetBearingCoefK2(holeType, HoleDirFlag, VertSlot);

            const double phi = 0.75;

            return EqXEccentricBearingStrengthatBoltHoles.Calc(ConnectorNumber, phi, BoltGroupCoefficient,
                ncol, nrow,
                K1, Lc,
                K2, diameter, Spc, OverriddenTp,
                OverriddenFu);
        }

        // Calculate Bearing Vertical Force
        // [IDR equations(9.2a, 9.2b) | 1 column of bolts, IDRVerShear86.xls | H51:L51]
        public double BearingVerticalForce(double diameter, SteelFrameConnectionElements.HoleTypes holeType,
            SteelFrameConnectionElements.SlotDirection VertSlot, int nrow, int ncol, double leV, double spaV,
            double OverriddenTp, double OverriddenFu, double ConnectorNumber)
        {
            double Lc;
            double Spc;

            bool HoleDirFlag = true;
            CalculateBearingInitialParameters(diameter, holeType, VertSlot, leV, spaV, false, out Lc, out Spc);

            double K1 = GetBearingCoefK1(holeType, HoleDirFlag, VertSlot);
            double K2 = GetBearingCoefK2(holeType, HoleDirFlag, VertSlot);

            const double phi = 0.75;

            // A single row has no spacing between holes, so only the end-distance form is used and
            // Spc is ignored.
            if (nrow == 1)
            {
                return EqBearingStrengthatBoltHoles.CalcTrue(phi, K1, Lc,
                    K2, diameter, OverriddenTp, OverriddenFu, ncol);
            }
            else
            {
                return EqBearingStrengthatBoltHoles.CalcFalse(phi, K1, Lc,
                    K2, diameter, Spc, nrow,
                    OverriddenTp, OverriddenFu, ncol);
            }
        }

        // [CSA S16-14 11.3.2.2(d), RESOLVE IDR report, CalcEngine.cs, ULSConstantBearing]
        public double EccentricBearing(double diameter, SteelFrameConnectionElements.HoleTypes holeType,
            SteelFrameConnectionElements.SlotDirection vertSlot, double leV, double SpaV, double tp, double Fu, int nrow,
            int ncol, double ConnectorNumber, double BoltGroupCoefficient)
        {
            double Lc;
            double Spc;

            const double phi = 0.75;
            bool holeDirFlag = true;

            CalculateBearingInitialParameters(diameter, holeType, vertSlot, leV, SpaV, false, out Lc, out Spc);

            double K1 = GetBearingCoefK1(holeType, holeDirFlag, vertSlot);
            double K2 = GetBearingCoefK2(holeType, holeDirFlag, vertSlot);

            // Bearing is evaluated twice, once on the clear end distance and once on the clear
            // spacing, and the eccentric equation combines the two per-bolt values.
            double Rn1 = EqBearingStrengthAtBoltHolesBasedOnEdgeDistance.Calc(K1, Lc, tp, Fu, K2, diameter);
            double Rn2 = EqBearingStrengthAtBoltHolesBasedOnBoltSpacing.Calc(K1, Spc, tp, Fu, K2, diameter);

            return EqEccentricBearingStrengthatBoltHoles.Calc(ConnectorNumber, phi, BoltGroupCoefficient, Rn1, Rn2);
        }

        // [CSA S16-14 11.3.2.2(c), RESOLVE IDR report, CalcEngine.cs, ULSConstantBearing]
        private void CalculateBearingInitialParameters(double Diameter,
            SteelFrameConnectionElements.HoleTypes HoleType, SteelFrameConnectionElements.SlotDirection VertSlot,
            double EdgeDist, double Spacing, bool oneColumnBolts, out double Lc, out double Spc)
        {
            // True here tells the hole-size lookup that load is along the hole's defining axis, so
            // slots loaded lengthwise keep their full slot length in the clear distances.
            double d0 = GetNominalHoleDimension(Diameter, HoleType, true, VertSlot);

            // Both branches compute Lc the same way; only the spacing term depends on the flag,
            // and it is 0 for a single column.
            if (oneColumnBolts)
            {
                Lc = EqClearEndDistanceForBearing.Calc(EdgeDist, d0);
                Spc = 0;
            }
            else
            {
                Lc = EqClearEndDistanceForBearing.Calc(EdgeDist, d0);
                Spc = EqDistanceBetweenHolesForBearing.Calc(Spacing, d0);
            }
        }

        // [ISC078-10 Table J-3.3M]
        private double GetNominalHoleDimension(double boltDiameter, SteelFrameConnectionElements.HoleTypes HoleType,
            bool LF, SteelFrameConnectionElements.SlotDirection VertSlot)
        {
            double d;
            SteelFrameConnectionElements.HoleTypes ht = HoleType;
            // The hole type is forced to Standard when the slot orientation does not match the
            // load direction LF, except for oversize holes, which keep their size in every
            // direction; a slotted hole loaded across its slot bears like a standard hole.
            if (LF != VertSlot.IsVertical() && HoleType != SteelFrameConnectionElements.HoleTypes.Oversize)
            {
                ht = SteelFrameConnectionElements.HoleTypes.Standard;
            }

            // BoltD1 is the standard-hole clearance of 1/16 in for bolts under 1 in; only the two
            // largest bands raise it to 1/8 in.
            double BoltD1 = 0.0625 * GlobalUnitSystem.Length.In;
            double BoltD2, BoltD3, BoltD4;

            // Each band compares against the next nominal size plus MathEx.ZERO so that a diameter
            // equal to a band limit, up to rounding, falls into the smaller band; for example a
            // 0.75 in bolt uses the 0.75 in row with long-slot extra 1.3125 in, giving 2.0625 in.
            if (boltDiameter < 0.5 * GlobalUnitSystem.Length.In + MathExtensions.MathEx.ZERO)
            {
                BoltD2 = (double)(0.125 * GlobalUnitSystem.Length.In);
                BoltD3 = (double)(0.1875 * GlobalUnitSystem.Length.In);
                BoltD4 = (double)(0.75 * GlobalUnitSystem.Length.In);
            }
            else if (boltDiameter < 0.625 * GlobalUnitSystem.Length.In + MathExtensions.MathEx.ZERO)
            {
                BoltD2 = (double)(0.1875 * GlobalUnitSystem.Length.In);
                BoltD3 = (double)(0.25 * GlobalUnitSystem.Length.In);
                BoltD4 = (double)(0.9375 * GlobalUnitSystem.Length.In);
            }
            else if (boltDiameter < 0.75 * GlobalUnitSystem.Length.In + MathExtensions.MathEx.ZERO)
            {
                BoltD2 = (double)(0.1875 * GlobalUnitSystem.Length.In);
                BoltD3 = (double)(0.25 * GlobalUnitSystem.Length.In);
                BoltD4 = (double)(1.125 * GlobalUnitSystem.Length.In);
            }
            else if (boltDiameter < 0.875 * GlobalUnitSystem.Length.In + MathExtensions.MathEx.ZERO)
            {
                BoltD2 = (double)(0.1875 * GlobalUnitSystem.Length.In);
                BoltD3 = (double)(0.25 * GlobalUnitSystem.Length.In);
                BoltD4 = (double)(1.3125 * GlobalUnitSystem.Length.In);
            }
            else if (boltDiameter < 1.0 * GlobalUnitSystem.Length.In + MathExtensions.MathEx.ZERO)
            {
                BoltD1 = (double)(0.125 * GlobalUnitSystem.Length.In);
                BoltD2 = (double)(0.25 * GlobalUnitSystem.Length.In);
                BoltD3 = (double)(0.3125 * GlobalUnitSystem.Length.In);
                BoltD4 = (double)(1.5 * GlobalUnitSystem.Length.In);
            }
            else
            {
                BoltD1 = (double)(0.125 * GlobalUnitSystem.Length.In);
                BoltD2 = (double)(0.3125 * GlobalUnitSystem.Length.In);
                BoltD3 = (double)(0.375 * GlobalUnitSystem.Length.In);
                // From 1 in upward the long-slot extra scales with the bolt: a 1.25 in bolt gets
                // 1.875 in added, giving a 3.125 in slot length.
                BoltD4 = (double)(1.5 * boltDiameter);
            }

            // The switch uses ht, not HoleType, so the orientation override above decides which
            // clearance is added.
            switch (ht)
            {
                case SteelFrameConnectionElements.HoleTypes.Standard:
                    d = boltDiameter + BoltD1;
                    break;
                case SteelFrameConnectionElements.HoleTypes.Oversize:
                    d = boltDiameter + BoltD2;
                    break;
                case SteelFrameConnectionElements.HoleTypes.ShortSlot:
                    d = boltDiameter + BoltD3;
                    break;
                case SteelFrameConnectionElements.HoleTypes.LongSlot:
                    d = boltDiameter + BoltD4;
                    break;
                // Unrecognised hole types fall back to standard clearance rather than failing.
                default:
                    d = boltDiameter + BoltD1;
                    break;
            }

            return d;
        }

        // Calculate Bearing Coefficient K1
        // [IDR equations(9.4a, 9.4b) | 1 column of bolts, IDRVerShear86.xls | H6]
        private double GetBearingCoefK1(SteelFrameConnectionElements.HoleTypes HoleType, bool HoleDef,
            SteelFrameConnectionElements.SlotDirection VertSlot)
        {
            // A long slot running horizontally takes the lowest coefficients, 1 and 2; otherwise
            // the flag chooses 1.2 and 2.4 or 1.5 and 3.
            if (HoleType == SteelFrameConnectionElements.HoleTypes.LongSlot && !VertSlot.IsVertical())
                return 1;
            else if (HoleDef == true)
                return 1.2;
            else
                return 1.5;
        }

        // Calculate Bearing Coefficient K2
        // [IDR equations(9.3a, 9.3b) | 1 column of bolts, IDRVerShear86.xls | H5]
        private double GetBearingCoefK2(SteelFrameConnectionElements.HoleTypes HoleType, bool HoleDef,
            SteelFrameConnectionElements.SlotDirection VertSlot)
        {
            if (HoleType == SteelFrameConnectionElements.HoleTypes.LongSlot && !VertSlot.IsVertical())
                return 2;
            else if (HoleDef == true)
                return 2.4;
            else
                return 3;
        }

        // Bolt design calcuations
        public double BoltShearSlipCritical(int NumberOfFayingSurfacesM, double boltNumber, BoltGrade boltGrade, double boltArea, double boltFu, SteelFrameConnectionElements.HoleTypes holeType)
        {
            // Long-slotted holes reduce slip resistance to 75 %; every other hole type uses the
            // full value.
            double holeFlag = 1.0;
            if (holeType == SteelFrameConnectionElements.HoleTypes.LongSlot)
            {
                holeFlag = 0.75;
            }
            return EqBoltShearSlipCritical.Calc(
                holeFlag,
                BoltC1(boltGrade),
                BoltKs(),
                NumberOfFayingSurfacesM,
                boltNumber,
                boltArea,
                boltFu
            );
        }

        public double NominalTensileStrength_Fnt(double F_u)
        {
            // Nominal tensile strength is taken as 75 % of the bolt ultimate strength.
            return 0.75 * F_u;
        }

        public int? CheckBoltGradeForSplicesSlipResistance(BoltGrade grade)
        {
            // Returns null when the grade is accepted for splice slip resistance; otherwise a
            // numeric code is returned for the caller to report.
            if (IsHighStrengthBolt(grade))
            {
                return null;
            }
            else
            {
                return 39;
            }
        }

        // Tension calculation
        // [CSA S16-14 11.3.2.1]
        public double BoltTension(double Ab, double boltFu)
        {
            return EqBoltTension.Calc(Phib, Ab, boltFu);
        }

        // Combinations of Tension and Shear
        public double BoltsInCombinedShearAndTension(double V_f, double V_r, double T_f, double T_r)
        {
            return EqBoltInCombinedShearAndTension.Calc(V_f, V_r, T_f, T_r);
        }

        // Bolt Tension with Prying Action
        // [IDR equations p191 | IDRTens_039.xls | H65]
        public double BoltsTensionCapacityPryingAction(double B, double PryingCoefficient, int BoltsNumber)
        {
            return EqBoltAvailableTensileStrengthPryingAction.Calc(BoltsNumber, B, PryingCoefficient);
        }



        // Prying Action Coefficient
        // [IDR equations p193-194 | IDRTens_039.xls | \div2]
        public double BoltsPryingCoefficient(SteelFrameConnectionElements.HoleTypes holeType,
            SteelFrameConnectionElements.SlotDirection vertSlot,
            double Fu, double tp, double boltDiameter, double leh, int nrow, double spaV, double leV, double B,
            double Pryingb)
        {
            // Inner bolts use tributary length from the full spacing; the outer bolts use half the
            // spacing plus the vertical edge distance, for example 3 in spacing and 1.5 in edge
            // gives 3 in.
            double Pryingp1 = GetInnerPryingP(spaV, Pryingb);
            double Pryingp2 = GetOutterPryingP(spaV, leV, Pryingb);

            return CalculateBoltsPryingCoefficient(holeType, vertSlot, Fu, tp, boltDiameter, leh, nrow, B, Pryingb,
                Pryingp1, Pryingp2, true);
        }

        // [IDR equations p193-194 (Eq. 10.11.8c-d) | IDRTens_039.xls | \div2]
        public double CalculateBoltsPryingCoefficient(SteelFrameConnectionElements.HoleTypes holeType,
            SteelFrameConnectionElements.SlotDirection vertSlot,
            double Fu, double tp, double boltDiameter, double leh, int nrow, double B, double Pryingb, double Pryingp1,
            double Pryingp2,
            bool BoltLineVertical)
        {
            double Cprying;

            double Pryingqint;
            double Pryingqext;

            Pryingqint = PryingActionQ(holeType, vertSlot, Fu, tp, boltDiameter, leh, B, Pryingb, Pryingp1,
                BoltLineVertical);
            // When inner and outer tributary lengths match, one prying calculation covers every
            // bolt and the prorating step is skipped.
            if (HasEqualTributaryLengthsForBoltsPryingCoefficient(Pryingp1, Pryingp2) == true)
            {
                Cprying = Pryingqint;
            }
            else
            {
                Pryingqext = PryingActionQ(holeType, vertSlot, Fu, tp, boltDiameter, leh, B, Pryingb, Pryingp2,
                    BoltLineVertical);
                // The equality flag passed here is always false on this path, so the prorated mix
                // of outer and inner coefficients is what runs.
                Cprying = GetProratedPryingCoefficient(Pryingqint, Pryingqext, nrow,
                    HasEqualTributaryLengthsForBoltsPryingCoefficient(Pryingp1, Pryingp2));
            }

            return Cprying;
        }

        // Prying action coefficient
        // [IDR equations p161 (Eq. 10.11.3) | IDRTens_039.xls | \div2]
        public double PryingActionQ(SteelFrameConnectionElements.HoleTypes holeType,
            SteelFrameConnectionElements.SlotDirection vertSlot, double Fu, double tp, double boltDiameter, double leh,
            double B, double Pryingb, double Pryingp, bool BoltLineVertical)
        {
            double Q = 0;
            double A1 = GetPryingA1(leh, boltDiameter, Pryingb);
            double B1 = GetPryingB1(boltDiameter, Pryingb);

            // [to prevent devided by zero]
            if (B1 < MathExtensions.MathEx.ZERO || A1 < MathExtensions.MathEx.ZERO)
            {
                return Q;
            }

            double Rho = GetRhoPrying(A1, B1);
            // Hole size along the bolt line direction feeds delta, the net-to-gross ratio of the
            // tributary length.
            double D1 = GetNominalHoleDimension(boltDiameter, holeType, BoltLineVertical, vertSlot);
            double Delta = GetDeltaPrying(D1, Pryingp);
            double Tc = GetThicknessRequiredWithNoPrying(B, B1, Pryingp, Fu);
            double Alpha1 = GetAlpha1Prying(Rho, Delta, Tc, tp);
            // Alpha1 below zero, between zero and one, and above one select the three prying
            // regimes; the boundaries use MathEx.ZERO so a value equal to 1 within rounding stays
            // in the middle regime.
            if (Alpha1 < MathExtensions.MathEx.ZERO)
            {
                Q = GetPryingCoefficientQ1();
            }
            else if (Alpha1 < 1 + MathExtensions.MathEx.ZERO)
            {
                Q = GetPryingCoefficientQ2(tp, Tc, Delta, Alpha1);
            }
            else
            {
                Q = GetPryingCoefficientQ3(tp, Tc, Delta);
            }

            return Q;
        }

        /// <summary>
        /// Tributary lengths within MathEx.ZERO of each other count as equal.
        /// </summary>
        public bool HasEqualTributaryLengthsForBoltsPryingCoefficient(double Pryingp1, double Pryingp2)
        {
            return Math.Abs(Pryingp1 - Pryingp2) < MathExtensions.MathEx.ZERO;
        }

        // Prying Action [IDR equations(10.11.5) | IDRTens_039.xls | J436:K436]
        public double GetPryingA1(double leH, double boltDiameter, double PryingB)
        {
            return EqAPrimaPrying.Calc(leH, boltDiameter, PryingB);
        }

        // [IDR equations(10.11.5) | IDRTens_039.xls | J451:K451]
        public double GetPryingB1(double boltDiameter, double PryingB)
        {
            return EqBPrimaPrying.Calc(PryingB, boltDiameter);
        }

        // [IDR equations(10.11.6) | IDRTens_039.xls | J460]
        public double GetRhoPrying(double A1, double B1)
        {
            return EqRhoPrying.Calc(B1, A1);
        }

        // [IDR equations(10.11.5) | IDRTens_039.xls | J455:K455]
        public double GetDeltaPrying(double D1, double PryingP)
        {
            return EqDeltaPrying.Calc(D1, PryingP);
        }

        // [IDR equations(10.11.5) | IDRTens_039.xls | J451:K451]
        public double GetThicknessRequiredWithNoPrying(double boltTension, double b1, double pryingP, double fu)
        {
            // The no-prying thickness uses a resistance factor of 0.75 fixed here, independent of
            // the class's Phib.
            const double phib = 0.75;

            return EqThicknessRequiredWithNoPrying.Calc(boltTension, b1, phib, pryingP, fu);
        }

        // [IDR equations(10.11.7a) | IDRTens_039.xls | J466]
        public double GetAlpha1Prying(double Rho, double Delta, double Tc, double Thickness)
        {
            return EqAlphaPrimaPrying.Calc(Delta, Rho, Tc, Thickness);
        }

        // [IDR equations(10.11.7b) | IDRTens_039.xls | J470]
        public double GetPryingCoefficientQ1()
        {
            return EqPryingActionCoefficient1.Calc();
        }

        // [IDR equations(10.11.8a) | IDRTens_039.xls | J476]
        public double GetPryingCoefficientQ2(double Thickness, double Tc, double Delta, double Alpha1)
        {
            return EqPryingActionCoefficient2.Calc(Thickness, Tc, Delta, Alpha1);
        }

        // [IDR equations(10.11.8b) | IDRTens_039.xls | J487]
        public double GetPryingCoefficientQ3(double Thickness, double Tc, double Delta)
        {
            return EqPryingActionCoefficient3.Calc(Thickness, Tc, Delta);
        }

        // [IDR equations p161 (Eq. 10.11.8e) | IDRTens_039.xls | F243]
        public double GetProratedPryingCoefficient(double Qint, double Qext, int n, bool HasEqualTributaryLengths)
        {
            double Qcoefficient;

            if (EqPryingActionCoefficientProrated.Condition(HasEqualTributaryLengths))
            {
                Qcoefficient = EqPryingActionCoefficientProrated.CalcTrue(Qint);
            }
            else
            {
                Qcoefficient = EqPryingActionCoefficientProrated.CalcFalse(Qext, n, Qint);
            }

            return Qcoefficient;
        }

        // [IDR equations p161 (Eq. 10.11.9a) | IDRTens_039.xls | H413]
        public double GetInnerPryingP(double spaV, double pryingB)
        {
            // The inner length passes spacing twice because an interior bolt has a half-spacing on
            // each side.
            return EqInnerTributaryLength.Calc(spaV, spaV, pryingB);
        }

        // [IDR equations p161 (Eq. 10.11.9b) | IDRTens_039.xls | H418]
        public double GetOutterPryingP(double spaV, double leV, double pryingB)
        {
            return EqOuterTributaryLength.Calc(spaV / 2.0 + leV, spaV, pryingB);
        }

        // Tension on group of bolts
        // [IDR equations p156 (Eq. 10.4.2) | IDRTens_039.xls | H90]
        public double BoltGroupTension(double boltTension, int boltNumber)
        {
            return EqBoltGroupTension.Calc(boltTension, boltNumber);
        }

        // Column web & web panel
        // [CSA S16-14 27.6(b,c,d), RESOLVE IDR report, CalcEngineN2Strength.cs, PanelZone]
        // Horizontal shear force resistance
        public double ColumnPanelShearForceA(
            double d_c, double w, double f_yc,
            double b_c, double t_c, double d_b)
        {
            return EqColumnPanelHorzShearResistanceA.Calc(Phi, d_c, w, f_yc, b_c, t_c, d_b);
        }

        public double ColumnPanelShearForceMaxLimit(double d_c, double w, double f_yc)
        {
            return EqColumnPanelHorzShearResistanceLimit.Calc(Phi, d_c, w, f_yc);
        }

        public double ColumnPanelShearForceB(double d_c, double w, double f_yc)
        {
            return EqColumnPanelHorzShearResistanceB.Calc(Phi, d_c, w, f_yc);
        }

        public double GetPanelShearForce(double d_c, double w, double f_yc,
            double b_c, double t_c, double d_b)
        {
            // Panel shear uses the full expression A only while it does not exceed the upper
            // limit; otherwise it switches to expression B, not to the limit value itself.
            double FIB1 = ColumnPanelShearForceMaxLimit(d_c, w, f_yc);

            if (MathExtensions.MathEx.IsLessOrEqualThan(ColumnPanelShearForceA(d_c, w, f_yc, b_c, t_c, d_b), FIB1))
            {
                return ColumnPanelShearForceA(d_c, w, f_yc, b_c, t_c, d_b);
            }
            else
            {
                return ColumnPanelShearForceB(d_c, w, f_yc);
            }
        }

        // [CSA S16-14 27.6.1, RESOLVE IDR report, CalcEngineN2Strength.cs, Panel moment & Shear]
        // Spectral Acceleration Limit used when i_e is larger than or equal to 0.2
        public double SpectralAccelerationRatio(double i_e, double f_a, double s_a)
        {
            return EqColumnPanelSpectralAcceleration.Calc(i_e, f_a, s_a);
        }

        public double GetSpectralAccelerationRatioLimit()
        {
            return EqColumnPanelSpectralAccelerationLimit.Calc();
        }

        // [CSA S16-14 27.6.1, RESOLVE IDR report, CalcEngineN2Strength.cs, Panel moment & Shear]
        // Setup panel shear ratio used when i_e is larger than or equal to 0.2
        public double ColumnPanelRatio(double panelDepth, double panelWidth, double panelThickness)
        {
            return EqColumnPanelRatio.Calc(panelDepth, panelWidth, panelThickness);
        }

        public double ColumnPanelRatioLimit()
        {
            return EqColumnPanelRatioLimit.Calc();
        }

        // [CSA S16-14 27.6.1, RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // Factored elastic shear resistance used when i_e is larger than or equal to 0.2
        // For Steel member and HSS member
        public double ColumnPanelElasticFactoredShearResistance(double a_w, double f_s)
        {
            return EqElasticColumnPanelFactoredShearResistance.Calc(Phi, a_w, f_s);
        }

        // [CSA S16-14 27.6.1, RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member
        public double ColumnPanelWidthToThicknessRatio(double h, double w)
        {
            return EqColumnPanelWithToThicknessRatio.Calc(h, w);
        }

        // [CSA S16-14 27.6.1, RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member and (w < (2950 / sqrt(f_y)))
        public bool ColumnPanelElasticUnstiffenedWebLimit1(double widthToThicknessRatio, double f_y)
        {
            return EqElasticMemberUnstiffenedWebsLimit1.Calc(widthToThicknessRatio, f_y);
        }

        // [CSA S16-14 27.6.1, RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member and d'/w <= 1.5
        public bool ColumnPanelElasticUnstiffenedWebLimit2(double widthToThicknessRatio, double fy)
        {
            return EqElasticMemberUnstiffenedWebsLimit2.Calc(widthToThicknessRatio, fy);
        }

        // [CSA S16-14 27.6.1, RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member and (1.5 - d'/w) <= 2.5
        public bool ColumnPanelElasticUnstiffenedWebLimit3(double widthToThicknessRatio, double fy)
        {
            return EqElasticMemberUnstiffenedWebsLimit3.Calc(widthToThicknessRatio, fy);
        }

        // [CSA S16-14 27.6.1, RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member and (w < (2950 / sqrt(f_y)))
        public double ColumnPanelStiffAndUnstiffElasticUltimateShearStressForLimit1(double fy, double h, double w)
        {
            // Only fy enters this limit; h and w are accepted to keep the signature alike with the
            // other two stress methods.
            return EqElasticMemberUnstiffAndStiffWebsUltimateShearStress1.Calc(fy);
        }

        // [CSA S16-14 27.6.1, RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member and d'/w <= 1.5
        public double ColumnPanelStiffAndUnstiffElasticUltimateShearStressForLimit2(double fy, double h, double w)
        {
            return EqElasticMemberUnstiffenedWebsUltimateShearStress2.Calc(fy, h, w);
        }

        // [CSA S16-14 27.6.1, RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member and (1.5 - d'/w) <= 2.5
        public double ColumnPanelStiffAndUnstiffElasticUltimateShearStressForLimit3(double fy, double h, double w)
        {
            // Limits 2 and 3 share one stress expression.
            return EqElasticMemberUnstiffenedWebsUltimateShearStress2.Calc(fy, h, w);
        }

        // [CSA S16-14 27.6.1, RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member and w<=(190/sqrt(fy*ksub_v))
        public bool ColumnPanelElasticStiffenedWebLimit1(double widthToThicknessRatio, double k_v, double f_y)
        {
            return EqElasticMemberStiffenedWebsLimit1.Calc(widthToThicknessRatio, k_v, f_y);
        }

        // [CSA S16-14 27.6.1, RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member and d'/w <= (38/sqrt(fy/ksub_v))
        public bool ColumnPanelElasticStiffenedWebLimit2(double widthToThicknessRatio, double k_v, double fy)
        {
            return EqElasticMemberStiffenedWebsLimit2.Calc(widthToThicknessRatio, k_v, fy);
        }

        // [CSA S16-14 27.6.1, RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member and (38/sqrt(fy/ksub_v) <= d'/w <= (190/sqrt(fy/ksub_v))
        public bool ColumnPanelElasticSstiffenedWebLimit3(double widthToThicknessRatio, double k_v, double fy)
        {
            return EqElasticMemberStiffenedWebsLimit3.Calc(widthToThicknessRatio, k_v, fy);
        }

        // [CSA S16-14 27.6.1, RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member and d'/w >= 110
        public bool ColumnPanelElasticSstiffenedWebLimit4(double widthToThicknessRatio, double k_v, double fy)
        {
            return EqElasticMemberStiffenedWebsLimit4.Calc(widthToThicknessRatio, k_v, fy);
        }

        // [CSA S16-14 27.6.1, RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member and d'/w <= (38/sqrt(fy/ksub_v))
        public double ColumnPanelStiffenedUltimateShearStressForLimit2(double f_cri)
        {
            return EqElasticMemberStiffenedWebsUltimateShearStress2.Calc(f_cri);
        }

        // [CSA S16-14 27.6.1, RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member and (38 / sqrt(fy/ksub_v) <= d'/w <= (190/sqrt(fy/ksub_v))
        public double ColumnPanelStiffenedUltimateShearStressForLimit3(double f_cri, double k_a, double f_y)
        {
            return EqElasticMemberStiffenedWebsUltimateShearStress3.Calc(f_cri, k_a, f_y);
        }

        // [CSA S16-14 27.6.1, RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member and d'/w >= 110
        public double ColumnPanelStiffenedUltimateShearStressForLimit4(double f_cre, double k_a, double f_y)
        {
            return EqElasticMemberStiffenedWebsUltimateShearStress4.Calc(f_cre, k_a, f_y);
        }

        // [CSA S16-14 27.6.1, RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        public double ColumnPanelUnstiffAndStiffWidthToThicknessRatio(bool unStiffWebs, double f_y)
        {
            // Unstiffened and stiffened webs take different width-to-thickness limits from the
            // same yield stress.
            if (unStiffWebs)
            {
                return EqColumnWebWidthToThicknessForUnstiffAndStiffWebs.CalcTrue(f_y);
            }
            else
            {
                return EqColumnWebWidthToThicknessForUnstiffAndStiffWebs.CalcFalse(f_y);
            }
        }

        // Column flange
        // [CSA S16-14 27.6.1, RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member and Hss member
        public double ColumnFlangeThickness(
            double b_b, double t_b, double rybFyb, double rycFyc)
        {
            return EqColumnFlangeThickness.Calc(b_b, t_b, rybFyb, rycFyc);
        }

        // [CSA S16-14 27.6.1, RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member and Hss member
        public double MinimumColumnFlangeThickness(double b_b)
        {
            return EqMinColumnFlangeThickness.Calc(b_b);
        }

        // [CSA S16-14 27.6(b,c,d), RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        public double ProbableYieldStressLimit(bool isHSSMember)
        {
            if (isHSSMember)
            {
                return EqProbableYieldStressLimit.CalcTrue();
            }
            else
            {
                return EqProbableYieldStressLimit.CalcFalse();
            }
        }

        // [CSA S16-14 27.6(b,c,d), RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        public double ProbableYieldStressWidthToThickLimitOfEnergyDissipating(bool isAngleMember)
        {
            if (isAngleMember)
            {
                return EqWidthToThicknessLimitsOfEnergyDissipatingElements.CalcTrue();
            }
            else
            {
                return EqWidthToThicknessLimitsOfEnergyDissipatingElements.CalcFalse();
            }
        }

        // For Hss column
        public double ColumnFlangeThicknessForHollowStructuralMembers(
            double b_b, double b_c, double t_b, double r_ybF_yb, double r_ycF_yc)
        {
            return EqColumnFlangeThicknessForHSSMembers.Calc(b_b, b_c, t_b, r_ybF_yb, r_ycF_yc);
        }

        public double MinimumColumnFlangeThicknessForHollowStructuralMembers(double b_b)
        {
            return EqMinColumnFlangeThicknessForHSSMembers.Calc(b_b);
        }

        // Compression flange
        // [CSA S16-14 27.6.1(a), RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member
        public double CompressionFlangeBearingResistance(double w_c, double t_b, double t_c, double f_yc)
        {
            return EqCompressionFlangeBearingResistance.Calc(Phibr, w_c, t_b, t_c, f_yc);
        }

        // [CSA S16-14 27.6.1(a), RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member
        public bool MaximumCompressionFlangeBearingResistance(double b_r, double m_f, double d_b)
        {
            return EqMaximumCompressionFlangeBearingResistance.Calc(b_r, m_f, d_b);
        }

        // [CSA S16-14 27.6.1(a), RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member
        public double CompressionFlangeBearingResistanceForClass3OrClass4Members(
            double w_c, double t_b, double t_c, double h_c)
        {
            return EqMemberClass3Or4CompressionFlangeBearingResistance.Calc(Phib, w_c, t_b, t_c, h_c);
        }

        // Tension flange
        // [CSA S16-14 27.6.1(a), RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member
        public double TensionFlangeResistance(
            bool connectorWeldedDirectlyToColumn, double t_c, double f_yc, double b_c, double g, double e, double c_b)
        {
            // A connector welded directly to the column uses a flange resistance from thickness
            // and yield alone; otherwise bolt gauge, edge distance and beam width enter.
            if (connectorWeldedDirectlyToColumn)
            {
                return EqColumnTensionFlangeResistance.CalcTrue(Phi, t_c, f_yc);
            }
            else
            {
                return EqColumnTensionFlangeResistance.CalcFalse(Phi, t_c, f_yc, b_c, g, e, c_b);
            }
        }

        // [CSA S16-14 27.6.1(a), RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member
        public bool MaximumTensionFlangeResistance(double t_r, double m_f, double d_b)
        {
            return EqMaxTensionFlangeResistance.Calc(t_r, m_f, d_b);
        }

        // [CSA S16-14 27.6.1(a), RESOLVE IDR report, CalcEngineN2Strength.cs, panel moment & shear]
        // For Steel member and Hss member
        public double TensionFlangeBoltSpacing(double b_c, double g)
        {
            return EqTensionFlangeBoltSpacing.Calc(b_c, g);
        }
    }
}
