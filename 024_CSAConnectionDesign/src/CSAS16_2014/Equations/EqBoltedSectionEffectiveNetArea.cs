/*
 * Computes an effective net area as U times A_n, optionally scaled, and logs it with
 * NomenclatureBeam symbols under "AISC Sec. D3-3" at low priority. Calc multiplies first, and
 * WriteToLog runs only when logging is active. U is formatted as a bare number, and A_n and the
 * result as areas.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBoltedSectionEffectiveNetArea : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double U, double A_n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored branch wraps U·A_n in parentheses behind the factor, and the plain
                // branch shows the two terms directly.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.Ae),
                        TimesFactor.ToSmartString(), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.U), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.An),
                        U.ToSmartString(), A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "AISC Sec. D3-3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.Ae),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.U), NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.An),
                        U.ToSmartString(), A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "AISC Sec. D3-3", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double U, double A_n)
        {
            // Example: U = 0.85 and A_n = 2000 give 1700. U is not range-checked, so a U above 1
            // gives an area larger than A_n.
            var Result = TimesFactor * (U * A_n);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, U, A_n, Result);
            }
            return Result;
        }

        /// <summary>
        /// Naming the class explicitly calls the same three-argument Calc, with a factor of 1.
        /// </summary>
        public static double Calc(double U, double A_n) { return EqBoltedSectionEffectiveNetArea.Calc(1, U, A_n); }
    }
}
