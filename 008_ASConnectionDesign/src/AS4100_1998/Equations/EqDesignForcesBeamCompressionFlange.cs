/*
 * Computes M_f divided by (d_b - t_fb), plus half of N_f, optionally scaled by TimesFactor, and
 * writes both the symbolic and the numeric forms to the equation log when logging is active. M_f,
 * N_f and the result are all logged with the ForceTranslation type, and d_b and t_fb as lengths.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>Fig 8.1(b) p.13</summary>
    public class EqDesignForcesBeamCompressionFlange : EqEquation
    {
        #region Methods
        private static void WriteToLog(double TimesFactor, double M_f, double d_b, double t_fb, double N_f, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factor multiplies the whole sum, including the N_f/2 term, which is why the
                // template wraps both terms in one outer bracket.
                EqEquation.AddEquationToLog("{6} = {7} * (({8})/({9} - {10}) + ({11}/2)) = {7} * (({12})/({13} - {14}) + ({15}/2)) = {5}{16}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                      Nomenclature.DisplayName(93), TimesFactor.ToSmartString(DataType.Unitless),Nomenclature.DisplayName(87),Nomenclature.DisplayName(43),Nomenclature.DisplayName(141),Nomenclature.DisplayName(92),
                      M_f.ToSmartString(DataType.ForceTranslation,"{2}[","]{2}"), d_b.ToSmartString(DataType.Length,"{2}[","]{2}"), t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),N_f.ToSmartString(DataType.ForceTranslation, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForceTranslation, "{2}[", "]{2}") }, "ASI DG11 p.13");
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = ({7})/({8} - {9}) + ({10}/2) = ({11})/({12} - {13}) + ({14}/2) = {5}{15}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                      Nomenclature.DisplayName(93), Nomenclature.DisplayName(87),Nomenclature.DisplayName(43),Nomenclature.DisplayName(141),Nomenclature.DisplayName(92),
                      M_f.ToSmartString(DataType.ForceTranslation,"{2}[","]{2}"), d_b.ToSmartString(DataType.Length,"{2}[","]{2}"), t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),N_f.ToSmartString(DataType.ForceTranslation, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForceTranslation, "{2}[", "]{2}") }, "ASI DG11 p.13");
            }
        }

        public static double Calc(double TimesFactor, double M_f, double d_b, double t_fb, double N_f) /*EQ 8.1*/
        {
            // Example: M_f 100, d_b 400, t_fb 10 and N_f 50 give 100/390 + 25 ≈ 25.26. When d_b
            // equals t_fb the division yields infinity or NaN.
            double result = TimesFactor * (M_f / (d_b - t_fb) + N_f / 2);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_f, d_b, t_fb, N_f, result);
            }
            return result;
        }

        public static double Calc(double M_f, double d_b, double t_fb, double N_f) /*EQ 8.1*/
        {
            // The axial term is halved here, unlike the tension-flange equation, which adds N_cm
            // in full.
            double result = (M_f / (d_b - t_fb) + N_f / 2);

            if (IsLogginActive())
            {
                WriteToLog(1, M_f, d_b, t_fb, N_f, result);
            }
            return result;
        }
        #endregion
    }
}
