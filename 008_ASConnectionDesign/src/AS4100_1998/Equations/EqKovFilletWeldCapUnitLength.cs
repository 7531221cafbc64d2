/*
 * Computes a fillet weld capacity per unit length as φ·0.6·f_uw·t_t·k_r, optionally scaled by a
 * times factor. When logging is active, it writes the substituted equation to the calculation log
 * at High priority. Each Calc overload multiplies the inputs itself and then passes them, with the
 * result, to WriteToLog; the factor-free overload passes 1. Nothing is stored between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovFilletWeldCapUnitLength : EqEquation
    {
        /// <summary>
        /// The comment beside each array entry gives the placeholder it fills. Entries 0 to 5 are
        /// markup tokens, followed by four symbol names and then the numeric values. The factor
        /// branch inserts the factor at {7}, so every later index is one higher than in the other
        /// branch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_uw, double t_t, double k_r, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*0.6*{9}*{10}*{11}) = {7} * ({12}*0.6*{13}*{14}*{15}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", // {0}
                        "~*S~", // {1}
                        "~Unit1~", // {2}
                        "~symbol~", // {3}
                        "~*I~", // {4}
                        "~*B~", // {5}
                        Nomenclature.DisplayName(160), // {6}
                        TimesFactor.ToSmartString(DataType.Int), // {7}
                        Nomenclature.DisplayName(157), // {8}
                        Nomenclature.DisplayName(86), // {9}
                        Nomenclature.DisplayName(183), // {10}
                        Nomenclature.DisplayName(109), // {11}
                        phi.ToSmartString(DataType.Int), // {12}
                        f_uw.ToSmartString(DataType.Double_0_0, "{2}[", "]{2}"), // {13}
                        t_t.ToSmartString(DataType.Distance, "{2}[", "]{2}"), // {14}
                        k_r.ToSmartString(DataType.Int), // {15}
                        Result.ToSmartString(DataType.Double_0_0_0, "{2}[", "]{2}")
                    },
                    "DG27 Sec. 3.11.6",
                    EQuationPriority.High
                );
            else
                AddEquationToLog(
                    "{6} = {7}*0.6*{8}*{9}*{10} = {11}*0.6*{12}*{13}*{14} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", // {0}
                        "~*S~", // {1}
                        "~Unit1~", // {2}
                        "~symbol~", // {3}
                        "~*I~", // {4}
                        "~*B~", // {5}
                        Nomenclature.DisplayName(160), // {6}
                        Nomenclature.DisplayName(157), // {7}
                        Nomenclature.DisplayName(86), // {8}
                        Nomenclature.DisplayName(183), // {9}
                        Nomenclature.DisplayName(109), // {10}
                        phi.ToSmartString(DataType.Int), // {11}
                        f_uw.ToSmartString(DataType.Double_0_0, "{2}[", "]{2}"), // {12}
                        t_t.ToSmartString(DataType.Distance, "{2}[", "]{2}"), // {13}
                        k_r.ToSmartString(DataType.Int), // {14}
                        Result.ToSmartString(DataType.Double_0_0_0, "{2}[", "]{2}")
                    },
                    "DG27 Sec. 3.11.6",
                    EQuationPriority.High
                );
        }


        public static double Calc(double TimesFactor, double phi, double f_uw, double t_t, double k_r)
        {
            // Example: φ = 0.8, f_uw = 490, t_t = 6 and k_r = 1 give 0.8·0.6·490·6 = 1411.2. Any
            // zero input makes the result zero, and a factor of 2 doubles it.
            var Result = TimesFactor*(phi*0.6*f_uw*t_t*k_r);

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, f_uw, t_t, k_r, Result);

            return Result;
        }

        /// <summary>
        /// k_r multiplies the product directly, so a value below 1 reduces the capacity in
        /// proportion.
        /// </summary>
        public static double Calc(double phi, double f_uw, double t_t, double k_r)
        {
            var Result = phi*0.6*f_uw*t_t*k_r;

            if (IsLogginActive())
                WriteToLog(1, phi, f_uw, t_t, k_r, Result);
            
            return Result;
        }
    }
}
