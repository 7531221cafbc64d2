/*
 * Computes a minimum bolt diameter as 0.75 times the thickness t_pa, optionally multiplied by a
 * times factor. When logging is on, it logs the step at low priority with the SCI P358 reference.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqPackedSpliceBoltMinimumDiameter : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_pa, double Result)
        {
            // The input and the result are formatted with the same DataType argument and brackets,
            // so the log prints them in the same format.
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (0.75*{8}) = {7} * (0.75*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0x48), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(0x13f), t_pa.ToSmartString((DataType)8, "{2}[", "]{2}"), Result.ToSmartString((DataType)8, "{2}[", "]{2}") }, "SCI P358 p.185", EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 0.75*{7} = 0.75*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0x48), Nomenclature.DisplayName(0x13f), t_pa.ToSmartString((DataType)8, "{2}[", "]{2}"), Result.ToSmartString((DataType)8, "{2}[", "]{2}") }, "SCI P358 p.185", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double t_pa)
        {
            double result = TimesFactor * (0.75 * t_pa);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, t_pa, result);
            }
            return result;
        }

        public static double Calc(double t_pa)
        {
            // Example: t_pa = 12 gives 0.75 × 12 = 9. The value grows linearly with thickness, and
            // no rounding to a standard size is applied here.
            double result = 0.75 * t_pa;
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, t_pa, result);
            }
            return result;
        }
    }
}
