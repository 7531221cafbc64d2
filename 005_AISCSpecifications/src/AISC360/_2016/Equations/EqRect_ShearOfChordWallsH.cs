/*
 * Computes H minus three times t, optionally scaled by a times factor, and returns it as a length.
 * Each public Calc overload computes the value first. Then, only when IsLogginActive reports true,
 * it passes the inputs and the result to the private WriteToLog, which records the formula, the
 * substituted values and the result under the reference label "Sec. G4".
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRect_ShearOfChordWallsH : EqEquation
    {
        #region Log
        private static void WriteToLog(double TimesFactor, double H, double t, double Result)
        {
            // Selects the layout that wraps the factor around the difference, or the one that
            // shows the plain difference. The indices in the trailing comments match the numbered
            // placeholders in each format string.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                      @"{6} = {7} * ({8} - 3*{9}) = {7} * ({10} - 3*{11}) = {5}{12}{5}",
                  new string[]
                  {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(70),            // 6
                    TimesFactor.ToSmartString(),                                 // 7
                    EquationNomenclatureAISC360Truss.DisplayName(69),            // 8
                    EquationNomenclatureAISC360Truss.DisplayName(160),           // 9
                    H.ToSmartString(DataType.Length, "{2}[", "]{2}"),            //10
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),            //11
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")        //12
                  },
                  "Sec. G4",
                  EQuationPriority.Low
                  );
            }
            else
            {
                AddEquationToLog(
                      @"{6} = {7} - 3*{8} = {9} - 3*{10} = {5}{11}{5}",
                  new string[]
                  {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(70),            // 6
                    EquationNomenclatureAISC360Truss.DisplayName(69),            // 7
                    EquationNomenclatureAISC360Truss.DisplayName(160),           // 8
                    H.ToSmartString(DataType.Length, "{2}[", "]{2}"),            //9
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),            //10
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")        //11
                  },
                  "Sec. G4",
                  EQuationPriority.Low
                  );
            }
        }
        #endregion

        #region Calc methods for TimesFactor
        /// <summary>
        /// The factor multiplies the whole difference. For example, H = 12 and t = 0.5 give 12 -
        /// 1.5 = 10.5, and a factor of 0.9 gives 9.45.
        /// </summary>
        public static double Calc(double TimesFactor, double H, double t)
        {
            double Result = TimesFactor * ( H - 3d * t);

            if (IsLogginActive()) WriteToLog(TimesFactor, H, t, Result);

            return Result;
        }
        #endregion

        #region Calc methods without TimesFactor
        public static double Calc(double H, double t)
        {
            // No lower bound is applied, so a t greater than H/3 yields a negative length, which
            // is returned and logged as it is.
            double Result = H - 3d * t;

            // Passes 1 as the factor, leaving the choice of log layout to MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, H, t, Result);

            return Result;
        }
        #endregion
    }
}
