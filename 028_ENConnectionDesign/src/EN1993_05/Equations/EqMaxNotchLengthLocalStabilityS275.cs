using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Maximum notch length for local stability equations.
    /// </summary>
    public class EqMaxNotchLengthLocalStabilityS275 : EqEquation
    {
        /// <summary>
        /// 54.3 appears literally both here and in Condition, so the two must change together.
        /// </summary>
        private static void WriteConditionToLog(double h_b, double t_w, bool Result)
        {
            AddEquationToLog("{6}/{7}>54.3{3} ® {3}{8}/{9}>54.3{3} ® {3}{5}{10}{5}",
                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                Nomenclature.DisplayName(Symbol.h_b), Nomenclature.DisplayName(Symbol.t_w), 
                                h_b.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), t_w.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"),
                                Convert.ToString(Result) }, "", EQuationPriority.Medium);
        }

        /// <summary>
        /// {1} brackets the exponent 3 in the logged formula. The factored form shifts every index
        /// after {6} by one.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double h_b, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (160000*{8}/({8}/{9}){1}3{1}) = {7} * (160000*{10}/({10}/{11}){1}3{1}) = {5}{12}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(Symbol.x), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.h_b),
                                    Nomenclature.DisplayName(Symbol.t_w), h_b.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), t_w.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}") },
                                    1, EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 160000*{7}/({7}/{8}){1}3{1} = 160000*{9}/({9}/{10}){1}3{1} = {5}{11}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(Symbol.x), Nomenclature.DisplayName(Symbol.h_b),
                                    Nomenclature.DisplayName(Symbol.t_w), h_b.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), t_w.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}") },
                                    1, EQuationPriority.Medium);
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double h_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(Symbol.x), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.h_b),
                                    h_b.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}") },
                                    1, EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(Symbol.x), Nomenclature.DisplayName(Symbol.h_b),
                                    h_b.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionD7_D1e5, "{2}[", "]{2}") },
                                    1, EQuationPriority.Medium);
        }

        /// <summary>
        /// Calculates the condition to check if the maximum notch length can be x = 160000h_b/(h_b/t_w)^3.
        /// </summary>
        /// <param name="h_b">The beam height.</param>
        /// <param name="t_w">The beam web thickness.</param>
        public static bool Condition(double h_b, double t_w)
        {
            // Compares the web slenderness h_b/t_w with 54.3 plus MathEx.ZERO. A ratio of exactly
            // 54.3 gives false, so x = h_b. A zero t_w with positive h_b gives an infinite ratio
            // and true.
            bool Result = h_b / t_w > 54.3 + MathEx.ZERO;

            if (IsLogginActive()) WriteConditionToLog(h_b, t_w, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the maximum notch length for local stability for S275 steel grade when x = 160000h_b/(h_b/t_w)^3.
        /// </summary>
        /// <param name="h_b">The beam height.</param>
        /// <param name="t_w">The beam web thickness.</param>
        public static double CalcTrue(double h_b, double t_w)
        {
            // Example: h_b = 600, t_w = 10 gives a ratio of 60 and 60^3 = 216000, so x = 96000000
            // / 216000 ≈ 444.4. At the threshold, 54.3^3 ≈ 160103, so x ≈ 0.9994 h_b and the two
            // branches almost meet. An infinite ratio gives 0.
            double Result = 160000.0 * h_b / Math.Pow(h_b / t_w, 3.0);

            if (IsLogginActive()) WriteCalcTrueToLog(1.0, h_b, t_w, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the maximum notch length for local stability for S275 steel grade when x = 160000h_b/(h_b/t_w)^3.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="h_b">The beam height.</param>
        /// <param name="t_w">The beam web thickness.</param>
        public static double CalcTrue(double TimesFactor, double h_b, double t_w)
        {
            // Evaluated left to right, so the factor scales the numerator before the division by
            // the cubed ratio. The result is the same as factor * x.
            double Result = TimesFactor * 160000.0 * h_b / Math.Pow(h_b / t_w, 3.0);

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, h_b, t_w, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the maximum notch length for local stability for S275 steel grade when x = h_b.
        /// </summary>
        /// <param name="h_b">The beam height.</param>
        public static double CalcFalse(double h_b)
        {
            // At or below the slenderness limit, the notch length limit equals the beam height.
            double Result = h_b;

            if (IsLogginActive()) WriteCalcFalseToLog(1.0, h_b, Result);

            return Result;
        }

        /// <summary>
        /// Calculates the maximum notch length for local stability for S275 steel grade when x = h_b.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="h_b">The beam height.</param>
        public static double CalcFalse(double TimesFactor, double h_b)
        {
            double Result = TimesFactor * h_b;

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, h_b, Result);

            return Result;
        }
    }
}
