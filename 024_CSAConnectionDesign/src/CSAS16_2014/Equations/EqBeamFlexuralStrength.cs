/*
 * Computes a beam flexural strength in one of two forms, chosen by the caller from a test.
 * Condition compares F_u·A_fn with Y_t·F_y·A_fg. CalcTrue returns PhiOmega·F_u·A_fn·S_x/A_fg, and
 * CalcFalse returns PhiOmega·F_y·Z_x. Each calculation has an overload with a leading multiplier
 * and one that uses 1.0 in its place. Each value is computed before logging, which runs only while
 * active, and each private writer puts the symbolic form, the substituted form and the result into
 * one high-priority log entry.
 */
using System;
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBeamFlexuralStrength : EqEquation
    {
        /// <summary>
        /// Y_t is shown under the same symbol that EqBeamFlexuralFactor logs its result under.
        /// Format index 8 is that symbol and index 13 is its value.
        /// </summary>
        private static void WriteConditionToLog(double F_u, double A_fn, double Y_t, double F_y, double A_fg, bool Result)
        {
            AddEquationToLog("{6}*{7}<{8}*{9}*{10}{3} ® {3}{11}*{12}<{13}*{14}*{15}{3} ® {3}{5}" +
                 "{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                 EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_u), 
                 EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_fn), 
                 EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_t),
                 EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), 
                 EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_fg),
                 F_u.ToSmartString(DataType.DT_INT_2_RND_Stress, "{2}[", "]{2}"), 
                 A_fn.ToSmartString(DataType.DT_INT_2_RND_Area, "{2}[", "]{2}"), 
                 Y_t.ToSmartString(),
                 F_y.ToSmartString(DataType.DT_INT_2_RND_Stress, "{2}[", "]{2}"), 
                 A_fg.ToSmartString(DataType.DT_INT_2_RND_Area, "{2}[", "]{2}"), 
                 Convert.ToString(Result) }, "", EQuationPriority.High);
        }

        /// <summary>
        /// In both branches, indices 0–5 are the fixed marker tokens and the symbols come before
        /// the values. The factored branch inserts the multiplier at {7}, which shifts every later
        /// index by one, so each array must be edited together with its format string.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double PhiOmega, double F_u, double A_fn, double S_x, double A_fg, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}/{12}) = {7} * ({13}*{14}*{15}*{16}/{17}) = {5}" +
                         "{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_u), 
                         TimesFactor.ToSmartString(),
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Ømeg), 
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_u),
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_fn), 
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.S_x),
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_fg), PhiOmega.ToSmartString(),
                         F_u.ToSmartString(DataType.DT_INT_2_RND_Stress, "{2}[", "]{2}"), 
                         A_fn.ToSmartString(DataType.DT_INT_2_RND_Area, "{2}[", "]{2}"), 
                         S_x.ToSmartString(DataType.DT_INT_2_RND_Geometric, "{2}[", "]{2}"),
                         A_fg.ToSmartString(DataType.DT_INT_2_RND_Area, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.DT_INT_2_RND_Moment, "{2}[", "]{2}") }, "AISC 360 Eq. F13-1", EQuationPriority.High);
            }
            else
            {
                // The plain form leaves out the multiplier, so substituted values start at {12}
                // rather than {13}.
                AddEquationToLog("{6} = {7}*{8}*{9}*{10}/{11} = {12}*{13}*{14}*{15}/{16} = {5}" +
                         "{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_u),
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Ømeg), 
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_u),
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_fn), 
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.S_x),
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_fg), PhiOmega.ToSmartString(),
                         F_u.ToSmartString(DataType.DT_INT_2_RND_Stress, "{2}[", "]{2}"), 
                         A_fn.ToSmartString(DataType.DT_INT_2_RND_Area, "{2}[", "]{2}"), 
                         S_x.ToSmartString(DataType.DT_INT_2_RND_Geometric, "{2}[", "]{2}"),
                         A_fg.ToSmartString(DataType.DT_INT_2_RND_Area, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.DT_INT_2_RND_Moment, "{2}[", "]{2}") }, "AISC 360 Eq. F13-1", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Uses the same layout as the true-branch writer, for the F_y·Z_x form. Stress, modulus
        /// and result each use their own data type, while the multiplier and PhiOmega are formatted
        /// as plain numbers.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double PhiOmega, double F_y, double Z_x, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}" +
                         "{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_u),
                         TimesFactor.ToSmartString(),
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Ømeg), 
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Z_x), PhiOmega.ToSmartString(),
                         F_y.ToSmartString(DataType.DT_INT_2_RND_Stress, "{2}[", "]{2}"), 
                         Z_x.ToSmartString(DataType.DT_INT_2_RND_Geometric, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.DT_INT_2_RND_Moment, "{2}[", "]{2}") }, "AISC 360 Sec. F13.1", EQuationPriority.High);
            }
            else
            {
                // Values start at {10} here, against {11} in the factored branch.
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}" +
                         "{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_u),
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Ømeg), 
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                         EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Z_x), PhiOmega.ToSmartString(),
                         F_y.ToSmartString(DataType.DT_INT_2_RND_Stress, "{2}[", "]{2}"),
                         Z_x.ToSmartString(DataType.DT_INT_2_RND_Geometric, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.DT_INT_2_RND_Moment, "{2}[", "]{2}") }, "AISC 360 Sec. F13.1", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Uses a strict less-than with MathEx.ZERO subtracted, so when both sides are equal up to
        /// rounding the test is false and the CalcFalse form applies. Example: F_u 450, A_fn 2000,
        /// Y_t 1.0, F_y 350 and A_fg 2800 give 900000 &lt; 980000, which is true.
        /// </summary>
        public static bool Condition(double F_u, double A_fn, double Y_t, double F_y, double A_fg)
        {
            // Assign values
            var result = F_u * A_fn < Y_t * F_y * A_fg - MathEx.ZERO;

            // The comparison runs before logging, so the boolean written to the log is the one
            // returned.
            if (IsLogginActive())
            {
                WriteConditionToLog(F_u, A_fn, Y_t, F_y, A_fg, result);
            }

            return result;
        }

        /// <summary>
        /// Scales S_x by the ratio of net to gross area. Continuing the condition example with
        /// PhiOmega 0.9 and S_x 1000000: 0.9·450·2000·1000000/2800 ≈ 289285714. A_fg must be
        /// nonzero, because zero gives infinity or NaN.
        /// </summary>
        public static double CalcTrue(double PhiOmega, double F_u, double A_fn, double S_x, double A_fg)
        {
            // Assign values
            var result = PhiOmega * F_u * A_fn * S_x / A_fg;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, PhiOmega, F_u, A_fn, S_x, A_fg, result);
            }

            return result;
        }

        /// <summary>
        /// The multiplications run left to right, so the multiplier is applied before the division
        /// by A_fg. The result equals TimesFactor times the unfactored result, up to rounding.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double PhiOmega, double F_u, double A_fn, double S_x, double A_fg)
        {
            // Assign values
            var result = TimesFactor * PhiOmega * F_u * A_fn * S_x / A_fg;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, PhiOmega, F_u, A_fn, S_x, A_fg, result);
            }

            return result;
        }

        /// <summary>
        /// Example: PhiOmega 0.9, F_y 350 and Z_x 1200000 give 378000000.
        /// </summary>
        public static double CalcFalse(double PhiOmega, double F_y, double Z_x)
        {
            // Assign values
            var result = PhiOmega * F_y * Z_x;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, PhiOmega, F_y, Z_x, result);
            }

            return result;
        }

        /// <summary>
        /// Factored form of F_y·Z_x; the log shows the multiplier outside the parenthesised
        /// product.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double PhiOmega, double F_y, double Z_x)
        {
            // Assign values
            var result = TimesFactor * PhiOmega * F_y * Z_x;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, PhiOmega, F_y, Z_x, result);
            }

            return result;
        }
    }
}
