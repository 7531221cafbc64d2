using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Computes the smallest bolt diameter as the lesser of a flange-bending term and a
    /// support-flange term, scaled by TimesFactor.
    /// </summary>
    public class EqDuctilityConnectorAttachedToSupportMinimumBoltDiameter : EqEquation
    {
        /// <summary>
        /// Returns the minimum Bolt diameter for the ductility connector.
        /// </summary>
        /// <param name ="TimesFactor">The margin of error</param>
        /// <param name ="t_flex">Flange thickness.</param>
        /// <param name ="F_y">Yield stress for Flange.</param>
        /// <param name ="b_flex">Width (distance from support to Bolt) of a single cantilever (ductility connector continuous to the outside of support).<br />Clear distance from the support to the Bolt.This is not the total flange width unless the flange is continuous.</param>
        /// <param name="L_flex">Length of flexible flange for the ductility connector.</param>
        /// <param name ="t_sflex">Support flange thickness.</param>
        public static double Calc(double TimesFactor, double t_flex, double F_y, double b_flex, double L_flex, double t_sflex)
        {
            // F_y is divided by 1 ksi and t_sflex by 1 in, so each square root gets a unitless
            // number, and the minimum is turned back into a length by multiplying by one inch.
            // Both rely on the inputs being in the internal unit system. b_flex and L_flex must be
            // nonzero, and F_y and t_sflex must not be negative, or the result is infinite or NaN.
            // For t_sflex = 1 in the second term is 0.69 in.
            var Result = TimesFactor * (MathEx.Min(0.163 * t_flex * System.Math.Sqrt(F_y / (1D * Bentley.Structural.Units.GlobalUnitSystem.Force.Kip / Bentley.Structural.Units.GlobalUnitSystem.Length.In / Bentley.Structural.Units.GlobalUnitSystem.Length.In) / b_flex * (System.Math.Pow(b_flex, 2) / System.Math.Pow(L_flex, 2) + 2)), 0.69 * System.Math.Sqrt(t_sflex / (1 * Bentley.Structural.Units.GlobalUnitSystem.Length.In))) * Bentley.Structural.Units.GlobalUnitSystem.Length.In);

            // Logging happens after the calculation and only reads the inputs and Result.
            if (IsLogginActive())
                //Write to log
                WriteToLog(TimesFactor, t_flex, F_y, b_flex, L_flex, t_sflex, Result);

            return Result;
        }

        /// <summary>
        /// Returns the minimum Bolt diameter for the ductility connector.
        /// </summary>
        /// <param name ="t_flex">Flange thickness.</param>
        /// <param name ="F_y">Yield stress for Flange.</param>
        /// <param name ="b_flex">Width (distance from support to Bolt) of a single cantilever (ductility connector continuous to the outside of support).<br />Clear distance from the support to the Bolt.This is not the total flange width unless the flange is continuous.</param>
        /// <param name="L_flex">Length of flexible flange for the ductility connector.</param>
        /// <param name ="t_sflex">Support flange thickness.</param>
        public static double Calc(double t_flex, double F_y, double b_flex, double L_flex, double t_sflex)
        {
            // A factor of 1 gives the bare minimum diameter.
            return Calc(1d, t_flex, F_y, b_flex, L_flex, t_sflex);
        }

        /// <summary>
        /// The scaled and unscaled templates use different slot numbers for the same symbols, so
        /// any change to the formula must update both strings and both index arrays together. The
        /// log text shows the same two-term minimum as line 94.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_flex, double F_y, double b_flex, double L_flex, double t_sflex, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min(0.163*{8}*({9}/(1 {2}[ksi]{2})/{10}*({10}{1}2{1}/{11}{1}2{1} + 2)){1}1/2{1}, 0.69*({12}/(1 {2}[in]{2})){1}1/2{1}) {2}[in]{2}) = {7} * (min(0.163*{13}*({14}/(1 {2}[ksi]{2})/{15}*({15}{1}2{1}/{16}{1}2{1} + 2)){1}1/2{1}, 0.69*({17}/(1 {2}[in]{2})){1}1/2{1}) {2}[in]{2}) = {5}{18}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(152), //{6}
                    TimesFactor.ToSmartString(), //{7}
                    EquationNomenclatureAISC360.DisplayName(713), //{8}
                    EquationNomenclatureAISC360.DisplayName(258), //{9}
                    EquationNomenclatureAISC360.DisplayName(75), //{10}
                    EquationNomenclatureAISC360.DisplayName(383), //{11}
                    EquationNomenclatureAISC360.DisplayName(733), //{12}
                    t_flex.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{13}
                    F_y.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"), //{14}
                    b_flex.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{15}
                    L_flex.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{16}
                    t_sflex.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{17}
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, //{18}
                    13,
                    EQuationPriority.Medium);

            else AddEquationToLog("{6} = min(0.163*{7}*({8}/(1 {2}[ksi]{2})/{9}*({9}{1}2{1}/{10}{1}2{1} + 2)){1}1/2{1}, 0.69*({11}/(1 {2}[in]{2})){1}1/2{1}) {2}[in]{2} = min(0.163*{12}*({13}/(1 {2}[ksi]{2})/{14}*({14}{1}2{1}/{15}{1}2{1} + 2)){1}1/2{1}, 0.69*({16}/(1 {2}[in]{2})){1}1/2{1}) {2}[in]{2} = {5}{17}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(152), //{6}
                    EquationNomenclatureAISC360.DisplayName(713), //{7}
                    EquationNomenclatureAISC360.DisplayName(258), //{8}
                    EquationNomenclatureAISC360.DisplayName(75), //{9}
                    EquationNomenclatureAISC360.DisplayName(383), //{10}
                    EquationNomenclatureAISC360.DisplayName(733), //{11}
                    t_flex.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{12}
                    F_y.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"), //{13}
                    b_flex.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{14}
                    L_flex.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{15}
                    t_sflex.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{16}
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, //{17}
                    13,
                    EQuationPriority.Medium);
        }
    }
}
