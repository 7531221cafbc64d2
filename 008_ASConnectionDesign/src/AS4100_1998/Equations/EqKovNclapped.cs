/*
 * Computes a weld capacity as the effective weld length L_wefflapped times the per-unit-length
 * capacity phi_v_w, optionally scaled by a times factor. When logging is active, it logs the
 * substituted equation under DG27 Sec. 3.11.6. The template prints phi_v_w under DisplayName(160),
 * the same symbol EqKovFilletWeldCapUnitLength logs for its result, so the log shows both under
 * one name.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovNclapped : EqEquation
    {
        /// <summary>
        /// The result is formatted with DataType.Double_0_00_0, while the length uses
        /// DataType.Distance. In the factor branch, the product is wrapped in parentheses after the
        /// factor {7}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_wefflapped, double phi_v_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*({9})) = {7} * ({10}*({11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", // {0}
                        "~*S~", // {1}
                        "~Unit1~", // {2}
                        "~symbol~", // {3}
                        "~*I~", // {4}
                        "~*B~", // {5}
                        Nomenclature.DisplayName(211), // {6}
                        TimesFactor.ToSmartString(DataType.Int), // {7}
                        Nomenclature.DisplayName(213), // {8}
                        Nomenclature.DisplayName(160), // {9}
                        L_wefflapped.ToSmartString(DataType.Distance, "{2}[", "]{2}"), // {10}
                        phi_v_w.ToSmartString(DataType.Double_0_0_0, "{2}[", "]{2}"), // {11}
                        Result.ToSmartString(DataType.Double_0_00_0, "{2}[", "]{2}")
                    },
                    "DG27 Sec. 3.11.6",
                    EQuationPriority.High
                );
            else
                AddEquationToLog(
                    "{6} = {7}*({8}) = {9}*({10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", // {0}
                        "~*S~", // {1}
                        "~Unit1~", // {2}
                        "~symbol~", // {3}
                        "~*I~", // {4}
                        "~*B~", // {5}
                        Nomenclature.DisplayName(211), // {6}
                        Nomenclature.DisplayName(213), // {7}
                        Nomenclature.DisplayName(160), // {8}
                        L_wefflapped.ToSmartString(DataType.Distance, "{2}[", "]{2}"), // {9}
                        phi_v_w.ToSmartString(DataType.Double_0_0_0, "{2}[", "]{2}"), // {10}
                        Result.ToSmartString(DataType.Double_0_00_0, "{2}[", "]{2}")
                    },
                    "DG27 Sec. 3.11.6",
                    EQuationPriority.High
                );
        }


        public static double Calc(double TimesFactor, double L_wefflapped, double phi_v_w)
        {
            // Example: L_wefflapped = 200 and phi_v_w = 1.4112 give 282.24. A zero length or
            // capacity gives zero, and a negative length gives a negative result, since nothing
            // checks the inputs.
            var Result = TimesFactor*(L_wefflapped*phi_v_w);

            if (IsLogginActive())
                WriteToLog(TimesFactor, L_wefflapped, phi_v_w, Result);

            return Result;
        }

        public static double Calc(double L_wefflapped, double phi_v_w)
        {
            // This is the same product without scaling. Passing 1 to WriteToLog keeps the logged
            // inputs consistent with the returned value.
            var Result = L_wefflapped*phi_v_w;

            if (IsLogginActive())
                WriteToLog(1, L_wefflapped, phi_v_w, Result);

            return Result;
        }
    }
}
