/*
 * Returns a fixed buckling coefficient of 5, optionally multiplied by a factor, and logs the step
 * when logging is on. Both Calc overloads go through WriteToLog, and the parameterless one passes
 * a factor of 1. The unfactored template prints the constant directly and takes no formatted
 * result. Entries are logged with High priority, and their symbol name comes from
 * EquationNomenclatureHSSMitredKnee.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPlateBucklingCoeff : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (5) = {7} * (5) = {5}{8}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    , EquationNomenclatureHSSMitredKnee.DisplayName(31),
                    TimesFactor.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "Sec. G5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 5",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    , EquationNomenclatureHSSMitredKnee.DisplayName(31)}, "Sec. G5", EQuationPriority.High);
        }
        /// <summary>
        /// Calculates: k = TimesFactor*5.0
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            // Example: TimesFactor = 0.9 yields 4.5. The value depends on no geometry.
            double Result = TimesFactor * 5.0;
            if (IsLogginActive())
                WriteToLog(TimesFactor, Result);
            return Result;
        }
        /// <summary>
        /// Calculates: k = 5.0
        /// </summary>
        public static double Calc()
        {
            double Result = 5.0;
            if (IsLogginActive())
                WriteToLog(1, Result);
            return Result;
        }
    }
}
