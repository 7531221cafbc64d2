/*
 * Computes an area t × (n_1 − 1) × (p_1 − d_0): the thickness times n_1 − 1 spacings, each reduced
 * by d_0, with an optional times factor. It logs both the symbolic and the substituted forms at
 * low priority. The Case II class adds further terms to this same product.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqPlateBlockShearAtnTensionCaseI : EqEquation
    {
        /// <summary>
        /// Shares the t, n_1 and p_1 display names with the gross-area equation. d_0 takes the
        /// place of e_1 and is subtracted inside its own bracket rather than added.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double n_1, double p_1, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*(({9} - 1)*({10} - {11}))) = {7} * ({12}*(({13} - 1)*({14} - {15}))) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0x17), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(0x126), Nomenclature.DisplayName(0xf4), Nomenclature.DisplayName(0x105), Nomenclature.DisplayName(0x4a), t.ToSmartString((DataType)8, "{2}[", "]{2}"), n_1.ToSmartString(0), p_1.ToSmartString((DataType)8, "{2}[", "]{2}"), d_0.ToSmartString((DataType)8, "{2}[", "]{2}"), Result.ToSmartString((DataType)33, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*(({8} - 1)*({9} - {10})) = {11}*(({12} - 1)*({13} - {14})) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0x17), Nomenclature.DisplayName(0x126), Nomenclature.DisplayName(0xf4), Nomenclature.DisplayName(0x105), Nomenclature.DisplayName(0x4a), t.ToSmartString((DataType)8, "{2}[", "]{2}"), n_1.ToSmartString(0), p_1.ToSmartString((DataType)8, "{2}[", "]{2}"), d_0.ToSmartString((DataType)8, "{2}[", "]{2}"), Result.ToSmartString((DataType)33, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double t, double n_1, double p_1, double d_0)
        {
            // Example: t = 10, n_1 = 4, p_1 = 60 and d_0 = 22 give 10 × 3 × 38 = 1140. With n_1 =
            // 1 the result is 0, and a d_0 larger than p_1 gives a negative value.
            double result = TimesFactor * (t * ((n_1 - 1.0) * (p_1 - d_0)));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, t, n_1, p_1, d_0, result);
            }
            return result;
        }

        public static double Calc(double t, double n_1, double p_1, double d_0)
        {
            double result = t * ((n_1 - 1.0) * (p_1 - d_0));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, t, n_1, p_1, d_0, result);
            }
            return result;
        }
    }
}
