/*
 * Computes a design resistance as the smallest of three candidate resistances, optionally scaled
 * by a factor, and writes the working to the equation log. Both Calc overloads do the arithmetic
 * themselves. Only when logging is active do they pass the inputs and the result to the private
 * writer. The writer chooses between a template that shows the factor and one that leaves it out.
 * The class holds no state, so every call is independent.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDesignResistanceTstubPrying : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Formats one log entry from values the caller has already computed. It never recomputes
        /// anything, so the logged result is always exactly what Calc returned. The first six array
        /// entries are fixed tokens that the template references by index: {1} wraps exponents, {2}
        /// wraps unit brackets and {5} surrounds the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_T1Rd, double F_T2Rd, double F_T3Rd, double Result)
        {
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // This template shows the factor outside the Min, so both the symbolic line and
                // the numeric line read factor * Min(...).
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * (Min({8}, {9}, {10})) = {7} * (Min({11}, {12}, {13})) = {5}{14}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMEP.DisplayName(30),
                    General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.None),
                    NomenclatureMEP.DisplayName(27),
                    NomenclatureMEP.DisplayName(28),
                    NomenclatureMEP.DisplayName(29),
                    General.Core.DoubleExtension.ToSmartString(F_T1Rd, General.Core.DataType.Force, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(F_T2Rd, General.Core.DataType.Force, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(F_T3Rd, General.Core.DataType.Force, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Force, "{2}[", "]{2}")
                }, "[EC3-8] Table 6.2", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                // This template has no factor. Its placeholder indices are one lower because the
                // factor string is absent from the array.
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = Min({7}, {8}, {9}) = Min({10}, {11}, {12}) = {5}{13}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMEP.DisplayName(30),
                    NomenclatureMEP.DisplayName(27),
                    NomenclatureMEP.DisplayName(28),
                    NomenclatureMEP.DisplayName(29),
                    General.Core.DoubleExtension.ToSmartString(F_T1Rd, General.Core.DataType.Force, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(F_T2Rd, General.Core.DataType.Force, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(F_T3Rd, General.Core.DataType.Force, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Force, "{2}[", "]{2}")
                }, "[EC3-8] Table 6.2", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: factor 0.9 with resistances 120, 95 and 140 takes the minimum 95 and returns
        /// 85.5.
        /// </summary>
        public static double Calc(double TimesFactor, double F_T1Rd, double F_T2Rd, double F_T3Rd)
        {
            // The factor scales the selected minimum rather than each candidate. The result is the
            // same for a positive factor, but a negative factor would not select the same
            // candidate.
            double result = TimesFactor * MathExtensions.MathEx.Min(new double[]
            {
                F_T1Rd,
                F_T2Rd,
                F_T3Rd
            });
            // The check comes after the result is computed, so a disabled log costs nothing but
            // the test itself.
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqDesignResistanceTstubPrying.WriteToLog(TimesFactor, F_T1Rd, F_T2Rd, F_T3Rd, result);
            }
            return result;
        }

        /// <summary>
        /// For example, 120, 95 and 140 return 95.
        /// </summary>
        public static double Calc(double F_T1Rd, double F_T2Rd, double F_T3Rd)
        {
            double result = MathExtensions.MathEx.Min(new double[]
            {
                F_T1Rd,
                F_T2Rd,
                F_T3Rd
            });
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                // Passes 1.0 as a neutral factor to the shared writer. Which template is used
                // still depends on MustApplyTimesFactor.
                EqDesignResistanceTstubPrying.WriteToLog(1.0, F_T1Rd, F_T2Rd, F_T3Rd, result);
            }
            return result;
        }
    }
}
