/*
 * Computes t_p plus twice s, divided by b_0, optionally scaled by TimesFactor, and logs the
 * working when logging is active. Unlike the previous equations, symbol labels come from
 * Nomenclature.DisplayName lookups and the six style tokens are literal strings. The result is
 * logged as unitless, while the inputs are logged as lengths.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary> [dimensionless]</summary>
    public class EqDesignFinPColumnWallTyingBeta : EqEquation
    {
        #region Methods
        private static void WriteToLog(double TimesFactor, double t_p, double s, double b_0, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The array lists the six style tokens, then the result label, the factor, the
                // three input labels, the three input values and the result, in placeholder order
                // {6} to {14}.
                EqEquation.AddEquationToLog("{6} = {7} * (({8} + 2*{9})/{10}) = {7} * (({11} + 2*{12})/{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(50), TimesFactor.ToSmartString(DataType.Unitless)
                        ,Nomenclature.DisplayName(314),Nomenclature.DisplayName(287),Nomenclature.DisplayName(388), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"),b_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) },
                    "SCI P358 p.134");
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = ({7} + 2*{8})/{9} = ({10} + 2*{11})/{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(50), Nomenclature.DisplayName(314),Nomenclature.DisplayName(287),Nomenclature.DisplayName(388), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"),b_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) },
                    "SCI P358 p.134");
            }
        }

        public static double Calc(double TimesFactor, double t_p, double s, double b_0) /*EQ 3.5.4-5*/
        {
            // Example: t_p 10, s 6 and b_0 170 give 22/170 ≈ 0.129. If b_0 is 0, double division
            // gives infinity or NaN rather than an exception.
            double result = TimesFactor * ((t_p + 2 * s) / b_0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p, s, b_0, result);
            }
            return result;
        }

        public static double Calc(double t_p, double s, double b_0) /*EQ 3.5.4-5*/
        {
            // This result is the same as the factored overload with a factor of 1, and that factor
            // is what gets logged.
            double result = ((t_p + 2 * s) / b_0);

            if (IsLogginActive())
            {
                WriteToLog(1, t_p, s, b_0, result);
            }
            return result;
        }
        #endregion
    }
}
