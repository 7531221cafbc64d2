/*
 * Divides a second moment of area I_p by half the length L, which gives the section modulus
 * measured from mid-length to the extreme fibre. The result can be scaled by a multiplier and is
 * logged with an empty reference string while logging is on. It labels I_p with the same
 * Nomenclature entry (146) that EqPlateMinusHolesInertia uses for its result, so that result can
 * be passed straight in here.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqPlateMinusHolesSectionModulus : EqEquation
    {
        /// <summary>
        /// Entries 0 to 5 are fixed tokens, and the value placeholders begin at {6}. The scaled
        /// template uses {7} for the multiplier.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double I_p, double L, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/({9}/2)) = {7} * ({10}/({11}/2)) = {5}{12}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(395),
                    TimesFactor.ToSmartString(DataType.Number),
                    Nomenclature.DisplayName(146),
                    Nomenclature.DisplayName(170),
                    I_p.ToSmartString(DataType.Inertia, "{2}[", "]{2}"),
                    L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")
                }, "", EQuationPriority.Low);
                return;
            }
            // This array has no multiplier entry, so every index after {6} drops by one.
            EqEquation.AddEquationToLog("{6} = {7}/({8}/2) = {9}/({10}/2) = {5}{11}{5}", new string[]
            {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(395),
                    Nomenclature.DisplayName(146),
                    Nomenclature.DisplayName(170),
                    I_p.ToSmartString(DataType.Inertia, "{2}[", "]{2}"),
                    L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")
            }, "", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double I_p, double L)
        {
            // Example: I_p = 5653333 and L = 200 give 5653333 / 100 = 56533.3. In double
            // arithmetic, L = 0 gives infinity, or NaN when I_p is also 0, rather than an
            // exception.
            double result = TimesFactor * (I_p / (L / 2.0));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, I_p, L, result);
            }
            return result;
        }
        public static double Calc(double I_p, double L)
        {
            double result = I_p / (L / 2.0);
            if (EqEquation.IsLogginActive())
            {
                // Passes 1.0 so this overload shares the logger.
                WriteToLog(1.0, I_p, L, result);
            }
            return result;
        }
    }
}
