/*
 * Computes a tension net area as the plate's projecting width b times its thickness t_p,
 * optionally scaled. When logging is active, it writes the formula with a "Sec. J4.3" reference.
 * Inputs are formatted as lengths and the result as an area.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System.Linq;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>Tension net area for welds</summary>
    public class EqFilletWeldTensionNetArea : EqEquation
    {
        /// <summary>
        /// Both templates print b under the b symbol and t_p under tp. The scaled one adds the
        /// factor at {7}, so its values run from {10} to {12} rather than {9} to {11}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Ant),
                        TimesFactor.ToSmartString(DataType.Coefficient),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tp),
                        b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}"),},
                "Sec. J4.3", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Ant),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tp),
                        b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}"),},
                "Sec. J4.3", EQuationPriority.High);
            }
        }
        
        
        /// <summary>
        /// Tension net area for welds
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result will be multiplied. In the case the option has to be added from outside</param>
        /// <param name="b">Projecting width of the plate outside the first line of the welds</param>
        /// <param name="t_p">Plate thickness</param>
        /// <returns>Calculation result</returns>
        public static double Calc(double TimesFactor, double b, double t_p)
        {
            // Example: b 3 and t_p 0.5 give 1.5, and TimesFactor 2 gives 3. Zero width or
            // thickness yields zero area, and negative inputs pass through unchecked.
            double Result = TimesFactor * (b * t_p);
            if (IsLogginActive()) { WriteToLog(TimesFactor, b, t_p, Result); }
            return Result;
        }
        /// <summary>
        /// Unscaled overload, picked over the three-argument one only by argument count.
        /// </summary>
        public static double Calc(double b, double t_p)
        {
            double Result = b * t_p;
            if (IsLogginActive()) { WriteToLog(1.0, b, t_p, Result); }
            return Result;
        }
    }
}
