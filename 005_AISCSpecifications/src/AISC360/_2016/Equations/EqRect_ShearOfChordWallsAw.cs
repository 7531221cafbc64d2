/*
 * Computes twice the product of h and t, optionally scaled by a times factor, and returns it as an
 * area. Both public Calc overloads compute the value first. Then, only when IsLogginActive reports
 * true, they hand the inputs and the result to the private WriteToLog, which records the symbolic
 * formula, the substituted values and the result under the reference label "Sec. G4".
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRect_ShearOfChordWallsAw : EqEquation
    {
        #region Log
        private static void WriteToLog(double TimesFactor, double h, double t, double Result)
        {
            // Chooses between two log layouts: one wraps the product in the factor, the other
            // leaves the factor out. The first six array entries fill placeholders {0} to {5}, and
            // the trailing index comments match the numbered placeholders in each format string.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                      @"{6} = {7} * (2*{8}*{9}) = {7} * (2*{10}*{11}) = {5}{12}{5}",
                  new string[]
                  {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(3),             // 6
                    TimesFactor.ToSmartString(),                                 // 7
                    EquationNomenclatureAISC360Truss.DisplayName(70),            // 8
                    EquationNomenclatureAISC360Truss.DisplayName(160),           // 9
                    h.ToSmartString(DataType.Length, "{2}[", "]{2}"),            //10
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),            //11
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")          //12
                  },
                  "Sec. G4",
                  EQuationPriority.Low
                  );
            }
            else
            {
                AddEquationToLog(
                      @"{6} = 2*{7}*{8} = 2*{9}*{10} = {5}{11}{5}",
                  new string[]
                  {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(3),             // 6
                    EquationNomenclatureAISC360Truss.DisplayName(70),            // 7
                    EquationNomenclatureAISC360Truss.DisplayName(160),           // 8
                    h.ToSmartString(DataType.Length, "{2}[", "]{2}"),            //9
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),            //10
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")          //11
                  },
                  "Sec. G4",
                  EQuationPriority.Low
                  );
            }
        }
        #endregion

        #region Calc methods for TimesFactor
        /// <summary>
        /// The factor scales the whole product. For example, h = 10 and t = 0.5 give 2*10*0.5 = 10,
        /// and a factor of 0.9 turns that into 9.
        /// </summary>
        public static double Calc(double TimesFactor, double h, double t)
        {
            double Result = TimesFactor * (2d * h * t);

            if (IsLogginActive()) WriteToLog(TimesFactor, h, t, Result);

            return Result;
        }
        #endregion

        #region Calc methods without TimesFactor
        public static double Calc(double h, double t)
        {
            double Result = 2d * h * t;

            // Passes 1 as the factor, so MustApplyTimesFactor decides which log layout this
            // unscaled result is written with.
            if (IsLogginActive()) WriteToLog(1, h, t, Result);

            return Result;
        }
        #endregion
    }
}
