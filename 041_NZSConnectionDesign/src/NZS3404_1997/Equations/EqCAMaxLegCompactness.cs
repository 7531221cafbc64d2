using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Class that implements the equation A_max = 17.5, from code NZS3404-1997
    /// </summary>
    public class EqCAMaxLegCompactness : EqEquation
    {

        /// <summary>
        /// Logs A_max, with DisplayName 61 as its symbol. The unscaled branch prints only the
        /// constant, not Result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (17.5) = {7} * (17.5) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureCleatAngle.DisplayName(61), TimesFactor.ToSmartString(), Result.ToSmartString() },
                    "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 17.5",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(61) },
                    "", EQuationPriority.Low);
            }
        }


        /// <summary>
        /// Executes the equation calculation 
        /// </summary>
        /// <param name="TimesFactor">The code varies this significantly, so you need to use this to multiply for the appropriate ammount</param>
        /// <returns>A_max = 17.5 (the constant)</returns>
        public static double Calc(double TimesFactor)
        {
            // e.g. TimesFactor 1.2 gives 21. The constant is unitless, so Result is formatted
            // without a data type.
            double lResult = TimesFactor * 17.5;
            if (IsLogginActive()) { WriteToLog(TimesFactor, lResult); }
            return lResult;
        }

        /// <summary>
        /// Executes the equation calculation 
        /// </summary>
        /// <returns>A_max = 17.5 (the constant)</returns>
        public static double Calc()
        {
            // Passes 1 to the log writer so both overloads share it.
            double lResult =  17.5;
            if (IsLogginActive()) { WriteToLog(1, lResult); }
            return lResult;
        }
    }
}
