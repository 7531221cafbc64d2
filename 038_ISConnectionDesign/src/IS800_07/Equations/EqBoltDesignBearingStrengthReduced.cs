/*
 * Computes a reduced bolt bearing strength as a nominal force times a reduction factor divided by
 * a partial safety factor, optionally scaled by TimesFactor. Each Calc overload computes the value
 * and then, only while logging is active, writes the equation with clause reference "Cl. 10.3.4"
 * and High priority through WriteToLog. MustApplyTimesFactor decides whether the factor appears in
 * the printed line.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBoltDesignBearingStrengthReduced: EqEquation
    {
        /// <summary>
        /// Builds the log line in three parts: symbols, substituted values, result. Unlike the
        /// other equations shown, it takes display names from Nomenclature, and it tags the entry
        /// with a clause and High priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_npb, double k_red, double gamma_mb, double Result)
        {
            // Showing the factor at {7} moves the symbol indices to {8}–{10} and the value indices
            // to {11}–{13}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // V_npb and the result are formatted as Force, while k_red and gamma_mb are
                // printed as plain numbers.
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    // 6 name
                    Nomenclature.DisplayName(335),

                    // 7 TimesFactor
                    TimesFactor.ToSmartString(),
                    // 8 NPB
                    Nomenclature.DisplayName(350),
                    // 9 Kred
                    Nomenclature.DisplayName(177),
                    // 10 gamma
                    Nomenclature.DisplayName(150),
                    // 11 V_npb
                    V_npb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    // 12 Kred
                    k_red.ToSmartString(),
                    // 13 gamma
                    gamma_mb.ToSmartString(),
                    // 14 Result
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
 
                    // Clause
                    "Cl. 10.3.4",
                    EQuationPriority.High);
            }
            else
            {
                // Plain template without the factor. The clause and the priority are the same as
                // in the scaled template.
                AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    // 6 name
                    Nomenclature.DisplayName(335),
                    // 7 NPB
                    Nomenclature.DisplayName(350),
                    // 8 Kred
                    Nomenclature.DisplayName(177),
                    // 9 gamma
                    Nomenclature.DisplayName(150),
                    // 10 V_npb
                    V_npb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    // 11 Kred
                    k_red.ToSmartString(),
                    // 12 gamma
                    gamma_mb.ToSmartString(),
                    // 13 Result
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },

                    // Clause
                    "Cl. 10.3.4",
                    EQuationPriority.High);
            }
        }


        /// <summary>
        /// TimesFactor scales the final design strength after the division.
        /// </summary>
        public static double Calc(double TimesFactor, double V_npb, double k_red, double gamma_mb)
        {
            // For example, V_npb=100, k_red=0.8, gamma_mb=1.25 gives 100*0.8/1.25 = 64. A gamma_mb
            // of 0 is not guarded, so double division returns an infinity, or NaN when the
            // numerator is also 0.
            var Result = TimesFactor * (V_npb * k_red / gamma_mb);

            if (IsLogginActive()) WriteToLog(TimesFactor, V_npb, k_red, gamma_mb, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled overload, giving 64 for the sample inputs.
        /// </summary>
        public static double Calc(double V_npb, double k_red, double gamma_mb)
        {
            var Result = V_npb * k_red / gamma_mb;

            // Passes 1.0 so the logged factor matches the unscaled strength.
            if (IsLogginActive()) WriteToLog(1.0, V_npb, k_red, gamma_mb, Result);

            return Result;
        }

    }
}
