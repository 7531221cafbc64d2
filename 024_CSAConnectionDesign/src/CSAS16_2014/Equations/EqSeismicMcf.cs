/*
 * Computes M_pr + V_h*x, optionally multiplied by TimesFactor, and writes the formula and
 * substituted values under "Seismic CSA eq (7.4)" with high priority when logging is active. The
 * result is formed before WriteToLog is called because the log line prints it. WriteToLog chooses
 * the scaled or unscaled template through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqSeismicMcf : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double M_pr, double V_h, double x, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Arguments from index 6 on are symbol names, then formatted values, then the
                // result. The six leading tokens fill indices 0 to 5, which the template uses for
                // unit and result markers.
                AddEquationToLog("{6} = {7} * ({8} + {9}*{10}) = {7} * ({11} + {12}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.M_cf), TimesFactor.ToSmartString(DataType.Scaling), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.M_pr), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.V_h), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.x), M_pr.ToSmartString(DataType.Torque, "{2}[", "]{2}"), V_h.ToSmartString(DataType.Force, "{2}[", "]{2}"), x.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Torque, "{2}[", "]{2}") },
                    "Seismic CSA eq (7.4)", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8}*{9} = {10} + {11}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.M_cf), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.M_pr), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.V_h), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.x), M_pr.ToSmartString(DataType.Torque, "{2}[", "]{2}"), V_h.ToSmartString(DataType.Force, "{2}[", "]{2}"), x.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Torque, "{2}[", "]{2}") },
                    "Seismic CSA eq (7.4)", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double M_pr, double V_h, double x)
        {
            // Example: M_pr 1000, V_h 50, x 200 and TimesFactor 2 give 2*(1000 + 50*200) = 22000.
            // Multiplication binds before addition, so x scales only V_h.
            double Result = TimesFactor * (M_pr + V_h * x);
            if (IsLogginActive()) WriteToLog(TimesFactor, M_pr, V_h, x, Result);
            return Result;
        }

        public static double Calc(double M_pr, double V_h, double x)
        {
            // Same sum without scaling. It is logged with a multiplier of 1, so
            // MustApplyTimesFactor decides the template.
            double Result = M_pr + V_h * x;
            if (IsLogginActive()) WriteToLog(1, M_pr, V_h, x, Result);
            return Result;
        }
    }
}
