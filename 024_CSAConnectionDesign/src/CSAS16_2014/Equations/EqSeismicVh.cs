/*
 * Computes 2*M_pr/L_h + V_g, optionally multiplied by TimesFactor, and logs it under symbol V_h
 * and reference "Seismic CSA Cl. 2.4.4" when logging is active. The V_h symbol it reports is the
 * same one EqSeismicMcf accepts as an input.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqSeismicVh : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double M_pr, double L_h, double V_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The multiplier {7} appears in both the symbolic and numeric halves, and the
                // literal 2 is part of the template text, so it must match the constant used in
                // Calc.
                AddEquationToLog("{6} = {7} * (2*{8}/{9} + {10}) = {7} * (2*{11}/{12} + {13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.V_h), TimesFactor.ToSmartString(DataType.Scaling), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.M_pr), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.L_h), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.V_g), M_pr.ToSmartString(DataType.Torque, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), V_g.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                    "Seismic CSA Cl. 2.4.4", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}/{8} + {9} = 2*{10}/{11} + {12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.V_h), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.M_pr), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.L_h), NomenclatureSeismic.DisplayName(NomenclatureSeismic.Symbol.V_g), M_pr.ToSmartString(DataType.Torque, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), V_g.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Seismic CSA Cl. 2.4.4", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double M_pr, double L_h, double V_g)
        {
            // Operator precedence gives (2*M_pr)/L_h, and V_g is added afterwards, not divided.
            // Example: M_pr 423500, L_h 5000 and V_g 20 give 169.4 + 20 = 189.4. L_h of 0 yields
            // infinity or NaN instead of an exception.
            double Result = TimesFactor * (2 * M_pr / L_h + V_g);
            if (IsLogginActive()) WriteToLog(TimesFactor, M_pr, L_h, V_g, Result);
            return Result;
        }

        public static double Calc(double M_pr, double L_h, double V_g)
        {
            // Unscaled form, logged with a multiplier of 1.
            double Result = 2 * M_pr / L_h + V_g;
            if (IsLogginActive()) WriteToLog(1, M_pr, L_h, V_g, Result);
            return Result;
        }
    }
}
