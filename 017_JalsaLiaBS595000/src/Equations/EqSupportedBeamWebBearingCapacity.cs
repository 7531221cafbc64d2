/*
 * Computes a bearing capacity as a force and logs each evaluation when logging is active. CalcTrue
 * takes the smaller of 1.5*n*d*t_w*p_bs and 0.5*n*e*t_w*p_bs. CalcFalse takes the smaller of
 * 3*n*d*t_w*p_bs and n times the sum of those two per-n terms. Condition only echoes and logs its
 * flag. Both Calc methods have a factor overload that scales the minimum, with the plain overloads
 * passing 1 to the log writers, and every log entry here is raised with EQuationPriority.High.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqSupportedBeamWebBearingCapacity : EqEquation
    {
        #region Public methods

        /// <summary>
        /// Returns IsSingleLineOfBolts unchanged and logs it with high priority, unlike the
        /// condition logs of the other equations in this group.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            bool result = IsSingleLineOfBolts;

            if (IsLogginActive()) WriteConditionToLog(IsSingleLineOfBolts, result);

            return result;
        }

        public static double CalcTrue(int n, double d, double t_w, double p_bs, double e)
        {
            // Worked example: n = 2, d = 20, t_w = 10, p_bs = 1, e = 40 gives Min(600, 400) = 400.
            // The e term governs whenever e is below 3*d.
            double result = MathEx.Min(1.5 * n * d * t_w * p_bs, 0.5 * n * e * t_w * p_bs);

            if (IsLogginActive()) WriteCalcTrueToLog(1, n, d, t_w, p_bs, e, result);

            return result;
        }

        public static double CalcTrue(double TimesFactor, int n, double d, double t_w, double p_bs, double e)
        {
            // The factor multiplies the minimum, so TimesFactor = 0.9 turns the 400 above into
            // 360.
            double result = TimesFactor * MathEx.Min(1.5 * n * d * t_w * p_bs, 0.5 * n * e * t_w * p_bs);

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, n, d, t_w, p_bs, e, result);

            return result;
        }

        public static double CalcFalse(int n, double d, double t_w, double p_bs, double e)
        {
            // The same inputs give Min(3*2*20*10*1 = 1200, 2*(300 + 200) = 1000) = 1000. The
            // second term always equals the sum of the two CalcTrue terms, so, as in CalcTrue, it
            // governs exactly when e is below 3*d.
            double result = MathEx.Min(3 * n * d * t_w * p_bs, n * (1.5 * d * t_w * p_bs + 0.5 * e * t_w * p_bs));

            if (IsLogginActive()) WriteCalcFalseToLog(1, n, d, t_w, p_bs, e, result);

            return result;
        }

        public static double CalcFalse(double TimesFactor, int n, double d, double t_w, double p_bs, double e)
        {
            double result = TimesFactor * MathEx.Min(3 * n * d * t_w * p_bs, n * (1.5 * d * t_w * p_bs + 0.5 * e * t_w * p_bs));

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, n, d, t_w, p_bs, e, result);

            return result;
        }

        #endregion

        #region Private methods

        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
            new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(155),
                          IsSingleLineOfBolts.ToString(), Convert.ToString(Result)}, "",
                          EQuationPriority.High);
        }

        private static void WriteCalcTrueToLog(double TimesFactor, int n, double d, double t_w, double p_bs, double e, double Result)
        {
            // The factor template shows TimesFactor as {7}, so every symbol and value index is one
            // higher than in the plain template. n is written with Convert.ToString, while d, t_w
            // and e use the length format, p_bs the stress format and the result the force format.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min(1.5*{8}*{9}*{10}*{11}, 0.5*{8}*{12}*{10}*{11})) = {7} * (min(1.5*{13}*{14}*{15}*{16}, 0.5*{13}*{17}*{15}*{16})) = {5}{18}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(269), TimesFactor.ToSmartString(), Nomenclature.DisplayName(250),
                              Nomenclature.DisplayName(64), Nomenclature.DisplayName(374), Nomenclature.DisplayName(270), Nomenclature.DisplayName(81), Convert.ToString(n),
                              d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_bs.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                              e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                              "BCSA-JSCSC p29", EQuationPriority.High);
            else
                AddEquationToLog("{6} = min(1.5*{7}*{8}*{9}*{10}, 0.5*{7}*{11}*{9}*{10}) = min(1.5*{12}*{13}*{14}*{15}, 0.5*{12}*{16}*{14}*{15}) = {5}{17}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(269), Nomenclature.DisplayName(250),
                              Nomenclature.DisplayName(64), Nomenclature.DisplayName(374), Nomenclature.DisplayName(270), Nomenclature.DisplayName(81),
                              Convert.ToString(n), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_bs.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                              e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                              "BCSA-JSCSC p29", EQuationPriority.High);
        }

        private static void  WriteCalcFalseToLog(double TimesFactor, int n, double d, double t_w, double p_bs, double e, double Result)
        {
            // In the factor template, {8} and {13} (the name and the value of n) each appear
            // twice, once per term of the minimum, so a single array entry serves both places.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min(3*{8}*{9}*{10}*{11}, {8}*(1.5*{9}*{10}*{11} + 0.5*{12}*{10}*{11}))) = {7} * (min(3*{13}*{14}*{15}*{16}, {13}*(1.5*{14}*{15}*{16} + 0.5*{17}*{15}*{16}))) = {5}{18}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(269), TimesFactor.ToSmartString(), Nomenclature.DisplayName(250),
                              Nomenclature.DisplayName(64), Nomenclature.DisplayName(374), Nomenclature.DisplayName(270), Nomenclature.DisplayName(81), Convert.ToString(n),
                              d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_bs.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                              e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                              "BCSA-JSCSC p29", EQuationPriority.High);
            else
                AddEquationToLog("{6} = min(3*{7}*{8}*{9}*{10}, {7}*(1.5*{8}*{9}*{10} + 0.5*{11}*{9}*{10})) = min(3*{12}*{13}*{14}*{15}, {12}*(1.5*{13}*{14}*{15} + 0.5*{16}*{14}*{15})) = {5}{17}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(269), Nomenclature.DisplayName(250),
                              Nomenclature.DisplayName(64), Nomenclature.DisplayName(374), Nomenclature.DisplayName(270), Nomenclature.DisplayName(81),
                              Convert.ToString(n), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_bs.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                              e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                              "BCSA-JSCSC p29", EQuationPriority.High);
        }

        #endregion
    }
}
