/*
 * Computes e_bUFM times tanTHETA minus e_cUFM, optionally scaled by TimesFactor, and logs it under
 * the label KU. Each Calc overload calculates the result itself and calls WriteToLog only when
 * IsLogginActive is true. WriteToLog then picks the factored or plain layout through
 * MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqUFMFactorK : EqEquation
    {
        #region Logging

        private static void WriteToLog(double TimesFactor, double e_bUFM, double tanTHETA, double e_cUFM, double Result)
        {
            // The factored string places TimesFactor at {7}, so labels and values sit one index
            // later than in the plain string. Both eccentricities and the result are formatted
            // with the "{2}[" and "]{2}" wrappers, and tanTHETA is formatted without them.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9} - {10}) = {7} * ({11}*{12} - {13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", //0
                        "~*S~", //1
                        "~Unit1~", //2
                        "~symbol~", //3
                        "~*I~", //4
                        "~*B~", //5
                        "KU", //6
                        TimesFactor.ToSmartString(), //7
                        "e_bUFM", //8
                        "tanTHETA", //9
                        "e_cUFM", //10
                        e_bUFM.ToSmartString(DataType.Double, "{2}[", "]{2}"), //11
                        tanTHETA.ToSmartString(), //12
                        e_cUFM.ToSmartString(DataType.Double, "{2}[", "]{2}"), //13
                        Result.ToSmartString(DataType.Double, "{2}[", "]{2}") //14
                    }, 1, EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8} - {9} = {10}*{11} - {12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", //0
                        "~*S~", //1
                        "~Unit1~", //2
                        "~symbol~", //3
                        "~*I~", //4
                        "~*B~", //5
                        "KU", //6
                        "e_bUFM", //7
                        "tanTHETA", //8
                        "e_cUFM", //9
                        e_bUFM.ToSmartString(DataType.Double, "{2}[", "]{2}"), //10
                        tanTHETA.ToSmartString(), //11
                        e_cUFM.ToSmartString(DataType.Double, "{2}[", "]{2}"), //12
                        Result.ToSmartString(DataType.Double, "{2}[", "]{2}") //13
                    }, 1, EQuationPriority.Low);
            }
        }

        #endregion

        public static double Calc(double TimesFactor, double e_bUFM, double tanTHETA, double e_cUFM)
        {
            // Example: e_bUFM = 10, tanTHETA = 0.5 and e_cUFM = 3 give 5 - 3 = 2, and TimesFactor
            // 1.5 gives 3. The result turns negative whenever e_cUFM exceeds e_bUFM*tanTHETA, and
            // nothing here clamps it.
            var Result = TimesFactor * (e_bUFM * tanTHETA - e_cUFM);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, e_bUFM, tanTHETA, e_cUFM, Result);
            }

            return Result;
        }

        public static double Calc(double e_bUFM, double tanTHETA, double e_cUFM)
        {
            // This unscaled form passes a factor of 1 to the log.
            var Result = e_bUFM * tanTHETA - e_cUFM;

            if (IsLogginActive())
            {
                WriteToLog(1, e_bUFM, tanTHETA, e_cUFM, Result);
            }

            return Result;
        }
    }
}
