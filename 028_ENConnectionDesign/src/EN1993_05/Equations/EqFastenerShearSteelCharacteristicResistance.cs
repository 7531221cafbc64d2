/*
 * Computes the product k_50 · A_s · f_uk, optionally scaled by a multiplier, and logs the worked
 * equation at high priority when logging is active. k_50 is taken exactly as passed in. Each
 * overload computes the result first and logs afterwards, and the three-argument overload logs a
 * multiplier of 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFastenerShearSteelCharacteristicResistance : EqEquation
    {
        /// <summary>
        /// The long form places the multiplier around the product; the short form lists the symbols
        /// and then the values. Area, stress and force are formatted with their units inside the
        /// {2} markers, while k_50 is shown unitless.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_50, double A_s, double f_uk, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(114),
                    TimesFactor.ToSmartString(DataType.Unitless), NomenclatureFasteners.DisplayName(55), 
                    NomenclatureFasteners.DisplayName(6), NomenclatureFasteners.DisplayName(38),
                    k_50.ToSmartString(DataType.Unitless), A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    f_uk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(114),
                    NomenclatureFasteners.DisplayName(55),
                    NomenclatureFasteners.DisplayName(6), NomenclatureFasteners.DisplayName(38),
                    k_50.ToSmartString(DataType.Unitless), A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    f_uk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
        }
        #region Calc
        public static double Calc(double TimesFactor, double k_50, double A_s, double f_uk)
        {
            // Example: k_50 = 0.5, A_s = 157 mm² and f_uk = 800 N/mm² give 62 800 N before
            // TimesFactor. A zero in any input gives zero.
            double Result = TimesFactor * (k_50 * A_s * f_uk);
            if (IsLogginActive())
                WriteToLog(TimesFactor, k_50, A_s, f_uk, Result);
            return Result;
        }
        public static double Calc(double k_50, double A_s, double f_uk)
        {
            double Result = k_50 * A_s * f_uk;
            if (IsLogginActive())
                WriteToLog(1.0, k_50, A_s, f_uk, Result);
            return Result;
        }
        #endregion Calc
    }
}
