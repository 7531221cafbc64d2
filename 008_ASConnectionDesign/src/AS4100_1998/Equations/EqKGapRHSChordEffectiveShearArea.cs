/*
 * Computes an area as 2*d_0*t_0 + alpha_v*b_0*t_0, optionally scaled by a multiplier, and writes
 * the formula with its symbols and substituted values to the equation log when logging is active.
 * Each public Calc overload does the arithmetic first and only then hands the inputs and result to
 * WriteToLog, so logging never alters the returned value. The result is logged under the A_v
 * display name, which is also the name of the shear capacity equation's area input.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKGapRHSChordEffectiveShearArea : EqEquation
    {
        /// <summary>
        /// Asks MustApplyTimesFactor whether the multiplier should be shown and picks one of two
        /// log templates. Each {n} in a template refers to element n of the array: elements 0 to 5
        /// are fixed tokens, and the later elements are symbol names followed by formatted values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_0, double t_0, double alpha_v, double b_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this template {7} is the multiplier, so the array after index 6 must stay in
                // step with the placeholders; inserting or dropping one element shifts every later
                // value.
                AddEquationToLog("{6} = {7} * (2*{8}*{9} + {10}*{11}*{9}) = {7} * (2*{12}*{13} + {14}*{15}*{13}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.A_v),
                            TimesFactor.ToSmartString(DataType.Unitless),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.d_0),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.t_0),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.alpha_v),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.b_0),
                            d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            alpha_v.ToSmartString(DataType.Unitless),
                            b_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                            "DG26 Sec. 3.11.7", EQuationPriority.Medium) ;
            }
            else
            {
                // This is the same expression without the multiplier, so every index from 7 on is
                // one lower than in the branch above.
                AddEquationToLog("{6} = 2*{7}*{8} + {9}*{10}*{8} = 2*{11}*{12} + {13}*{14}*{12} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.A_v),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.d_0),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.t_0),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.alpha_v),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.b_0),
                            d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            alpha_v.ToSmartString(DataType.Unitless),
                            b_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                            "DG26 Sec. 3.11.7", EQuationPriority.Medium) ;
            }
        }


        public static double Calc(double TimesFactor, double d_0, double t_0, double alpha_v, double b_0)
        {
            // Example: d_0 = 100, t_0 = 5, alpha_v = 0.5 and b_0 = 100 give 2*100*5 + 0.5*100*5 =
            // 1000 + 250 = 1250; a TimesFactor of 2 returns 2500.
            double result = TimesFactor * (2 * d_0 * t_0 + alpha_v * b_0 * t_0);

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_0, t_0, alpha_v, b_0, result);
            
            return result;
        }

        /// <summary>
        /// This unscaled overload passes 1 as the multiplier to WriteToLog, so the shared logging
        /// method can still choose its template.
        /// </summary>
        public static double Calc(double d_0, double t_0, double alpha_v, double b_0)
        {
            double result = (2 * d_0 * t_0 + alpha_v * b_0 * t_0);

            if (IsLogginActive())
                WriteToLog(1, d_0, t_0, alpha_v, b_0, result);

            return result;
        }
    }
}
