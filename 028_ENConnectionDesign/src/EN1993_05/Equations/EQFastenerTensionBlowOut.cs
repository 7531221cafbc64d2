/*
 * Computes the factors and areas used in a concrete blow-out check for fasteners under tension: a
 * constant k4 picked by a cracked-concrete flag, an actual area built from edge distances and
 * spacing, that area capped at n times a reference area, an eccentricity factor, a fastener-count
 * factor and a reference area from c_1. Each class derives from EqEquation and exposes static
 * Calc-style methods in pairs, one taking a TimesFactor that multiplies the result and one without
 * it. Every public method computes Result first, then, only if IsLogginActive() is true, passes
 * the inputs and Result to a private writer that formats the equation with AddEquationToLog, and
 * finally returns Result unchanged by logging. Overloads without a factor log with a factor of
 * 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System.Diagnostics.CodeAnalysis;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Holds the two k4 constants, 8.7 through CalcTrue and 12.2 through CalcFalse; Condition only
    /// echoes the flag and logs it, so choosing the branch is left to the caller.
    /// </summary>
    public class EqFastenerTensionBlowOutFactork4 : EqEquation
    {
        #region Logging

        /// <summary>
        /// In every values array here, the first six entries are markup tokens referenced by index
        /// in the template, so real names and values start at {6}; the result is printed between
        /// two {5} tokens.
        /// </summary>
        private static void WriteConditionToLog(bool CrackedConcrete, bool Result)
        {
            // The last argument is the reference label, left empty for this condition entry.
            AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}"
                , new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.CrackedConcrete),
                    CrackedConcrete.ToString(), Convert.ToString(Result)
                }
                , "");
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            // MustApplyTimesFactor only decides which template is written; the Result passed in
            // already includes the factor either way.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The constant 8.7 is written literally into the template, so changing the value
                // in CalcTrue also needs this text changed; the factor is {7} and the result {8}.
                AddEquationToLog(
                    "{6} = {7} * (8.7) = {7} * (8.7) = {5}{8}{5}"
                    , new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.k4),
                        TimesFactor.ToSmartString(), Result.ToSmartString()
                    }
                    , "EN 1992-4: 2013, Cl. 7.2.1.8");
            }
            else
            {
                // This template prints only the constant, not Result, which matches the unscaled
                // value CalcTrue returns.
                AddEquationToLog(
                    "{6} = 8.7"
                    , new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.k4)
                    }
                    , "EN 1992-4: 2013, Cl. 7.2.1.8");
            }
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Mirrors the true branch but with 12.2 hard-coded in the text, which must stay in
                // step with CalcFalse.
                AddEquationToLog(
                    "{6} = {7} * (12.2) = {7} * (12.2) = {5}{8}{5}"
                    , new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.k4),
                        TimesFactor.ToSmartString(), Result.ToSmartString()
                    }
                    , "EN 1992-4: 2013, Cl. 7.2.1.8");
            }
            else
            {
                // Without a shown factor, only the name and the constant 12.2 are written.
                AddEquationToLog(
                    "{6} = 12.2"
                    , new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.k4)
                    }
                    , "EN 1992-4: 2013, Cl. 7.2.1.8");
            }
        }

        #endregion

        /// <summary>
        /// This is a shortcut to check if a local CrackedConcrete is true or false
        /// </summary>
        public static bool Condition(bool CrackedConcrete)
        {
            // The result is the flag itself, so Condition(true) returns true and Condition(false)
            // returns false.
            bool Result = CrackedConcrete;

            #region Logging

            // Logging happens after Result is fixed and cannot alter the returned value.
            if (IsLogginActive())
            {
                WriteConditionToLog(CrackedConcrete, Result);
            }

            #endregion

            return Result;
        }

        public static double CalcTrue()
        {
            // Returns the bare constant and hands the log writer a factor of 1.0, the same value
            // the other unscaled overloads use.
            double Result = 8.7;

            #region Logging

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, Result);
            }

            #endregion

            return Result;
        }

        public static double CalcTrue(double TimesFactor)
        {
            // Scales the constant, for example TimesFactor 2.0 gives 2.0 * 8.7 = 17.4; the factor
            // is not checked, so 0 gives 0 and a negative factor a negative k4.
            double Result = TimesFactor * 8.7;

            #region Logging

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, Result);
            }

            #endregion

            return Result;
        }

        public static double CalcFalse()
        {
            // Returns the bare constant 12.2 and logs it with a factor of 1.0.
            double Result = 12.2;

            #region Logging

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, Result);
            }

            #endregion

            return Result;
        }

        public static double CalcFalse(double TimesFactor)
        {
            // For example TimesFactor 0.5 gives 0.5 * 12.2 = 6.1.
            double Result = TimesFactor * 12.2;

            #region Logging

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, Result);
            }

            #endregion

            return Result;
        }
    }

    /// <summary>
    /// Computes an area as the product of two sums: (c_1Top + c_1Bot) times (c_2Left + s_1 +
    /// c_2Right), optionally scaled.
    /// </summary>
    public class EqFastenerTensionBlowOutGroupActualArea : EqEquation
    {
        #region Logging

        /// <summary>
        /// The two templates number their placeholders differently because the no-factor array
        /// leaves TimesFactor out, so every later index drops by one; editing one template means
        /// recounting indices in it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double c_1Top, double c_1Bot, double c_2Left, double s_1, double c_2Right, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Here {8}-{12} are the five symbol names, {13}-{17} the same five values in the
                // same order, and {18} the area; units go in through the prefix and suffix strings
                // built on the {2} token.
                AddEquationToLog("{6} = {7} * (({8} + {9})*({10} + {11} + {12})) = {7} * (({13} + {14})*({15} + {16} + {17})) = {5}{18}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.A_c),
                        TimesFactor.ToSmartString(),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Top),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Bot),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_2Left),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.s_1),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_2Right),
                        c_1Top.ToSmartString(DataType.UnitLength, "{2}[", "]{2}"),
                        c_1Bot.ToSmartString(DataType.UnitLength, "{2}[", "]{2}"),
                        c_2Left.ToSmartString(DataType.UnitLength, "{2}[", "]{2}"),
                        s_1.ToSmartString(DataType.UnitLength, "{2}[", "]{2}"),
                        c_2Right.ToSmartString(DataType.UnitLength, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.UnitArea, "{2}[", "]{2}")
                    }, "EN 1992-4: 2013, Fig. 7.7");
            }
            else
            {
                // Without the factor, names sit at {7}-{11}, values at {12}-{16} and the area at
                // {17}.
                AddEquationToLog("{6} = ({7} + {8})*({9} + {10} + {11}) = ({12} + {13})*({14} + {15} + {16}) = {5}{17}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.A_c),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Top),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1Bot),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_2Left),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.s_1),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_2Right),
                        c_1Top.ToSmartString(DataType.UnitLength, "{2}[", "]{2}"),
                        c_1Bot.ToSmartString(DataType.UnitLength, "{2}[", "]{2}"),
                        c_2Left.ToSmartString(DataType.UnitLength, "{2}[", "]{2}"),
                        s_1.ToSmartString(DataType.UnitLength, "{2}[", "]{2}"),
                        c_2Right.ToSmartString(DataType.UnitLength, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.UnitArea, "{2}[", "]{2}")
                    }, "EN 1992-4: 2013, Fig. 7.7");
            }
        }

        #endregion

        public static double Calc(double TimesFactor, double c_1Top, double c_1Bot, double c_2Left, double s_1, double c_2Right)
        {
            // Example: c_1Top 100, c_1Bot 100, c_2Left 150, s_1 200, c_2Right 150 gives (100 +
            // 100) * (150 + 200 + 150) = 200 * 500 = 100000, then times TimesFactor; no input is
            // checked for sign.
            double Result = TimesFactor * ((c_1Top + c_1Bot) * (c_2Left + s_1 + c_2Right));

            #region Logging

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, c_1Top, c_1Bot, c_2Left, s_1, c_2Right, Result);
            }

            #endregion
        
            return Result;
        }

        public static double Calc(double c_1Top, double c_1Bot, double c_2Left, double s_1, double c_2Right)
        {
            // Same product without scaling; the log still receives a factor of 1.0 so one writer
            // serves both overloads.
            double Result = (c_1Top + c_1Bot) * (c_2Left + s_1 + c_2Right);

            #region Logging

            if (IsLogginActive())
            {
                WriteToLog(1.0, c_1Top, c_1Bot, c_2Left, s_1, c_2Right, Result);
            }

            #endregion

            return Result;
        }
    }

    /// <summary>
    /// Caps an area at n times a second area, taking the smaller of A_cNb and n * A0_cNb,
    /// optionally scaled.
    /// </summary>
    public class EqFastenerTensionBlowOutGroupMaximumActualArea : EqEquation
    {
        #region Logging

        /// <summary>
        /// The symbol logged for the fourth input is A_c0Nb, the same name the reference-area class
        /// at the end of this file logs for its result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_cNb, int n, double A0_cNb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Here {8} and {11} are A_cNb, {9} and {12} are n, {10} and {13} are A0_cNb, and
                // {14} is the result; the reference label is empty.
                AddEquationToLog("{6} = {7} * (min({8}, {9}*{10})) = {7} * (min({11}, {12}*{13})) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.A_cNb),
                        TimesFactor.ToSmartString(),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.A_cNb),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.n),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.A_c0Nb),
                        A_cNb.ToSmartString(DataType.UnitArea, "{2}[", "]{2}"),
                        Convert.ToString(n),
                        A0_cNb.ToSmartString(DataType.UnitArea, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.UnitArea, "{2}[", "]{2}")
                    }, "");
            }
            else
            {
                // Without the factor, each index is one lower than in the scaled template.
                AddEquationToLog("{6} = min({7}, {8}*{9}) = min({10}, {11}*{12}) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.A_cNb),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.A_cNb),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.n),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.A_c0Nb),
                        A_cNb.ToSmartString(DataType.UnitArea, "{2}[", "]{2}"),
                        Convert.ToString(n),
                        A0_cNb.ToSmartString(DataType.UnitArea, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.UnitArea, "{2}[", "]{2}")
                    }, "");
            }
        }

        #endregion

        public static double Calc(double TimesFactor, double A_cNb, int n, double A0_cNb)
        {
            // The int n is widened to double for the product. Example: A_cNb 100000, n 2, A0_cNb
            // 40000 gives min(100000, 80000) = 80000; with n 3 the cap is 120000, so 100000 is
            // kept.
            double Result = TimesFactor * MathEx.Min(A_cNb, n * A0_cNb);

            #region Logging

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_cNb, n, A0_cNb, Result);
            }

            #endregion

            return Result;
        }

        public static double Calc(double A_cNb, int n, double A0_cNb)
        {
            // n = 0 makes the second operand 0, so any positive A_cNb yields 0.
            double Result = MathEx.Min(A_cNb, n * A0_cNb);

            #region Logging

            if (IsLogginActive())
            {
                WriteToLog(1.0, A_cNb, n, A0_cNb, Result);
            }

            #endregion

            return Result;
        }
    }

    /// <summary>
    /// Computes an eccentricity factor 1 / (1 + 2*eN / (4*c_1)), capped so it never exceeds 1.0
    /// before any scaling.
    /// </summary>
    public class EqFastenerTensionBlowOutLoadEccentricityFactor : EqEquation
    {
        #region Logging

        private static void WriteToLog(double TimesFactor, double eN, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The template writes the same expression as Calc, with {8} and {9} the names of
                // eN and c_1 and {10} and {11} their values.
                AddEquationToLog("{6} = {7} * (min(1.0/(1.0 + 2.0*{8}/(4.0*{9})), 1.0)) = {7} * (min(1.0/(1.0 + 2.0*{10}/(4.0*{11})), 1.0)) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.psi_AN),
                        TimesFactor.ToSmartString(),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.eN),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1),
                        eN.ToSmartString(DataType.UnitLength, "{2}[", "]{2}"),
                        c_1.ToSmartString(DataType.UnitLength, "{2}[", "]{2}"),
                        Result.ToSmartString()
                    },
                    "EN 1992-4: 2013, Eq. 7.30");
            }
            else
            {
                AddEquationToLog("{6} = min(1.0/(1.0 + 2.0*{7}/(4.0*{8})), 1.0) = min(1.0/(1.0 + 2.0*{9}/(4.0*{10})), 1.0) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.psi_AN),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.eN),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1),
                        eN.ToSmartString(DataType.UnitLength, "{2}[", "]{2}"),
                        c_1.ToSmartString(DataType.UnitLength, "{2}[", "]{2}"),
                        Result.ToSmartString()
                    }, "EN 1992-4: 2013, Eq. 7.30");
            }
        }

        #endregion

        public static double Calc(double TimesFactor, double eN, double c_1)
        {
            // Example: eN 50, c_1 100 gives 1 / (1 + 100/400) = 1 / 1.25 = 0.8; eN 0 gives exactly
            // 1.0, and a negative eN would give more than 1 but the min brings it back to 1.0. The
            // cap is applied before TimesFactor, so a factor above 1 can still lift the result
            // over 1.
            double Result = TimesFactor * MathEx.Min((1.0/(1.0 + 2.0*eN/(4.0*c_1))), 1.0);

            #region Logging

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, eN, c_1, Result);
            }

            #endregion

            return Result;
        }

        public static double Calc(double eN, double c_1)
        {
            // Same capped expression with no scaling.
            double Result = MathEx.Min((1.0/(1.0 + 2.0*eN/(4.0*c_1))), 1.0);

            #region Logging

            if (IsLogginActive())
            {
                WriteToLog(1.0, eN, c_1, Result);
            }

            #endregion

            return Result;
        }
    }

    /// <summary>
    /// Computes a factor from the fastener count: sqrt(n) + (1 - sqrt(n)) * s_1 / (4*c_1), never
    /// less than 1.0 before scaling.
    /// </summary>
    public class EqFastenerTensionBlowOutNumberOfFastenersFactor : EqEquation
    {
        #region Logging

        private static void WriteToLog(double TimesFactor, int n, double s_1, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The exponent 1/2 sits between two {1} tokens and corresponds to Math.Sqrt in
                // Calc; {11} holds n, {12} s_1 and {13} c_1.
                AddEquationToLog("{6} = {7} * (max(({8}){1}1/2{1} + (1.0 - ({8}){1}1/2{1})*{9}/(4.0*{10}), 1.0)) = {7} * (max(({11}){1}1/2{1} + (1.0 - ({11}){1}1/2{1})*{12}/(4.0*{13}), 1.0)) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.psi_n),
                        TimesFactor.ToSmartString(),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.n),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.s_1),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1),
                        Convert.ToString(n),
                        s_1.ToSmartString(DataType.UnitLength, "{2}[", "]{2}"),
                        c_1.ToSmartString(DataType.UnitLength, "{2}[", "]{2}"),
                        Result.ToSmartString()
                    }, "EN 1992-4: 2013, Eq. 7.29");
            }
            else
            {
                // Without the factor, names are {7}-{9}, values {10}-{12} and the result {13}.
                AddEquationToLog("{6} = max(({7}){1}1/2{1} + (1.0 - ({7}){1}1/2{1})*{8}/(4.0*{9}), 1.0) = max(({10}){1}1/2{1} + (1.0 - ({10}){1}1/2{1})*{11}/(4.0*{12}), 1.0) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.psi_n),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.n),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.s_1),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1),
                        Convert.ToString(n),
                        s_1.ToSmartString(DataType.UnitLength, "{2}[", "]{2}"),
                        c_1.ToSmartString(DataType.UnitLength, "{2}[", "]{2}"),
                        Result.ToSmartString()
                    }, "EN 1992-4: 2013, Eq. 7.29");
            }
        }

        #endregion

        public static double Calc(double TimesFactor, int n, double s_1, double c_1)
        {
            // Example: n 4, s_1 200, c_1 100 gives 2 + (1 - 2) * 200/400 = 1.5. With s_1 400 the
            // sum is exactly 1.0, and with s_1 600 it would be 0.5, so the max returns 1.0. The
            // floor applies before TimesFactor.
            double Result = TimesFactor * MathEx.Max((Math.Sqrt(n) + (1.0 - Math.Sqrt(n)) * s_1 / (4.0*c_1)), 1.0);

            #region Logging

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, n, s_1, c_1, Result);
            }

            #endregion

            return Result;
        }

        public static double Calc(int n, double s_1, double c_1)
        {
            // n = 1 gives 1 + 0 * ratio = 1.0 for any finite s_1 / c_1, so a single fastener
            // always yields 1.0.
            double Result = MathEx.Max((Math.Sqrt(n) + (1.0 - Math.Sqrt(n)) * s_1 / (4.0*c_1)), 1.0);

            #region Logging

            if (IsLogginActive())
            {
                WriteToLog(1.0, n, s_1, c_1, Result);
            }

            #endregion

            return Result;
        }
    }

    /// <summary>
    /// Computes the reference area (4 * c_1) squared, optionally scaled.
    /// </summary>
    public class EqFastenerTensionBlowOutReferenceProjectedArea : EqEquation
    {
        #region Logging

        private static void WriteToLog(double TimesFactor, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The exponent 2.0 is written between {1} tokens; {9} is c_1 and {10} the area.
                AddEquationToLog("{6} = {7} * ((4.0*{8}){1}2.0{1}) = {7} * ((4.0*{9}){1}2.0{1}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.A_c0Nb),
                        TimesFactor.ToSmartString(),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1),
                        c_1.ToSmartString(DataType.UnitLength, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.UnitArea, "{2}[", "]{2}")
                    },
                    "EN 1992-4: 2013, Eq. 7.27");
            }
            else
            {
                AddEquationToLog("{6} = (4.0*{7}){1}2.0{1} = (4.0*{8}){1}2.0{1} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.A_c0Nb),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1),
                        c_1.ToSmartString(DataType.UnitLength, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.UnitArea, "{2}[", "]{2}")
                    },
                    "EN 1992-4: 2013, Eq. 7.27");
            }
        }

        #endregion

        public static double Calc(double TimesFactor, double c_1)
        {
            // Example: c_1 100 gives (400)^2 = 160000, then times TimesFactor; squaring makes a
            // negative c_1 give the same area as its positive value.
            double Result = TimesFactor * Math.Pow((4.0 * c_1), 2.0);

            #region Logging

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, c_1, Result);
            }

            #endregion

            return Result;
        }

        public static double Calc(double c_1)
        {
            // Same square without scaling, logged with a factor of 1.0.
            double Result = Math.Pow((4.0 * c_1), 2.0);

            #region Logging

            if (IsLogginActive())
            {
                WriteToLog(1.0, c_1, Result);
            }

            #endregion

            return Result;
        }
    }
}
