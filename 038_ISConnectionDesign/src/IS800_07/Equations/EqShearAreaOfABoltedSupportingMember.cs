/*
 * Computes the gross shear area along the bolt line of a bolted supporting member. When logging is
 * active, it also writes the substituted equation to the calculation log. Both Calc overloads
 * compute the result first and log it second, so logging never changes the returned value. The
 * overload without a factor passes 1.0 to the same writer. WriteCalcToLog fills numbered
 * placeholders from a string array: the first six entries are fixed tokens, and the symbol names
 * and formatted values follow from index 6.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Gross shear area of a bolted supporting member along the bolt line, t*(e_t + (n_1 - 1)*p_1 +
    /// e_b). Example: 10*(40 + 2*70 + 40) gives 2200.
    /// </summary>
    public class EqShearAreaOfABoltedSupportingMember : EqEquation
    {
        /// <summary>
        /// The factored template carries one extra entry, the factor at index 7, so every later
        /// placeholder sits one index higher than in the plain template. Changing either array
        /// means re-checking the indices in its own template.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double t, double e_t, double n_1, double p_1, double e_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9} + ({10} - 1)*{11} + {12})) = {7} * ({13}*({14} + ({15} - 1)*{16} + {17})) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_v"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("t"), Nomenclature.DisplayName("e_t"), Nomenclature.DisplayName("n_1"), Nomenclature.DisplayName("p_1"), Nomenclature.DisplayName("e_b"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_1.ToSmartString(DataType.Unitless), p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*({8} + ({9} - 1)*{10} + {11}) = {12}*({13} + ({14} - 1)*{15} + {16}) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_v"), Nomenclature.DisplayName("t"), Nomenclature.DisplayName("e_t"), Nomenclature.DisplayName("n_1"), Nomenclature.DisplayName("p_1"), Nomenclature.DisplayName("e_b"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_1.ToSmartString(DataType.Unitless), p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double t, double e_t, double n_1, double p_1, double e_b)
        {
            // n_1 arrives as a double. With n_1 = 1 the pitch term drops out, so t = 10 and e_t =
            // e_b = 40 give 10*80 = 800. The factor scales the whole area, so 0.9 turns 2200 into
            // 1980.
            double Result = TimesFactor * (t * (e_t + (n_1 - 1.0) * p_1 + e_b));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, t, e_t, n_1, p_1, e_b, Result);
            return Result;
        }

        public static double Calc(double t, double e_t, double n_1, double p_1, double e_b)
        {
            // With the factor fixed at one, this matches the factored overload called with 1.0,
            // and it logs through the same writer.
            double Result = t * (e_t + (n_1 - 1.0) * p_1 + e_b);
            if (IsLogginActive())
                WriteCalcToLog(1.0, t, e_t, n_1, p_1, e_b, Result);
            return Result;
        }
    }
}
