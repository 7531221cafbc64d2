/*
 * Computes a coefficient in two branches chosen by the ratio L_c/(d_w + t_f). Condition reports
 * whether that ratio is at most 1, and the caller then calls CalcTrue, a power law 2.2*((d_w +
 * t_f)/L_c)^1.65, or CalcFalse, the linear 2.2*(d_w + t_f)/L_c. Both branches give 2.2 when L_c
 * equals d_w + t_f, so the value is continuous where the branch changes. Every public method
 * computes before logging, and the TimesFactor overloads multiply the result.
 */
using System;
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSingleWebCopedBeam_PlatebucklingCoefficient : EqEquation
    {
        /// <summary>
        /// Logs the ratio test at High priority with no reference, listing L_c, d_w and t_f in the
        /// order Condition receives them.
        /// </summary>
        private static void WriteConditionToLog(double L_c, double d_w, double t_f, bool Result)
        {
            AddEquationToLog("{6}/({7} + {8})<=1{3} ® {3}{9}/({10} + {11})<=1{3} ® {3}{5}{12}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(297), Nomenclature.DisplayName(156), Nomenclature.DisplayName(574), L_c.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), d_w.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), Convert.ToString(Result)}, "", EQuationPriority.High);
        }

        /// <summary>
        /// Shows the multiplier in the logged power-law formula only when MustApplyTimesFactor
        /// accepts TimesFactor; the coefficient is formatted as unitless.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double d_w, double t_f, double L_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2.2*(({8} + {9})/{10}){1}1.65{1}) = {7} * (2.2*(({11} + {12})/{13}){1}1.65{1}) = {5}{14}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(262), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(156), Nomenclature.DisplayName(574), Nomenclature.DisplayName(297), d_w.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), L_c.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless)}, "Handbook 1 Sec. 6.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 2.2*(({7} + {8})/{9}){1}1.65{1} = 2.2*(({10} + {11})/{12}){1}1.65{1} = {5}{13}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(262), Nomenclature.DisplayName(156), Nomenclature.DisplayName(574), Nomenclature.DisplayName(297), d_w.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), L_c.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless)}, "Handbook 1 Sec. 6.4", EQuationPriority.High);
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double d_w, double t_f, double L_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2.2*({8} + {9})/{10}) = {7} * (2.2*({11} + {12})/{13}) = {5}{14}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(262), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(156), Nomenclature.DisplayName(574), Nomenclature.DisplayName(297), d_w.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), L_c.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless)}, "Handbook 1 Sec. 6.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 2.2*({7} + {8})/{9} = 2.2*({10} + {11})/{12} = {5}{13}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(262), Nomenclature.DisplayName(156), Nomenclature.DisplayName(574), Nomenclature.DisplayName(297), d_w.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), L_c.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless)}, "Handbook 1 Sec. 6.4", EQuationPriority.High);
        }

        /// <summary>
        /// Takes L_c first, whereas every Calc overload takes it last, so callers must reorder
        /// arguments between the test and the calculation. The MathEx.ZERO tolerance lets a ratio
        /// equal to 1 pass despite rounding.
        /// </summary>
        public static bool Condition(double L_c, double d_w, double t_f)
        {
            bool __result = (L_c / (d_w + t_f)) <= 1 + MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(L_c, d_w, t_f, __result);
            return __result;
        }

        public static double CalcTrue(double d_w, double t_f, double L_c)
        {
            // Example: d_w + t_f = 400 and L_c = 200 give a base of 2, and 2^1.65 is about 3.138,
            // so the coefficient is about 6.90. L_c = 0 passes Condition (ratio 0) but makes the
            // base infinite, so the result is infinity.
            double __result = 2.2 * Math.Pow((d_w + t_f) / L_c, 1.65);
            if (IsLogginActive())
                WriteCalcTrueToLog(1, d_w, t_f, L_c, __result);
            return __result;
        }

        public static double CalcTrue(double TimesFactor, double d_w, double t_f, double L_c)
        {
            // The multiplier is applied first and then multiplied by 2.2, which equals scaling the
            // unscaled coefficient up to floating-point rounding.
            double __result = TimesFactor * 2.2 * Math.Pow((d_w + t_f) / L_c, 1.65);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, d_w, t_f, L_c, __result);
            return __result;
        }

        public static double CalcFalse(double d_w, double t_f, double L_c)
        {
            // Example: d_w + t_f = 400 and L_c = 800 fail Condition (ratio 2) and give 2.2*400/800
            // = 1.1.
            double __result = 2.2 * (d_w + t_f) / L_c;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, d_w, t_f, L_c, __result);
            return __result;
        }

        public static double CalcFalse(double TimesFactor, double d_w, double t_f, double L_c)
        {
            double __result = TimesFactor * 2.2 * (d_w + t_f) / L_c;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, d_w, t_f, L_c, __result);
            return __result;
        }
    }
}
