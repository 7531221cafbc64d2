/*
 * Returns the governing tension flange force P as the larger of the two flange forces F_1t and
 * F_2t, optionally scaled by a factor, and logs the step when logging is active. Unlike the other
 * equations in this document, its log entries carry empty reference text and are added with
 * EQuationPriority.High.
 */
using MathExtensions;
using General.Core;
using JalsaLia.BS5950_00.Design;
using ConnectionDesignFramework.Design;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Equation: P = max(F_1t, F_2t)
    /// </summary>
    public class EqMaxTensionFlangeForce : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F_1t, 
            double F_2t, double Result)
        {
            // Both branches show the names and then the values; the factored branch renders factor
            // * (max(...)).
            if(MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (max({8}, {9})) = " +
                    "{7} * (max({10}, {11})) = {5}" +
                    "{12}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", 
                        "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.P),
                        TimesFactor.ToSmartString(DataType.Factor), 
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.Force1),
                        Nomenclature.DisplayName(Nomenclature.Prop.Force2),
                        F_1t.ToSmartString(DataType.Force), 
                        F_2t.ToSmartString(DataType.Force), 
                        Result.ToSmartString(DataType.Force)}, "", 
                            EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = " +
                    "max({7}, {8}) = max({9}, {10}) = {5}" +
                    "{11}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", 
                        "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.P),
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.Force1),
                        Nomenclature.DisplayName(Nomenclature.Prop.Force2),
                        F_1t.ToSmartString(DataType.Force), 
                        F_2t.ToSmartString(DataType.Force), 
                        Result.ToSmartString(DataType.Force)}, "", 
                            EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double F_1t, double F_2t)
        {
            // The factor is applied after the maximum: F_1t = 120, F_2t = 150 and factor 1.2 give
            // 1.2 * 150 = 180.
            var Result = TimesFactor * MathEx.Max(F_1t, F_2t);
            if (IsLogginActive()) WriteToLog(TimesFactor, F_1t, F_2t, Result);
            return Result;
        }
        
        public static double Calc(double F_1t, double F_2t)
        {
            // Passes 1.0 to the writer so both overloads log through one method; with F_1t = 120
            // and F_2t = 150, the result is 150.
            var Result = MathEx.Max(F_1t, F_2t);
            if (IsLogginActive()) WriteToLog(1.0, F_1t, F_2t, Result);
            return Result;
        }
    }
}
