/*
 * Gives a factor K_n, which is 1.4 - N/phiN_s on the axial branch or the constant 1 otherwise,
 * each optionally scaled by TimesFactor. Condition only returns DesignAxial as given and logs it,
 * so the caller decides whether to use CalcTrue or CalcFalse. Every public method computes its
 * value first and writes to the log only when IsLogginActive is true. The logging goes through one
 * of three private writers, one each for Condition, CalcTrue and CalcFalse.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqUnstiffenedColumnPanelKn: EqEquation
    {
        #region Logging

        private static void WriteConditionToLog(bool DesignAxial, bool Result)
        {
            // Logs the DesignAxial label together with the result, which Convert.ToString turns
            // into the text True or False.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new[]
                {
                    "~*s~", //0
                    "~*S~", //1
                    "~Unit1~", //2
                    "~symbol~", //3
                    "~*I~", //4
                    "~*B~", //5
                    "DesignAxial", //6
                    DesignAxial.ToString(),
                    System.Convert.ToString(Result)
                },
                "" ,ConnectionDesignFramework.Design.EQuationPriority.Low);
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double N, double phiN_s, double Result)
        {
            // As in the other writers, the factored layout places TimesFactor at {7} and shifts
            // the remaining indices by one. N and phiN_s are formatted as ForceNoKips values.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (1.4 - ({8}/{9})) = {7} * (1.4 - ({10}/{11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", //0
                        "~*S~", //1
                        "~Unit1~", //2
                        "~symbol~", //3
                        "~*I~", //4
                        "~*B~", //5
                        "K_n", //6
                        TimesFactor.ToSmartString(), //7
                        "N", //8
                        "phiN_s", //9
                        N.ToSmartString(DataType.ForceNoKips, "{2}[", "]{2}"), //10
                        phiN_s.ToSmartString(DataType.ForceNoKips, "{2}[", "]{2}"), //11
                        Result.ToSmartString() //12
                    }, "ZALDETIA DG11 p. 29", ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 1.4 - ({7}/{8}) = 1.4 - ({9}/{10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", //0
                        "~*S~", //1
                        "~Unit1~", //2
                        "~symbol~", //3
                        "~*I~", //4
                        "~*B~", //5
                        "K_n", //6
                        "N", //7
                        "phiN_s", //8
                        N.ToSmartString(DataType.ForceNoKips, "{2}[", "]{2}"),
                        phiN_s.ToSmartString(DataType.ForceNoKips, "{2}[", "]{2}"),
                        Result.ToSmartString() //11
                    }, "ZALDETIA DG11 p. 29", ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Only the CalcFalse overloads call this writer, and it shows no inputs because that
        /// branch has none.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new[]
                    {
                        "~*s~", //0
                        "~*S~", //1
                        "~Unit1~", //2
                        "~symbol~", //3
                        "~*I~", //4
                        "~*B~", //5
                        "K_n", //6
                        TimesFactor.ToSmartString(), //7
                        Result.ToSmartString() //8
                    }, "ZALDETIA DG11 p. 29", ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
            else
            {
                // The plain layout prints only the symbol and the constant 1, without the result.
                AddEquationToLog("{6} = 1",
                    new[]
                    {
                        "~*s~", //0
                        "~*S~", //1
                        "~Unit1~", //2
                        "~symbol~", //3
                        "~*I~", //4
                        "~*B~", //5
                        "K_n" //6
                    }, "ZALDETIA DG11 p. 29", EQuationPriority.Low);
            }
        }

        #endregion

        public static bool Condition(bool DesignAxial)
        {
            var Result = DesignAxial;

            if (IsLogginActive())
            {
                WriteConditionToLog(DesignAxial, Result);
            }

            return Result;
        }

        public static double CalcTrue(double N, double phiN_s)
        {
            // Example: N = 300 and phiN_s = 1000 give 1.4 - 0.3 = 1.1, and N = 500 gives 0.9. N =
            // 0 gives 1.4. No limit is applied, so N above 1.4*phiN_s drives the result negative.
            // phiN_s = 0 gives infinity or NaN.
            var Result = 1.4 - N / phiN_s;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, N, phiN_s, Result);
            }

            return Result;
        }

        public static double CalcTrue(double TimesFactor, double N, double phiN_s)
        {
            // TimesFactor multiplies the whole expression, so TimesFactor 2 with N = 300 and
            // phiN_s = 1000 gives 2.2.
            var Result = TimesFactor * (1.4 - N / phiN_s);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, N, phiN_s, Result);
            }

            return Result;
        }

        public static double CalcFalse()
        {
            // The non-axial branch is fixed at 1, and the overload below only scales it by
            // TimesFactor.
            var Result = 1.0;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, Result);
            }

            return Result;
        }

        public static double CalcFalse(double TimesFactor)
        {
            var Result = TimesFactor * 1.0;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, Result);
            }

            return Result;
        }
    }
}
