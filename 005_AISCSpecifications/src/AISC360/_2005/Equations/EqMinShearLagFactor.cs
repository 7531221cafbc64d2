/*
 * Computes the shear lag ratio (d − 2·t_f)·t_w / A_g, optionally scaled by a times factor, and
 * logs the worked equation. Each Calc overload computes the result first and then, only when
 * IsLogginActive reports true, passes the inputs and result to WriteToLog, so logging never
 * changes the returned value. The overload without a factor passes 1.0 to WriteToLog. WriteToLog
 * then asks MustApplyTimesFactor whether to write the longer form, which wraps both the symbolic
 * and the numeric line in "factor * (...)", or the plain form. Both forms cite Sec. D3 at high
 * priority.
 */
using General.Core;
using MathExtensions;
using Bentley.Structural;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// The formula is applied without any range check. For example, d = 10, t_f = 0.5, t_w = 0.3
    /// and A_g = 5 give (10 − 1)·0.3/5 = 0.54, and a TimesFactor of 2 gives 1.08. If d is less than
    /// 2·t_f, the result is negative. A zero A_g follows double division, giving infinity, or NaN
    /// when the numerator is also zero. In the log format strings, indices 0 to 5 are the fixed
    /// markup tokens, and 6 onward are display names followed by the formatted values.
    /// </summary>
    public class EqMinShearLagFactor : EqEquation
    {
        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double d,
            double t_f,
            double t_w,
            double A_g,
            double Result)
        {
            // Check whether to apply a times factor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Write the equation.
                AddEquationToLog(
                    "{6} = {7} * (({8} - 2.0*{9})*{10}/{11})" +
                    " = {7} * (({12} - 2.0*{13})*{14}/{15})" +
                    " = {5}{16}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(749),
                        TimesFactor.ToSmartString(DataType.None),
                        EquationNomenclatureAISC360.DisplayName(138),
                        EquationNomenclatureAISC360.DisplayName(710),
                        EquationNomenclatureAISC360.DisplayName(741),
                        EquationNomenclatureAISC360.DisplayName(17),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.None)
                    },
                    "AISC 360-10 Sec. D3",
                    EQuationPriority.High);
            }
            else
            {
                // Write the equation.
                AddEquationToLog(
                    "{6} = ({7} - 2.0*{8})*{9}/{10}" +
                    " = ({11} - 2.0*{12})*{13}/{14}" +
                    " = {5}{15}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(749),
                        EquationNomenclatureAISC360.DisplayName(138),
                        EquationNomenclatureAISC360.DisplayName(710),
                        EquationNomenclatureAISC360.DisplayName(741),
                        EquationNomenclatureAISC360.DisplayName(17),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.None)
                    },
                    "AISC 360-10 Sec. D3",
                    EQuationPriority.High);
            }
        }

        /// <returns>
        /// Returns the double shear lag factor.
        /// </returns>
        public static double Calc(
            double TimesFactor,
            double d,
            double t_f,
            double t_w,
            double A_g)
        {
            // Initialize the result.
            double Result = TimesFactor * ((d - 2.0 * t_f) * t_w / A_g);

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the equation to the log.
                WriteToLog(
                    TimesFactor,
                    d,
                    t_f,
                    t_w,
                    A_g,
                    Result);
            }

            // Return the result.
            return Result;
        }

        /// <returns>
        /// Returns the double shear lag factor.
        /// </returns>
        public static double Calc(
            double d,
            double t_f,
            double t_w,
            double A_g)
        {
            // Initialize the result.
            double Result = (d - 2.0 * t_f) * t_w / A_g;

            // Check whether logging is active.
            if (EqEquation.IsLogginActive() == true)
            {
                // Write the equation to the log.
                WriteToLog(
                    1.0,
                    d,
                    t_f,
                    t_w,
                    A_g,
                    Result);
            }

            // Return the result.
            return Result;
        }
    }
}
