/*
 * Computes an area t × (h_p − d_0 × n_1): the depth h_p minus n_1 widths of d_0, multiplied by
 * thickness t, with an optional times factor. Both Calc overloads compute before logging, and the
 * unfactored one hands 1.0 to WriteToLog.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqPlateAnetTension : EqEquation
    {
        /// <summary>
        /// The log passes an empty reference string and low priority. n_1 is printed with
        /// ToSmartString(0), while t, h_p and d_0 share one DataType format and the result uses
        /// another.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double h_p, double d_0, double n_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*({9} - {10}*{11})) = {7} * ({12}*({13} - {14}*{15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(14), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(0x126), Nomenclature.DisplayName(156), Nomenclature.DisplayName(0x4a), Nomenclature.DisplayName(0xf4), t.ToSmartString((DataType)8, "{2}[", "]{2}"), h_p.ToSmartString((DataType)8, "{2}[", "]{2}"), d_0.ToSmartString((DataType)8, "{2}[", "]{2}"), n_1.ToSmartString(0), Result.ToSmartString((DataType)33, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*({8} - {9}*{10}) = {11}*({12} - {13}*{14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(14), Nomenclature.DisplayName(0x126), Nomenclature.DisplayName(156), Nomenclature.DisplayName(0x4a), Nomenclature.DisplayName(0xf4), t.ToSmartString((DataType)8, "{2}[", "]{2}"), h_p.ToSmartString((DataType)8, "{2}[", "]{2}"), d_0.ToSmartString((DataType)8, "{2}[", "]{2}"), n_1.ToSmartString(0), Result.ToSmartString((DataType)33, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double t, double h_p, double d_0, double n_1)
        {
            // Example: t = 10, h_p = 200, d_0 = 22 and n_1 = 4 give 10 × (200 − 88) = 1120. No
            // clamping is done, so a d_0 × n_1 larger than h_p returns a negative area.
            double result = TimesFactor * (t * (h_p - (d_0 * n_1)));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, t, h_p, d_0, n_1, result);
            }
            return result;
        }

        public static double Calc(double t, double h_p, double d_0, double n_1)
        {
            double result = t * (h_p - (d_0 * n_1));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, t, h_p, d_0, n_1, result);
            }
            return result;
        }
    }
}
