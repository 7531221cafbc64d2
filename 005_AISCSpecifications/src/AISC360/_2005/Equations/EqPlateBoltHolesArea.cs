/*
 * Computes the total area taken by bolt holes as hole count times thickness times hole length,
 * optionally scaled by a multiplier. Each Calc overload does the arithmetic first. Only when
 * IsLogginActive reports true does it hand the inputs and result to WriteToLog, which renders one
 * of two formula templates through AddEquationToLog. The three-argument overload passes 1 as the
 * factor, so both overloads log through the same writer.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPlateBoltHolesArea : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor decides whether the template shows the factor outside the
        /// parentheses. The six marker strings fill slots 0 to 5, so symbol names start at {6}, and
        /// the formatted numbers follow in the order the template prints them.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n, double t, double L_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    , EquationNomenclatureAISC360.DisplayName(20),
                    TimesFactor.ToSmartString(DataType.Unitless), EquationNomenclatureAISC360.DisplayName(487),
                    EquationNomenclatureAISC360.DisplayName(697), EquationNomenclatureAISC360.DisplayName(384),
                    n.ToSmartString(DataType.Unitless), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Sec. D3.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~"
                    , EquationNomenclatureAISC360.DisplayName(20),
                    EquationNomenclatureAISC360.DisplayName(487),
                    EquationNomenclatureAISC360.DisplayName(697), EquationNomenclatureAISC360.DisplayName(384),
                    n.ToSmartString(DataType.Unitless), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Sec. D3.2", EQuationPriority.Medium);
        }
        /// <summary>
        /// Calculates: A_hn = TimesFactor*n*t_p*L_h
        /// </summary>
        public static double Calc(double TimesFactor, double n, double t, double L_h)
        {
            // Example: n = 3, t = 0.5 and L_h = 1.0 give 1.5, and with TimesFactor = 2 the result
            // is 3.0. No input is checked, so zero or negative values pass straight into the
            // product.
            double Result = TimesFactor * (n * t * L_h);
            if (IsLogginActive())
                WriteToLog(TimesFactor, n, t, L_h, Result);
            return Result;
        }
        /// <summary>
        /// Calculates: A_hn = n*t_p*L_h
        /// </summary>
        public static double Calc(double n, double t, double L_h)
        {
            // The result is computed before the logging check, so it is the same whether or not
            // logging is on.
            double Result = n * t * L_h;
            if (IsLogginActive())
                WriteToLog(1, n, t, L_h, Result);
            return Result;
        }
    }
}
