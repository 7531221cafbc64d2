/*
 * Computes φV_ev as the smaller of two products scaled by 0.9: one from a_eyb, t_web and f_uw, the
 * other from a_eyi, t_i and f_ui. Condition returns the hasDoubleConnector flag unchanged and logs
 * it. CalcTrue divides the first product by 2 and CalcFalse leaves it whole, and each has an
 * overload whose multiplier is applied to the minimum. Each public method fixes its result before
 * calling its private log writer, and logs only when IsLogginActive reports logging is on.
 */
using System;
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;


namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// DG5 Sec. 10.3
    /// </summary>
    public class EqCABolts_phiVev : EqEquation
    {
        /// <summary>
        /// CALC: One sided connection (hasDoubleConnector=false) or 
        /// two sided bolted connection (double connector)
        /// 
        /// φV_ev = φ_w*min(a_eyb*t_web*f_uw/2, a_eyi*t_i*f_ui)
        ///  = min(0.9*a_eyb*t_web*f_uw/2, 0.9*a_eyi*t_i*f_ui)
        /// </summary>
        private static void WriteConditionToLog(bool hasDoubleConnector, bool Result)
        {
            #region write to log

            // Records the flag's symbol, its value and the returned value, with an empty section
            // argument.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Tag.hasDoubleConnector),
                    hasDoubleConnector.ToString(),
                    Convert.ToString(Result)},
                "", EQuationPriority.Medium);
            #endregion
        }

        /// <summary>
        /// CALC: φV_ev = φ_w*min(a_eyb*t_web*f_uw/2, a_eyi*t_i*f_ui)
        ///  = min(0.9*a_eyb*t_web*f_uw/2, 0.9*a_eyi*t_i*f_ui)
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double a_eyb, double t_web, double f_uw, double a_eyi, double t_i, double f_ui, double Result)
        {
            #region write to log
            // MustApplyTimesFactor selects the template that prints the multiplier as {7}. All
            // later placeholders are then one higher than in the else branch, so edits must keep
            // both branches and arrays aligned.
            if (MustApplyTimesFactor(TimesFactor))
            {
                
                // Indices 0 to 5 refer to the shared marker strings at the start of the array, and
                // {5} brackets the result. Values are formatted by ToSmartString as lengths,
                // stresses or a force, with '{2}[' and ']{2}' around each.
                AddEquationToLog("{6} = {7} * (min(0.9*{8}*{9}*{10}/2, 0.9*{11}*{12}*{13})) = {7} * (min(0.9*{14}*{15}*{16}/2, 0.9*{17}*{18}*{19})) = {5}{20}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Tag.φV_ev), 
                        TimesFactor.ToSmartString(DataType.NumberNormal),
                        Nomenclature.DisplayName(Nomenclature.Tag.a_eyb),
                        Nomenclature.DisplayName(Nomenclature.Tag.t_web),
                        Nomenclature.DisplayName(Nomenclature.Tag.f_uw),
                        Nomenclature.DisplayName(Nomenclature.Tag.a_eyi),
                        Nomenclature.DisplayName(Nomenclature.Tag.t_i),
                        Nomenclature.DisplayName(Nomenclature.Tag.f_ui),
                        a_eyb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        a_eyi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                    "DG5 Sec. 10.3", EQuationPriority.Medium);
            }
            else
            {
                
                // Here the six symbols sit at {7} to {12} and their values at {13} to {18},
                // followed by the result at {19}.
                AddEquationToLog("{6} = min(0.9*{7}*{8}*{9}/2, 0.9*{10}*{11}*{12}) = min(0.9*{13}*{14}*{15}/2, 0.9*{16}*{17}*{18}) = {5}{19}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Tag.φV_ev),
                        Nomenclature.DisplayName(Nomenclature.Tag.a_eyb),
                        Nomenclature.DisplayName(Nomenclature.Tag.t_web),
                        Nomenclature.DisplayName(Nomenclature.Tag.f_uw),
                        Nomenclature.DisplayName(Nomenclature.Tag.a_eyi),
                        Nomenclature.DisplayName(Nomenclature.Tag.t_i),
                        Nomenclature.DisplayName(Nomenclature.Tag.f_ui),
                        a_eyb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        a_eyi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                    "DG5 Sec. 10.3", EQuationPriority.Medium);
            }
            #endregion
        }

        /// <summary>
        /// CALC: φV_ev = φ_w*min(a_eyb*t_web*f_uw, a_eyi*t_i*f_ui)
        ///  = min(0.9*a_eyb*t_web*f_uw, 0.9*a_eyi*t_i*f_ui)
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double a_eyb, double t_web, double f_uw, double a_eyi, double t_i, double f_ui, double Result)
        {
            #region write to log
            // Same choice as in WriteCalcTrueToLog; these templates differ only by the missing
            // '/2' on the first term.
            if (MustApplyTimesFactor(TimesFactor))
            {
                
                // Must match CalcFalse term for term, so the first product is shown without
                // halving.
                AddEquationToLog("{6} = {7} * (min(0.9*{8}*{9}*{10}, 0.9*{11}*{12}*{13})) = {7} * (min(0.9*{14}*{15}*{16}, 0.9*{17}*{18}*{19})) = {5}{20}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Tag.φV_ev), 
                        TimesFactor.ToSmartString(DataType.NumberNormal),
                        Nomenclature.DisplayName(Nomenclature.Tag.a_eyb),
                        Nomenclature.DisplayName(Nomenclature.Tag.t_web),
                        Nomenclature.DisplayName(Nomenclature.Tag.f_uw),
                        Nomenclature.DisplayName(Nomenclature.Tag.a_eyi),
                        Nomenclature.DisplayName(Nomenclature.Tag.t_i),
                        Nomenclature.DisplayName(Nomenclature.Tag.f_ui),
                        a_eyb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        a_eyi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                    "DG5 Sec. 11.3", EQuationPriority.Medium);
            }
            else
            {
                
                // Unscaled layout, numbered as in the unscaled branch of WriteCalcTrueToLog.
                AddEquationToLog("{6} = min(0.9*{7}*{8}*{9}, 0.9*{10}*{11}*{12}) = min(0.9*{13}*{14}*{15}, 0.9*{16}*{17}*{18}) = {5}{19}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Tag.φV_ev),
                        Nomenclature.DisplayName(Nomenclature.Tag.a_eyb),
                        Nomenclature.DisplayName(Nomenclature.Tag.t_web),
                        Nomenclature.DisplayName(Nomenclature.Tag.f_uw),
                        Nomenclature.DisplayName(Nomenclature.Tag.a_eyi),
                        Nomenclature.DisplayName(Nomenclature.Tag.t_i),
                        Nomenclature.DisplayName(Nomenclature.Tag.f_ui),
                        a_eyb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        a_eyi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                    "DG5 Sec. 11.3", EQuationPriority.Medium);
            }
            #endregion
        }
        /// <summary>
        /// CALC: One sided connection (hasDoubleConnector=false) or 
        /// two sided bolted connection (double connector)
        /// 
        /// φV_ev = φ_w*min(a_eyb*t_web*f_uw/2, a_eyi*t_i*f_ui)
        ///  = min(0.9*a_eyb*t_web*f_uw/2, 0.9*a_eyi*t_i*f_ui)
        /// </summary>
        public static bool Condition(bool hasDoubleConnector)
        {
            // Returns the flag as given, so the method's only other effect is the log line.
            bool Result = hasDoubleConnector;
            // Logging is conditional; the returned value does not depend on it.
            if (IsLogginActive()) WriteConditionToLog(hasDoubleConnector, Result);
            return Result;
        }

        /// <summary>
        /// CALC: φV_ev = φ_w*min(a_eyb*t_web*f_uw/2, a_eyi*t_i*f_ui)
        ///  = min(0.9*a_eyb*t_web*f_uw/2, 0.9*a_eyi*t_i*f_ui)
        /// </summary>
        public static double CalcTrue(double a_eyb, double t_web, double f_uw, double a_eyi, double t_i, double f_ui)
        {
            // The first product is halved before comparing. For example, a_eyb = 60, t_web = 8,
            // f_uw = 450, a_eyi = 35, t_i = 10, f_ui = 410 gives 0.9·60·8·450/2 = 97200 against
            // 0.9·35·10·410 = 129150, so the result is 97200.
            double Result = MathEx.Min(
                new double[] {
                    0.9 * a_eyb * t_web * f_uw / 2, 
                    0.9 * a_eyi * t_i * f_ui}
                    );
            // A multiplier of 1 is logged so the printed numbers reproduce the unscaled result.
            // MustApplyTimesFactor decides whether it is shown.
            if (IsLogginActive()) WriteCalcTrueToLog(1, a_eyb, t_web, f_uw, a_eyi, t_i, f_ui, Result);
            return Result;
        }

        /// <summary>
        /// CALC: φV_ev = φ_w*min(a_eyb*t_web*f_uw/2, a_eyi*t_i*f_ui)
        ///  = min(0.9*a_eyb*t_web*f_uw/2, 0.9*a_eyi*t_i*f_ui)
        /// </summary>
        public static double CalcTrue(double TimesFactor, double a_eyb, double t_web, double f_uw, double a_eyi, double t_i, double f_ui)
        {
            // The minimum is found first and then scaled, so TimesFactor = 2 on the example above
            // returns 194400.
            double Result = TimesFactor * MathEx.Min(
                new double[] {
                    0.9 * a_eyb * t_web * f_uw / 2, 
                    0.9 * a_eyi * t_i * f_ui}
                    );
            // Forwards the real multiplier so the log can display it.
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, a_eyb, t_web, f_uw, a_eyi, t_i, f_ui, Result);
            return Result;
        }

        /// <summary>
        /// CALC: φV_ev = φ_w*min(a_eyb*t_web*f_uw, a_eyi*t_i*f_ui)
        ///  = min(0.9*a_eyb*t_web*f_uw, 0.9*a_eyi*t_i*f_ui)
        /// </summary>
        public static double CalcFalse(double a_eyb, double t_web, double f_uw, double a_eyi, double t_i, double f_ui)
        {
            // Without halving, the example gives 194400 against 129150, so the second term
            // controls and 129150 is returned.
            double Result = MathEx.Min(
                new double[] {
                    0.9 * a_eyb * t_web * f_uw, 
                    0.9 * a_eyi * t_i * f_ui}
                    );
            // Uses the writer whose templates omit the '/2', keeping the log consistent with this
            // formula.
            if (IsLogginActive()) WriteCalcFalseToLog(1, a_eyb, t_web, f_uw, a_eyi, t_i, f_ui, Result);
            return Result;
        }

        /// <summary>
        /// CALC: φV_ev = φ_w*min(a_eyb*t_web*f_uw, a_eyi*t_i*f_ui)
        ///  = min(0.9*a_eyb*t_web*f_uw, 0.9*a_eyi*t_i*f_ui)
        /// </summary>
        public static double CalcFalse(double TimesFactor, double a_eyb, double t_web, double f_uw, double a_eyi, double t_i, double f_ui)
        {
            // Scales the unhalved minimum. TimesFactor = 0.5 on the example returns 64575.
            double Result = TimesFactor * MathEx.Min(
                new double[] {
                    0.9 * a_eyb * t_web * f_uw, 
                    0.9 * a_eyi * t_i * f_ui}
                    );
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, a_eyb, t_web, f_uw, a_eyi, t_i, f_ui, Result);
            return Result;
        }
    }
}
