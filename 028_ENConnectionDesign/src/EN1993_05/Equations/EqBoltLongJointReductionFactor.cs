/*
 * Computes a dimensionless reduction factor from the lengths L_j and d, clamped between 0.75 and
 * 1.0, and writes each step to the calculation log. Condition tests whether L_j exceeds 15 times
 * d. CalcTrue evaluates the clamped linear reduction, and CalcFalse returns the unreduced value 1;
 * each has an overload that scales its result by TimesFactor. Every public method computes its
 * result first and calls a private log writer only when IsLogginActive is true, so logging never
 * changes the returned number. Each writer builds an equation template and a values array whose
 * entries fill its numbered placeholders.
 */
using System;
using System.Linq;

using MathExtensions;
using General.Core;

using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// All members are static; logging goes through IsLogginActive and AddEquationToLog, which are
    /// inherited from EqEquation.
    /// </summary>
    public class EqBoltLongJointReductionFactor : EqEquation
    {

        #region Equation Log Functions

        /// <summary>
        /// Logs the Condition test twice, first with symbol names and then with the measured
        /// lengths, and follows it with the boolean outcome.
        /// </summary>
        private static void WriteConditionToLog(double L_j, double d, bool Result)
        {
            string equation = "{6}>15.0*{7}{3} ® {3}{8}>15.0*{9}{3} ® {3}{5}{10}{5}";
            // Entries 0 to 5 are the same fixed tokens in every log entry in these classes. Each
            // entry from 6 on must sit at the index named by its placeholder in the template, so
            // inserting or removing one shifts every later placeholder.
            string[] values = new string[]
            {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Symbol.L_j),
                Nomenclature.DisplayName(Symbol.d),
                L_j.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Convert.ToString(Result)
            };
            // Passes an empty reference text and medium priority; the calculation entries below
            // carry a reference string instead.
            AddEquationToLog(equation, values, "", EQuationPriority.Medium);
        }

        /// <summary>
        /// Logs the CalcTrue formula with symbols, then with the numbers substituted, and ends with
        /// the result.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double L_j, double d, double Result)
        {
            string equation;
            string[] values;
            // The factor form puts TimesFactor at placeholder 7, which moves every later index up
            // by one compared with the plain form.
            if (MustApplyTimesFactor(TimesFactor))
            {
                equation = "{6} = {7} * (Max(Min(1.0 - ({8} - 15.0*{9})/(200.0*{9}), 1.0), 0.75)) = " +
                           "{7} * (Max(Min(1.0 - ({10} - 15.0*{11})/(200.0*{11}), 1.0), 0.75)) = {5}{12}{5}";
                values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.beta_Lf),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Symbol.L_j),
                    Nomenclature.DisplayName(Symbol.d),
                    L_j.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.None)
                };
                AddEquationToLog(equation, values, "pt. 1-8 Eq. 3.5", EQuationPriority.Medium);
            }
            else
            {
                // Without TimesFactor the template's indices stop at 11 instead of 12, matching
                // the shorter values array.
                equation = "{6} = Max(Min(1.0 - ({7} - 15.0*{8})/(200.0*{8}), 1.0), 0.75) = " +
                           "Max(Min(1.0 - ({9} - 15.0*{10})/(200.0*{10}), 1.0), 0.75) = {5}{11}{5}";
                values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.beta_Lf),
                    Nomenclature.DisplayName(Symbol.L_j),
                    Nomenclature.DisplayName(Symbol.d),
                    L_j.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.None)
                };
                AddEquationToLog(equation, values, "pt. 1-8 Eq. 3.5", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// CalcFalse has no inputs besides the factor, so its entry shows only the constant 1,
        /// scaled by TimesFactor in the factor form.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            string equation;
            string[] values;
            if (MustApplyTimesFactor(TimesFactor))
            {
                equation = "{6} = {7} * (1) = {7} * (1) = {5}{8}{5}";
                values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.beta_Lf),
                    TimesFactor.ToSmartString(DataType.None),
                    Result.ToSmartString(DataType.None)
                };
                AddEquationToLog(equation, values, "pt. 1-8 Eq. 3.5", EQuationPriority.Medium);
            }
            else
            {
                // The plain form prints just the constant and does not use Result.
                equation = "{6} = 1";
                values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.beta_Lf)
                };
                AddEquationToLog(equation, values, "pt. 1-8 Eq. 3.5", EQuationPriority.Medium);
            }
        }

        #endregion Equation Log Functions

