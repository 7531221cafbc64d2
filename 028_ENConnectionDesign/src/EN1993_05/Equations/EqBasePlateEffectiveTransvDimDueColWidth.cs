/*
 * Returns the column width b_c as a length, unchanged or multiplied by a factor, and logs the
 * assignment when logging is active. The optional multiplication is the only arithmetic.
 * WriteToLog selects the factored or plain template through MustApplyTimesFactor and gives no
 * reference string.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateEffectiveTransvDimDueColWidth : EqEquation
    {
        static void WriteToLog(double TimesFactor, double b_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(118), TimesFactor.ToSmartString(DataType.Unitless), NomenclatureBasePlate.DisplayName(117),
                        b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(118), NomenclatureBasePlate.DisplayName(117),
                        b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double b_c)
        {

            // For TimesFactor = 1.2 and b_c = 250 the result is 300.
            double result = TimesFactor * b_c;
            if (IsLogginActive()) WriteToLog(TimesFactor, b_c, result);
            return result;
        }

        public static double Calc(double b_c)
        {

            double result = b_c;

            // Passing 1 lets the unscaled overload share the logging routine with the scaled one.
            if (IsLogginActive()) WriteToLog(1, b_c, result);

            return result;
        }
    }



}
