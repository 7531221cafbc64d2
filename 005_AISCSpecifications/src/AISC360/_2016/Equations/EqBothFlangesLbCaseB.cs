/*
 * Computes the value logged as Lb as the mean of c_t and c_b, optionally scaled by TimesFactor,
 * and records the equation under p. 9-10. The Calc overloads compute first and call WriteToLog
 * only when IsLogginActive is true. WriteToLog uses MustApplyTimesFactor to choose between the
 * scaled and unscaled templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Equation
    /// 
    /// p. 9-10
    /// </summary>
    public class EqBothFlangesLbCaseB : EqEquation
    {
        #region Logging
        /// <summary>
        /// The c_b parameter is printed under the C_bot symbol. All three values, including the
        /// result, are formatted as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double c_t, double c_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = " + "{7}" + " * ((" + "{8}" + " + " + "{9}" + ")/2) = " + "{7}" + " * ((" + "{10}" + " + " + "{11}" + ")/2) = " + "{5}" + "{12}" + "{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Lb), TimesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_t), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C_bot), c_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "p. 9-10", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = (" + "{7}" + " + " + "{8}" + ")/2 = (" + "{9}" + " + " + "{10}" + ")/2 = " + "{5}" + "{11}" + "{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Lb), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_t), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C_bot), c_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "p. 9-10", EQuationPriority.High);
            }
        }
        #endregion

        #region Calc Functions
        /// <summary>
        /// Executes the Calculation
        /// </summary>
        public static double Calc(double TimesFactor, double c_t, double c_b)
        {
            // The factor multiplies the average after halving, so TimesFactor 2 returns c_t + c_b.
            var LABEL = TimesFactor * ((c_t + c_b) / 2);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, c_t, c_b, LABEL);
            }

            return LABEL;
        }

        /// <summary>
        /// Executes the Calculation
        /// </summary>
        public static double Calc(double c_t, double c_b)
        {
            // Example: c_t = 6 and c_b = 10 give 8. With c_t = c_b the result equals either input,
            // and values of opposite sign can average to zero. Very large inputs can overflow the
            // sum to infinity before the halving.
            var LABEL = (c_t + c_b) / 2;

            if (IsLogginActive())
            {
                WriteToLog(1, c_t, c_b, LABEL);
            }

            return LABEL;
        }
        #endregion
    }
}
