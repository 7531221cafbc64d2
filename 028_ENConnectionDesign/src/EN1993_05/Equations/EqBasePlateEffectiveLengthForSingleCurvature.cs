/*
 * Computes an effective length as half of b_p, optionally scaled by a multiplier, and logs the
 * equation when logging is active. Each Calc overload returns a value that logging does not
 * change. WriteToLog chooses the factored or plain template through MustApplyTimesFactor, with
 * values placed after the six fixed markers.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateEffectiveLengthForSingleCurvature : EqEquation
    {
        static void WriteToLog(double TimesFactor, double b_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(48), TimesFactor.ToSmartString(DataType.Unitless),  NomenclatureBasePlate.DisplayName(13),
                        b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P398 Table 5.3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(48), NomenclatureBasePlate.DisplayName(13),
                        b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P398 Table 5.3", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double b_p)
        {

            // For b_p = 300 and a factor of 2 the result is 2 * 150 = 300; a zero or negative b_p
            // passes through without any check.
            double result = TimesFactor * (0.5 * b_p);
            if (IsLogginActive()) WriteToLog(TimesFactor, b_p, result);
            return result;
        }

        public static double Calc(double b_p)
        {

            double result = 0.5 * b_p;

            if (IsLogginActive()) WriteToLog(1, b_p, result);

            return result;
        }
    }



}
