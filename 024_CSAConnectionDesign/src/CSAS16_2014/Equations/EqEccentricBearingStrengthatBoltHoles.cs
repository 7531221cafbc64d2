/*
 * Computes an eccentric bearing strength at bolt holes as a resistance or safety factor times a
 * coefficient times the MathEx.Min of two per-bolt strengths, optionally scaled, and logs the
 * equation. Each Calc overload computes first, then calls WriteToLog only when IsLogginActive is
 * true; the shorter overload passes 1 as the multiplier. WriteToLog receives both candidate
 * strengths, so the log shows both values compared, not only the one used. Its entries use
 * EQuationPriority.Low and symbols from EquationNomenclatureAISC360.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using static General.Core.DoubleExtension;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEccentricBearingStrengthatBoltHoles : EqEquation
    {
        /// <summary>
        /// PhiOmega and C are printed with ToSmartString and no DataType, while r_n1, r_n2 and the
        /// result are formatted as forces.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double C, double r_n1, double r_n2,
            double Result)
        {
            // The scaled template needs seventeen slots (0 to 16) because the factor and four
            // symbols come before the values; the plain template runs to slot 15.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ({8}*{9}*min({10}, {11})) = {7} * ({12}*{13}*min({14}, {15})) = {5}{16}" +
                                 @"{5}",
                    new[]
                    {
                        "~*s~", // 0
                        "~*S~", // 1
                        "~Unit1~", // 2, variable does not appear
                        "~symbol~", // 3, variable does not appear
                        "~*I~", // 4, variable does not appear
                        "~*B~", // 5
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_n_eccentric),
                        // 6
                        DoubleExtension.ToSmartString(TimesFactor),
                        // 7 (Without DataType, the values have the number of decimals set by the user)
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega),
                        // 8
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C), // 9
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.r_n_eccentric_bolt), // 10
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.r_n_eccentric_bm),
                        // 11
                        DoubleExtension.ToSmartString(PhiOmega), // 12
                        DoubleExtension.ToSmartString(C), // 13
                        DoubleExtension.ToSmartString(r_n1, DataType.Force, "{2}[", "]{2}"), // 14
                        DoubleExtension.ToSmartString(r_n2, DataType.Force, "{2}[", "]{2}"), // 15
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") // 16
                    },
                    "AISC p. 7-18", EQuationPriority.Low);
            else
                AddEquationToLog(@"{6} = {7}*{8}*min({9}, {10}) = {11}*{12}*min({13}, {14}) = {5}{15}" +
                                 @"{5}",
                    new[]
                    {
                        "~*s~", // 0
                        "~*S~", // 1
                        "~Unit1~", // 2, variable does not appear
                        "~symbol~", // 3, variable does not appear
                        "~*I~", // 4, variable does not appear
                        "~*B~", // 5
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_n_eccentric),
                        // 6
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega), // 7
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C), // 8
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.r_n_eccentric_bolt), // 9
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.r_n_eccentric_bm),
                        // 10
                        DoubleExtension.ToSmartString(PhiOmega), // 11
                        DoubleExtension.ToSmartString(C), // 12
                        DoubleExtension.ToSmartString(r_n1, DataType.Force, "{2}[", "]{2}"), // 13
                        DoubleExtension.ToSmartString(r_n2, DataType.Force, "{2}[", "]{2}"), // 14
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") // 15
                    },
                    "AISC p. 7-18", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double PhiOmega, double C, double r_n1, double r_n2)
        {
            // Example: TimesFactor 1, PhiOmega 0.75, C 3.5, r_n1 20 and r_n2 25 give 0.75*3.5 =
            // 2.625 times the value MathEx.Min returns for 20 and 25. The order of the
            // multiplication does not change the result.
            var returnValue = TimesFactor * (PhiOmega * C * MathEx.Min(r_n1, r_n2));

            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, C, r_n1, r_n2, returnValue);

            return returnValue;
        }

        public static double Calc(double PhiOmega, double C, double r_n1, double r_n2)
        {
            // Unscaled form: a zero C or PhiOmega makes the result zero, whatever the bolt
            // strengths are.
            var returnValue = PhiOmega * C * MathEx.Min(r_n1, r_n2);

            if (IsLogginActive())
                WriteToLog(1, PhiOmega, C, r_n1, r_n2, returnValue);

            return returnValue;
        }
    }
}
