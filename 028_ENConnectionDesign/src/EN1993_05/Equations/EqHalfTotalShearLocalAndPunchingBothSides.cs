/*
 * Halves a total shear, optionally scaled by a factor, and logs the division when logging is
 * active. Unlike the numbered display names elsewhere, the symbols here are looked up by string
 * keys.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Shear on each side when a supporting web carries connections on both sides: V_Ed,tot / 2.
    /// </summary>
    public class EqHalfTotalShearLocalAndPunchingBothSides : EqEquation
    {
        /// <summary>
        /// The factor branch wraps the division in the factor, and its indices run one higher than
        /// in the plain branch. Both the input and the result are formatted as forces.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double VEdtot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/2.0) = {7} * ({9}/2.0) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_Ed"), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName("V_Edtot"), VEdtot.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "SCI P358 p.33", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/2.0 = {8}/2.0 = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("V_Ed"), 
                        Nomenclature.DisplayName("V_Edtot"), VEdtot.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "SCI P358 p.33", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor multiplies the half, so a factor of 1.5 with a 300 kN total gives 225 kN.
        /// </summary>
        public static double Calc(double TimesFactor, double VEdtot)
        {
            // For example, 300 kN in total gives 150 kN.
            double result = TimesFactor * (VEdtot / 2.0);
            if (IsLogginActive()) WriteToLog(TimesFactor, VEdtot, result);
            return result;
        }

        /// <summary>
        /// The split is always exactly even, with no check of sign or magnitude, so a negative
        /// total gives a negative half and zero gives zero.
        /// </summary>
        public static double Calc(double VEdtot)
        {
            double result = VEdtot / 2.0;
            if (IsLogginActive()) WriteToLog(1, VEdtot, result);
            return result;
        }
    }
}
