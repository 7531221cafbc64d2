/*
 * Computes the area 0.9·(2·e_1 + (n − 1)·p)·t_p: a length made of two edge distances and n − 1
 * spacings, times t_p, reduced by 0.9. One overload scales the result by a factor. The result is
 * logged as an area, with the formula shown symbolically and numerically, only when logging is
 * active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqEndPlateConnectorShearArea : EqEquation
    {
        /// <summary>
        /// The layout matches the other writers. With a factor, slot 7 holds it and appears on both
        /// sides, symbols fill 8–11, values 12–15 and the result 16; without it the indices drop by
        /// one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_1, int n, double p, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                string format = "{6} = {7} * (0.9*(2*{8} + ({9} - 1)*{10})*{11}) = {7} * (0.9*(2*{12} + ({13} - 1)*{14})*{15}) = {5}{16}{5}";
                string[] values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.ShearArea),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.EdgeDistanceParallelToAction),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltNumberParallelToAction),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltSpacing),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.PlateThickness),
                    e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Convert.ToString(n),
                    p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                };

                AddEquationToLog(format, values, "BCSA-JSCSC p94", EQuationPriority.Medium);
            }
            else
            {
                string format = "{6} = 0.9*(2*{7} + ({8} - 1)*{9})*{10} = 0.9*(2*{11} + ({12} - 1)*{13})*{14} = {5}{15}{5}";
                string[] values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.ShearArea),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.EdgeDistanceParallelToAction),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltNumberParallelToAction),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltSpacing),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.PlateThickness),
                    e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Convert.ToString(n),
                    p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                };

                AddEquationToLog(format, values, "BCSA-JSCSC p94", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double e_1, int n, double p, double t_p)
        {
            // Example: e_1 = 40, n = 3, p = 70, t_p = 10 gives 2·40 + 2·70 = 220; times 10 is
            // 2200, and times 0.9 is 1980. The 0.9 is applied inside the parentheses, so
            // TimesFactor scales the already reduced area.
            double r = TimesFactor * (0.9 * (2.0 * e_1 + (n - 1) * p) * t_p);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, e_1, n, p, t_p, r);
            }

            return r;
        }

        public static double Calc(double e_1, int n, double p, double t_p)
        {
            // Unscaled copy of the formula; for n = 1 it reduces to 0.9·2·e_1·t_p.
            double r = 0.9 * (2.0 * e_1 + (n - 1) * p) * t_p;

            if (IsLogginActive())
            {
                WriteToLog(1.0, e_1, n, p, t_p, r);
            }

            return r;
        }
    }
}
