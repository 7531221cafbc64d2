/*
 * Computes a base plate area as the product of two provided dimensions, optionally multiplied by a
 * factor, and logs the substituted equation when logging is active. Both Calc overloads compute
 * first and then call WriteToLog, which chooses its template through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateArea : EqEquation
    {
        /// <summary>
        /// Both dimensions are printed as lengths and the result as an area, and the reference text
        /// passed at the end is the same in the two branches.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_i, double d_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BasePlateArea),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_provided),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.d_provided),
                        b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                "SCNZ 14.1 XVII.C.8.a.", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BasePlateArea),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_provided),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.d_provided),
                        b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                "SCNZ 14.1 XVII.C.8.a.", EQuationPriority.High);
            }
        }

        /// <summary>
        /// b_i = 400 and d_i = 500 give 200000, and a factor of 1.1 gives 220000. Arguments come
        /// breadth first, then depth, unlike the bearing-stress equation, which takes depth first.
        /// </summary>
        public static double Calc(double TimesFactor, double b_i, double d_i)
        {
            var returnValue = TimesFactor * (b_i * d_i);

            if (IsLogginActive()) WriteToLog(TimesFactor, b_i, d_i, returnValue);

            return returnValue;
        }

        /// <summary>
        /// Unscaled product, logged with factor 1 so the log value matches the return.
        /// </summary>
        public static double Calc(double b_i, double d_i)
        {
            var returnValue = b_i * d_i;

            if (IsLogginActive()) WriteToLog(1, b_i, d_i, returnValue);

            return returnValue;
        }
    }
}
