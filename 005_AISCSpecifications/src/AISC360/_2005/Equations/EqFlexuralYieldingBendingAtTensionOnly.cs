using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Equation: Flexural Yielding Bending at Tension Only
    /// </summary>
    /// <remarks>
    /// Code: AISC 360-2005
    /// Page: -
    /// Equation: -
    /// </remarks>
    public class EqFlexuralYieldingBendingAtTensionOnly : EqEquation
    {
        /// <summary>
        /// Writes to log.
        /// </summary>
        /// <param name="TimesFactor">The TimesFactor.</param>
        /// <param name="T_anchor">The T_anchor.</param>
        /// <param name="L_anchor">The L_anchor.</param>
        /// <param name="b_eff">The b_eff.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double T_anchor, double L_anchor, double b_eff, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // T_anchor is shown to one decimal and the lengths to four. Unlike the bearing
                // equations, no reference text is passed to the log here.
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(452),
                    TimesFactor.ToSmartString(DataType.Numeric),
                    EquationNomenclatureAISC360.DisplayName (700),
                    EquationNomenclatureAISC360.DisplayName (359),
                    EquationNomenclatureAISC360.DisplayName (67),
                    T_anchor.ToSmartString(DataType.Numeric1Digit,"{2}[", "]{2}"),
                    L_anchor.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    b_eff.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Numeric3Digits,"{2}[", "]{2}")
                });
            }
            else
            {
                // Value slots start at {10} here because the factor slot is gone.
                AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(452),
                    EquationNomenclatureAISC360.DisplayName (700),
                    EquationNomenclatureAISC360.DisplayName (359),
                    EquationNomenclatureAISC360.DisplayName (67),
                    T_anchor.ToSmartString(DataType.Numeric1Digit,"{2}[", "]{2}"),
                    L_anchor.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    b_eff.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Numeric3Digits,"{2}[", "]{2}")
                });
            }
        }

        /// <summary>
        /// Calculates the equation with the specified Times factor.
        /// </summary>
        /// <param name="TimesFactor">The Times factor.</param>
        /// <param name="T_anchor">The anchor tension.</param>
        /// <param name="L_anchor">The anchor lever arm.</param>
        /// <param name="b_eff">The b eff.</param>
        /// <returns>
        /// The result of the calc selected
        /// </returns>
        public static double Calc( double TimesFactor, double T_anchor, double L_anchor, double b_eff)
        {
            // Anchor tension times lever arm is spread over the effective width. For T = 10, L = 2
            // and b_eff = 4 the moment is 10*2/4 = 5. A b_eff of 0 does not throw: double division
            // gives infinity, or NaN when T*L is also 0.
            double result = TimesFactor * (T_anchor * L_anchor / b_eff);
            if (IsLogginActive()) WriteToLog(TimesFactor, T_anchor, L_anchor, b_eff, result);
            return result;
        }
        /// <summary>
        /// Calculates the equation.
        /// </summary>
        /// <param name="T_anchor">The anchor tension.</param>
        /// <param name="L_anchor">The anchor lever arm.</param>
        /// <param name="b_eff">The b eff.</param>
        /// <returns>
        /// The result of the calc selected
        /// </returns>
        public static double Calc(double T_anchor, double L_anchor, double b_eff)
        {
            // This matches the factored overload with factor 1, which is also the factor passed to
            // the log.
            double result = T_anchor * L_anchor / b_eff;
            if (IsLogginActive())  WriteToLog(1, T_anchor, L_anchor, b_eff, result);
            return result;
        }
    }
}
