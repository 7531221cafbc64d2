/*
 * Computes an effective plate dimension as (depth_c - Delta_dim)² / depth_c, optionally multiplied
 * by a factor, and writes the substituted equation to the design log. Each Calc overload computes
 * the value first. Only when IsLogginActive is true does it pass inputs and result to WriteToLog,
 * so logging never changes the returned number.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBasePlateEffTransvDimColDepth : EqEquation
    {
        /// <summary>
        /// Slots {0} to {5} take the six fixed markup tokens at the head of the array: {1} wraps
        /// each exponent, {2} wraps each formatted distance and {5} wraps the final result. Later
        /// slots hold symbol names and values. MustApplyTimesFactor decides which template is used.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double depth_c, double Delta_dim, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (({8} - {9}){1}2{1}/{8}) = {7} * (({10} - {11}){1}2{1}/{10}) = {5}{12}{5}",
                    new[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.L_tpEff),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.d_c),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.Delta_dim),
                        depth_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Delta_dim.ToSmartString(DataType.Distance, "{2}[", "]{2}"), 
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = ({7} - {8}){1}2{1}/{7} = ({9} - {10}){1}2{1}/{9} = {5}{11}{5}",
                    new[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.L_tpEff),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.d_c),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.Delta_dim),
                        depth_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Delta_dim.ToSmartString(DataType.Distance, "{2}[", "]{2}"), 
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}")
                    }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double depth_c, double Delta_dim)
        {
            // Example: depth_c = 300, Delta_dim = 50 and TimesFactor = 2 give 2 * 250² / 300 = 2 *
            // 208.33 = 416.67. Because the difference is squared, a Delta_dim larger than depth_c
            // still gives a positive value. depth_c = 0 yields infinity, or NaN when Delta_dim is
            // also 0, and throws no exception.
            double Result = TimesFactor * (System.Math.Pow((depth_c - Delta_dim), 2) / depth_c);

            if (IsLogginActive())
                WriteToLog(TimesFactor, depth_c, Delta_dim, Result);

            return Result;
        }

        /// <summary>
        /// Same formula without a factor; it logs with a factor of 1, matching the unscaled result
        /// it returns.
        /// </summary>
        public static double Calc(double depth_c, double Delta_dim)
        {
            double Result = System.Math.Pow((depth_c - Delta_dim), 2) / depth_c;

            if (IsLogginActive())
                WriteToLog(1, depth_c, Delta_dim, Result);

            return Result;
        }
    }
}
