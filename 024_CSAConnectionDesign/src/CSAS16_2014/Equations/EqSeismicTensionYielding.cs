/*
 * Multiplies phi_d*A_g*F_y into a force, optionally multiplied by TimesFactor, and logs it under
 * symbol T_y_brace and reference "Seismic CSA eq 7.7" when logging is active. Both overloads
 * compute before logging. The overload without a multiplier logs with 1, so MustApplyTimesFactor
 * picks the template.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqSeismicTensionYielding : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double phi_d, double A_g, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Each ToSmartString value is tagged with its data type (scaling, area, stress or
                // force), so the logged numbers appear in matching display units wrapped in the
                // {2} markers.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.T_y_brace), TimesFactor.ToSmartString(DataType.Scaling), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.Phi_d), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.A_g), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.F_y),  phi_d.ToSmartString(DataType.Scaling), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), F_y.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Seismic CSA eq 7.7", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.T_y_brace), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.Phi_d), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.A_g), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.F_y), phi_d.ToSmartString(DataType.Scaling), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), F_y.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Seismic CSA eq 7.7", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double phi_d, double A_g, double F_y)
        {
            // Example: phi_d 0.9, A_g 1000 and F_y 350 give 0.9*1000*350 = 315000 with TimesFactor
            // 1, and 378000 with TimesFactor 1.2.
            double Result = TimesFactor * (phi_d * A_g * F_y);
            if (IsLogginActive()) WriteToLog(TimesFactor, phi_d, A_g, F_y, Result);
            return Result;
        }

        public static double Calc(double phi_d, double A_g, double F_y)
        {
            // Unscaled product, identical to the scaled overload with TimesFactor 1.
            double Result = phi_d * A_g * F_y;
            if (IsLogginActive()) WriteToLog(1, phi_d, A_g, F_y, Result);
            return Result;
        }
    }
}
