/*
 * Computes φV_eh as the smaller of two products scaled by 0.9: one from a_exb, t_web and f_uw, the
 * other from a_exi, t_i and f_ui. Condition only echoes the hasDoubleConnector flag and logs it.
 * The CalcTrue pair halves the first product and the CalcFalse pair does not, and each pair has an
 * overload taking a multiplier applied after the minimum. Every public method computes its result
 * before logging, and logs only when IsLogginActive reports logging is on.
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
    public class EqCABolts_phiVeh : EqEquation
    {
        /// <summary>
        /// CALC: One sided connection (hasDoubleConnector=false) or 
        /// two sided bolted connection (double connector)
        /// 
        /// φV_eh = φ_w*min(a_exb*t_web*f_uw/2, a_exi*t_i*f_ui)
        ///  = min(0.9*a_exb*t_web*f_uw/2, 0.9*a_exi*t_i*f_ui)
        /// </summary>
        private static void WriteConditionToLog(bool hasDoubleConnector, bool Result)
        {
            #region write to log

            // The entry shows the flag's symbol, its value and the returned value. The section
            // argument is empty, unlike the calculation entries.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Tag.hasDoubleConnector),
                    hasDoubleConnector.ToString(),
                    Convert.ToString(Result)},
                "", EQuationPriority.Medium);
            #endregion
        }

        /// <summary>
        /// CALC: φV_eh = φ_w*min(a_exb*t_web*f_uw/2, a_exi*t_i*f_ui)
        ///  = min(0.9*a_exb*t_web*f_uw/2, 0.9*a_exi*t_i*f_ui)
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double a_exb, double t_web, double f_uw, double a_exi, double t_i, double f_ui, double Result)
        {
            #region write to log
            // When the multiplier must be shown, {7} holds it and every later index moves up by
            // one compared with the else branch. Template indices and array order must therefore
            // change together.
            if (MustApplyTimesFactor(TimesFactor))
            {
                
                // Symbol names come from Nomenclature and are followed by their values in the same
                // order. The formula is thus written twice, once with symbols and once with
                // numbers, before the result.
                AddEquationToLog("{6} = {7} * (min(0.9*{8}*{9}*{10}/2, 0.9*{11}*{12}*{13})) = {7} * (min(0.9*{14}*{15}*{16}/2, 0.9*{17}*{18}*{19})) = {5}{20}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Tag.φV_eh), 
                        TimesFactor.ToSmartString(DataType.NumberNormal),
                        Nomenclature.DisplayName(Nomenclature.Tag.a_exb),
                        Nomenclature.DisplayName(Nomenclature.Tag.t_web),
                        Nomenclature.DisplayName(Nomenclature.Tag.f_uw),
                        Nomenclature.DisplayName(Nomenclature.Tag.a_exi),
                        Nomenclature.DisplayName(Nomenclature.Tag.t_i),
                        Nomenclature.DisplayName(Nomenclature.Tag.f_ui),
                        a_exb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        a_exi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                    "DG5 Sec. 10.3", EQuationPriority.Medium);
            }
            else
            {
                
                // Without the multiplier, the symbols occupy {7} to {12} and their values {13} to
                // {18}.
                AddEquationToLog("{6} = min(0.9*{7}*{8}*{9}/2, 0.9*{10}*{11}*{12}) = min(0.9*{13}*{14}*{15}/2, 0.9*{16}*{17}*{18}) = {5}{19}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Tag.φV_eh),
                        Nomenclature.DisplayName(Nomenclature.Tag.a_exb),
                        Nomenclature.DisplayName(Nomenclature.Tag.t_web),
                        Nomenclature.DisplayName(Nomenclature.Tag.f_uw),
                        Nomenclature.DisplayName(Nomenclature.Tag.a_exi),
                        Nomenclature.DisplayName(Nomenclature.Tag.t_i),
                        Nomenclature.DisplayName(Nomenclature.Tag.f_ui),
                        a_exb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        a_exi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                    "DG5 Sec. 10.3", EQuationPriority.Medium);
            }
            #endregion
        }

        /// <summary>
        /// CALC: φV_eh = φ_w*min(a_exb*t_web*f_uw, a_exi*t_i*f_ui)
        ///  = min(0.9*a_exb*t_web*f_uw, 0.9*a_exi*t_i*f_ui)
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double a_exb, double t_web, double f_uw, double a_exi, double t_i, double f_ui, double Result)
        {
            #region write to log
            // Same branching as WriteCalcTrueToLog; only the '/2' on the first term is absent from
            // these templates.
            if (MustApplyTimesFactor(TimesFactor))
            {
                
                // The logged text mirrors CalcFalse, so the first term here carries no '/2'.
                AddEquationToLog("{6} = {7} * (min(0.9*{8}*{9}*{10}, 0.9*{11}*{12}*{13})) = {7} * (min(0.9*{14}*{15}*{16}, 0.9*{17}*{18}*{19})) = {5}{20}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Tag.φV_eh), 
                        TimesFactor.ToSmartString(DataType.NumberNormal),
                        Nomenclature.DisplayName(Nomenclature.Tag.a_exb),
                        Nomenclature.DisplayName(Nomenclature.Tag.t_web),
                        Nomenclature.DisplayName(Nomenclature.Tag.f_uw),
                        Nomenclature.DisplayName(Nomenclature.Tag.a_exi),
                        Nomenclature.DisplayName(Nomenclature.Tag.t_i),
                        Nomenclature.DisplayName(Nomenclature.Tag.f_ui),
                        a_exb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        a_exi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                    "DG5 Sec. 11.3", EQuationPriority.Medium);
            }
            else
            {
                
                // No multiplier in this branch, so placeholder numbering matches the else branch
                // of WriteCalcTrueToLog.
                AddEquationToLog("{6} = min(0.9*{7}*{8}*{9}, 0.9*{10}*{11}*{12}) = min(0.9*{13}*{14}*{15}, 0.9*{16}*{17}*{18}) = {5}{19}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Tag.φV_eh),
                        Nomenclature.DisplayName(Nomenclature.Tag.a_exb),
                        Nomenclature.DisplayName(Nomenclature.Tag.t_web),
                        Nomenclature.DisplayName(Nomenclature.Tag.f_uw),
                        Nomenclature.DisplayName(Nomenclature.Tag.a_exi),
                        Nomenclature.DisplayName(Nomenclature.Tag.t_i),
                        Nomenclature.DisplayName(Nomenclature.Tag.f_ui),
                        a_exb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        a_exi.ToSmartString(DataType.Length, "{2}[", "]{2}"),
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
        /// φV_eh = φ_w*min(a_exb*t_web*f_uw/2, a_exi*t_i*f_ui)
        ///  = min(0.9*a_exb*t_web*f_uw/2, 0.9*a_exi*t_i*f_ui)
        /// </summary>
        public static bool Condition(bool hasDoubleConnector)
        {
            // The result is the flag itself, so the only effect beyond returning it is the log
            // entry.
            bool Result = hasDoubleConnector;
            // Logged only when logging is active; the returned value does not depend on it.
            if (IsLogginActive()) WriteConditionToLog(hasDoubleConnector, Result);
            return Result;
        }

        /// <summary>
        /// CALC: φV_eh = φ_w*min(a_exb*t_web*f_uw/2, a_exi*t_i*f_ui)
        ///  = min(0.9*a_exb*t_web*f_uw/2, 0.9*a_exi*t_i*f_ui)
        /// </summary>
        public static double CalcTrue(double a_exb, double t_web, double f_uw, double a_exi, double t_i, double f_ui)
        {
            // The first term is halved before the comparison. For example, a_exb = 50, t_web = 10,
            // f_uw = 400, a_exi = 40, t_i = 8, f_ui = 400 gives 0.9·50·10·400/2 = 90000 against
            // 0.9·40·8·400 = 115200, so 90000 governs.
            double Result = MathEx.Min(
                new double[]{
                    0.9 * a_exb * t_web * f_uw / 2, 
                    0.9 * a_exi * t_i * f_ui}
                    );
            // Passes 1 as the multiplier so the logged numbers match the unscaled result. Whether
            // a factor is printed is left to MustApplyTimesFactor.
            if (IsLogginActive()) WriteCalcTrueToLog(1, a_exb, t_web, f_uw, a_exi, t_i, f_ui, Result);
            return Result;
        }

        /// <summary>
        /// CALC: φV_eh = φ_w*min(a_exb*t_web*f_uw/2, a_exi*t_i*f_ui)
        ///  = min(0.9*a_exb*t_web*f_uw/2, 0.9*a_exi*t_i*f_ui)
        /// </summary>
        public static double CalcTrue(double TimesFactor, double a_exb, double t_web, double f_uw, double a_exi, double t_i, double f_ui)
        {
            // The multiplier is applied after the minimum is taken, so it scales whichever term
            // governs. With TimesFactor = 2, the example above gives 180000.
            double Result = TimesFactor * MathEx.Min(
                new double[]{
                    0.9 * a_exb * t_web * f_uw / 2, 
                    0.9 * a_exi * t_i * f_ui}
                    );
            // The actual multiplier is forwarded so the log can print it next to the formula.
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, a_exb, t_web, f_uw, a_exi, t_i, f_ui, Result);
            return Result;
        }

        /// <summary>
        /// CALC: φV_eh = φ_w*min(a_exb*t_web*f_uw, a_exi*t_i*f_ui)
        ///  = min(0.9*a_exb*t_web*f_uw, 0.9*a_exi*t_i*f_ui)
        /// </summary>
        public static double CalcFalse(double a_exb, double t_web, double f_uw, double a_exi, double t_i, double f_ui)
        {
            // Without halving, the same example inputs give 180000 against 115200, so the second
            // term now governs and the result is 115200. Halving or not can thus change which side
            // controls.
            double Result = MathEx.Min(
                new double[]{
                    0.9 * a_exb * t_web * f_uw, 
                    0.9 * a_exi * t_i * f_ui}
                    );
            // Logs through WriteCalcFalseToLog, whose templates omit the '/2' to match this
            // formula.
            if (IsLogginActive()) WriteCalcFalseToLog(1, a_exb, t_web, f_uw, a_exi, t_i, f_ui, Result);
            return Result;
        }

        /// <summary>
        /// CALC: φV_eh = φ_w*min(a_exb*t_web*f_uw, a_exi*t_i*f_ui)
        ///  = min(0.9*a_exb*t_web*f_uw, 0.9*a_exi*t_i*f_ui)
        /// </summary>
        public static double CalcFalse(double TimesFactor, double a_exb, double t_web, double f_uw, double a_exi, double t_i, double f_ui)
        {
            // Scales the unhalved minimum. With TimesFactor = 0.5, the example gives 57600.
            double Result = TimesFactor * MathEx.Min(
                new double[]{
                    0.9 * a_exb * t_web * f_uw, 
                    0.9 * a_exi * t_i * f_ui}
                    );
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, a_exb, t_web, f_uw, a_exi, t_i, f_ui, Result);
            return Result;
        }
    }
}
