/*
 * Provides a boolean selector and two alternative formulas for a thickness-weighted area.
 * Condition returns its input unchanged and logs it. CalcTrue computes (a_e1 - 0.5*d_h)*t_web, and
 * CalcFalse computes (s_g2 + a_e1 - 1.5*d_h)*t_web; each has a form with and without an outer
 * TimesFactor. No state is shared between the methods. Every public method computes its value
 * first and writes a log entry only when IsLogginActive returns true.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPBeamBlockShearAnt : EqEquation
    {
        #region Logging

        /// <summary>
        /// Logs the selector's display name, the input flag and the returned flag. Both booleans
        /// are written as the .NET bool text "True" or "False".
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                                                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.ISSINGLELINEOFBOLTS), IsSingleLineOfBolts.ToString(), Convert.ToString(Result) },
                                                "", EQuationPriority.Medium);
        }

        /// <summary>
        /// Writes the CalcTrue formula once with symbols and once with numbers. The factor is shown
        /// only when MustApplyTimesFactor accepts it, and the CalcTrue overload without a factor
        /// passes 1.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double a_e1, double d_h, double t_web, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - 0.5*{9})*{10}) = {7} * (({11} - 0.5*{12})*{13}) = {5}{14}{5}",
                                            new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.BBLOCKSHEARANT), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(Symbol.BOLTENDDIST_E1), Nomenclature.DisplayName(Symbol.BOLTHOLE_DH), Nomenclature.DisplayName(Symbol.BOLTSHEARCAPNOTCTF_TDZ), a_e1.ToSmartString(), d_h.ToSmartString(), t_web.ToSmartString(), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                                            "DG3 Sec. 10.6", EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog("{6} = ({7} - 0.5*{8})*{9} = ({10} - 0.5*{11})*{12} = {5}{13}{5}",
                                            new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.BBLOCKSHEARANT), Nomenclature.DisplayName(Symbol.BOLTENDDIST_E1), Nomenclature.DisplayName(Symbol.BOLTHOLE_DH), Nomenclature.DisplayName(Symbol.BOLTSHEARCAPNOTCTF_TDZ), a_e1.ToSmartString(), d_h.ToSmartString(), t_web.ToSmartString(), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                                            "DG3 Sec. 10.6", EQuationPriority.Medium);
        }

        /// <summary>
        /// Follows the same pattern as WriteCalcTrueToLog for the CalcFalse formula: s_g2 is added
        /// ahead of a_e1 and 1.5 hole diameters are deducted.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double s_g2, double a_e1, double d_h, double t_web, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (({8} + {9} - 1.5*{10})*{11}) = {7} * (({12} + {13} - 1.5*{14})*{15}) = {5}{16}{5}",
                                            new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.BBLOCKSHEARANT), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(Symbol.GAUGEDIST_G2), Nomenclature.DisplayName(Symbol.BOLTENDDIST_E1), Nomenclature.DisplayName(Symbol.BOLTHOLE_DH), Nomenclature.DisplayName(Symbol.BOLTSHEARCAPNOTCTF_TDZ), s_g2.ToSmartString(), a_e1.ToSmartString(), d_h.ToSmartString(), t_web.ToSmartString(), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                                            "DG3 Sec. 10.6", EQuationPriority.Medium);
            else
                EqEquation.AddEquationToLog("{6} = ({7} + {8} - 1.5*{9})*{10} = ({11} + {12} - 1.5*{13})*{14} = {5}{15}{5}",
                                            new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.BBLOCKSHEARANT), Nomenclature.DisplayName(Symbol.GAUGEDIST_G2), Nomenclature.DisplayName(Symbol.BOLTENDDIST_E1), Nomenclature.DisplayName(Symbol.BOLTHOLE_DH), Nomenclature.DisplayName(Symbol.BOLTSHEARCAPNOTCTF_TDZ), s_g2.ToSmartString(), a_e1.ToSmartString(), d_h.ToSmartString(), t_web.ToSmartString(), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                                            "DG3 Sec. 10.6", EQuationPriority.Medium);
        }

        #endregion

        public static bool Condition(bool IsSingleLineOfBolts)
        {
            // The flag passes through unchanged. The log entry is the method's only effect beyond
            // returning it.
            bool Ctf = IsSingleLineOfBolts;

            if (EqEquation.IsLogginActive())
                WriteConditionToLog(IsSingleLineOfBolts, Ctf);

            return Ctf;
        }

        public static double CalcTrue(double a_e1, double d_h, double t_web)
        {
            // Half a hole diameter is deducted from a_e1. With a_e1 = 35, d_h = 22 and t_web = 8
            // the result is (35 - 11)*8 = 192. Nothing clamps the result, so an a_e1 smaller than
            // 0.5*d_h returns a negative value.
            double Result = (a_e1 - 0.5 * d_h) * t_web;

            if (EqEquation.IsLogginActive())
                WriteCalcTrueToLog(1, a_e1, d_h, t_web, Result);

            return Result;
        }

        public static double CalcTrue(double TimesFactor, double a_e1, double d_h, double t_web)
        {
            // Multiplication is associative here, so this equals TimesFactor*((a_e1 -
            // 0.5*d_h)*t_web), the bracketed form that the log prints.
            double Result = TimesFactor * (a_e1 - 0.5 * d_h) * t_web;

            if (EqEquation.IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, a_e1, d_h, t_web, Result);

            return Result;
        }

        public static double CalcFalse(double s_g2, double a_e1, double d_h, double t_web)
        {
            // With s_g2 = 60, a_e1 = 35, d_h = 22 and t_web = 8 the result is (60 + 35 - 33)*8 =
            // 496. This form deducts one and a half hole diameters, where CalcTrue deducts half a
            // diameter.
            double Result = (s_g2 + a_e1 - 1.5 * d_h) * t_web;

            if (EqEquation.IsLogginActive())
                WriteCalcFalseToLog(1, s_g2, a_e1, d_h, t_web, Result);

            return Result;
        }

        public static double CalcFalse(double TimesFactor, double s_g2, double a_e1, double d_h, double t_web)
        {
            // The factor scales the whole product, matching the bracketed form printed by
            // WriteCalcFalseToLog.
            double Result = TimesFactor * (s_g2 + a_e1 - 1.5 * d_h) * t_web;

            if (EqEquation.IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, s_g2, a_e1, d_h, t_web, Result);

            return Result;
        }
    }
}
