/*
 * Computes nominal concrete bearing strength as 0.85 times f_c times the bearing area A_1,
 * optionally scaled, and logs it with the reference "Eq. J8-1" when logging is active. The same
 * 0.85·f_c·A_1 term is the first term of the Case II minimum at an area ratio of 1. Each overload
 * fixes the result before logging.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Concrete Bearing Nominal Strength Eq J8-1
    /// </summary>
    public class EqConcreteBearingNominalStrengthCaseI : EqEquation
    {
        #region Internal methods to write calc details.
        
        /// <summary>
        /// The constant 0.85 appears literally in both format strings and in both Calc bodies, so
        /// all four must change together.
        /// </summary>
        static void WriteToLog(double TimesFactor, double f_c, double A_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.85*{8}*{9}) = {7} * (0.85*{10}*{11}) = {5}{12}{5}",
                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              EquationNomenclatureAISC360.DisplayName(546),
                              TimesFactor.ToSmartString(),
                              EquationNomenclatureAISC360.DisplayName(214),
                              EquationNomenclatureAISC360.DisplayName(2),
                              f_c.ToSmartString(DataType.Pressure), A_1.ToSmartString(DataType.Area), Result.ToSmartString(DataType.Force) }, "Eq. J8-1", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 0.85*{7}*{8} = 0.85*{9}*{10} = {5}{11}{5}",
                          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              EquationNomenclatureAISC360.DisplayName(546),
                              EquationNomenclatureAISC360.DisplayName(214),
                              EquationNomenclatureAISC360.DisplayName(2),
                              f_c.ToSmartString(DataType.Pressure), A_1.ToSmartString(DataType.Area), Result.ToSmartString(DataType.Force) }, "Eq. J8-1", EQuationPriority.Low);
            }
        }

        #endregion

        /// <summary>
        /// Sec. J8(a), ACI 318 - Eq 10.14
        /// </summary>
        public static double Calc(double TimesFactor, double f_c, double A_1)
        {
            // Example: f_c = 4 and A_1 = 200 give 0.85·4·200 = 680, and TimesFactor 0.6 gives 408.
            // f_c is formatted as a pressure and A_1 as an area, so the result is a force.
            double Result = TimesFactor * (0.85 * f_c * A_1);

            #region Calc details.
            if (IsLogginActive()) { WriteToLog(TimesFactor, f_c, A_1, Result); }
            #endregion

            return Result;
        }

        /// <summary>
        /// Sec. J8(a), ACI 318 - Eq 10.14
        /// </summary>
        public static double Calc(double f_c, double A_1)
        {
            double Result = 0.85 * f_c * A_1;
            
            #region Calc details.
            // A factor of 1 logs the unscaled product.
            if (IsLogginActive()) { WriteToLog(1, f_c, A_1, Result); }
            #endregion
            
            return Result;
        }
    }
}
