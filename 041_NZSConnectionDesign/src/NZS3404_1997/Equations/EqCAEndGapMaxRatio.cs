using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Class that implements the equation s_g,max = 33, or 50 (condition ? 33 : 50), from code NZS3404-1997
    /// </summary>
    public class EqCAEndGapMaxRatio : EqEquation
    {
        /// <summary>
        /// Logs the condition outcome. DisplayName 65 labels the condition and 64 labels the
        /// s_g,max result used by the writers below.
        /// </summary>
        private static void WriteConditionToLog(bool IsSeismicBCF, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureCleatAngle.DisplayName(65), IsSeismicBCF.ToString(), System.Convert.ToString(Result) },
                "", EQuationPriority.Low);
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The logged result is the factored value, e.g. a factor of 1.5 gives 1.5 * 33 =
                // 49.5.
                AddEquationToLog("{6} = {7} * (33) = {7} * (33) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureCleatAngle.DisplayName(64), TimesFactor.ToSmartString(), Result.ToSmartString() },
                    "", EQuationPriority.Low);
            }
            else
            {
                // Without a factor only the constant is logged, so Result is not printed here.
                AddEquationToLog("{6} = 33",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(64) },
                    "", EQuationPriority.Low);
            }
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (50) = {7} * (50) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureCleatAngle.DisplayName(64), TimesFactor.ToSmartString(), Result.ToSmartString() },
                    "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 50",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureCleatAngle.DisplayName(64) },
                    "", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Executes the condition used by the Condition equation (stub) 
        /// </summary>
        /// <param name="IsSeismicBCF">Passed here from EqCAEdgeDist condition</param>
        /// <returns>The result of the condition</returns>
        public static bool Condition(bool IsSeismicBCF)
        {
            // Returns the flag unchanged. Following the class formula condition ? 33 : 50, a true
            // result pairs with CalcTrue and false with CalcFalse, but nothing in this class makes
            // that choice.
            bool lResult = IsSeismicBCF;
            if (IsLogginActive()) { WriteConditionToLog(IsSeismicBCF, lResult); }
            return lResult;
        }

        /// <summary>
        /// Executes the equation calculation 
        /// </summary>
        /// <returns>s_g,max = 33 (the constant)</returns>
        public static double CalcTrue()
        {
            // The lower maximum, 33, belongs to the true branch of the condition.
            double lResult = 33;
            if (IsLogginActive()) { WriteCalcTrueToLog(1, lResult); }
            return lResult;
        }

        /// <summary>
        /// Executes the equation calculation times the specified factor
        /// </summary>
        /// <param name="TimesFactor">The code varies this significantly, so you need to use this to multiply for the appropriate ammount</param>
        /// <returns>s_g,max = 33 (the constant)</returns>
        public static double CalcTrue(double TimesFactor)
        {
            // e.g. TimesFactor 2 gives 66, and a factor of 0 gives 0.
            double lResult = TimesFactor * 33;
            if (IsLogginActive()) { WriteCalcTrueToLog(TimesFactor, lResult); }
            return lResult;
        }

        /// <summary>
        /// Executes the equation calculation 
        /// </summary>
        /// <returns>s_g,max = 50 (the constant)</returns>
        public static double CalcFalse()
        {
            // The higher maximum, 50, belongs to the false branch of the condition.
            double lResult = 50;
            if (IsLogginActive()) { WriteCalcFalseToLog(1, lResult); }
            return lResult;
        }

        /// <summary>
        /// Executes the equation calculation times the specified factor
        /// </summary>
        /// <returns>s_g,max = 50 (the constant)</returns>
        public static double CalcFalse(double TimesFactor)
        {
            // Scaled the same way as CalcTrue, e.g. 0.8 * 50 = 40.
            double lResult = TimesFactor * 50;
            if (IsLogginActive()) { WriteCalcFalseToLog(TimesFactor, lResult); }
            return lResult;
        }

    }
}
