/*
 * Produces the value logged as Lb by taking c_t unchanged, optionally multiplied by TimesFactor,
 * and records it under p. 9-10's companion reference p. 9-9. Unlike the Case B length, there is no
 * averaging; the input passes straight through apart from the factor. Calc computes first and
 * calls WriteToLog only when IsLogginActive is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Equation
    /// 
    /// p. 9-9
    /// </summary>
    public class EqBothFlangesLbCaseA : EqEquation
    {
        #region Logging
        private static void WriteToLog(double TimesFactor, double c_t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The scaled template shows the factor twice: once before the symbol and once
                // before the substituted value.
                AddEquationToLog("{6} = " + "{7}" + " * (" + "{8}" + ") = " + "{7}" + " * (" + "{9}" + ") = " + "{5}" + "{10}" + "{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Lb), TimesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_t), c_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "p. 9-9", EQuationPriority.High);
            }
            else
            {
                // The unscaled line prints the c_t symbol and then takes the result from slot 9 as
                // the substituted value.
                AddEquationToLog("{6} = " + "{7}" + " = " + "{5}" + "{9}" + "{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Lb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_t), c_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "p. 9-9", EQuationPriority.High);
            }
        }
        #endregion

        #region Calc Functions
        /// <summary>
        /// Executes the Calculation
        /// </summary>
        public static double Calc(double TimesFactor, double c_t)
        {
            // Example: c_t = 120 with TimesFactor 0.5 gives 60. The factor-free overload below
            // returns 120 as it is.
            var LABEL = TimesFactor * (c_t);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, c_t, LABEL);
            }

            return LABEL;
        }

        /// <summary>
        /// Executes the Calculation
        /// </summary>
        public static double Calc(double c_t)
        {
            var LABEL = (c_t);

            if (IsLogginActive())
            {
                WriteToLog(1, c_t, LABEL);
            }

            return LABEL;
        }
        #endregion
    }
}
