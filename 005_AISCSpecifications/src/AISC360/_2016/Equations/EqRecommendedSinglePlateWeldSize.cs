/*
 * Computes a recommended single-plate weld size as five eighths of the plate thickness t_p,
 * optionally scaled by a multiplier. When logging is active it logs the step with the reference p.
 * 10-87.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRecommendedSinglePlateWeldSize : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// The templates show the coefficient as the fraction 5/8, which equals the 0.625 used in
        /// Calc. Thickness and result are formatted with F8 inside slot-2 markers.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double t_p,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ((5/8)*{8}) = {7} * ((5/8)*{9}) = {5}{10}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.w_p),
                        TimesFactor.ToSmartString(DataType.F0),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                        t_p.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.F8, "{2}[", "]{2}") },
                    "p. 10-87");
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = (5/8)*{7} = (5/8)*{8} = {5}{9}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.w_p),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                        t_p.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.F8, "{2}[", "]{2}") },
                    "p. 10-87");
            }
        }
        public static double Calc(
            double TimesFactor,
            double t_p)
        {
            // Example: TimesFactor 2 and t_p 0.5 give 2 * 0.3125 = 0.625.
            double Result = TimesFactor * (0.625 * t_p);
            if (IsLogginActive()) { WriteToLog(TimesFactor, t_p, Result); }
            return Result;
        }
        public static double Calc(
            double t_p)
        {
            // Example: t_p = 0.75 gives 0.46875. The result scales linearly with thickness and is
            // not rounded to any size increment here.
            double Result = 0.625 * t_p;
            if (IsLogginActive()) { WriteToLog(1, t_p, Result); }
            return Result;
        }
    }
}
