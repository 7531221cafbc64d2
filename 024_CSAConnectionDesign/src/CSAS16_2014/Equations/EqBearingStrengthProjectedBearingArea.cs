/*
 * Computes a projected bearing area as contact length l times column flange thickness t,
 * optionally scaled by a factor, and returns it in mm². When logging is on, it logs the result
 * under AISC symbol 112, the same symbol the milled-surface bearing equation prints for its A_pb
 * argument. Both overloads compute first and log afterwards.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingStrengthProjectedBearingArea : EqEquation
    {
        #region Functions

        /// <summary>
        /// In the factored branch the factor comes before the bracketed product, so symbols and
        /// values sit one index later than in the plain branch. The result is formatted as an area,
        /// while l and t are formatted as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
         new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(112), TimesFactor.ToSmartString(DataType.NONE),//6  7
                                                  EquationNomenclatureAISC360.DisplayName(113), EquationNomenclatureAISC360.DisplayName(41),//8  9
                                                  l.ToSmartString(DataType.mm), t.ToSmartString(DataType.mm), Result.ToSmartString(DataType.areaBigMM) },//10 11 12
         "AISC Eq. J7-1",
         EQuationPriority.High
         );

            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                         new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(112), EquationNomenclatureAISC360.DisplayName(113), EquationNomenclatureAISC360.DisplayName(41),//6 7 8 
                                                  l.ToSmartString(DataType.mm), t.ToSmartString(DataType.mm), Result.ToSmartString(DataType.areaBigMM)},//9 10 11
                         "AISC Eq. J7-1",
                         EQuationPriority.High
                         );

        }
        /// <param name="l">contact length</param>
        /// <param name="t">flange thickness of column</param>
        public static double Calc(double TimesFactor, double l, double t)
        {
            double Result;
            // Example: l=150 and t=20 give 3000 mm². Fed with F_y 350 and PhiOmega 0.75 into the
            // milled-surface equation, that area gives 1.35·350·3000 = 1417500 N.
            Result = TimesFactor * (l * t);
            if (IsLogginActive())
                WriteToLog(TimesFactor, l, t, Result);
            return Result;
        }

        /// <param name="l">contact length</param>
        /// <param name="t">flange thickness of column</param>
        public static double Calc(double l, double t)
        {
            double Result;
            // The product is not checked, so a zero length or thickness returns zero area.
            Result = l * t;
            if (IsLogginActive())
                WriteToLog(1.0, l, t, Result);
            return Result;
        }
        #endregion
    }
}
