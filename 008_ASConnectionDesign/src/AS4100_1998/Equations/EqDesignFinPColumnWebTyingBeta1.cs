/*
 * Computes t_p plus twice s, divided by d_cc, optionally scaled by TimesFactor, and logs the
 * substituted formula when logging is active. It follows the same pattern as the wall-tying Beta
 * equation but uses d_cc as the divisor, with a different result label. The value is computed
 * before logging, so the log shows exactly the value that is returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary> [dimensionless]</summary>
    public class EqDesignFinPColumnWebTyingBeta1 : EqEquation
    {
        #region Methods
        private static void WriteToLog(double TimesFactor,double t_p, double s, double d_cc, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The labels for t_p and s use the same DisplayName entries as the wall Beta
                // equation; only the result and divisor labels differ.
                EqEquation.AddEquationToLog("{6} = {7} * (({8} + 2*{9})/{10}) = {7} * (({11} + 2*{12})/{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(51), TimesFactor.ToSmartString(DataType.Unitless)
                        ,Nomenclature.DisplayName(314),Nomenclature.DisplayName(287),Nomenclature.DisplayName(62),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),s.ToSmartString(DataType.Length, "{2}[", "]{2}"),d_cc.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Unitless) },
                    "SCI P358 p.133");
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = ({7} + 2*{8})/{9} = ({10} + 2*{11})/{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(51), Nomenclature.DisplayName(314),Nomenclature.DisplayName(287),Nomenclature.DisplayName(62),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),s.ToSmartString(DataType.Length, "{2}[", "]{2}"),d_cc.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Unitless)  },
                    "SCI P358 p.133");
            }
        }

        public static double Calc(double TimesFactor, double t_p, double s, double d_cc) /*EQ 3.5.4-1*/
        {
            // Example: t_p 10, s 6 and d_cc 200 give 22/200 = 0.11. A d_cc of 0 gives infinity or
            // NaN.
            double result = TimesFactor * ((t_p + 2 * s) / d_cc);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p, s, d_cc, result);
            }
            return result;
        }

        public static double Calc(double t_p, double s, double d_cc) /*EQ 3.5.4-1*/
        {
            // The factor passed to the log is 1, and the formula is otherwise the same as the
            // factored overload.
            double result = ((t_p + 2 * s) / d_cc);

            if (IsLogginActive())
            {
                WriteToLog(1, t_p, s, d_cc, result);
            }
            return result;
        }
        #endregion
    }
}
