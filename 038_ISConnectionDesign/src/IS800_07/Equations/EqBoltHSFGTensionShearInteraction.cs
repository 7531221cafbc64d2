/*
 * Computes a dimensionless interaction value for a bolt under combined shear and tension as (V_sf
 * / V_df)² + (T_f / T_df)², optionally scaled by a factor. When logging is active, it records the
 * value under Cl. 10.4.6. Calc returns only the number, and comparing it with a limit is left to
 * the caller.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;
    using System;

    public class EqBoltHSFGTensionShearInteraction : EqEquation
    {
        /// <summary>
        /// Unlike the force equations, the result is formatted as a plain number (DataType.DOUBLE)
        /// and not as a force, because the ratios cancel the units.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_sf, double V_df, double T_f, double T_df, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                string[] Parameters = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Gu.UtilisationRatio), DoubleExtension.ToSmartString(TimesFactor, DataType.DOUBLE), Nomenclature.DisplayName(Gu.DesignShearCapacityOfBolt), Nomenclature.DisplayName(Gu.DesignTensionCapacityOfBolt), Nomenclature.DisplayName(Gu.DesignShearOnTensionDividedBolt), Nomenclature.DisplayName(Gu.DesignTensionOnTensionDividedBolt), DoubleExtension.ToSmartString<double>(V_sf, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(V_df, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(T_f, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(T_df, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.DOUBLE) };
                EqEquation.AddEquationToLog(@"{6} = {7} * (({8}/{9}){1}2{1} + ({10}/{11}){1}2{1}) = {7} * (({12}/{13}){1}2{1} + ({14}/{15}){1}2{1}) = {5}{16}{5}", Parameters, "Cl. 10.4.6", EQuationPriority.Medium);
            }
            else
            {
                string[] Parameters = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Gu.UtilisationRatio), Nomenclature.DisplayName(Gu.DesignShearCapacityOfBolt), Nomenclature.DisplayName(Gu.DesignTensionCapacityOfBolt), Nomenclature.DisplayName(Gu.DesignShearOnTensionDividedBolt), Nomenclature.DisplayName(Gu.DesignTensionOnTensionDividedBolt), DoubleExtension.ToSmartString<double>(V_sf, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(V_df, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(T_f, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(T_df, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.DOUBLE) };
                EqEquation.AddEquationToLog(@"{6} = ({7}/{8}){1}2{1} + ({9}/{10}){1}2{1} = ({11}/{12}){1}2{1} + ({13}/{14}){1}2{1} = {5}{15}{5}", Parameters, "Cl. 10.4.6", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// The factor multiplies the sum of the squares and not each ratio. Example: V_sf = 30,
        /// V_df = 60, T_f = 40, T_df = 80 gives 0.25 + 0.25 = 0.5, and a factor of 2 gives 1.0. A
        /// zero capacity gives infinity or NaN instead of an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double V_sf, double V_df, double T_f, double T_df)
        {
            double result = TimesFactor * (Math.Pow((V_sf / V_df), 2.0) + Math.Pow((T_f / T_df), 2.0));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, V_sf, V_df, T_f, T_df, result);
            }
            return result;
        }

        /// <summary>
        /// This is the unfactored form, so the same inputs give 0.5. It logs with factor 1.0 so
        /// that the template without the factor is chosen.
        /// </summary>
        public static double Calc(double V_sf, double V_df, double T_f, double T_df)
        {
            double result = Math.Pow((V_sf / V_df), 2.0) + Math.Pow((T_f / T_df), 2.0);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, V_sf, V_df, T_f, T_df, result);
            }
            return result;
        }
    }
}
