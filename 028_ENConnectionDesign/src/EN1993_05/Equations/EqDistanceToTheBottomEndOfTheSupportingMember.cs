/*
 * Computes a length as the smallest of several limits: min(e_1b, p_3/2, 5·d) for CalcTrue and
 * min(p_3/2, 5·d) for CalcFalse, each optionally scaled by a TimesFactor. Condition logs the
 * IsBeamToGirder flag and returns it unchanged; CalcTrue and CalcFalse are the two branches named
 * for its outcome, so the e_1b limit enters only on the true side. Each public method computes its
 * value first and then, only when IsLogginActive reports true, writes to the log through a
 * matching private writer that chooses between factored and unfactored templates. No fields are
 * kept, so calls are independent.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqDistanceToTheBottomEndOfTheSupportingMember : EqEquation
    {
        //SCI P358 p.25
        //Define the distance from the bottom end of the diagonal stiffener to the bottom end of the supporting member;

        private static void WriteConditionToLog(bool IsBeamToGirder, bool Result)
        {
            // Unlike the calculation entries, this condition entry passes string.Empty where the
            // others pass a reference text.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                             new[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.E_IsBeamToGirder), IsBeamToGirder.ToString(), System.Convert.ToString(Result),
                                 }, string.Empty, EQuationPriority.Medium);
        }

        /// <summary>
        /// In the factored template {7} appears twice and the values start at {11}. In the
        /// unfactored template the three symbols fill {7} to {9` and the values start at {10}. All
        /// three inputs and the result use Length formatting.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double e_1b, double p_3, double d, double Result)
        {
            //Write to log all the values
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min({8}, {9}/2.0, 5.0*{10})) = {7} * (min({11}, {12}/2.0, 5.0*{13})) = {5}{14}{5}",
                                 new[]
                                     {
                                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                         Nomenclature.DisplayName(Symbol.E_S_1b),
                                         TimesFactor.ToSmartString(DataType.Integer),
                                         Nomenclature.DisplayName(Symbol.E_e_1b), Nomenclature.DisplayName(Symbol.E_p3), Nomenclature.DisplayName(Symbol.E_d),
                                         e_1b.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     }, "SCI P358 p.25", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = min({7}, {8}/2.0, 5.0*{9}) = min({10}, {11}/2.0, 5.0*{12}) = {5}{13}{5}",
                                 new[]
                                     {
                                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                         Nomenclature.DisplayName(Symbol.E_S_1b),
                                         Nomenclature.DisplayName(Symbol.E_e_1b), Nomenclature.DisplayName(Symbol.E_p3), Nomenclature.DisplayName(Symbol.E_d),
                                         e_1b.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     }, "SCI P358 p.25", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Uses the same scheme as WriteCalcTrueToLog with the e_1b term removed, so every index
        /// after the symbols shifts down by one.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double p_3, double d, double Result)
        {
            //Write to log all the values
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min({8}/2.0, 5.0*{9})) = {7} * (min({10}/2.0, 5.0*{11})) = {5}{12}{5}",
                                 new[]
                                     {
                                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                         Nomenclature.DisplayName(Symbol.E_S_1b),
                                         TimesFactor.ToSmartString(DataType.Integer),
                                         Nomenclature.DisplayName(Symbol.E_p3), Nomenclature.DisplayName(Symbol.E_d),
                                         p_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     }, "SCI P358 p.25", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = min({7}/2.0, 5.0*{8}) = min({9}/2.0, 5.0*{10}) = {5}{11}{5}",
                                 new[]
                                     {
                                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                         Nomenclature.DisplayName(Symbol.E_S_1b),
                                         Nomenclature.DisplayName(Symbol.E_p3), Nomenclature.DisplayName(Symbol.E_d),
                                         p_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     }, "SCI P358 p.25", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// The flag passes through unchanged, and the log entry is the only side effect.
        /// </summary>
        public static bool Condition(bool IsBeamToGirder)
        {
            bool result = IsBeamToGirder;

            if (IsLogginActive())
            {
                //Write to log all the values
                WriteConditionToLog(IsBeamToGirder, result);
            }

            return result;
        }

        /// <summary>
        /// The smallest limit wins: e_1b = 40, p_3 = 100, d = 20 gives min(40, 50, 100) = 40. With
        /// e_1b = 80 it becomes 50, from p_3/2.
        /// </summary>
        public static double CalcTrue(double e_1b, double p_3, double d)
        {
            //min(e_1b,p_3/2, 5d)
            double result = MathEx.Min(e_1b, p_3 / 2, 5 * d);

            if (IsLogginActive())
            {
                //Write to log all the values
                WriteCalcTrueToLog(1, e_1b, p_3, d, result);
            }

            return result;
        }

        /// <summary>
        /// The factor scales the chosen minimum, so TimesFactor = 2 with the first example above
        /// gives 80.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double e_1b, double p_3, double d)
        {
            //min(e_1b,p_3/2, 5d)
            double result = TimesFactor * MathEx.Min(e_1b, p_3 / 2, 5 * d);

            if (IsLogginActive())
            {
                //Write to log all the values
                WriteCalcTrueToLog(TimesFactor, e_1b, p_3, d, result);
            }

            return result;
        }

        /// <summary>
        /// Without e_1b the result is p_3/2 or 5·d: p_3 = 100, d = 20 gives min(50, 100) = 50, and
        /// p_3 = 300 gives 100, from 5·d. For the same p_3 and d, this unfactored result is never
        /// smaller than the unfactored CalcTrue.
        /// </summary>
        public static double CalcFalse(double p_3, double d)
        {
            //min(p_3/2, 5d)
            double result = MathEx.Min(p_3 / 2, 5 * d);

            if (IsLogginActive())
            {
                //Write to log all the values
                WriteCalcFalseToLog(1, p_3, d, result);
            }

            return result;
        }

        /// <summary>
        /// In this factored form the multiplication comes after the minimum, and the factor is
        /// passed on so the log shows it.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double p_3, double d)
        {
            //min(p_3/2, 5d)
            double result = TimesFactor * MathEx.Min(p_3 / 2, 5 * d);

            if (IsLogginActive())
            {
                //Write to log all the values
                WriteCalcFalseToLog(TimesFactor, p_3, d, result);
            }

            return result;
        }
    }
}
