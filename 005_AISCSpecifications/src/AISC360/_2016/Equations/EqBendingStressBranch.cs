/*
 * Computes a bending stress as moment divided by section modulus, optionally multiplied by
 * TimesFactor, and records the substituted equation in the calculation log. Both public Calc
 * overloads compute the value first and call the private WriteToLog only when IsLogginActive
 * reports true, so the returned number never depends on logging. WriteToLog uses
 * MustApplyTimesFactor to choose between two templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Equation
    /// </summary>
    public class EqBendingStressBranch : EqEquation
    {
        #region Logging
        /// <summary>
        /// Each numbered slot in the template indexes into the string array. Slots 0 to 5 are the
        /// fixed marker tokens that every template here shares. Slot 6 onward holds the result
        /// symbol, then the symbol names, then the substituted values, and finally the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M, double S, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = " + "{7}" + " * ({8}/{9}) = " + "{7}" + " * ({10}/{11}) = " + "{5}" + "{12}" + "{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Tf), TimesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.M), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.S), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), S.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = " + "{7}" + "/" + "{8}" + " = " + "{9}" + "/" + "{10}" + " = " + "{5}" + "{11}" + "{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.Tf), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.M), EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.S), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), S.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
        }
        #endregion

        #region Calc Functions
        /// <summary>
        /// Executes the Calculation
        /// </summary>
        public static double Calc(double TimesFactor, double M, double S)
        {
            // Example: M = 120 and S = 40 give 3, and TimesFactor 1.5 gives 4.5. An S of zero
            // gives an infinite or NaN result under double division rather than an exception.
            var LABEL = TimesFactor * (M / S);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M, S, LABEL);
            }

            return LABEL;
        }

        /// <summary>
        /// Executes the Calculation
        /// </summary>
        public static double Calc(double M, double S)
        {
            var LABEL = M / S;

            if (IsLogginActive())
            {
                // The factor-free overload passes 1 as the factor, and MustApplyTimesFactor then
                // decides which template is printed.
                WriteToLog(1, M, S, LABEL);
            }

            return LABEL;
        }
        #endregion
    }
}
