/*
 * Computes M_f divided by (d_b - t_fb), plus N_cm, optionally scaled by TimesFactor, and logs the
 * working when logging is active. It has the same structure as the compression-flange equation,
 * but the second term is added without halving and has its own result label.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>Fig 8.1(a) p.13</summary>
    public class EqDesignForcesBeamTensionFlange : EqEquation
    {
        #region Methods
        private static void WriteToLog(double TimesFactor, double M_f, double d_b, double t_fb, double N_cm, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The array order must track placeholders {6} to {16}, and N_cm's label and value
                // sit at {11} and {15}.
                EqEquation.AddEquationToLog("{6} = {7} * (({8})/({9} - {10}) + {11}) = {7} * (({12})/({13} - {14}) + {15}) = {5}{16}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                      Nomenclature.DisplayName(95), TimesFactor.ToSmartString(DataType.Unitless),Nomenclature.DisplayName(87),Nomenclature.DisplayName(43),Nomenclature.DisplayName(141),Nomenclature.DisplayName(89),
                      M_f.ToSmartString(DataType.ForceTranslation,"{2}[","]{2}"), d_b.ToSmartString(DataType.Length,"{2}[","]{2}"), t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),N_cm.ToSmartString(DataType.ForceTranslation, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForceTranslation, "{2}[", "]{2}") }, "ASI DG11 p.13");
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = ({7})/({8} - {9}) + {10} = ({11})/({12} - {13}) + {14} = {5}{15}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                      Nomenclature.DisplayName(95), Nomenclature.DisplayName(87),Nomenclature.DisplayName(43),Nomenclature.DisplayName(141),Nomenclature.DisplayName(89),
                      M_f.ToSmartString(DataType.ForceTranslation,"{2}[","]{2}"), d_b.ToSmartString(DataType.Length,"{2}[","]{2}"), t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),N_cm.ToSmartString(DataType.ForceTranslation, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForceTranslation, "{2}[", "]{2}") }, "ASI DG11 p.13");
            }
        }

        public static double Calc(double TimesFactor, double M_f, double d_b, double t_fb, double N_cm) /*EQ 8.2*/
        {
            // Example: M_f 100, d_b 400, t_fb 10 and N_cm 50 give 100/390 + 50 ≈ 50.26. Equal d_b
            // and t_fb make the divisor 0, which gives infinity or NaN.
            double result = TimesFactor * (M_f / (d_b - t_fb) + N_cm);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_f, d_b, t_fb, N_cm, result);
            }
            return result;
        }

        public static double Calc(double M_f, double d_b, double t_fb, double N_cm) /*EQ 8.2*/
        {
            // This result is the same as the factored overload with a factor of 1, and that 1 is
            // what WriteToLog receives.
            double result = (M_f / (d_b - t_fb) + N_cm);

            if (IsLogginActive())
            {
                WriteToLog(1, M_f, d_b, t_fb, N_cm, result);
            }
            return result;
        }
        #endregion
    }
}
