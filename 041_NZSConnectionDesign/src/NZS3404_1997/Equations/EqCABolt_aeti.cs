using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Class that implements the equation a_e,ti = min(a_e6, a_e7) , from code NZS3404-1997
    /// </summary>
    public class EqCABolt_aeti : EqEquation
    {
        /// <summary>
        /// Logs a_e,ti at High priority, unlike the Medium used for a_e,w and a_e,wi. DisplayName
        /// 15 is the result, and 7 and 8 are the inputs.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_e6, double a_e7, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Argument order must track the placeholders: {8} and {9} are the input symbols
                // and {10} and {11} their values, so swapping a DisplayName id swaps the printed
                // labels.
                AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                   NomenclatureCleatAngle.DisplayName(15), TimesFactor.ToSmartString(), NomenclatureCleatAngle.DisplayName(7), NomenclatureCleatAngle.DisplayName(8),
                   a_e6.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), a_e7.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), Result.ToSmartString(DataType.Bolt, "{2}[", "]{2}") },
                   "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 NomenclatureCleatAngle.DisplayName(15), NomenclatureCleatAngle.DisplayName(7), NomenclatureCleatAngle.DisplayName(8),
                 a_e6.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), a_e7.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), Result.ToSmartString(DataType.Bolt, "{2}[", "]{2}") },
                 "", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Executes the equation calculation 
        /// </summary>
        /// <param name="TimesFactor">The code varies this significantly, so you need to use this to multiply for the appropriate ammount</param>
        /// <param name="a_e6">Part of equation. Get it from EqCABolt_aeti6</param>
        /// <param name="a_e7"> Part of equation. Get it from EqCABolt_aeti7</param>
        /// <returns>The result of the equation</returns>
        public static double Calc(double TimesFactor, double a_e6, double a_e7)
        {
            // e.g. 2 * min(28, 31) = 56. The factor is applied after the minimum, and a negative
            // factor would give a different result if the order were reversed.
            double lresult = TimesFactor * MathEx.Min(new double[] { a_e6, a_e7 });
            if (IsLogginActive()) { WriteToLog(TimesFactor, a_e6, a_e7, lresult); }
            return lresult;
        }
        /// <summary>
        /// Executes the equation calculation 
        /// </summary>
        /// <param name="a_e6">Part of equation. Get it from EqCABolt_aeti6</param>
        /// <param name="a_e7"> Part of equation. Get it from EqCABolt_aeti7</param>
        /// <returns>The result of the equation</returns>
        public static double Calc(double a_e6, double a_e7)
        {
            double lresult = MathEx.Min(new double[] { a_e6, a_e7 });
            // Passes 1 so both overloads share one log writer.
            if (IsLogginActive()) { WriteToLog(1, a_e6, a_e7, lresult); }
            return lresult;
        }
    }
}
