/*
 * Computes a weld resultant as V_i divided by twice d_w, optionally multiplied by a scaling
 * factor, and records the worked equation in the log when logging is active. Both Calc overloads
 * compute the value first and then hand their inputs and result to WriteToLog, which picks one of
 * two display templates.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqWeldResultantYRHS : EqEquation
    {
        /// <summary>
        /// Tokens 0 to 5 are fixed markers, 6 onward are symbol names then formatted values; the
        /// factor template has one more slot, so its value indices sit one higher.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_i, double d_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}/(2*{9})) = {7} * ({10}/(2*{11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureHSSMitredKnee.DisplayName(49),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureHSSMitredKnee.DisplayName(46),
                        EquationNomenclatureHSSMitredKnee.DisplayName(22),
                        V_i.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_w.ToSmartString(DataType.Diameter, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "ASI DG25 Sec. 3.11.5", EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = {7}/(2*{8}) = {9}/(2*{10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureHSSMitredKnee.DisplayName(49),
                        EquationNomenclatureHSSMitredKnee.DisplayName(46),
                        EquationNomenclatureHSSMitredKnee.DisplayName(22),
                        V_i.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        d_w.ToSmartString(DataType.Diameter, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "ASI DG25 Sec. 3.11.5", EQuationPriority.Low);
        }

        /// <summary>
        /// Example: TimesFactor 1.5, V_i 100, d_w 50 gives 1.5 * (100 / 100) = 1.5; with d_w 0,
        /// double division yields infinity, or NaN when V_i is also 0.
        /// </summary>
        public static double Calc(double TimesFactor, double V_i, double d_w)
        {
            double Result = TimesFactor * (V_i / (2 * d_w));
            // The already computed Result is passed in, so the log shows exactly the returned
            // value.
            if (IsLogginActive()) WriteToLog(TimesFactor, V_i, d_w, Result);
            return Result;
        }

        /// <summary>
        /// Passes 1 as the factor to WriteToLog; MustApplyTimesFactor then decides which template
        /// is written.
        /// </summary>
        public static double Calc(double V_i, double d_w)
        {
            double Result = V_i / (2 * d_w);
            if (IsLogginActive()) WriteToLog(1, V_i, d_w, Result);
            return Result;
        }
    }
}
