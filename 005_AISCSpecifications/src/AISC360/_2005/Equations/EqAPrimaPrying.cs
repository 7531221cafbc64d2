/*
 * Computes the reduced prying distance a' as the smaller of a + d/2 and 1.25*b' + d/2, and can
 * scale it by a multiplier. It also records the worked equation in the design log. Both Calc
 * overloads compute the value first. Then, only while logging is active, they pass the inputs and
 * result to WriteToLog. WriteToLog chooses between a template with the multiplier and one without.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqAPrimaPrying : EqEquation
    {
        /// <summary>
        /// Indices 0–5 of the argument array are the fixed tokens that the template's {0}–{5} slots
        /// refer to. From index 6 on, entries fill the symbol and value slots in order, so template
        /// numbers and array order must change together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a, double d, double bPrying, double Result)
        {
            // The scaled template is used only when MustApplyTimesFactor accepts the factor. The
            // unscaled overload passes 1, so it goes through the same decision.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min({8} + {9}/2, 1.25*{10} + {9}/2)) = {7} * (Min({11} + {12}/2, 1.25*{13} + {12}/2)) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.a_prime), TimesFactor.ToSmartString(DataType.None),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.a), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_prime),
                        a.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        bPrying.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "p. 9-12", EQuationPriority.Low);
            }
            else
                AddEquationToLog("{6} = Min({7} + {8}/2, 1.25*{9} + {8}/2) = Min({10} + {11}/2, 1.25*{12} + {11}/2) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.a_prime),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.a), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_prime),
                        a.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        bPrying.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "p. 9-12", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double a, double d, double bPrying)
        {
            // Example: a = 1.5, d = 0.75 and b' = 1.0 give candidates 1.875 and 1.625, so the
            // result is 1.625, or 3.25 with TimesFactor 2.
            double Result = TimesFactor * MathEx.Min(a + (d / 2), 1.25 * bPrying + (d / 2));

            if (IsLogginActive())
                WriteToLog(TimesFactor, a, d, bPrying, Result);

            return Result;
        }
        public static double Calc(double a, double d, double bPrying)
        {
            // This is the unscaled form and matches the scaled overload with a factor of 1, which
            // it passes on to WriteToLog.
            double Result = MathEx.Min(a + (d / 2), 1.25 * bPrying + (d / 2));

            if (IsLogginActive())
                WriteToLog(1, a, d, bPrying, Result);

            return Result;
        }
    }
}
