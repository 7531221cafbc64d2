/*
 * Computes a minimum fillet weld length as four times the weld size, optionally scaled by a
 * multiplier, and writes the worked equation to the equation log when logging is active. Each Calc
 * overload computes the result first and only then hands the inputs and result to WriteToLog, so
 * the logged number is exactly the returned one. The overload without a multiplier logs 1.0 in its
 * place.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2010.Equations
{
    public class EqFilletWeldMinimumLength : EqEquation
    {
        //──────────────────────────────────────────────────
        //
        // LOGGING
        //
        //──────────────────────────────────────────────────
        private static void WriteToLog(double TimesFactor, double w_size, double Result)
        {
            // Both branches start with the same six fixed tokens at array positions 0 to 5, so
            // template slots {6} onward are the display names and formatted values that follow;
            // the first branch adds the multiplier as {7} and wraps the product in parentheses.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (4.0*{8}) = {7} * (4.0*{9}) = {5}{10}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                        , EquationNomenclatureAISC360.DisplayName(387) // l_wmin
                        , TimesFactor.ToSmartString()
                        , EquationNomenclatureAISC360.DisplayName(784) // w
                        , w_size.ToSmartString(DataType.Units_sl, "{2}[", "]{2}")
                        , Result.ToSmartString(DataType.Units_sl, "{2}[", "]{2}")}
                    , "Sec. J2.2b", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 4.0*{7} = 4.0*{8} = {5}{9}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                        , EquationNomenclatureAISC360.DisplayName(387) // l_wmin
                        , EquationNomenclatureAISC360.DisplayName(784) // w
                        , w_size.ToSmartString(DataType.Units_sl, "{2}[", "]{2}")
                        , Result.ToSmartString(DataType.Units_sl, "{2}[", "]{2}")}
                    , "Sec. J2.2b", EQuationPriority.Low);
        }

        //──────────────────────────────────────────────────
        //
        // CALCULATION FUNCTION
        //
        //──────────────────────────────────────────────────
        public static double Calc(double TimesFactor, double w_size)
        {
            // No range check is made: a weld size of 0.25 with multiplier 2.0 gives 2.0 * (4.0 *
            // 0.25) = 2.0, and a zero or negative size passes straight through.
            double Result = TimesFactor * (4.0 * w_size);

            if (IsLogginActive())
                WriteToLog(TimesFactor, w_size, Result);

            return Result;
        }
        public static double Calc(double w_size)
        {
            // Same as the other overload with the multiplier fixed at 1, so a size of 0.3125 gives
            // 1.25.
            double Result = 4.0 * w_size;

            if (IsLogginActive())
                WriteToLog(1.0, w_size, Result);

            return Result;
        }
    }
}
