/*
 * Computes 0.3 times a nominal compressive strength P_n, optionally scaled by a factor. When
 * equation logging is on, it also writes the substituted equation to the shared log under AISC 341
 * Sec. F2.4b. Both Calc overloads compute the value the same way and both send it through
 * WriteToLog. The one-argument overload gives the logger a factor of 1.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2010.Equations
{
    /// <summary>
    /// AISC 341-10 F2.4(b)
    /// </summary>
    public class EqBraceCVRRequiredCompressiveStrength : EqEquation
    {
        /// <summary>
        /// Chooses the logged form from MustApplyTimesFactor: the factored form shows the factor
        /// and the plain form leaves it out. Both forms pass the six marker strings as entries 0 to
        /// 5, so the symbols and values start at index 6, and the result is wrapped in marker {5}
        /// on both sides.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.3*{8}) = {7} * (0.3*{9}) = {5}{10}{5}",
                new string[] { 
	                "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    TimesFactor.ToSmartString(DataType.Factor),
                    EquationNomenclatureAISC360.DisplayName(543),
                    P_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                "AISC 341 Sec. F2.4b.");
            }
            else
            {
                // The factor is not in this array, so every later index shifts down by one: {7} is
                // the P_n symbol, {8} its value and {9} the result.
                AddEquationToLog("{6} = 0.3*{7} = 0.3*{8} = {5}{9}{5}",
                new string[] { 
	                "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    EquationNomenclatureAISC360.DisplayName(543),
                    P_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                "AISC 341 Sec. F2.4b.");
            }
        }

        /// <summary>
        /// AISC 341-10 F2.4(b)
        /// If TimesFactor = 1 equation is:
        /// 0.3*P_n
        ///  </summary>
        public static double Calc(double TimesFactor, double P_n)
        {
            // The factor scales the whole product, e.g. TimesFactor 0.9 and P_n 500 give 0.9 * 150
            // = 135.
            double result = TimesFactor * (0.3 * P_n);
            // The result is computed before the logging check, so the returned value is the same
            // whether logging is on or off, and the logged value matches it.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, P_n, result);
            }
            return result;
        }

        /// <summary>
        /// AISC 341-10 F2.4(b)
        /// If TimesFactor = 1 equation is:
        /// 0.3*P_n
        ///  </summary>
        public static double Calc(double P_n)
        {
            double result = 0.3 * P_n;
            if (IsLogginActive())
            {
                WriteToLog(1, P_n, result);
            }
            return result;
        }
    }
}
