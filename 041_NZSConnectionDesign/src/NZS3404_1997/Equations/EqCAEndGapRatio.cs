using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Class that implements the equation s_g45 = a_c / (s_g2 - a_e4), from code NZS3404-1997
    /// </summary>
    public class EqCAEndGapRatio : EqEquation
    {
        /// <summary>
        /// Logs s_g45. DisplayName 63 is the result, and 1, 46 and 5 are a_c, s_g2 and a_e4. The
        /// ratio is unitless, so Result is formatted without a data type while the inputs use Bolt.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_c, double s_g2, double a_e4,  double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/({9} - {10})) = {7} * ({11}/({12} - {13})) = {5}{14}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(63),
                   TimesFactor.ToSmartString(), NomenclatureCleatAngle.DisplayName(1), NomenclatureCleatAngle.DisplayName(46), NomenclatureCleatAngle.DisplayName(5),
                   a_c.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), s_g2.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), a_e4.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), Result.ToSmartString() },
                   "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}/({8} - {9}) = {10}/({11} - {12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(63),
                    NomenclatureCleatAngle.DisplayName(1), NomenclatureCleatAngle.DisplayName(46), NomenclatureCleatAngle.DisplayName(5),
                   a_c.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), s_g2.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), a_e4.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), Result.ToSmartString() },
                   "", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Executes the equation calculation 
        /// </summary>
        /// <param name="TimesFactor">The code varies this significantly, so you need to use this to multiply for the appropriate ammount</param>
        /// <param name="a_c">Part of equation. Get it from EqCAEdgeDist</param>
        /// <param name="s_g2">Part of equation. Get it from EqCABoltsg2</param>
        /// <param name="a_e4"> Part of equation. Get it from EqCABolt_aelw4</param>
        /// <returns>The result of the equation</returns>
        public static double Calc(double TimesFactor, double a_c, double s_g2, double a_e4)
        {
            // The gap s_g2 - a_e4 is taken first and the factor applies last, e.g. 40 / (60 - 30)
            // = 1.333. When s_g2 equals a_e4, double division gives infinity (or NaN if a_c is
            // also 0) rather than throwing. An s_g2 below a_e4 makes the ratio negative.
            double lResult = TimesFactor * (a_c / (s_g2 - a_e4));
            if (IsLogginActive()) { WriteToLog(TimesFactor, a_c, s_g2, a_e4, lResult); }
            return lResult;
        }

        /// <summary>
        /// Executes the equation calculation 
        /// </summary>
        /// <param name="a_c">Part of equation. Get it from EqCAEdgeDist</param>
        /// <param name="s_g2">Part of equation. Get it from EqCABoltsg2</param>
        /// <param name="a_e4"> Part of equation. Get it from EqCABolt_aelw4</param>
        /// <returns>The result of the equation</returns>
        public static double Calc(double a_c, double s_g2, double a_e4)
        {
            // Same ratio without a factor. The zero-gap and negative-gap cases above apply here
            // too.
            double lResult = a_c / (s_g2 - a_e4);
            if (IsLogginActive()) { WriteToLog(1, a_c, s_g2, a_e4 ,lResult); }
            return lResult;
        }
    }
}
