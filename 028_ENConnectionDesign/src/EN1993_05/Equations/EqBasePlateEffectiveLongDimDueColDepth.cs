/*
 * Returns the column depth h_c as a length, either unchanged or multiplied by a factor, and logs
 * the assignment when logging is active. The only arithmetic is the optional multiplication. The
 * rest of the file formats the log line, choosing the factored or plain template through
 * MustApplyTimesFactor and passing an empty reference string.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateEffectiveLongDimDueColDepth : EqEquation
    {
        static void WriteToLog(double TimesFactor, double h_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(115), TimesFactor.ToSmartString(DataType.Unitless), NomenclatureBasePlate.DisplayName(43),
                        h_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(115), NomenclatureBasePlate.DisplayName(43),
                        h_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double h_c)
        {

            // With TimesFactor = 0.5 and h_c = 400 the result is 200.
            double result = TimesFactor * h_c;
            if (IsLogginActive()) WriteToLog(TimesFactor, h_c, result);
            return result;
        }

        public static double Calc(double h_c)
        {

            double result = h_c;

            // A factor of 1 is passed so that logging goes through the same template choice as the
            // scaled overload.
            if (IsLogginActive()) WriteToLog(1, h_c, result);

            return result;
        }
    }



}
