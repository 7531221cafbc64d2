using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Computes the smallest fillet weld size as the lesser of a flange-yield term and 5/8 of the
    /// support flange thickness, scaled by TimesFactor.
    /// </summary>
    public class EqDuctilityConnectorAttachedToSupportMinimumWeldSize : EqEquation
    {
        /// <summary>
        /// Returns the minimum Weld size for the ductility connector.
        /// </summary>
        /// <param name ="TimesFactor">The margin of error</param>
        /// <param name ="F_EXX">Electrode strength used for weld design.</param>
        /// <param name ="F_y">Yield stress for Flange material.</param>
        /// <param name ="t_flex">Flange thickness.</param>
        /// <param name ="b_flex">Width (distance from support to Bolt) of a single cantilever (ductility connector continuous to the outside of support).<br />Clear distance from the support to the Bolt.This is not the total flange width unless the flange is continuous.</param>
        /// <param name="L_flex">Length of flexible flange for the ductility connector.</param>
        /// <param name ="t_sflex">Support flange thickness.</param>
        public static double Calc(double TimesFactor, double F_EXX, double F_y, double t_flex, double b_flex, double L_flex, double t_sflex)
        {
            // The first term is 25*sqrt(2)/(32*F_EXX) * F_y*t_flex^2/b_flex * (b_flex^2/L_flex^2 +
            // 2). F_y/F_EXX cancels stress units and t_flex^2/b_flex leaves a length, so unlike
            // the bolt equation no inch conversion is needed. F_EXX, b_flex and L_flex must be
            // nonzero. For t_sflex = 0.8 in the cap is 0.5 in.
            var Result = TimesFactor * MathEx.Min(25 * System.Math.Sqrt(2d) / (32D * F_EXX) * (F_y * System.Math.Pow(t_flex, 2d) / b_flex) * (System.Math.Pow(b_flex, 2d) / System.Math.Pow(L_flex, 2d) + 2d), (5d / 8D) * t_sflex);

            // Logging happens after the calculation and does not change the result.
            if (IsLogginActive())
                //Write to log
                WriteToLog(TimesFactor, F_EXX, F_y, t_flex, b_flex, L_flex, t_sflex, Result);

            return Result;
        }

        /// <summary>
        /// Returns the minimum Weld size for the ductility connector.
        /// </summary>
        /// <param name ="F_EXX">Electrode strength used for weld design.</param>
        /// <param name ="F_y">Yield stress for Flange material.</param>
        /// <param name ="t_flex">Flange thickness.</param>
        /// <param name ="b_flex">Width (distance from support to Bolt) of a single cantilever(ductility connector continuous to the outside of support).<br />Clear distance from the support to the Bolt.This is not the total flange width unless the flange is continuous.</param>
        /// <param name="L_flex">Length of flexible flange for the ductility connector.</param>
        /// <param name ="t_sflex">Support flange thickness.</param>
        public static double Calc(double F_EXX, double F_y, double t_flex, double b_flex, double L_flex, double t_sflex)
        {
            // A factor of 1 gives the unscaled weld size.
            return Calc(1, F_EXX, F_y, t_flex, b_flex, L_flex, t_sflex);
        }

        /// <summary>
        /// Each template has its own slot numbering. The array entries after index 5 must stay in
        /// the order of the placeholders, or the wrong symbol or value is printed.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_EXX, double F_y, double t_flex, double b_flex, double L_flex, double t_sflex, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min((25*(2){1}1/2{1})/(32*{8})*({9}*{10}{1}2{1}/{11})*({11}{1}2{1}/{12}{1}2{1} + 2), 5/8*{13})) = {7} * (min((25*(2){1}1/2{1})/(32*{14})*({15}*{16}{1}2{1}/{17})*({17}{1}2{1}/{18}{1}2{1} + 2), 5/8*{19})) = {5}{20}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(781), //{6}
                    TimesFactor.ToSmartString(), //{7}
                    EquationNomenclatureAISC360.DisplayName(220), //{8}
                    EquationNomenclatureAISC360.DisplayName(258), //{9}
                    EquationNomenclatureAISC360.DisplayName(713), //{10}
                    EquationNomenclatureAISC360.DisplayName(75), //{11}
                    EquationNomenclatureAISC360.DisplayName(383), //{12}
                    EquationNomenclatureAISC360.DisplayName(733), //{13}
                    F_EXX.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"), //{14}
                    F_y.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"), //{15}
                    t_flex.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{16}
                    b_flex.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{17}
                    L_flex.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{18}
                    t_sflex.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{19}
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, //{20}
                    13,
                    EQuationPriority.Medium);

            else AddEquationToLog("{6} = min((25*(2){1}1/2{1})/(32*{7})*({8}*{9}{1}2{1}/{10})*({10}{1}2{1}/{11}{1}2{1} + 2), 5/8*{12}) = min((25*(2){1}1/2{1})/(32*{13})*({14}*{15}{1}2{1}/{16})*({16}{1}2{1}/{17}{1}2{1} + 2), 5/8*{18}) = {5}{19}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                EquationNomenclatureAISC360.DisplayName(781), //{6}
                EquationNomenclatureAISC360.DisplayName(220), //{7}
                EquationNomenclatureAISC360.DisplayName(258), //{8}
                EquationNomenclatureAISC360.DisplayName(713), //{9}
                EquationNomenclatureAISC360.DisplayName(75), //{10}
                EquationNomenclatureAISC360.DisplayName(383), //{11}
                EquationNomenclatureAISC360.DisplayName(733), //{12}
                F_EXX.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"), //{13}
                F_y.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"), //{14}
                t_flex.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{15}
                b_flex.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{16}
                L_flex.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{17}
                t_sflex.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{18}
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, //{19}
                13,
                EQuationPriority.Medium);
        }
    }
}
