/*
 * Multiplies a bolt force B_bolts by the unitless Q, optionally scaled by a further factor, and
 * logs the step citing page 9-10 of the 15th edition AISC Manual at low priority. Both Calc
 * overloads compute the product directly and hand inputs and result to WriteToLog when logging is
 * active. The unfactored overload logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBoltAvailableTensileStrengthPryingAction : EqEquation
    {
        /// <summary>
        /// B_bolts and the result are formatted as forces and Q as unitless. The factored branch
        /// adds the factor as {7} to both halves, shifting the later slots up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_bolts, double Q, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(569),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(65),
                        Nomenclature.DisplayName(515),
                        B_bolts.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Q.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "AISC Manual 15th Ed. p. 9-10",
                    EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(569),
                        Nomenclature.DisplayName(65),
                        Nomenclature.DisplayName(515),
                        B_bolts.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Q.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "AISC Manual 15th Ed. p. 9-10",
                    EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double B_bolts, double Q)
        {
            // Worked example: B_bolts 100000 and Q 0.8 give 80000. Q is not range-checked, so a Q
            // above 1 raises the value and a Q of 0 gives 0.
            double Result = TimesFactor * (B_bolts * Q);

            if (IsLogginActive())
                WriteToLog(TimesFactor, B_bolts, Q, Result);
            return Result;
        }
        /// <summary>
        /// Same product without the factor. It does not call the factored overload, so both bodies
        /// must change together.
        /// </summary>
        public static double Calc(double B_bolts, double Q)
        {
            double Result = B_bolts * Q;

            if (IsLogginActive())
                WriteToLog(1, B_bolts, Q, Result);
            return Result;
        }
    }
}
