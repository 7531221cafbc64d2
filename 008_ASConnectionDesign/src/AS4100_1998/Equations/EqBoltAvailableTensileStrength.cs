/*
 * Computes a tensile strength as phi * F_nt * A_b, optionally multiplied by a factor, and logs it
 * against the label "Eq. J3-1" at medium priority. Each Calc overload evaluates the product itself
 * and calls WriteToLog only when IsLogginActive is true. The overload without a factor logs with a
 * factor of 1 so the printed line matches its result.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// Available strength in tension (page 40, design guide 1)
    public class EqBoltAvailableTensileStrength : EqEquation
    {
        /// <summary>
        /// The array order must follow the template slots. The six fixed tokens take {0} to {5},
        /// then the result symbol, then the three input symbols, then the formatted values. phi is
        /// unitless, F_nt a stress, A_b an area and the result a force.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double F_nt, double A_b, double Result)
        {
            // In the factored branch the factor value is {7} and is printed in both halves of the
            // line, so each later index is one higher than in the else branch.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(503),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(412),
                        Nomenclature.DisplayName(198),
                        Nomenclature.DisplayName(3),
                        phi.ToSmartString(DataType.Unitless),
                        F_nt.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "Eq. J3-1",
                    EQuationPriority.Medium);
            else
                AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(503),
                        Nomenclature.DisplayName(412),
                        Nomenclature.DisplayName(198),
                        Nomenclature.DisplayName(3),
                        phi.ToSmartString(DataType.Unitless),
                        F_nt.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "Eq. J3-1",
                    EQuationPriority.Medium);
        }
        public static double Calc(double TimesFactor, double phi, double F_nt, double A_b)
        {
            // Worked example: phi 0.75, F_nt 620, A_b 314 gives 0.75 * 620 * 314 = 146010. A
            // TimesFactor of 2 would return 292020.
            double Result = TimesFactor * (phi * F_nt * A_b);

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, F_nt, A_b, Result);
            return Result;
        }
        /// <summary>
        /// Unfactored form. It repeats the product rather than delegating, so edits to the formula
        /// belong in both overloads.
        /// </summary>
        public static double Calc(double phi, double F_nt, double A_b)
        {
            double Result = phi * F_nt * A_b;

            if (IsLogginActive())
                WriteToLog(1, phi, F_nt, A_b, Result);
            return Result;
        }
    } 
}