#pragma warning disable 1591 // hide incomplete method documentation

        /// <summary>
        /// Returns whether L_j is strictly greater than 15·d, shifted by MathEx.ZERO; both lengths
        /// must be in the same unit. Example: d = 16 mm gives a threshold of 240 mm, so L_j = 300
        /// mm yields true and L_j = 200 mm yields false.
        /// </summary>
        public static bool Condition(double L_j, double d)
        {
            bool Result = L_j > 15.0 * d + MathEx.ZERO;

            if (IsLogginActive())
            {
                WriteConditionToLog(L_j, d, Result);
            }

            return Result;
        }

        /// <summary>
        /// Statically calculates equation for the relevant condition within a check action <para/>
        /// <para> Result is returned in normal units. </para>
        /// </summary>
        /// <returns>Calculated value in normal units</returns>

        public static double CalcTrue(double L_j, double d)
        {
            // The inner Min caps the linear term at 1.0 and the outer Max floors it at 0.75.
            // Example: L_j = 300 mm and d = 16 mm give 1 − 60/3200 = 0.98125, which is kept. The
            // floor applies once L_j ≥ 65·d (1040 mm here). For L_j ≤ 15·d the term is at least 1
            // and clamps to 1.0, the same value CalcFalse returns, so the result does not jump at
            // the Condition boundary. The division needs a non-zero d.
            double Result = MathEx.Max(MathEx.Min(1.0 - (L_j - 15.0 * d) / (200.0 * d), 1.0), 0.75);

            if (IsLogginActive())
            {
                // Passes 1.0 as the factor, which matches the unscaled result.
                WriteCalcTrueToLog(1.0, L_j, d, Result);
            }

            return Result;
        }

        /// <summary>
        /// Statically calculates equation for the relevant condition within a check action <para/>
        /// <para> Result is returned in normal units. </para>
        /// </summary>
        /// <returns>Calculated value in normal units</returns>

        public static double CalcTrue(double TimesFactor, double L_j, double d)
        {
            // Uses the same clamp as the overload above, with TimesFactor applied after clamping,
            // so the result lies between 0.75·TimesFactor and TimesFactor. Example: TimesFactor
            // 0.9 with the 0.98125 case gives 0.883125.
            double Result = TimesFactor * MathEx.Max(MathEx.Min(1.0 - (L_j - 15.0 * d) / (200.0 * d), 1.0), 0.75);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, L_j, d, Result);
            }

            return Result;
        }

        /// <summary>
        /// Statically calculates equation for the relevant condition within a check action <para/>
        /// <para> Result is returned in normal units. </para>
        /// </summary>
        /// <returns>Calculated value in normal units</returns>

        public static double CalcFalse()
        {
            // Returns the unreduced factor; CalcTrue also gives 1.0 whenever L_j ≤ 15·d.
            double Result = 1.0;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, Result);
            }

            return Result;
        }

        /// <summary>
        /// Statically calculates equation for the relevant condition within a check action <para/>
        /// <para> Result is returned in normal units. </para>
        /// </summary>
        /// <returns>Calculated value in normal units</returns>

        public static double CalcFalse(double TimesFactor)
        {
            // Returns TimesFactor itself; for example, 0.9 gives 0.9.
            double Result = TimesFactor * 1.0;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, Result);
            }

            return Result;
        }

#pragma warning restore 1591 // hide incomplete method documentation
    }
}
