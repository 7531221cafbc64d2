using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Nominal Bearing Strength at Bolt Holes
    /// <para/>
    /// Section: "Bearing Strength" in &lt;Part 7&gt; Thirteenth Edition <para/>
    /// Formula number: (J3-6b) 
    /// </summary>
    public class EqXEccentricBearingStrengthatBoltHoles : EqEquation
    {
        /// <summary>
        /// Logs names, then values, then the force result. Arguments {0} to {5} are fixed markers
        /// and the strength's name is {6}. Several entries occur more than once in each template
        /// (n_c, n, k_1, k_2 and d), so any index change must be repeated at every place it occurs.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double C, double n_c, double n, double k_1, double L_c, double k_2, double d, double spc, double t, double F_u, double Result)
        {
            // With a factor, the factor is {7} and every later index rises by one. The value list
            // starts at {19} here, against {18} in the template below.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*({9}/({10}*{11}))*(min({12}*{13}, {14}*{15}) + min({12}*{16}, {14}*{15})*({11} - 1))*{17}*{18}*{10}) = {7} * ({19}*({20}/({21}*{22}))*(min({23}*{24}, {25}*{26}) + min({23}*{27}, {25}*{26})*({22} - 1))*{28}*{29}*{21}) = {5}{30}{5}", new[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.BearingStrengthatBoltHolesEccentricallyLoaded), TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.BearingLoadCoefficient),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.BoltPatternInteractionCoefficient),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.EffectivePlateThicknessNumber),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.NumberOfBolts),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.BoltLengthCoefficient),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.BearingLoadLengthCoefficient),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.SpacingLengthCoefficientDeformation),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.BoltDiameter),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.BoltPatternSpacing),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.PlateThickness),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.PlateTensileStrength), PhiOmega.ToSmartString(),
                    C.ToSmartString(), n_c.ToSmartString(), n.ToSmartString(), k_1.ToSmartString(),
                    L_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_2.ToSmartString(), d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    spc.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "p. 7-18, Sec. J3.10",
                    Priority: EQuationPriority.High);
            }
            else
            {
                // The unfactored template mirrors the formula in Calc term for term. A change to
                // the min terms or the (n - 1) multiplier must be made here, above and in both
                // Calc overloads.
                AddEquationToLog(
                    "{6} = {7}*({8}/({9}*{10}))*(min({11}*{12}, {13}*{14}) + min({11}*{15}, {13}*{14})*({10} - 1))*{16}*{17}*{9} = {18}*({19}/({20}*{21}))*(min({22}*{23}, {24}*{25}) + min({22}*{26}, {24}*{25})*({21} - 1))*{27}*{28}*{20} = {5}{29}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.BearingStrengthatBoltHolesEccentricallyLoaded),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.BearingLoadCoefficient),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.BoltPatternInteractionCoefficient),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.EffectivePlateThicknessNumber),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.NumberOfBolts),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.BoltLengthCoefficient),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.BearingLoadLengthCoefficient),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.SpacingLengthCoefficientDeformation),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.BoltDiameter),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.BoltPatternSpacing),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.PlateThickness),
                    EquationNomenclatureAISC360.DisplayName(
                        EquationNomenclatureAISC360.Symbol.PlateTensileStrength), PhiOmega.ToSmartString(),
                    C.ToSmartString(), n_c.ToSmartString(), n.ToSmartString(), k_1.ToSmartString(),
                    L_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_2.ToSmartString(), d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    spc.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "p. 7-18, Sec. J3.10",
                    Priority: EQuationPriority.High);
            }
        }
        /// <summary>
        /// Calculate Nominal Bearing Strength at Bolt Holes.
        /// <para/>
        /// Section: "Bearing Strength" in &lt;Part 7&gt; Thirteenth Edition <para/>
        /// Formula number: (J3-6b) 
        /// </summary>
        /// <param name="TimesFactor">Factor as multiplicand.</param>
        /// <param name="PhiOmega">PhiOmega value.</param>
        /// <param name="C">Bolt Pattern Interaction Coefficient.</param>
        /// <param name="n_c">Effective Plate Thickness Number.</param>
        /// <param name="n">Number of Bolts.</param>
        /// <param name="k_1">Bolt Length Coefficient.</param>
        /// <param name="L_c">Bearing Load Length Coefficient [in].</param>
        /// <param name="k_2">Spacing Length Coefficient Deformation.</param>
        /// <param name="d">Bolt Diameter [in].</param>
        /// <param name="spc">Bolt Pattern Spacing [in].</param>
        /// <param name="t">Plate Thickness [in].</param>
        /// <param name="F_u">Plate Tensile Strength [ksi].</param>
        /// <returns>Result of the equation as double.</returns>
        public static double Calc(double TimesFactor,double PhiOmega, double C, double n_c, double n, double k_1, double L_c, double k_2, double d, double spc, double t, double F_u)
        {
            // The min term with L_c is counted once and the min term with spc is counted n - 1
            // times, each capped at k_2 * d. n_c cancels algebraically between C / (n_c * n) and
            // the trailing factor, but an n_c or n of zero gives infinity or NaN rather than zero.
            // With n = 1, only the L_c term remains.
            double Result = TimesFactor * (PhiOmega * (C / (n_c * n)) * (MathEx.Min(k_1 * L_c, k_2 * d) + MathEx.Min(k_1 * spc, k_2 * d) * (n - 1.0)) * t * F_u * n_c);

            // Logging
            if (IsLogginActive())
            {
                // Logging runs after Result is computed, so the logged value is exactly the
                // returned one.
                WriteToLog(TimesFactor, PhiOmega, C, n_c, n, k_1, L_c, k_2, d, spc, t, F_u, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calculate Nominal Bearing Strength at Bolt Holes.
        /// <para/>
        /// Section: "Bearing Strength" in &lt;Part 7&gt; Thirteenth Edition <para/>
        /// Formula number: (J3-6b) 
        /// </summary>
        /// <param name="PhiOmega">PhiOmega value.</param>
        /// <param name="C">Bolt Pattern Interaction Coefficient.</param>
        /// <param name="n_c">Effective Plate Thickness Number.</param>
        /// <param name="n">Number of Bolts.</param>
        /// <param name="k_1">Bolt Length Coefficient.</param>
        /// <param name="L_c">Bearing Load Length Coefficient [in].</param>
        /// <param name="k_2">Spacing Length Coefficient Deformation.</param>
        /// <param name="d">Bolt Diameter [in].</param>
        /// <param name="spc">Bolt Pattern Spacing [in].</param>
        /// <param name="t">Plate Thickness [in].</param>
        /// <param name="F_u">Plate Tensile Strength [ksi].</param>
        /// <returns>Result of the equation as double.</returns>
        public static double Calc(double PhiOmega, double C, double n_c, double n, double k_1, double L_c, double k_2, double d, double spc, double t, double F_u)
        {
            // Example: PhiOmega = 0.75, C = 4, n_c = 1, n = 4, k_1 = 1.2, L_c = 1.0, k_2 = 2.4, d
            // = 0.75, spc = 3, t = 0.5, F_u = 58. min(1.2, 1.8) = 1.2 and min(3.6, 1.8) = 1.8, so
            // the bracket is 1.2 + 1.8 * 3 = 6.6. The result is 0.75 * (4 / 4) * 6.6 * 0.5 * 58 ≈
            // 143.6.
            double Result = PhiOmega * (C / (n_c * n)) * (MathEx.Min(k_1 * L_c, k_2 * d) + MathEx.Min(k_1 * spc, k_2 * d) * (n - 1.0)) * t * F_u * n_c;

            // Logging
            if (IsLogginActive())
            {
                // Passes 1 so both overloads share one logging routine.
                WriteToLog(1, PhiOmega, C, n_c, n, k_1, L_c, k_2, d, spc, t, F_u, Result);
            }

            return Result;
        }
    }
}
