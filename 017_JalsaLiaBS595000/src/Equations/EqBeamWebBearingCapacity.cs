/*
 * Computes the bearing capacity of a beam web for n bolts as the smaller of a term in d and a term
 * in e. One formula covers a single line of bolts and another covers several lines, and each can
 * be scaled by a factor. Condition returns a boolean unchanged, so a caller can branch on it
 * between CalcTrue and CalcFalse. Every public method computes its value first. Only while logging
 * is active does it pass the inputs and the result to a private writer, which records the formula
 * in symbols and then in numbers. No state is kept between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Holds no fields, and all members are static.
    /// </summary>
    public class EqBeamWebBearingCapacity : EqEquation
    {
        #region Logging Methods

        /// <summary>
        /// Passes an empty string as the third argument where the calculation writers pass a
        /// reference text, and, like them, passes no priority argument.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            EqEquation.AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    // Is single line of bolts
                    Nomenclature.DisplayName(155),
                    IsSingleLineOfBolts.ToString(),
                    Convert.ToString(Result)
                },
                ""
                );
        }

        /// <summary>
        /// Picks one of two templates. When MustApplyTimesFactor accepts TimesFactor, the factor is
        /// printed as {7} and every later placeholder moves up by one compared with the plain
        /// template, so the array order and both templates' indices must be edited together.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, int n, double d, double t_w, double p_bs, double e, double Result)
		{
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The symbolic half uses {8}-{12} for the names and the numeric half uses
                // {13}-{17} for the values in the same order, with the result in {18}. n goes
                // through Convert.ToString because it is an int with no unit.
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (min(1.5*{8}*{9}*{10}*{11}, 0.5*{8}*{12}*{10}*{11})) = {7} * (min(1.5*{13}*{14}*{15}*{16}, 0.5*{13}*{17}*{15}*{16})) = {5}{18}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        // Bearing Capacity = ...
                        Nomenclature.DisplayName(269),
                        TimesFactor.ToSmartString(DataType.None),
                        // min(1.5*n*d*t_w*p_bs, 0.5*n*e*t_w*p_bs) = ...
                        Nomenclature.DisplayName(250),
                        Nomenclature.DisplayName(64),
                        Nomenclature.DisplayName(374),
                        Nomenclature.DisplayName(270),
                        Nomenclature.DisplayName(81),
                        Convert.ToString(n),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_bs.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p170"
                    );
            }
            else 
            {
                // Same layout without the factor: names in {7}-{11}, values in {12}-{16}, result
                // in {17}.
                EqEquation.AddEquationToLog(
                    "{6} = min(1.5*{7}*{8}*{9}*{10}, 0.5*{7}*{11}*{9}*{10}) = min(1.5*{12}*{13}*{14}*{15}, 0.5*{12}*{16}*{14}*{15}) = {5}{17}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        // Bearing Capacity = ...
                        Nomenclature.DisplayName(269),
                        // min(1.5*n*d*t_w*p_bs, 0.5*n*e*t_w*p_bs) = ...
                        Nomenclature.DisplayName(250),
                        Nomenclature.DisplayName(64),
                        Nomenclature.DisplayName(374),
                        Nomenclature.DisplayName(270),
                        Nomenclature.DisplayName(81),
                        Convert.ToString(n),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_bs.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p170"
                    );
            }
        }

        /// <summary>
        /// Its arrays match WriteCalcTrueToLog entry for entry and only the template text differs,
        /// so adding a symbol means changing both writers in step.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, int n, double d, double t_w, double p_bs, double e, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (min(3*{8}*{9}*{10}*{11}, {8}*(1.5*{9}*{10}*{11} + 0.5*{12}*{10}*{11}))) = {7} * (min(3*{13}*{14}*{15}*{16}, {13}*(1.5*{14}*{15}*{16} + 0.5*{17}*{15}*{16}))) = {5}{18}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        // Bearing Capacity = ...
                        Nomenclature.DisplayName(269),
                        TimesFactor.ToSmartString(DataType.None),
                        // min(3*n*d*t_w*p_bs, n*(1.5*d*t_w*p_bs + 0.5*e*t_w*p_bs)) = ...
                        Nomenclature.DisplayName(250),
                        Nomenclature.DisplayName(64),
                        Nomenclature.DisplayName(374),
                        Nomenclature.DisplayName(270),
                        Nomenclature.DisplayName(81),
                        Convert.ToString(n),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_bs.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p170"
                    );
            }
            else 
            {
                EqEquation.AddEquationToLog(
                    "{6} = min(3*{7}*{8}*{9}*{10}, {7}*(1.5*{8}*{9}*{10} + 0.5*{11}*{9}*{10})) = min(3*{12}*{13}*{14}*{15}, {12}*(1.5*{13}*{14}*{15} + 0.5*{16}*{14}*{15})) = {5}{17}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        // Bearing Capacity = ...
                        Nomenclature.DisplayName(269),
                        // min(3*n*d*t_w*p_bs, n*(1.5*d*t_w*p_bs + 0.5*e*t_w*p_bs)) = ...
                        Nomenclature.DisplayName(250),
                        Nomenclature.DisplayName(64),
                        Nomenclature.DisplayName(374),
                        Nomenclature.DisplayName(270),
                        Nomenclature.DisplayName(81),
                        Convert.ToString(n),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_bs.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p170"
                    );
            }
        }

        #endregion

        #region Condition Methods
            
        /// <summary>
        /// Returns its argument unchanged, so its only other effect is the log entry for the
        /// branch.
        /// </summary>
        public static bool Condition( bool IsSingleLineOfBolts)
        {
            bool retStatus = (IsSingleLineOfBolts);

            if (EqEquation.IsLogginActive())
            {
                WriteConditionToLog(IsSingleLineOfBolts, retStatus);
            }

            return retStatus;
        }

        #endregion

        #region Calc True For Single Line Of Bolts

        /// <summary>
        /// Single-line formula. The second term is the smaller one whenever e &lt; 3d. Example: n =
        /// 2, d = 20, t_w = 10, p_bs = 460, e = 40 gives min(276000, 184000) = 184000. n = 0 gives
        /// 0.
        /// </summary>
        public static double CalcTrue( int n, double d, double t_w, double p_bs, double e)
        {
            double retValue = MathEx.Min(1.5 * n * d * t_w * p_bs, 0.5 * n * e * t_w * p_bs);

            if (EqEquation.IsLogginActive())
            {
                // Passes 1.0 as the factor, so MustApplyTimesFactor decides whether a factor is
                // printed. The result already computed is logged, not computed again.
                WriteCalcTrueToLog(1.0, n, d, t_w, p_bs, e, retValue);
            }

            return retValue;
        }

        public static double CalcTrue(double TimesFactor, int n, double d, double t_w, double p_bs, double e)
        {
            // The factor multiplies the minimum, so a factor of 0.5 on the example above gives
            // 92000. A negative factor gives a negative capacity, with no check.
            double retValue = TimesFactor * MathEx.Min(1.5 * n * d * t_w * p_bs, 0.5 * n * e * t_w * p_bs);

            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, n, d, t_w, p_bs, e, retValue);
            }

            return retValue;
        }
        
        #endregion

        #region Calc False For Multiple Line Of Bolts
        
        /// <summary>
        /// Multiple-line formula: the smaller of 3*n*d*t_w*p_bs and n*(1.5*d + 0.5*e)*t_w*p_bs. As
        /// in the single-line case, the second term wins when e &lt; 3d. Example: n = 2, d = 20,
        /// t_w = 10, p_bs = 460, e = 40 gives min(552000, 460000) = 460000, which is 2.5 times the
        /// single-line value for the same inputs.
        /// </summary>
        public static double CalcFalse(int n, double d, double t_w, double p_bs, double e)
        {
            double retValue = MathEx.Min(3.0 * n * d * t_w * p_bs, n * (1.5 * d * t_w * p_bs + 0.5 * e * t_w * p_bs));

            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, n, d, t_w, p_bs, e, retValue);
            }

            return retValue;
        }

        public static double CalcFalse(double TimesFactor, int n, double d, double t_w, double p_bs, double e)
        {
            // 3.0 * n and n * (...) both promote the int n to double, so the products are done in
            // floating point rather than int arithmetic.
            double retValue = TimesFactor * MathEx.Min(3.0 * n * d * t_w * p_bs, n * (1.5 * d * t_w * p_bs + 0.5 * e * t_w * p_bs));

            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, n, d, t_w, p_bs, e, retValue);
            }

            return retValue;
        }

		#endregion
	}
}
