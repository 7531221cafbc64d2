/*
 * Computes the minimum supplementary web plate length as the sum of three lengths, optionally
 * scaled by a factor, and writes the working to the equation log when logging is active. Both Calc
 * overloads compute the value first and then hand the inputs and the result to WriteToLog, so the
 * logged number is the one that is returned.
 */
using General.Core;

using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// ID = P861
    /// </summary>
    public class EqSupplementaryWebPlateMinimumLength : EqEquation
    {
        /// <summary>
        /// Chooses between two templates. The scaled form shows TimesFactor as a multiplier and the
        /// plain form leaves it out. In both, the first six array entries are fixed markup tokens
        /// referenced by index, so the symbol names start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_1, double L_2, double L_3, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.ID.L_sp),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Nomenclature.ID.L_1),
                        Nomenclature.DisplayName(Nomenclature.ID.L_2),
                        Nomenclature.DisplayName(Nomenclature.ID.L_3),
                        L_1.ToSmartString(DataType.Dimension),
                        L_2.ToSmartString(DataType.Dimension),
                        L_3.ToSmartString(DataType.Dimension),
                        Result.ToSmartString(DataType.Dimension)
                    }, "SCI P398 p.34", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.ID.L_sp),
                        Nomenclature.DisplayName(Nomenclature.ID.L_1),
                        Nomenclature.DisplayName(Nomenclature.ID.L_2),
                        Nomenclature.DisplayName(Nomenclature.ID.L_3),
                        L_1.ToSmartString(DataType.Dimension),
                        L_2.ToSmartString(DataType.Dimension),
                        L_3.ToSmartString(DataType.Dimension),
                        Result.ToSmartString(DataType.Dimension)
                    }, "SCI P398 p.34", EQuationPriority.Low);
        }

        /// <summary>
        /// The minimum supplement length, Lsp, of the bolted end plate connection.
        /// [SCI P398 Cl.6.2.7.5, P234]
        /// </summary>
        public static double Calc(double TimesFactor, double L_1, double L_2, double L_3)
        {
            // Example: TimesFactor 1.2 with L_1 100, L_2 50 and L_3 30 gives 1.2 * 180 = 216. No
            // range check is made, so zero or negative lengths pass straight through.
            var Var_Result = TimesFactor * (L_1 + L_2 + L_3);
            if (IsLogginActive()) WriteToLog(TimesFactor, L_1, L_2, L_3, Var_Result);
            return Var_Result;
        }

        public static double Calc(double L_1, double L_2, double L_3)
        {
            var Var_Result = L_1 + L_2 + L_3;
            // Passes 1 as the factor, so WriteToLog chooses its template through
            // MustApplyTimesFactor in the same way as for the scaled overload.
            if (IsLogginActive()) WriteToLog(1, L_1, L_2, L_3, Var_Result);
            return Var_Result;
        }
    }
}
