/*
 * Computes h_p divided by d_cc, optionally scaled by TimesFactor, and logs it when logging is
 * active. It mirrors the wall-tying Eta equation, with d_cc in place of b_0, and shares the h_p
 * label with that equation. The two-argument form logs a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary> [dimensionless]</summary>
    public class EqDesignFinPColumnWebTyingEta1 : EqEquation
    {
        #region Methods
        private static void WriteToLog(double TimesFactor,double h_p, double d_cc, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Placeholder {7} holds the factor and is printed in both the symbolic and the
                // numeric halves of the line.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(92),TimesFactor.ToSmartString(DataType.Unitless)
                        ,Nomenclature.DisplayName(126),Nomenclature.DisplayName(62),
                    h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),d_cc.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Unitless) },
                    "SCI P358 p.133");
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(92)
                        ,Nomenclature.DisplayName(126),Nomenclature.DisplayName(62),
                    h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),d_cc.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Unitless) },
                    "SCI P358 p.133");
            }
        }

        public static double Calc(double TimesFactor, double h_p, double d_cc) /*EQ 3.5.4-4*/
        {
            // Example: h_p 250 and d_cc 200 give 1.25. A zero d_cc gives infinity or NaN rather
            // than an exception.
            double result = TimesFactor * (h_p / d_cc);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,h_p, d_cc, result);
            }
            return result;
        }

        public static double Calc(double h_p, double d_cc) /*EQ 3.5.4-4*/
        {
            // This result is the same as the factored overload with a factor of 1.
            double result = (h_p / d_cc);

            if (IsLogginActive())
            {
                WriteToLog(1,h_p, d_cc, result);
            }
            return result;
        }
        #endregion
    }
}
