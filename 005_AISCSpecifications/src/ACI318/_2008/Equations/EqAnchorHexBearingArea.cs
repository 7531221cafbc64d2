/*
 * Computes the net bearing area of a hexagonal anchor head. It takes the area of a regular hexagon
 * with width across flats F, sqrt(3)/2 * F^2, and subtracts the anchor cross-section A_b. Calc
 * returns the value, optionally scaled, and logs the formula citing Sec. D.5.3.4 only when logging
 * is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Bearing area of a hexagonal anchor head: the hexagon of width across flats F, (3^1/2/2)*F^2, less the anchor area.
    /// </summary>
    public class EqAnchorHexBearingArea : EqEquation
    {
        /// <summary>
        /// Prints F as a length, and A_b and the result as areas. The square root of 3 and the
        /// exponent appear as text in the template rather than as numbers.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double F, double A_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (3{1}1/2{1}/2*{8}{1}2{1} - {9}) = {7} * (3{1}1/2{1}/2*{10}{1}2{1} - {11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_brg), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.F_head), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_b), F.ToSmartString(DataType.Length, "{2}[", "]{2}"), A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. D.5.3.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 3{1}1/2{1}/2*{7}{1}2{1} - {8} = 3{1}1/2{1}/2*{9}{1}2{1} - {10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_brg), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.F_head), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_b), F.ToSmartString(DataType.Length, "{2}[", "]{2}"), A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. D.5.3.4", EQuationPriority.High);
        }

        /// <summary>
        /// An A_b larger than the hexagon area yields a negative result as computed. F 1 and A_b
        /// 0.5 give 0.866 - 0.5 = 0.366. With TimesFactor 2 the whole difference doubles, giving
        /// 0.732.
        /// </summary>
        public static double Calc(double TimesFactor, double F, double A_b)
        {
            double Result = TimesFactor * (Math.Sqrt(3.0) / 2.0 * F * F - A_b);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, F, A_b, Result);
            return Result;
        }

        /// <summary>
        /// Unscaled form: F 2 and A_b 1 give 0.866 * 4 - 1 = 2.464.
        /// </summary>
        public static double Calc(double F, double A_b)
        {
            double Result = Math.Sqrt(3.0) / 2.0 * F * F - A_b;
            if (IsLogginActive())
                WriteCalcToLog(1, F, A_b, Result);
            return Result;
        }
    }
}
