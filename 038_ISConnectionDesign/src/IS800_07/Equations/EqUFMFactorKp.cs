/*
 * Computes alphaBar × (tanTHETA + alphaBar / betaBar), optionally scaled by a times factor, and
 * writes the equation to the calculation log when logging is active. Each Calc overload evaluates
 * the expression first and only then passes its inputs and result to WriteToLog, so logging never
 * changes the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqUFMFactorKp : EqEquation
    {
        #region Calculate

        /// <summary>
        /// Builds one log line from a format string: slots {0}–{5} take the fixed marker tokens,
        /// {6} the result's display name, then the symbol names, the formatted values and the
        /// result. MustApplyTimesFactor chooses between the variant that shows the factor and the
        /// plain one, and both pass the same trailing arguments 4 and EQuationPriority.Medium.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alphaBar, double tanTHETA, double betaBar, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // alphaBar's name and value each fill two places ({8} and {11}) because the
                // expression uses alphaBar twice.
                AddEquationToLog("{6} = {7} * ({8}*({9} + {8}/{10})) = {7} * ({11}*({12} + {11}/{13})) = {5}{14}{5}",
                    new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureBracingLoads.DisplayName(18) ,
                                    TimesFactor.ToSmartString(DataType.IntSIInt),
                                    NomenclatureBracingLoads.DisplayName(1) ,
                                    NomenclatureBracingLoads.DisplayName(29),
                                    NomenclatureBracingLoads.DisplayName(3) ,
                                    alphaBar.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    tanTHETA.ToSmartString(),
                                    betaBar.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    Result.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET)}, 4, EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8} + {7}/{9}) = {10}*({11} + {10}/{12}) = {5}{13}{5}",
                    new string[] {  "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureBracingLoads.DisplayName(18) ,
                                    NomenclatureBracingLoads.DisplayName(1) ,
                                    NomenclatureBracingLoads.DisplayName(29),
                                    NomenclatureBracingLoads.DisplayName(3) ,
                                    alphaBar.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    tanTHETA.ToSmartString(),
                                    betaBar.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    Result.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET)}, 4, EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double alphaBar, double tanTHETA, double betaBar)
        {
            // Example: TimesFactor 1, alphaBar 200, tanTHETA 1, betaBar 300 gives 200 × (1 +
            // 0.667) ≈ 333.3. With betaBar zero and alphaBar positive, double division gives
            // infinity rather than an exception.
            double retvalue = (TimesFactor * (alphaBar * (tanTHETA + alphaBar / betaBar)));
            if (IsLogginActive())
                WriteToLog(TimesFactor, alphaBar, tanTHETA, betaBar, retvalue);
            return retvalue;
        }

        /// <summary>
        /// Factor-free overload; it passes 1 to WriteToLog so both overloads share one writer.
        /// </summary>
        public static double Calc(double alphaBar, double tanTHETA, double betaBar)
        {
            double retvalue = (alphaBar * (tanTHETA + alphaBar / betaBar));
            if (IsLogginActive())
                WriteToLog(1, alphaBar, tanTHETA, betaBar, retvalue);
            return retvalue;
        }
        #endregion
    }
}
