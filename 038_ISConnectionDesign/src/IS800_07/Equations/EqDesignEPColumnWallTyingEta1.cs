/*
 * Computes eta_1 = ((n_1 - 1)*p_1 - n_1/2*d_0)/(B - 3t), optionally scaled by TimesFactor, and
 * logs the formula with substituted values when logging is active. n_1 is a unitless count and the
 * other inputs are lengths, so the result is a unitless ratio. It is logged under find_eta_1, the
 * name the tying-resistance equation uses for its eta_1 input. The divisor matches the wall beta_1
 * and gamma_1 equations.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDesignEPColumnWallTyingEta1 : EqEquation
    {
        /// <summary>
        /// The factored template puts TimesFactor at index 7, so its display names and values are
        /// numbered one higher than in the plain template. n_1 appears under the Col.x display name
        /// and is formatted as unitless, while the lengths get the {2} unit markers around them.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_1, double p_1, double d_0, double B, double t, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ((({8} - 1)*{9} - {8}/2*{10})/({11} - 3*{12})) = {7} * ((({13} - 1)*{14} - {13}/2*{15})/({16} - 3*{17})) = {5}{18}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Col.find_eta_1, false),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    Nomenclature.DisplayName(Col.x, false),
                    Nomenclature.DisplayName(Col.find_p_1, false),
                    Nomenclature.DisplayName(Col.d_0, false),
                    Nomenclature.DisplayName(Col.b, false),
                    Nomenclature.DisplayName(Col.t_w, false),
                    n_1.ToSmartString(DataType.Unitless),
                    p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    B.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Unitless)
                }, "SCI P358 p. 29", EQuationPriority.High);
                // Prevents the plain template from also being logged.
                return;
            }
            EqEquation.AddEquationToLog("{6} = (({7} - 1)*{8} - {7}/2*{9})/({10} - 3*{11}) = (({12} - 1)*{13} - {12}/2*{14})/({15} - 3*{16}) = {5}{17}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(Col.find_eta_1, false),
                Nomenclature.DisplayName(Col.x, false),
                Nomenclature.DisplayName(Col.find_p_1, false),
                Nomenclature.DisplayName(Col.d_0, false),
                Nomenclature.DisplayName(Col.b, false),
                Nomenclature.DisplayName(Col.t_w, false),
                n_1.ToSmartString(DataType.Unitless),
                p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                B.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Unitless)
            }, "SCI P358 p. 29", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double n_1, double p_1, double d_0, double B, double t)
        {
            // n_1/2.0 is floating-point division, so odd counts keep their half. Example: n_1 = 3,
            // p_1 = 70, d_0 = 22, B = 200 and t = 10 give (2*70 - 1.5*22)/170 = 107/170 ≈ 0.629.
            // With n_1 = 1 the first term drops out, leaving -d_0/2 over the divisor, so the
            // result is negative. B = 3t yields infinity or NaN rather than an exception.
            double Result = TimesFactor * (((n_1 - 1.0) * p_1 - n_1 / 2.0 * d_0) / (B - 3.0 * t));
            if (EqEquation.IsLogginActive())
            {
                EqDesignEPColumnWallTyingEta1.WriteToLog(TimesFactor, n_1, p_1, d_0, B, t, Result);
            }
            return Result;
        }
        /// <summary>
        /// Unfactored form, which passes 1.0 to the logger.
        /// </summary>
        public static double Calc(double n_1, double p_1, double d_0, double B, double t)
        {
            double Result = ((n_1 - 1.0) * p_1 - n_1 / 2.0 * d_0) / (B - 3.0 * t);
            if (EqEquation.IsLogginActive())
            {
                EqDesignEPColumnWallTyingEta1.WriteToLog(1.0, n_1, p_1, d_0, B, t, Result);
            }
            return Result;
        }
    }
}
