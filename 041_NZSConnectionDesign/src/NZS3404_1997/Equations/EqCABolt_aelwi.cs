using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Class that implements the equation a_e,wi = min(a_e5, a_e8) , from code NZS3404-1997
    /// </summary>
    public class EqCABolt_aelwi : EqEquation
    {     
        /// <summary>
        /// Logs a_e,wi. DisplayName 83 is the result, and 6 and 9 are the inputs, in the same order
        /// as a_e5 and a_e8.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_e5, double a_e8, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Entries 0 to 5 are markup tokens, so items begin at {6}. The unit token {2}
                // brackets each length through the prefix and suffix passed to ToSmartString.
                AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureCleatAngle.DisplayName(83), TimesFactor.ToSmartString(), NomenclatureCleatAngle.DisplayName(6), NomenclatureCleatAngle.DisplayName(9),
                a_e5.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), a_e8.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), Result.ToSmartString(DataType.Bolt, "{2}[", "]{2}") },
                "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureCleatAngle.DisplayName(83), NomenclatureCleatAngle.DisplayName(6), NomenclatureCleatAngle.DisplayName(9),
                    a_e5.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), a_e8.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), Result.ToSmartString(DataType.Bolt, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Executes the equation calculation 
        /// </summary>
        /// <param name="TimesFactor">The code varies this significantly, so you need to use this to multiply for the appropriate ammount</param>
        /// <param name="a_e5">Part of equation. Get it from EqCABolt_aelwi5</param>
        /// <param name="a_e8"> Part of equation. Get it from EqCABolt_aelw8</param>
        /// <returns>The result of the equation</returns>
        public static double Calc(double TimesFactor, double a_e5, double a_e8)
        {
            // Takes the lower of the two limits before scaling, e.g. 1.2 * min(40, 32) = 38.4.
            double lresult = TimesFactor * MathEx.Min(new double[] { a_e5, a_e8 });
            if (IsLogginActive()) { WriteToLog(TimesFactor, a_e5, a_e8, lresult); }
            return lresult;
        }
        /// <summary>
        /// Executes the equation calculation 
        /// </summary>
        /// <param name="a_e5">Part of equation. Get it from EqCABolt_aelwi5</param>
        /// <param name="a_e8"> Part of equation. Get it from EqCABolt_aelw8</param>
        /// <returns>The result of the equation</returns>
        public static double Calc(double a_e5, double a_e8)
        {
            // With equal inputs the result is that shared value, e.g. min(25, 25) = 25.
            double lresult = MathEx.Min(new double[] { a_e5, a_e8 });
            // Factor 1 is passed only so the shared log writer can be reused.
            if (IsLogginActive()) { WriteToLog(1, a_e5, a_e8, lresult); }
            return lresult;
        }
    }
}
