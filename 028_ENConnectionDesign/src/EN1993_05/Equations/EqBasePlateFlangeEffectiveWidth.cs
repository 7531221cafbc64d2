/*
 * Computes an effective width as b_f plus twice c, optionally scaled by a multiplier, and logs the
 * equation when logging is active. Calc evaluates first and logs second, and WriteToLog chooses
 * the factored or plain template through MustApplyTimesFactor. It has the same shape as the flange
 * effective-length equation and differs only in its first input and its result symbol.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateFlangeEffectiveWidth : EqEquation
    {
        static void WriteToLog(double TimesFactor, double b_f, double c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + 2.0*{9}) = {7} * ({10} + 2.0*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        NomenclatureBasePlate.DisplayName(11), TimesFactor.ToSmartString(DataType.Unitless),  NomenclatureBasePlate.DisplayName(12), NomenclatureBasePlate.DisplayName(17), 
                        b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P398 p.68", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} + 2.0*{8} = {9} + 2.0*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(11), NomenclatureBasePlate.DisplayName(12), NomenclatureBasePlate.DisplayName(17), 
                        b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P398 p.68", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double b_f, double c)
        {

            // b_f = 200 and c = 30 give 200 + 60 = 260; with a factor of 0.9 that becomes 234.
            double result = TimesFactor * (b_f + 2 * c);
            if (IsLogginActive()) WriteToLog(TimesFactor, b_f, c, result);
            return result;
        }

        public static double Calc(double b_f, double c)
        {

            double result =  b_f + 2 * c;

            if (IsLogginActive()) WriteToLog(1, b_f, c, result);

            return result;
        }
    }



}
