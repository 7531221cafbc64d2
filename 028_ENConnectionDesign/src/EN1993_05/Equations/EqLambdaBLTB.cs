/*
 * Computes lambda_b as U*V*L_b/i_z, optionally multiplied by a times factor, and logs the formula
 * in symbols and in values when equation logging is on. The overload without TimesFactor passes
 * 1.0 to the same logger.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// A class to hold the equation for Lambda_b: Major axis slenderness
    /// </summary>
    /// <reference>SCI P358 p.20, p.126</reference>
    public class EqLambdaBLTB : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double U, double V, double L_b, double i_z, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // L_b is formatted as a distance and i_z as a length, while U, V and the result
                // print without units. The factor at {7} shifts the later placeholders by one
                // against the other branch.
                string[] variables = { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , Nomenclature.DisplayName(323), TimesFactor.ToSmartString(), Nomenclature.DisplayName(480), Nomenclature.DisplayName(481), Nomenclature.DisplayName(292)
                    , Nomenclature.DisplayName(259), U.ToSmartString(), V.ToSmartString(), L_b.ToSmartString(DataType.Distance, "{2}[", "]{2}"), i_z.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() };

                string formula_explained = "{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}";
                AddEquationToLog(formula_explained, variables, "SCI P358 p.20, p.126", EQuationPriority.Low);
            }
            else
            {
                string[] variables = { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , Nomenclature.DisplayName(323), Nomenclature.DisplayName(480), Nomenclature.DisplayName(481), Nomenclature.DisplayName(292)
                    , Nomenclature.DisplayName(259), U.ToSmartString(), V.ToSmartString(), L_b.ToSmartString(DataType.Distance, "{2}[", "]{2}"), i_z.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() };

                string formula_explained = "{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}"; 
                AddEquationToLog(formula_explained, variables, "SCI P358 p.20, p.126", EQuationPriority.Low);
            }
        } 

        public static double Calc(double TimesFactor, double U, double V, double L_b, double i_z)
        {
            // The expression is evaluated left to right, so U*V*L_b is formed before dividing by
            // i_z. Example: U = 0.9, V = 0.8, L_b = 3000 and i_z = 60 give 2160/60 = 36. A zero
            // i_z gives infinity or NaN instead of an exception.
            double Result = TimesFactor * (U * V * L_b / i_z); 
            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, U, V, L_b, i_z, Result);
           
            return Result;
        }
        
        public static double Calc(double U, double V, double L_b, double i_z)
        {
            double Result = U * V * L_b / i_z;
            if (EqEquation.IsLogginActive()) WriteToLog(1.0, U, V, L_b, i_z, Result);
           
            return Result;
        }
    }
}
