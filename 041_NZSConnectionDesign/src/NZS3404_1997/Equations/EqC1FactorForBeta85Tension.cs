using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Constant factor 0.10 with no inputs, so TimesFactor is the only way to change the returned
    /// value.
    /// </summary>
    public class EqC1FactorForBeta85Tension : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (0.10) = {7} * (0.10) = {5}{8}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(40), TimesFactor.ToSmartString(), Result.ToSmartString() },
                    "ASI DG25 Sec. 4.11.4", EQuationPriority.Low);
            }
            else
            {
                // The plain template prints the constant as text and has no result placeholder, so
                // its array ends at {6}.
                EqEquation.AddEquationToLog(
                    "{6} = 0.10",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(40) },
                    "ASI DG25 Sec. 4.11.4", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Calculates the EqC1FactorForBeta85Tension of the connLMB
        /// </summary>
        ///	<param name="TimesFactor"> Factor by which the result is multiplied. Useful when a value needs to be factored without being shown in the equations. Pass 1 for the default functionality</param>
        ///	<returns>The EqC1FactorForBeta85Tension of the connLMB</returns>
        public static double Calc(double TimesFactor)
        {
            // This 0.1 must stay in step with the "0.10" text in both log templates and with the
            // overload below.
            double Result = TimesFactor * 0.1;
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, Result);
            }
            return Result;
        }

        /// <summary>
        /// Calculates the EqC1FactorForBeta85Tension of the connLMB
        /// </summary>
        ///	<returns>The EqC1FactorForBeta85Tension of the connLMB</returns>
        public static double Calc()
        {
            double Result = 0.1;
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, Result);
            }
            return Result;
        }

    }
}
