/*
 * Returns an inner tributary length equal to pInnerPrying, scaled by a times factor when one is
 * given, and writes the equation to the log only while logging is active. No input is checked, so
 * zero or negative values pass straight through.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqInnerTributaryLength : EqEquation
    {
        private static void WriteToLog(double TimesFactor,
            double pInnerPrying,
            double Result)
        {
            // MustApplyTimesFactor chooses between the line that shows the factor and the shorter
            // line without it.
            if(MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT,  EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, 
                        NomenclatureMembers.DisplayName(512),
                        TimesFactor.ToSmartString(DataType.NoSpecific),
                        NomenclatureMembers.DisplayName(512),
                        pInnerPrying.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    },
                    "AISC Manual 15th Ed. p. 9-11",
                    EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT,  EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, 
                        NomenclatureMembers.DisplayName(512),
                        NomenclatureMembers.DisplayName(512),
                        pInnerPrying.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    },
                    "AISC Manual 15th Ed. p. 9-11",
                    EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor,
            double pInnerPrying)
        {
            // Example: a factor of 0.5 and pInnerPrying = 80 give 40.
            double value = TimesFactor * pInnerPrying;

            if (IsLogginActive())
                WriteToLog(TimesFactor, 
                    pInnerPrying, 
                    value);

            return value;
        }

        public static double Calc(double pInnerPrying)
        {
            // The result is the input unchanged. Neither overload calls the other, so any change
            // to the formula must be made in both.
            double value = pInnerPrying;

            // The factor of 1 passed here goes through the same MustApplyTimesFactor check as a
            // factor supplied by a caller.
            if (IsLogginActive())
                WriteToLog(1, 
                    pInnerPrying, 
                    value);

            return value;
        }
    }
}
