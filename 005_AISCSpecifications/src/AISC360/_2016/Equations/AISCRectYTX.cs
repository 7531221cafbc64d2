/*
 * Six classes derived from EqEquation compute moment values, or in one case a true/false limit on
 * beta, from plain double inputs and, when logging is active, add the worked equation to the log.
 * Each moment class pairs two static Calc overloads with a private WriteToLog. One overload scales
 * the whole expression by TimesFactor; the other leaves the factor out and passes 1 to WriteToLog.
 * Calc always finishes the arithmetic before logging, so the log line can end with the final
 * Result. MustApplyTimesFactor then picks a format with or without the factor. The classes hold no
 * fields; the logging switch and sink come from EqEquation members.
 */
using System;

using General.Core;

using AISCSpecifications.AISC360._2016;

using ConnectionDesignFramework.Design;

using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>Moment (in-plane) for branch local yielding</summary>
    public class EqRect_YT_X_MomentInPlaneBranchLocalYielding : EqEquation
    {
        /// <summary>Writes the equation to log</summary>
        /// <param name="TimesFactor">times factor</param>
        /// <param name="F_yb">F_yb</param>
        /// <param name="Z_b">Z_b</param>
        /// <param name="B_e">B_e</param>
        /// <param name="B_b">B_b</param>
        /// <param name="H_b">H_b</param>
        /// <param name="t_b">t_b</param>
        /// <param name="Result">Result</param>
        static void WriteToLog(double TimesFactor,double F_yb,double Z_b,double B_e,double B_b,double H_b,double t_b,double Result)
        {
            // When MustApplyTimesFactor accepts the factor, it is printed as {7} and reused in
            // both the symbolic and the numeric half of the line; otherwise the shorter format
            // below is used. The Calc overload without a factor passes 1 here, so the branch it
            // reaches depends on how MustApplyTimesFactor treats 1.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders 0 to 5 index the six tokens at the head of Values and {6} is the
                // result's display name. {8} to {13} are symbol names, {14} to {19} the matching
                // values, and {20} is the result set between two {5} tokens. {11} and {17} appear
                // twice because B_b occurs twice in the expression, once as the divisor and once
                // as a factor.
                AddEquationToLog(EquationFormat: "{6} = {7} * ({8}*({9} - (1 - ({10}/{11}))*{11}*{12}*{13})) = {7} * ({14}*({15} - (1 - ({16}/{17}))*{17}*{18}*{19})) = {5}{20}{5}",
                Values: new[] { "~*s~", "~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360Truss.DisplayName(103),
                TimesFactor.ToSmartString(DataType.NONE),
                EquationNomenclatureAISC360Truss.DisplayName(58),
                EquationNomenclatureAISC360Truss.DisplayName(183),
                EquationNomenclatureAISC360Truss.DisplayName(12),
                EquationNomenclatureAISC360Truss.DisplayName(5),
                EquationNomenclatureAISC360Truss.DisplayName(71),
                EquationNomenclatureAISC360Truss.DisplayName(161),
                F_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Z_b.ToSmartString(DataType.Force3, "{2}[", "]{2}"),
                B_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                B_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                H_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
                Reference: "K3-8 (2010)",Priority: EQuationPriority.High);
            }
            else
            {
                // Same layout with the factor removed, so every index from {7} onward is one
                // lower: symbols at {7} to {12}, values at {13} to {18}, result at {19}. Values
                // must stay in step with the format, since adding or dropping an entry shifts
                // every later placeholder.
                AddEquationToLog(EquationFormat: "{6} = {7}*({8} - (1 - ({9}/{10}))*{10}*{11}*{12}) = {13}*({14} - (1 - ({15}/{16}))*{16}*{17}*{18}) = {5}{19}{5}",
                Values: new[] { "~*s~", "~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360Truss.DisplayName(103),
                EquationNomenclatureAISC360Truss.DisplayName(58),
                EquationNomenclatureAISC360Truss.DisplayName(183),
                EquationNomenclatureAISC360Truss.DisplayName(12),
                EquationNomenclatureAISC360Truss.DisplayName(5),
                EquationNomenclatureAISC360Truss.DisplayName(71),
                EquationNomenclatureAISC360Truss.DisplayName(161),
                F_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Z_b.ToSmartString(DataType.Force3, "{2}[", "]{2}"),
                B_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                B_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                H_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
                Reference: "K3-8 (2010)",Priority: EQuationPriority.High);
            }
        }

        /// <summary>Calculates the result Overload 01</summary>
        /// <param name="TimesFactor">times factor</param>
        /// <param name="F_yb">F_yb</param>
        /// <param name="Z_b">Z_b</param>
        /// <param name="B_e">B_e</param>
        /// <param name="B_b">B_b</param>
        /// <param name="H_b">H_b</param>
        /// <param name="t_b">t_b</param>
        /// <returns>Object of type double</returns>
        public static double Calc(double TimesFactor,double F_yb,double Z_b,double B_e,double B_b,double H_b,double t_b)
        {
            // The term (1 - B_e/B_b)*B_b*H_b*t_b is subtracted from Z_b before multiplying by
            // F_yb. Example: F_yb 50, Z_b 20, B_e 4, B_b 8, H_b 8, t_b 0.5 gives (1 - 0.5)*8*8*0.5
            // = 16, then 50*(20 - 16) = 200, or 190 with TimesFactor 0.95. When B_e equals B_b the
            // term is zero and the result is F_yb*Z_b. A B_b of zero yields NaN through zero times
            // an infinite or NaN quotient, with no exception.
            double Result = TimesFactor * (F_yb * (Z_b - ((1 - B_e / B_b) * B_b * H_b * t_b)));
            // Logging runs only after Result is known, because WriteToLog prints it at the end of
            // the line; it does not change the returned value.
            if(IsLogginActive() == true)WriteToLog(TimesFactor, F_yb, Z_b, B_e, B_b, H_b, t_b, Result);
            return Result;
        }

        /// <summary>Calculates the result Overload 02</summary>
        /// <param name="F_yb">F_yb</param>
        /// <param name="Z_b">Z_b</param>
        /// <param name="B_e">B_e</param>
        /// <param name="B_b">B_b</param>
        /// <param name="H_b">H_b</param>
        /// <param name="t_b">t_b</param>
        /// <returns>Object of type double</returns>
        public static double Calc(double F_yb,double Z_b,double B_e,double B_b,double H_b,double t_b)
        {
            // Same expression as the first overload without the outer factor, so it equals that
            // overload called with TimesFactor 1; the example inputs above return 200.
            double Result = F_yb * (Z_b - ((1 - B_e / B_b) * B_b * H_b * t_b));
            // Passes 1 as TimesFactor so WriteToLog can apply its factor check to this overload as
            // well.
            if(IsLogginActive() == true)WriteToLog(1, F_yb, Z_b, B_e, B_b, H_b, t_b, Result);
            return Result;
        }
    }

    /// <summary>Moment (in-plane) for chord wall plastification</summary>
    public class EqRect_YT_X_MomentInPlaneChordWallPlastification : EqEquation
    {
        /// <summary>Writes the equation to log</summary>
        /// <param name="TimesFactor">times factor</param>
        /// <param name="F_y">F_y</param>
        /// <param name="t">t</param>
        /// <param name="H_b">H_b</param>
        /// <param name="eta">eta</param>
        /// <param name="beta">beta</param>
        /// <param name="Q_f">Q_f</param>
        /// <param name="Result">Result</param>
        static void WriteToLog(double TimesFactor,double F_y,double t,double H_b,double eta,double beta,double Q_f,double Result)
        {
            // Branch choice works as in the class above: a factor accepted by MustApplyTimesFactor
            // is printed once as {7} and referenced in both halves.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbols sit at {8} to {13} and values at {14} to {19}, with the result at {20}.
                // {11} (eta) and {12} (beta) each appear twice because the expression uses them in
                // two terms. The literals 2 and 0.5 placed between pairs of {1} tokens match the
                // Math.Pow exponents used in Calc.
                AddEquationToLog(EquationFormat: "{6} = {7} * ({8}*{9}{1}2{1}*{10}*((1/(2*{11})) + (2/(1 - {12}){1}0.5{1}) + ({11}/(1 - {12})))*{13}) = {7} * ({14}*{15}{1}2{1}*{16}*((1/(2*{17})) + (2/(1 - {18}){1}0.5{1}) + ({17}/(1 - {18})))*{19}) = {5}{20}{5}",
                Values: new[] { "~*s~", "~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360Truss.DisplayName(103),
                TimesFactor.ToSmartString(DataType.NONE),
                EquationNomenclatureAISC360Truss.DisplayName(57),
                EquationNomenclatureAISC360Truss.DisplayName(160),
                EquationNomenclatureAISC360Truss.DisplayName(71),
                EquationNomenclatureAISC360Truss.DisplayName(51),
                EquationNomenclatureAISC360Truss.DisplayName(23),
                EquationNomenclatureAISC360Truss.DisplayName(128),
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                H_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                eta.ToSmartString(DataType.NONE),
                beta.ToSmartString(DataType.NONE),
                Q_f.ToSmartString(DataType.NONE),Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
                Reference: "K3-6 (2010)",Priority: EQuationPriority.High);
            }
            else
            {
                // Factor-free layout: symbols at {7} to {12}, values at {13} to {18}, result at
                // {19}.
                AddEquationToLog(EquationFormat: "{6} = {7}*{8}{1}2{1}*{9}*((1/(2*{10})) + (2/(1 - {11}){1}0.5{1}) + ({10}/(1 - {11})))*{12} = {13}*{14}{1}2{1}*{15}*((1/(2*{16})) + (2/(1 - {17}){1}0.5{1}) + ({16}/(1 - {17})))*{18} = {5}{19}{5}",
                Values: new[] { "~*s~", "~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360Truss.DisplayName(103),
                EquationNomenclatureAISC360Truss.DisplayName(57),
                EquationNomenclatureAISC360Truss.DisplayName(160),
                EquationNomenclatureAISC360Truss.DisplayName(71),
                EquationNomenclatureAISC360Truss.DisplayName(51),
                EquationNomenclatureAISC360Truss.DisplayName(23),
                EquationNomenclatureAISC360Truss.DisplayName(128),
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                H_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                eta.ToSmartString(DataType.NONE),
                beta.ToSmartString(DataType.NONE),
                Q_f.ToSmartString(DataType.NONE),Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},Reference: "K3-6 (2010)",Priority: EQuationPriority.High);
            }
        }

        /// <summary>Calculates the result Overload 01</summary>
        /// <param name="TimesFactor">times factor</param>
        /// <param name="F_y">F_y</param>
        /// <param name="t">t</param>
        /// <param name="H_b">H_b</param>
        /// <param name="eta">eta</param>
        /// <param name="beta">beta</param>
        /// <param name="Q_f">Q_f</param>
        /// <returns>Object of type double</returns>
        public static double Calc(double TimesFactor,double F_y,double t,double H_b,double eta,double beta,double Q_f)
        {
            // Three terms are summed inside the bracket: 1/(2*eta), 2/sqrt(1 - beta) and eta/(1 -
            // beta). Example: F_y 50, t 0.5, H_b 8, eta 1, beta 0.75, Q_f 1 gives 0.5 + 4 + 4 =
            // 8.5, then 50*0.25*8*8.5 = 850. A beta of 1 makes the last two terms infinite, a beta
            // above 1 makes Math.Pow of a negative base with exponent 0.5 return NaN, and an eta
            // of 0 makes the first term infinite; none of these throws.
            double Result = TimesFactor * (F_y * Math.Pow(t, 2) * H_b * ((1 / (2 * eta)) + (2 / Math.Pow((1 - beta), 0.5)) + (eta / (1 - beta))) * Q_f);
            if(IsLogginActive() == true)WriteToLog(TimesFactor, F_y, t, H_b, eta, beta, Q_f, Result);
            return Result;
        }

        /// <summary>Calculates the result Overload 02</summary>
        /// <param name="F_y">F_y</param>
        /// <param name="t">t</param>
        /// <param name="H_b">H_b</param>
        /// <param name="eta">eta</param>
        /// <param name="beta">beta</param>
        /// <param name="Q_f">Q_f</param>
        /// <returns>Object of type double</returns>
        public static double Calc(double F_y,double t,double H_b,double eta,double beta,double Q_f)
        {
            // Equals the first overload with TimesFactor 1; the example inputs above return 850.
            double Result = F_y * Math.Pow(t, 2) * H_b * ((1 / (2 * eta)) + (2 / Math.Pow((1 - beta), 0.5)) + (eta / (1 - beta))) * Q_f;
            // 1 is handed to WriteToLog as the factor, ahead of the same inputs and Result.
            if(IsLogginActive() == true)WriteToLog(1, F_y, t, H_b, eta, beta, Q_f, Result);
            return Result;
        }
    }

    /// <summary>Moment (in-plane) for sidewall local yielding</summary>
    public class EqRect_YT_X_MomentInPlaneSidewallLocalYielding : EqEquation
    {
        /// <summary>Writes the equation to log</summary>
        /// <param name="TimesFactor">times factor</param>
        /// <param name="F_y">F_y</param>
        /// <param name="t">t</param>
        /// <param name="H_b">H_b</param>
        /// <param name="Result">Result</param>
        static void WriteToLog(double TimesFactor,double F_y,double t,double H_b,double Result)
        {
            // As in the classes above, MustApplyTimesFactor decides whether the factor appears as
            // {7}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Only three symbols ({8} to {10}) and three values ({11} to {13}) are needed. {9}
                // and {12}, the thickness t, appear twice because t multiplies the expression and
                // also enters the squared sum with H_b.
                AddEquationToLog(EquationFormat: "{6} = {7} * (0.5*{8}*{9}*({10} + 5*{9}){1}2{1}) = {7} * (0.5*{11}*{12}*({13} + 5*{12}){1}2{1}) = {5}{14}{5}",
                Values: new[] { "~*s~", "~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360Truss.DisplayName(103),
                TimesFactor.ToSmartString(DataType.NONE),
                EquationNomenclatureAISC360Truss.DisplayName(57),
                EquationNomenclatureAISC360Truss.DisplayName(160),
                EquationNomenclatureAISC360Truss.DisplayName(71),
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                H_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},Reference: "K3-7 (2010)",Priority: EQuationPriority.High);
            }
            else
            {
                // The factor-free layout shifts each index down by one, leaving the result at
                // {13}.
                AddEquationToLog(EquationFormat: "{6} = 0.5*{7}*{8}*({9} + 5*{8}){1}2{1} = 0.5*{10}*{11}*({12} + 5*{11}){1}2{1} = {5}{13}{5}",
                Values: new[] { "~*s~", "~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360Truss.DisplayName(103),
                EquationNomenclatureAISC360Truss.DisplayName(57),
                EquationNomenclatureAISC360Truss.DisplayName(160),
                EquationNomenclatureAISC360Truss.DisplayName(71),
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                H_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},
                Reference: "K3-7 (2010)",Priority: EQuationPriority.High);
            }
        }

        /// <summary>Calculates the result Overload 01</summary>
        /// <param name="TimesFactor">times factor</param>
        /// <param name="F_y">F_y</param>
        /// <param name="t">t</param>
        /// <param name="H_b">H_b</param>
        /// <returns>Object of type double</returns>
        public static double Calc(double TimesFactor,double F_y,double t,double H_b)
        {
            // Example: F_y 50, t 0.5, H_b 8 gives H_b + 5*t = 10.5, squared to 110.25, and
            // 0.5*50*0.5*110.25 = 1378.125. The result grows with the square of H_b + 5*t, so
            // doubling that sum quadruples it. No division occurs, so a zero F_y or t gives zero
            // rather than NaN.
            double Result = TimesFactor * (0.5 * F_y * t * Math.Pow(H_b + 5 * t, 2));
            if(IsLogginActive() == true)WriteToLog(TimesFactor, F_y, t, H_b, Result);
            return Result;
        }

        /// <summary>Calculates the result Overload 02</summary>
        /// <param name="F_y">F_y</param>
        /// <param name="t">t</param>
        /// <param name="H_b">H_b</param>
        /// <returns>Object of type double</returns>
        public static double Calc(double F_y,double t,double H_b)
        {
            // Factor-free form of the same expression; the example inputs return 1378.125.
            double Result = 0.5 * F_y * t * Math.Pow(H_b + 5 * t, 2);
            if(IsLogginActive() == true)WriteToLog(1, F_y, t, H_b, Result);
            return Result;
        }
    }

    /// <summary>Table K3.2: Limitation for in-plane and out-plane moment checks</summary>
    public class EqRect_YT_X_MomentLocalYieldingApplies : EqEquation
    {
        /// <summary>Writes the equation to log</summary>
        /// <param name="beta">beta</param>
        /// <param name="Result">Result</param>
        static void WriteToLog(double beta,bool Result)
        {
            // This class has no factor branch, and WriteToLog always adds an entry. The entry
            // carries Medium priority, unlike the High priority of the moment equations, and the
            // bool result is printed with ToString. The format shows only the literal 0.85, not
            // the MathEx.ZERO offset used in Calc.
            AddEquationToLog(EquationFormat: "{6} = {7}>0.85 = {8}>0.85 = {5}{9}{5}",
            Values: new[] { "~*s~", "~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
            EquationNomenclatureAISC360Truss.DisplayName(111),
            EquationNomenclatureAISC360Truss.DisplayName(23),
            beta.ToSmartString(DataType.NONE), Result.ToString()},Reference: "Table K3.2 (2010)",Priority: EQuationPriority.Medium);
        }

        /// <summary>Calculates the result</summary>
        /// <param name="beta">beta</param>
        /// <returns>Object of type bool</returns>
        public static bool Calc(double beta)
        {
            // The comparison is strict and offset by MathEx.ZERO. A beta of 0.9 returns true,
            // while a beta of exactly 0.85 returns false whenever MathEx.ZERO is not negative. A
            // NaN beta compares false.
            bool Result = beta > 0.85 + MathEx.ZERO;
            // Logging follows the comparison, so the printed outcome matches the returned one.
            if(IsLogginActive() == true)WriteToLog(beta, Result);
            return Result;
        }
    }

    /// <summary>Moment (out-of-plane) for branch local yielding</summary>
    public class EqRect_YT_X_MomentOutOfPlaneBranchLocalYielding : EqEquation
    {
        /// <summary>Writes the equation to log</summary>
        /// <param name="TimesFactor">times factor</param>
        /// <param name="F_yb">F_yb</param>
        /// <param name="Z_b">Z_b</param>
        /// <param name="B_e">B_e</param>
        /// <param name="B_b">B_b</param>
        /// <param name="t_b">t_b</param>
        /// <param name="Result">Result</param>
        static void WriteToLog(double TimesFactor,double F_yb,double Z_b,double B_e,double B_b,double t_b,double Result)
        {
            // Same factor check as the other classes; the factor sits at {7} when shown.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // There is no H_b entry here: symbols run {8} to {12}, values {13} to {17}, and
                // the result is {18}. {11} and {16} (B_b) each appear twice, once in the ratio and
                // once squared. The result name uses DisplayName(104) rather than the 103 used by
                // the first two classes.
                AddEquationToLog(EquationFormat: "{6} = {7} * ({8}*({9} - 0.5*(1 - ({10}/{11})){1}2{1}*{11}{1}2{1}*{12})) = {7} * ({13}*({14} - 0.5*(1 - ({15}/{16})){1}2{1}*{16}{1}2{1}*{17})) = {5}{18}{5}",
                Values: new[] { "~*s~", "~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360Truss.DisplayName(104),
                TimesFactor.ToSmartString(DataType.NONE),
                EquationNomenclatureAISC360Truss.DisplayName(58),
                EquationNomenclatureAISC360Truss.DisplayName(183),
                EquationNomenclatureAISC360Truss.DisplayName(12),
                EquationNomenclatureAISC360Truss.DisplayName(5),
                EquationNomenclatureAISC360Truss.DisplayName(161),
                F_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Z_b.ToSmartString(DataType.Force3, "{2}[", "]{2}"),
                B_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                B_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},Reference: "K3-11 (2010)",Priority: EQuationPriority.High);
            }
            else
            {
                // Factor-free layout: symbols at {7} to {11}, values at {12} to {16}, result at
                // {17}.
                AddEquationToLog(EquationFormat: "{6} = {7}*({8} - 0.5*(1 - ({9}/{10})){1}2{1}*{10}{1}2{1}*{11}) = {12}*({13} - 0.5*(1 - ({14}/{15})){1}2{1}*{15}{1}2{1}*{16}) = {5}{17}{5}",
                Values: new[] { "~*s~", "~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360Truss.DisplayName(104),
                EquationNomenclatureAISC360Truss.DisplayName(58),
                EquationNomenclatureAISC360Truss.DisplayName(183),
                EquationNomenclatureAISC360Truss.DisplayName(12),
                EquationNomenclatureAISC360Truss.DisplayName(5),
                EquationNomenclatureAISC360Truss.DisplayName(161),
                F_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                Z_b.ToSmartString(DataType.Force3, "{2}[", "]{2}"),
                B_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                B_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},Reference: "K3-11 (2010)",Priority: EQuationPriority.High);
            }
        }

        /// <summary>Calculates the result Overload 01</summary>
        /// <param name="TimesFactor">times factor</param>
        /// <param name="F_yb">F_yb</param>
        /// <param name="Z_b">Z_b</param>
        /// <param name="B_e">B_e</param>
        /// <param name="B_b">B_b</param>
        /// <param name="t_b">t_b</param>
        /// <returns>Object of type double</returns>
        public static double Calc(double TimesFactor,double F_yb,double Z_b,double B_e,double B_b,double t_b)
        {
            // The width deficit (1 - B_e/B_b) is squared and multiplied by B_b squared and half of
            // t_b, in place of the linear term with H_b in the first class. Example: F_yb 50, Z_b
            // 20, B_e 4, B_b 8, t_b 0.5 gives 0.5*0.25*64*0.5 = 4, then 50*(20 - 4) = 800. If B_e
            // exceeds B_b, the squared deficit is still positive, so the subtracted amount grows
            // rather than turning into an addition.
            double Result = TimesFactor * (F_yb * (Z_b - (0.5 * Math.Pow(1 - (B_e / B_b), 2) * Math.Pow(B_b, 2) * t_b)));
            if(IsLogginActive() == true)WriteToLog(TimesFactor, F_yb, Z_b, B_e, B_b, t_b, Result);
            return Result;
        }

        /// <summary>Calculates the result Overload 02</summary>
        /// <param name="F_yb">F_yb</param>
        /// <param name="Z_b">Z_b</param>
        /// <param name="B_e">B_e</param>
        /// <param name="B_b">B_b</param>
        /// <param name="t_b">t_b</param>
        /// <returns>Object of type double</returns>
        public static double Calc(double F_yb,double Z_b,double B_e,double B_b,double t_b)
        {
            // Factor-free form; with the example inputs it returns 800.
            double Result = F_yb * (Z_b - (0.5 * Math.Pow(1 - (B_e / B_b), 2) * Math.Pow(B_b, 2) * t_b));
            // The factor is logged as 1 so the shorter or longer format is chosen by the same
            // check as the other overload.
            if(IsLogginActive() == true)WriteToLog(1, F_yb, Z_b, B_e, B_b, t_b, Result);
            return Result;
        }
    }

    /// <summary>Moment (out-of-plane) for chord wall plastification</summary>
    public class EqRect_YT_X_MomentOutOfPlaneChordWallPlastification : EqEquation
    {
        /// <summary>Writes the equation to log</summary>
        /// <param name="TimesFactor">times factor</param>
        /// <param name="F_y">F_y</param>
        /// <param name="t">t</param>
        /// <param name="H_b">H_b</param>
        /// <param name="beta">beta</param>
        /// <param name="B">B</param>
        /// <param name="B_b">B_b</param>
        /// <param name="Q_f">Q_f</param>
        /// <param name="Result">Result</param>
        static void WriteToLog(double TimesFactor,double F_y,double t,double H_b,double beta,double B,double B_b,double Q_f,double Result)
        {
            // Same factor check; TimesFactor is printed as {7} when accepted.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {11}, beta, appears four times, in the numerator and denominator of both ratio
                // terms. Symbols occupy {8} to {14}, values {15} to {21}, and the result is {22}.
                AddEquationToLog(EquationFormat: "{6} = {7} * ({8}*{9}{1}2{1}*((0.5*{10}*(1 + {11})/(1 - {11})) + (2*{12}*{13}*(1 + {11})/(1 - {11})){1}0.5{1})*{14}) = {7} * ({15}*{16}{1}2{1}*((0.5*{17}*(1 + {18})/(1 - {18})) + (2*{19}*{20}*(1 + {18})/(1 - {18})){1}0.5{1})*{21}) = {5}{22}{5}",
                Values: new[] { "~*s~", "~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360Truss.DisplayName(104),
                TimesFactor.ToSmartString(DataType.NONE),
                EquationNomenclatureAISC360Truss.DisplayName(57),
                EquationNomenclatureAISC360Truss.DisplayName(160),
                EquationNomenclatureAISC360Truss.DisplayName(71),
                EquationNomenclatureAISC360Truss.DisplayName(23),
                EquationNomenclatureAISC360Truss.DisplayName(4),
                EquationNomenclatureAISC360Truss.DisplayName(5),
                EquationNomenclatureAISC360Truss.DisplayName(128),
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                H_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                beta.ToSmartString(DataType.NONE),
                B.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                B_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Q_f.ToSmartString(DataType.NONE),
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},Reference: "K3-9 (2010)",Priority: EQuationPriority.High);
            }
            else
            {
                // Factor-free layout: symbols at {7} to {13}, values at {14} to {20}, result at
                // {21}.
                AddEquationToLog(EquationFormat: "{6} = {7}*{8}{1}2{1}*((0.5*{9}*(1 + {10})/(1 - {10})) + (2*{11}*{12}*(1 + {10})/(1 - {10})){1}0.5{1})*{13} = {14}*{15}{1}2{1}*((0.5*{16}*(1 + {17})/(1 - {17})) + (2*{18}*{19}*(1 + {17})/(1 - {17})){1}0.5{1})*{20} = {5}{21}{5}",
                Values: new[] { "~*s~", "~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360Truss.DisplayName(104),
                EquationNomenclatureAISC360Truss.DisplayName(57),
                EquationNomenclatureAISC360Truss.DisplayName(160),
                EquationNomenclatureAISC360Truss.DisplayName(71),
                EquationNomenclatureAISC360Truss.DisplayName(23),
                EquationNomenclatureAISC360Truss.DisplayName(4),
                EquationNomenclatureAISC360Truss.DisplayName(5),
                EquationNomenclatureAISC360Truss.DisplayName(128),
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                H_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                beta.ToSmartString(DataType.NONE),
                B.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                B_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Q_f.ToSmartString(DataType.NONE),
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")},Reference: "K3-9 (2010)",Priority: EQuationPriority.High);
            }
        }

        /// <summary>Calculates the result Overload 01</summary>
        /// <param name="TimesFactor">times factor</param>
        /// <param name="F_y">F_y</param>
        /// <param name="t">t</param>
        /// <param name="H_b">H_b</param>
        /// <param name="beta">beta</param>
        /// <param name="B">B</param>
        /// <param name="B_b">B_b</param>
        /// <param name="Q_f">Q_f</param>
        /// <returns>Object of type double</returns>
        public static double Calc(double TimesFactor,double F_y,double t,double H_b,double beta,double B,double B_b,double Q_f)
        {
            // Both bracket terms share the ratio (1 + beta)/(1 - beta), and beta is taken as
            // given, not derived from B and B_b. Example: F_y 50, t 0.5, H_b 8, beta 0.5, B 10,
            // B_b 5, Q_f 1 gives a ratio of 3. The terms are then 12 and sqrt(300) ≈ 17.32, so
            // 50*0.25*29.32 ≈ 366.5. A beta of 1 makes both terms infinite, and a beta above 1
            // turns the ratio negative, so the square root returns NaN.
            double Result = TimesFactor * (F_y * Math.Pow(t, 2) * ((0.5 * H_b * (1 + beta) / (1 - beta)) + Math.Pow((2 * B * B_b * (1 + beta) / (1 - beta)), 0.5)) * Q_f);
            if(IsLogginActive() == true)WriteToLog(TimesFactor, F_y, t, H_b, beta, B, B_b, Q_f, Result);
            return Result;
        }

        /// <summary>Calculates the result Overload 02</summary>
        /// <param name="F_y">F_y</param>
        /// <param name="t">t</param>
        /// <param name="H_b">H_b</param>
        /// <param name="beta">beta</param>
        /// <param name="B">B</param>
        /// <param name="B_b">B_b</param>
        /// <param name="Q_f">Q_f</param>
        /// <returns>Object of type double</returns>
        public static double Calc(double F_y,double t,double H_b,double beta,double B,double B_b,double Q_f)
        {
            // Factor-free form; the example inputs return about 366.5.
            double Result = F_y * Math.Pow(t, 2) * ((0.5 * H_b * (1 + beta) / (1 - beta)) + Math.Pow((2 * B * B_b * (1 + beta) / (1 - beta)), 0.5)) * Q_f;
            // Passes 1 for the factor ahead of the logged inputs and Result.
            if(IsLogginActive() == true)WriteToLog(1, F_y, t, H_b, beta, B, B_b, Q_f, Result);
            return Result;
        }
    }
}
