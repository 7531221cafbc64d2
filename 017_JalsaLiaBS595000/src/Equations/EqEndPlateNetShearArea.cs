/*
 * Computes a net area A_v − n·D_h·t_p by removing n holes of size D_h through thickness t_p from
 * A_v, optionally multiplied by a factor. An area of the kind EqEndPlateConnectorShearArea returns
 * can be passed in as A_v, since both are areas in the same units. Logging happens only when it is
 * active, with the formula printed with symbols and then with values.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqEndPlateNetShearArea : EqEquation
    {
        /// <summary>
        /// A_v and the result are formatted as areas, D_h and t_p as lengths, and n as an integer.
        /// With a factor, the factor takes slot 7 and the rest shift by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_v, int n, double D_h, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                string format = "{6} = {7} * ({8} - {9}*{10}*{11}) = {7} * ({12} - {13}*{14}*{15}) = {5}{16}{5}";
                string[] values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.NetShearArea),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.ShearArea),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltNumberParallelToAction),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltHoleSize),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.PlateThickness),
                    A_v.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Convert.ToString(n),
                    D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                };

                AddEquationToLog(format, values, "BCSA-JSCSC p94", EQuationPriority.Medium);
            }
            else
            {
                string format = "{6} = {7} - {8}*{9}*{10} = {11} - {12}*{13}*{14} = {5}{15}{5}";
                string[] values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.NetShearArea),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.ShearArea),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltNumberParallelToAction),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltHoleSize),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.PlateThickness),
                    A_v.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Convert.ToString(n),
                    D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                };

                AddEquationToLog(format, values, "BCSA-JSCSC p94", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double A_v, int n, double D_h, double t_p)
        {
            // There is no lower bound: when the holes remove more than A_v, the result is
            // negative. Example: A_v = 1980, n = 3, D_h = 22, t_p = 10 removes 660, giving 1320,
            // which is then multiplied by TimesFactor. The factor multiplies the difference, not
            // only A_v.
            double r = TimesFactor * (A_v - n * D_h * t_p);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_v, n, D_h, t_p, r);
            }

            return r;
        }

        public static double Calc(double A_v, int n, double D_h, double t_p)
        {
            // Unscaled copy of the subtraction, logged with factor 1.0.
            double r = A_v - n * D_h * t_p;

            if (IsLogginActive())
            {
                WriteToLog(1.0, A_v, n, D_h, t_p, r);
            }

            return r;
        }
    }
}
