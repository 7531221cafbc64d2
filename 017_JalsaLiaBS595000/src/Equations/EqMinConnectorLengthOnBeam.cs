/*
 * Computes the minimum connector length on the beam as 0.6 times the depth D, optionally scaled by
 * a factor, and logs the step with its reference when logging is active.
 */
using General.Core;
using JalsaLia.BS5950_00.Design;
using ConnectionDesignFramework.Design;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Equation: 0.6*D
    /// </summary>
    public class EqMinConnectorLengthOnBeam : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double D, double Result)
        {
            // The factored template renders factor * (0.6*D) and the other renders 0.6*D; both
            // show the names first and then the values.
            if (MustApplyTimesFactor(TimesFactor))
            {
            AddEquationToLog("{6} = {7} * (0.6*{8}) = {7} * (0.6*{9}) = {5}" +
                "{10}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", 
                    "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Prop.DF),
                    TimesFactor.ToSmartString(DataType.Factor), 
                    Nomenclature.DisplayName(
                        Nomenclature.Prop.DistanceBetweenConnectors),
                    D.ToSmartString(DataType.Length), 
                    Result.ToSmartString(DataType.Length)}, 
                        "BCSA-JSCSC p11, p83, p156");
            }
            else
            {
                AddEquationToLog("{6} = 0.6*{7} = 0.6*{8} = {5}" +
                    "{9}{5}", new string[] {"~*s~", "~*S~", "~Unit1~", 
                        "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Prop.DF),
                        Nomenclature.DisplayName(
                            Nomenclature.Prop.DistanceBetweenConnectors),
                        D.ToSmartString(DataType.Length), 
                        Result.ToSmartString(DataType.Length)}, 
                            "BCSA-JSCSC p11, p83, p156");
            }
        }

        public static double Calc(double TimesFactor, double D)
        {
            // The factor scales the product: D = 400 and factor 1.5 give 1.5 * 240 = 360.
            var Result = TimesFactor * (0.6 * D);
            if (IsLogginActive()) WriteToLog(TimesFactor, D, Result);
            return Result;
        }
        
        public static double Calc(double D)
        {
            // D = 400 gives 240. The writer gets 1.0 so that both overloads share it.
            var Result = 0.6 * D;
            if (IsLogginActive()) WriteToLog(1.0, D, Result);
            return Result;
        }
    }
}
