/*
 * Converts the characteristic concrete edge resistance into a design value, V_Rkc/gamma_Mc, with
 * an optional outer TimesFactor, and logs it under EN 1992-4 Cl. 4.4 when logging is active. Its
 * input is shown with symbol id 202, the same id
 * EqFastenerShearConcreteEdgeCharacteristicResistance uses for its result. The two classes
 * therefore chain: that result becomes this input.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Design resistance to concrete edge failure, V_Rd,c = V_Rk,c / gamma_Mc.
    /// </summary>
    public class EqFastenerShearConcreteEdgeDesignResistance : EqEquation
    {
        /// <summary>
        /// gamma_Mc is shown as a plain ratio, while both resistances are shown as forces.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_Rkc, double gamma_Mc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(203), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(202), NomenclatureFasteners.DisplayName(146), V_Rkc.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_Mc.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 4.4", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(203), 
                        NomenclatureFasteners.DisplayName(202), NomenclatureFasteners.DisplayName(146), V_Rkc.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_Mc.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 4.4", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// TimesFactor scales the quotient, so 0.9 with 45 kN and 1.5 gives 27 kN. A gamma_Mc of
        /// zero yields infinity rather than an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double V_Rkc, double gamma_Mc)
        {
            // For example, 45 kN and 1.5 give 30 kN.
            double result = TimesFactor * (V_Rkc / gamma_Mc);
            if (IsLogginActive()) WriteToLog(TimesFactor, V_Rkc, gamma_Mc, result);
            return result;
        }

        /// <summary>
        /// Unscaled form, logged with a factor of 1. 60 kN with gamma_Mc = 1.5 gives 40 kN.
        /// </summary>
        public static double Calc(double V_Rkc, double gamma_Mc)
        {
            double result = V_Rkc / gamma_Mc;
            if (IsLogginActive()) WriteToLog(1, V_Rkc, gamma_Mc, result);
            return result;
        }
    }
}
