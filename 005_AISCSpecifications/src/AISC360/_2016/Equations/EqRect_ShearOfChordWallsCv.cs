/*
 * Computes the factor Cv for a wall of height h and thickness t_w, optionally scaled by a times
 * factor. Condition reports whether the slenderness h/t_w exceeds 1.1*sqrt(k_v*E/F_y). CalcTrue
 * and CalcFalse give the two branch values: CalcTrue returns that limit divided by h/t_w, and
 * CalcFalse returns 1. Each public method computes its result first. Then, only when
 * IsLogginActive reports true, it writes a matching entry through a private writer: the condition
 * test, Eq. G2-4 for the ratio, or Eq. G2-3 for the constant.
 */
using ConnectionDesignFramework.Design;
using General.Core;

using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRect_ShearOfChordWallsCv : EqEquation
    {
        #region Log
        /// <summary>
        /// Logs the comparison as a symbolic form and a substituted form, followed by the boolean
        /// outcome. Unlike the calculation writers, it checks no times factor and passes an empty
        /// reference label.
        /// </summary>
        private static void WriteConditionToLog(double h, double t_w, double k_v, double E, double F_y, bool Result)
        {
                AddEquationToLog(
                      @"{6}/{7}>1.10*({8}*{9}/{10}){1}0.5{1}{3} ® {3}{11}/{12}>1.10*({13}*{14}/{15}){1}0.5{1}{3} ® {3}{5}{16}{5}",
                  new string[]
                  {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(70),                   // 6
                    EquationNomenclatureAISC360Truss.DisplayName(170),                  // 7
                    EquationNomenclatureAISC360Truss.DisplayName(83),                   // 8
                    EquationNomenclatureAISC360Truss.DisplayName(46),                   // 9
                    EquationNomenclatureAISC360Truss.DisplayName(57),                   // 10
                    h.ToSmartString(DataType.Length, "{2}[", "]{2}"),                   //11
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //12
                    k_v.ToSmartString(),                                                //13
                    E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),                   //14
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),                 //15
                    Result.ToString()                                                   //16
                  },
                  "",
                  EQuationPriority.Low
                  );
        }
        /// <summary>
        /// Write the parameters to log file
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double k_v, double E, double F_y, double h, double t_w, double Result)
        {
            // Picks the layout with or without the factor. In both layouts the ratio is shown with
            // h/t_w as the divisor, matching CalcTrue.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                      @"{6} = {7} * (1.10*({8}*{9}/{10}){1}0.5{1}/({11}/{12})) = {7} * (1.10*({13}*{14}/{15}){1}0.5{1}/({16}/{17})) = {5}{18}{5}",
                  new string[]
                  {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(27),            // 6
                    TimesFactor.ToSmartString(),                                 // 7
                    EquationNomenclatureAISC360Truss.DisplayName(83),            // 8
                    EquationNomenclatureAISC360Truss.DisplayName(46),            // 9
                    EquationNomenclatureAISC360Truss.DisplayName(57),            // 10
                    EquationNomenclatureAISC360Truss.DisplayName(70),            // 11
                    EquationNomenclatureAISC360Truss.DisplayName(170),           // 12
                    k_v.ToSmartString(),                                         //13
                    E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),            //14
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),          //15
                    h.ToSmartString(DataType.Length, "{2}[", "]{2}"),            //16
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),          //17
                    Result.ToSmartString(),                                      //18
                  },
                  "Eq. G2-4",
                  EQuationPriority.Low
                  );
            }
            else
            {
                AddEquationToLog(
                      @"{6} = 1.10*({7}*{8}/{9}){1}0.5{1}/({10}/{11}) = 1.10*({12}*{13}/{14}){1}0.5{1}/({15}/{16}) = {5}{17}{5}",
                  new string[]
                  {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(27),            // 6
                    EquationNomenclatureAISC360Truss.DisplayName(83),            // 7
                    EquationNomenclatureAISC360Truss.DisplayName(46),            // 8
                    EquationNomenclatureAISC360Truss.DisplayName(57),            // 9
                    EquationNomenclatureAISC360Truss.DisplayName(70),            // 10
                    EquationNomenclatureAISC360Truss.DisplayName(170),           // 11
                    k_v.ToSmartString(),                                         //12
                    E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),            //13
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),          //14
                    h.ToSmartString(DataType.Length, "{2}[", "]{2}"),            //15
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),          //16
                    Result.ToSmartString(),                                      //17
                  },
                  "Eq. G2-4",
                  EQuationPriority.Low
                  );
            }
        }
        /// <summary>
        /// Logs the constant branch. The factor-free layout holds only the symbol and 1, so the
        /// result string is not passed to it.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                      @"{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                  new string[]
                  {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(27),            // 6
                    TimesFactor.ToSmartString(),                                 // 7
                    Result.ToSmartString(),                                      //8
                  },
                  "Eq. G2-3",
                  EQuationPriority.Low
                  );
            }
            else
            {
                AddEquationToLog(
                      @"{6} = 1",
                  new string[]
                  {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(27),            // 6
                  },
                  "Eq. G2-3",
                  EQuationPriority.Low
                  );
            }
        }
        #endregion

        #region Condition
        /// <summary>
        /// Its arguments come in the order h, t_w, k_v, E, F_y, which differs from the k_v, E, F_y,
        /// h, t_w order of the CalcTrue overloads. Swapping arguments between the two calls
        /// silently changes the outcome.
        /// </summary>
        public static bool Condition(double h, double t_w, double k_v, double E, double F_y)
        {
            // MathEx.ZERO is added to the limit, so h/t_w must go beyond the limit by that margin
            // to select the true branch. A ratio exactly at the limit gives false, and the caller
            // then uses Cv = 1. For example, k_v = 5, E = 200 and F_y = 10 give a limit of 1.1*10
            // = 11, so h/t_w = 24 is true.
            bool Result = ((h / t_w) > 1.1d* System.Math.Sqrt(k_v * E / F_y) + MathEx.ZERO);

            // Logging happens after the test, so the recorded outcome is the same value that is
            // returned.
            if (IsLogginActive()) WriteConditionToLog(h, t_w, k_v, E, F_y, Result);

            return Result;
        }
        #endregion

        #region Calc methods for TimesFactor
        /// <summary>
        /// Returns the slenderness limit divided by the actual ratio. The value therefore drops
        /// below 1 as h/t_w grows past the limit, and at exactly the limit it equals 1, meeting
        /// CalcFalse. With k_v = 5, E = 200 and F_y = 10 the limit is 11, so h/t_w = 22 gives 11/22
        /// = 0.5.
        /// </summary>
        public static double CalcTrue(  double k_v, double E, double F_y, double h, double t_w)
        {
            // This is the same limit that Condition tests, but without the MathEx.ZERO margin.
            // Only the ratios E/F_y and h/t_w enter, so each pair must share units.
            double Result =  1.1d * System.Math.Sqrt(k_v * E / F_y) / (h / t_w);

            // Passes 1 as the factor, leaving the choice of log layout to MustApplyTimesFactor.
            if (IsLogginActive()) WriteCalcTrueToLog(1, k_v, E, F_y, h, t_w, Result);

            return Result;
        }
        /// <summary>
        /// Returns the same ratio multiplied by TimesFactor. A factor of 0.9 applied to the example
        /// above gives 0.45.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double k_v, double E, double F_y, double h, double t_w)
        {
            // The factor multiplies the numerator before the division, which scales the whole
            // ratio just as applying it afterwards would.
            double Result = TimesFactor * 1.1d * System.Math.Sqrt(k_v * E / F_y) / (h / t_w);

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, k_v, E, F_y, h, t_w, Result);

            return Result;
        }
        /// <summary>
        /// Returns the constant 1 that the comment in Condition ties to a false outcome. It takes
        /// no inputs, so the log entry shows only the symbol and its value.
        /// </summary>
        public static double CalcFalse()
        {
            double Result = 1d;

            if (IsLogginActive()) WriteCalcFalseToLog(1, Result);

            return Result;
        }
        /// <summary>
        /// Returns TimesFactor itself, since the factor multiplies 1.
        /// </summary>
        public static double CalcFalse(double TimesFactor)
        {
            double Result = TimesFactor * (1d);

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, Result);

            return Result;
        }
        #endregion
    }
}
