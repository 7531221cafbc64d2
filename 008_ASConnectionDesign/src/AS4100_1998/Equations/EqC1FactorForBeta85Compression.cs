/*
 * Computes the C1 stiffness factor as 0.6 minus half the beta ratio, optionally multiplied. Calc
 * evaluates the linear expression and logs it through WriteToLog only when IsLogginActive is true.
 * The literals 0.6 and 0.5 appear both in the code and as fixed text in the templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static ConnectionDesignFramework.Design.EqEquation;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqC1FactorForBeta85Compression : EqEquation
    {
        /// <summary>
        /// The two templates must keep the 0.6 and 0.5 text equal to the constants in Calc.
        /// Otherwise the logged equation stops matching the value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double beta_85, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.6 - 0.5*{8}) = {7} * (0.6 - 0.5*{9}) = {5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.FactorToConsiderStiffness_C1), TimesFactor.ToSmartString(DataType._1_Number), NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.Beta_ratio), beta_85.ToSmartString(DataType._1_Number), Result.ToSmartString(DataType._1_Number) }, "DG25 Sec. 4.11.4");
            }
            else
            {
                AddEquationToLog("{6} = 0.6 - 0.5*{7} = 0.6 - 0.5*{8} = {5}{9}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.FactorToConsiderStiffness_C1), NomenclatureTubular.DisplayName(NomenclatureTubular.NomEN.Beta_ratio), beta_85.ToSmartString(DataType._1_Number), Result.ToSmartString(DataType._1_Number) }, "DG25 Sec. 4.11.4");
            }
        }

        public static double Calc(double TimesFactor, double beta_85)
        {
            // Example: beta_85 0.8 gives 0.6 − 0.4 = 0.2. Beta 1.2 gives 0, and larger betas give
            // negative values, since no clamp is applied here.
            double result = TimesFactor * (0.6 - 0.5 * beta_85);

            if (IsLogginActive())
                WriteToLog(TimesFactor, beta_85, result);

            return (result);
        }
        public static double Calc(double beta_85)
        {
            // Beta 0 gives the upper value 0.6, and the result falls by 0.05 for each 0.1 of beta.
            double result = 0.6 - 0.5 * beta_85;

            if (IsLogginActive())
                WriteToLog(1, beta_85, result);

            return (result);
        }

    }
}
