/*
 * Supplies the constant 5 for the symbol that the Cv equations use for k_v, optionally scaled by a
 * times factor. Both Calc overloads compute the value first. They then log it through the private
 * WriteToLog under "Sec. G4", only when IsLogginActive reports true.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRect_ShearOfChordWallsKv: EqEquation
    {
        #region Log
        private static void WriteToLog(double TimesFactor, double  Result)
        {
            // The factor-free layout prints only the symbol and 5; it does not include the result
            // string.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                      @"{6} = {7} * (5) = {7} * (5) = {5}{8}{5}",
                  new string[]
                  {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(83),            // 6
                    TimesFactor.ToSmartString(),                                 // 7
                    Result.ToSmartString(),                                      //8
                  },
                  "Sec. G4",
                  EQuationPriority.Low
                  );
            }
            else
            {
                AddEquationToLog(
                      @"{6} = 5",
                  new string[]
                  {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(83),            // 6
                  },
                  "Sec. G4",
                  EQuationPriority.Low
                  );
            }
        }
        #endregion

        #region Calc methods for TimesFactor
        /// <summary>
        /// Returns 5 times the factor; for example, a factor of 0.9 gives 4.5.
        /// </summary>
        public static double Calc(double TimesFactor)
        {
            double Result = TimesFactor *  5d;

            if (IsLogginActive()) WriteToLog(TimesFactor, Result);

            return Result;
        }
        #endregion

        #region Calc methods without TimesFactor
        public static double Calc()
        {
            double Result =  5d;

            // Passes 1 as the factor, leaving the choice of log layout to MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, Result);

            return Result;
        }
        #endregion
    }
}
