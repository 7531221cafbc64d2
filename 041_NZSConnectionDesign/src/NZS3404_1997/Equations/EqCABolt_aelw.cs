using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Class that implements the equation a_e,w = min(a_e4, a_e8) , from code NZS3404-1997
    /// </summary>
    public class EqCABolt_aelw : EqEquation
    {
        /// <summary>
        /// Logs the working for a_e,w. DisplayName 84 is the result symbol, and 5 and 9 label the
        /// inputs in the same order as a_e4 and a_e8.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_e4, double a_e8, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {         
                // The first six array entries are markup tokens, so formula items start at {6}.
                // {7} appears twice so the factor shows in both the symbolic and numeric parts,
                // and {5} sits either side of the result.
                AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureCleatAngle.DisplayName(84), TimesFactor.ToSmartString(), NomenclatureCleatAngle.DisplayName(5), NomenclatureCleatAngle.DisplayName(9),
                    a_e4.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), a_e8.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), Result.ToSmartString(DataType.Bolt, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {               
                AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureCleatAngle.DisplayName(84), NomenclatureCleatAngle.DisplayName(5), NomenclatureCleatAngle.DisplayName(9),
                    a_e4.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), a_e8.ToSmartString(DataType.Bolt, "{2}[", "]{2}"), Result.ToSmartString(DataType.Bolt, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Executes the equation calculation 
        /// </summary>
        /// <param name="TimesFactor">The code varies this significantly, so you need to use this to multiply for the appropriate ammount</param>
        /// <param name="a_e4">Part of equation. Get it from EqCABolt_aelw4</param>
        /// <param name="a_e8"> Part of equation. Get it from EqCABolt_aelw8</param>
        /// <returns>The result of the equation</returns>
        public static double Calc(double TimesFactor, double a_e4, double a_e8)
        {
            // The smaller of the two distances governs and the factor scales it afterwards, e.g.
            // 0.5 * min(30, 35) = 15.
            double lresult = TimesFactor * MathEx.Min(new double[] { a_e4, a_e8 });
            if (IsLogginActive()) { WriteToLog(TimesFactor, a_e4, a_e8, lresult); }
            return lresult;
        }
        /// <summary>
        /// Executes the equation calculation 
        /// </summary>
        /// <param name="a_e4">Part of equation. Get it from EqCABolt_aelw4</param>
        /// <param name="a_e8"> Part of equation. Get it from EqCABolt_aelw8</param>
        /// <returns>The result of the equation</returns>
        public static double Calc(double a_e4, double a_e8)
        {
            double lresult = MathEx.Min(new double[] { a_e4, a_e8 });
            // Passes 1 as the factor, which leaves the logged result equal to the unscaled
            // minimum.
            if (IsLogginActive()) { WriteToLog(1, a_e4, a_e8, lresult); }
            return lresult;
        }
    }
}
