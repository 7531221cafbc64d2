/*
 * Computes a moment as lever arm h_spl times force N_fdt, optionally scaled by a leading factor,
 * and records the worked equation in the shared equation log. Both public Calc overloads compute
 * the value first and then pass the inputs and result to one private writer. That writer picks one
 * of two display templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using ISConnectionDesign.IS800_07;

namespace ISConnectionDesign.IS800_07.Equations
{
    // SCI P358 pdf 194
    public class EqFlangeMinimumTensionResistanceMoment : EqEquation
    {
        /// <summary>
        /// Builds the log line from a composite template whose placeholders index the string array.
        /// Entries 0 to 5 are fixed markup tokens shared by every template here, and from 6 onward
        /// come the symbol names, the factor, the formatted inputs and the result. The factored
        /// template shows the multiplier outside the bracketed product; the plain one leaves it
        /// out.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_spl, double N_fdt, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]
                    {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(Nomenclature.EKeys.M_rs),
                            TimesFactor.ToSmartString(DataType.NUM),
                            Nomenclature.DisplayName(Nomenclature.EKeys.h_spl),
                            Nomenclature.DisplayName(Nomenclature.EKeys.N_fdt),
                            h_spl.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            N_fdt.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}")
                    },
                    "SCI P358 p.194",
                    EQuationPriority.Medium
                    );
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[]
                    {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(Nomenclature.EKeys.M_rs),
                            Nomenclature.DisplayName(Nomenclature.EKeys.h_spl),
                            Nomenclature.DisplayName(Nomenclature.EKeys.N_fdt),
                            h_spl.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            N_fdt.ToSmartString(DataType.FORCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}")
                    },
                    "SCI P358 p.194",
                    EQuationPriority.Medium
                    );
            }
        }
        public static double Calc(double TimesFactor, double h_spl, double N_fdt)
        {
            // Example: factor 1.5, h_spl 200 and N_fdt 50 give 1.5 * 10000 = 15000, in whatever
            // consistent units the caller supplies.
            double res = TimesFactor * (h_spl * N_fdt);
            // The display strings and ToSmartString calls are only built when logging is active,
            // so the calculation does no formatting work otherwise.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, h_spl, N_fdt, res);
            }
            return res;
        }

        public static double Calc(double h_spl, double N_fdt)
        {
            double res = h_spl * N_fdt;
            if (IsLogginActive())
            {
                // Passes 1 as the factor so this overload reuses the same writer; which template
                // is printed then depends on what MustApplyTimesFactor returns for 1.
                WriteToLog(1, h_spl, N_fdt, res);
            }
            return res;
        }
    }
}
