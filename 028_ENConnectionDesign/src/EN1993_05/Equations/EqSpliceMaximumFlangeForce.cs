/*
 * Picks the larger of the compressive force in a spliced flange and the tensile force in the other
 * flange, optionally scaled, as the design flange force. Both overloads log through one writer
 * that prints the equation in symbols and then with values.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Largest design force in a spliced flange, from the compressive force in it and the tensile force in the adjacent flange.
    /// </summary>
    public class EqSpliceMaximumFlangeForce : EqEquation
    {
        /// <summary>
        /// Only the first template carries the factor. The arrays list the six fixed tokens, the
        /// result and operand symbols, and then the two forces and the result, in the order of the
        /// numbered slots.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_Edc, double N_Edt, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (max({8}, {9})) = {7} * (max({10}, {11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1079), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1077), Nomenclature.DisplayName(1078), N_Edc.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_Edt.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "SCI P358 p.174", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = max({7}, {8}) = max({9}, {10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1079), 
                        Nomenclature.DisplayName(1077), Nomenclature.DisplayName(1078), N_Edc.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_Edt.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "SCI P358 p.174", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Math.Max compares signed values, so both forces must share a sign convention; a
        /// compressive force passed as negative would lose to any tension. A NaN in either input
        /// gives NaN. With factor 1.1, the 300 and 250 kN example gives 330 kN.
        /// </summary>
        public static double Calc(double TimesFactor, double N_Edc, double N_Edt)
        {
            // For example, 300 and 250 kN give 300 kN.
            double result = TimesFactor * (Math.Max(N_Edc, N_Edt));
            if (IsLogginActive()) WriteToLog(TimesFactor, N_Edc, N_Edt, result);
            return result;
        }

        /// <summary>
        /// This unscaled form logs with 1 as the factor.
        /// </summary>
        public static double Calc(double N_Edc, double N_Edt)
        {
            double result = Math.Max(N_Edc, N_Edt);
            if (IsLogginActive()) WriteToLog(1, N_Edc, N_Edt, result);
            return result;
        }
    }
}
