/*
 * Computes the product C_pr*R_y*F_y*Z_e, optionally multiplied by TimesFactor, and logs the
 * formula under "Seismic CSA eq (2.1)" when equation logging is active. The log formats F_y as a
 * stress, Z_e as a section modulus and the result as a torque. C_pr and R_y are printed as plain
 * scaling values without unit brackets. Both overloads compute first and log second.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqSeismicMpr : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double C_pr, double R_y, double F_y, double Z_e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The unscaled template below omits the multiplier, so its value indices start one
                // lower, at 11 instead of 12; the two arrays must stay aligned with their own
                // templates.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.M_pr), TimesFactor.ToSmartString(DataType.Scaling), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.C_pr), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.R_y), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.F_y),  NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.Z_e), C_pr.ToSmartString(DataType.Scaling), R_y.ToSmartString(DataType.Scaling), F_y.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"), Z_e.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Torque, "{2}[", "]{2}") },
                    "Seismic CSA eq (2.1)", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.M_pr), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.C_pr), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.R_y), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.F_y), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.Z_e), C_pr.ToSmartString(DataType.Scaling), R_y.ToSmartString(DataType.Scaling), F_y.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"), Z_e.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Torque, "{2}[", "]{2}") },
                    "Seismic CSA eq (2.1)", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double C_pr, double R_y, double F_y, double Z_e)
        {
            // Example: C_pr 1.1, R_y 1.1, F_y 350 and Z_e 1000 give 1.21*350*1000 = 423500. A zero
            // in any factor makes the result zero.
            double Result = TimesFactor * (C_pr * R_y * F_y * Z_e);
            if (IsLogginActive()) WriteToLog(TimesFactor, C_pr, R_y, F_y, Z_e, Result);
            return Result;
        }

        public static double Calc(double C_pr, double R_y, double F_y, double Z_e)
        {
            double Result = C_pr * R_y * F_y * Z_e;
            // Passing 1 as the multiplier lets MustApplyTimesFactor decide which template the log
            // uses.
            if (IsLogginActive()) WriteToLog(1, C_pr, R_y, F_y, Z_e, Result);
            return Result;
        }
    }
}
