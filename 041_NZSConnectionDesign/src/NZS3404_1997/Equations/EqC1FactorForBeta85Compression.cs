using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Dimensionless factor 0.6 − 0.5 × beta_85. With beta_85 = 0.8 the result is 0.2. The input is
    /// not clamped: beta_85 = 0 gives 0.6, and any beta_85 above 1.2 gives a negative value.
    /// </summary>
    public class EqC1FactorForBeta85Compression : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double beta_85, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The constants 0.6 and 0.5 are written into both templates as text, so they must
                // be changed there together with the code.
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (0.6 - 0.5*{8}) = {7} * (0.6 - 0.5*{9}) = {5}{10}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(40), TimesFactor.ToSmartString(), NomenclatureTubular.DisplayName(31), beta_85.ToSmartString(), Result.ToSmartString() },
                    "ASI DG25 Sec. 4.11.4", EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = 0.6 - 0.5*{7} = 0.6 - 0.5*{8} = {5}{9}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(40), NomenclatureTubular.DisplayName(31), beta_85.ToSmartString(), Result.ToSmartString() },
                    "ASI DG25 Sec. 4.11.4", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Calculates the EqC1FactorForBeta85Compression of the connLMB
        /// </summary>
        ///	<param name="TimesFactor"> Factor by which the result is multiplied. Useful when a value needs to be factored without being shown in the equations. Pass 1 for the default functionality</param>
        ///	<returns>The EqC1FactorForBeta85Compression of the connLMB</returns>
        public static double Calc(double TimesFactor, double beta_85)
        {
            // The overload below repeats this formula, so a change here must also be made there.
            double Result = TimesFactor * (0.6 - 0.5 * beta_85);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, beta_85, Result);
            }
            return Result;
        }

        /// <summary>
        /// Calculates the EqC1FactorForBeta85Compression of the connLMB
        /// </summary>
        ///	<returns>The EqC1FactorForBeta85Compression of the connLMB</returns>
        public static double Calc(double beta_85)
        {
            double Result = 0.6 - 0.5 * beta_85;
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, beta_85, Result);
            }
            return Result;
        }

    }
}
