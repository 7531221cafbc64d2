/*
 * Computes a tensile strength as phi * Fp_nt * A_b, optionally multiplied by a factor, and logs it
 * against the label "Eq. J3-2" at high priority. Each Calc overload evaluates the product
 * directly. When IsLogginActive is true it passes inputs and result to WriteToLog. The overload
 * without a factor logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// Available strength in tension (page 40, design guide 1)
    public class EqBoltAvailableTensileStrenghtCombined : EqEquation
    {
        /// <summary>
        /// The log line shows the symbolic product, then the values substituted, then the result
        /// between two {5} tokens. Values are wrapped as {2}[...]{2}. phi is printed as unitless,
        /// Fp_nt as a stress, A_b as an area and the result as a force.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double Fp_nt, double A_b, double Result)
        {
            // The factored branch inserts the factor as {7} in both halves, which shifts every
            // later slot up by one compared with the else branch.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(503),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(412),
                        Nomenclature.DisplayName(232),
                        Nomenclature.DisplayName(3),
                        phi.ToSmartString(DataType.Unitless),
                        Fp_nt.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "Eq. J3-2",
                    EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(503),
                        Nomenclature.DisplayName(412),
                        Nomenclature.DisplayName(232),
                        Nomenclature.DisplayName(3),
                        phi.ToSmartString(DataType.Unitless),
                        Fp_nt.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "Eq. J3-2",
                    EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double phi, double Fp_nt, double A_b)
        {
            // Worked example: phi 0.75, Fp_nt 620, A_b 314 gives 620 * 314 = 194680, then 0.75 *
            // 194680 = 146010. A zero in any input gives zero.
            double Result = TimesFactor * (phi * Fp_nt * A_b);

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, Fp_nt, A_b, Result);
            return Result;
        }
        /// <summary>
        /// Same product without the factor. It does not call the factored overload, so a change to
        /// the formula must be made in both bodies.
        /// </summary>
        public static double Calc(double phi, double Fp_nt, double A_b)
        {
            double Result = phi * Fp_nt * A_b;

            if (IsLogginActive())
                WriteToLog(1, phi, Fp_nt, A_b, Result);
            return Result;
        }
    }
}
