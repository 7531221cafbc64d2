/*
 * Computes an average bearing pressure: the force C_f divided by the area B_bp·N_bp, optionally
 * multiplied by TimesFactor. When logging is active, it writes the symbolic formula, the
 * substituted values and the result. Each Calc overload calculates first and then logs, and the
 * overload without a factor hands 1 to WriteToLog. Nothing checks the inputs, so sign and
 * magnitude pass straight through to the returned stress.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    #region EqFlexYieldingAxialBearingStress

    /// <summary>
    /// Equation FlexYieldingAxialBearingStress.
    /// </summary>
    public class EqFlexYieldingAxialBearingStress : EqEquation
    {
        #region Private methods
        /// <summary>
        /// C_f is formatted as a force, both plate sides as lengths and the result as a structural
        /// stress, so each logged number carries its own unit. The two templates differ only in
        /// whether the factor term appears.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double C_f, double B_bp, double N_bp, double Result)
        {
            // With the factor shown, the base quotient sits in parentheses after it and all value
            // indices shift by one. The substituted force therefore moves from 10 to 11.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog
                (
                    "{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_p), 
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Number), 
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.C_f), 
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.B_bp), 
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.N_bp),
                        DoubleExtension.ToSmartString(C_f, DataType.Force, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(B_bp, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(N_bp, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.StructuralStress, "{2}[", "]{2}")
                    },
                    "AISC DG1 Sec 3.1.2",
                    EQuationPriority.Low
                );
            else
                AddEquationToLog
                (
                    "{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_p),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.C_f),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.B_bp),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.N_bp),
                        DoubleExtension.ToSmartString(C_f, DataType.Force, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(B_bp, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(N_bp, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.StructuralStress, "{2}[", "]{2}")
                    },
                    "AISC DG1 Sec 3.1.2",
                    EQuationPriority.Low
                );
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Applica l'equazione FlexYieldingAxialBearingStress.
        /// </summary>
        /// <param name="C_f">C_f.</param>
        /// <param name="B_bp">B_bp.</param>
        /// <param name="N_bp">N_bp.</param>
        /// <returns>Ritorna il risultato dell'equazione.</returns>
        public static double Calc(double TimesFactor, double C_f, double B_bp, double N_bp)
        {
            // Example: C_f = 1000, B_bp = 200 and N_bp = 250 give 1000/50000 = 0.02. There is no
            // guard against zero. A zero side gives infinity for a nonzero force, or NaN when C_f
            // is also zero, and that value is returned and logged as it is.
            double result = TimesFactor * (C_f / (B_bp * N_bp));

            // The log is written after the calculation, so the logged result always matches the
            // return value.
            if (IsLogginActive())
                WriteToLog(TimesFactor, C_f, B_bp, N_bp, result);

            //Ritorna il risultato
            return result;
        }

        /// <summary>
        /// Applica l'equazione FlexYieldingAxialBearingStress.
        /// </summary>
        /// <param name="C_f">C_f.</param>
        /// <param name="B_bp">B_bp.</param>
        /// <param name="N_bp">N_bp.</param>
        /// <returns>Ritorna il risultato dell'equazione.</returns>
        public static double Calc(double C_f, double B_bp, double N_bp)
        {
            // Same quotient as the factored overload, with no multiplier applied.
            double result = (C_f / (B_bp * N_bp));

            // The factor passed for the log is 1, and MustApplyTimesFactor decides from it which
            // template to use.
            if (IsLogginActive())
                WriteToLog(1, C_f, B_bp, N_bp, result);

            //Ritorna il risultato
            return result;
        }
        #endregion
    }

    #endregion
}
