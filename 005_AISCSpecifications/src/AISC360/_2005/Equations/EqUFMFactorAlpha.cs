/*
 * Computes an alpha factor as a stiffness term times tan theta plus a second term times the
 * squared ratio of alpha-bar to beta-bar, all divided by D. The result can optionally be scaled,
 * and it is logged citing p. 13-10 at medium priority. The System import supplies Math.Pow for the
 * square. Each Calc overload computes first and logs afterward only when logging is active, so the
 * value never depends on logging.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqUFMFactorAlpha : EqEquation
    {
        /// <summary>
        /// Kp, K_UFM, alphaBar, betaBar and the result are logged as lengths; tanTHETA and D_UFM
        /// are logged as dimensionless. The exponent 2 in the template is wrapped by the token at
        /// {1}. The factor branch places the multiplier at {7} and shifts the remaining indices by
        /// one, so its value placeholders run from {14} to {20} against {13} to {19} in the else
        /// branch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Kp, double tanTHETA, double K_UFM, double alphaBar, double betaBar, double D_UFM, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (({8}*{9} + {10}*({11}/{12}){1}2{1})/{13}) = " +
                    "{7} * (({14}*{15} + {16}*({17}/{18}){1}2{1})/{19}) = " +
                    "{5}{20}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha_uzawa_method_factor),
                    TimesFactor.ToSmartString(DataType.NoDimension),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k_p),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tan_THETA),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.K_UFM),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha_bar),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.beta_bar),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.D),
                    Kp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    tanTHETA.ToSmartString(DataType.NoDimension),
                    K_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    alphaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    betaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    D_UFM.ToSmartString(DataType.NoDimension),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "p. 13-10", EQuationPriority.Medium);
            else
                AddEquationToLog(
                    "{6} = ({7}*{8} + {9}*({10}/{11}){1}2{1})/{12} = " +
                    "({13}*{14} + {15}*({16}/{17}){1}2{1})/{18} = " +
                    "{5}{19}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha_uzawa_method_factor),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k_p),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.tan_THETA),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.K_UFM),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.alpha_bar),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.beta_bar),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.D),
                    Kp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    tanTHETA.ToSmartString(DataType.NoDimension),
                    K_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    alphaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    betaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    D_UFM.ToSmartString(DataType.NoDimension),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "p. 13-10", EQuationPriority.Medium);
        }

        /// <summary>
        /// alphaBar is divided by betaBar before squaring, so the sign of that ratio never affects
        /// the result. Example: Kp 2, tanTHETA 1.2, K_UFM 3, alphaBar 4, betaBar 2, D_UFM 5 gives
        /// (2.4 + 3 * 4) / 5 = 2.88. A zero betaBar or D_UFM gives infinity or NaN under double
        /// arithmetic instead of an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double Kp, double tanTHETA, double K_UFM, double alphaBar, double betaBar, double D_UFM)
        {
            double Result = TimesFactor * ((Kp * tanTHETA + K_UFM * Math.Pow(alphaBar / betaBar, 2.0)) / D_UFM);
            if (IsLogginActive())
                WriteToLog(TimesFactor, Kp, tanTHETA, K_UFM, alphaBar, betaBar, D_UFM, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled form; it logs with 1.0.
        /// </summary>
        public static double Calc(double Kp, double tanTHETA, double K_UFM, double alphaBar, double betaBar, double D_UFM)
        {
            double Result = ((Kp * tanTHETA + K_UFM * Math.Pow(alphaBar / betaBar, 2.0)) / D_UFM);
            if (IsLogginActive())
                WriteToLog(1.0, Kp, tanTHETA, K_UFM, alphaBar, betaBar, D_UFM, Result);

            return Result;
        }
    }
}
