using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// 	EqK_GapMinValue calculates the minimum gap and returns it as a double
    /// </summary>
    public class EqK_GapMinValue : EqEquation
    {

        /// <summary>
        /// Unlike β, the minimum gap is a length, so the result is formatted with DataType.Length
        /// and the {2} markers like the inputs.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_1, double t_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor and appears twice, once before the symbolic sum and once
                // before the numeric sum.
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                        new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        //6
                        "ActualY",
                        //7
                        TimesFactor.ToSmartString(),
                        //8
                        "YSpacing_0",
                        //9
                        "YSpacing_I",
                        //10
                        t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        //11
                        t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        //12
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                        //--------------
                        Reference: "ASI DG26 Table 3.1", Priority: EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                        new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        //6
                        "ActualY",
                        //7
                        "YSpacing_0",
                        //8
                        "YSpacing_I",
                        //9
                        t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        //10
                        t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        //11
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                        //--------------
                        Reference: "ASI DG26 Table 3.1", Priority: EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// 	EqK_GapMinValue calculates the minimum gap and returns it as a double
        /// </summary>
        /// <param name="TimesFactor">The Factor to calculate the minimum gap</param>
        /// <param name="t_1">The CHS/RHS thickness of column 1</param>
        /// <param name="t_2">The CHS/RHS thickness of column 2</param>
        public static double Calc(double TimesFactor, double t_1, double t_2)
        {

            // Sum of the two wall thicknesses, scaled. Example: t_1 = 6, t_2 = 8 gives 14; a
            // factor of 1.5 gives 21. Inputs are not checked, so a zero or negative thickness goes
            // straight into the result.
            var calcResult = TimesFactor * (t_1 + t_2);

            if (IsLogginActive()) WriteToLog(TimesFactor, t_1, t_2, calcResult);

            return calcResult;
        }

        /// <summary>
        /// 	EqK_GapMinValue calculates the minimum gap and returns it as a double
        /// </summary>
        /// <param name="t_1">The CHS/RHS thickness of column 1</param>
        /// <param name="t_2">The CHS/RHS thickness of column 2</param>
        public static double Calc(double t_1, double t_2)
        {
            var calcResult = t_1 + t_2;

            // Passes 1 as the factor; the report form is chosen by MustApplyTimesFactor, not by
            // which overload was called.
            if (IsLogginActive()) WriteToLog(1, t_1, t_2, calcResult);

            return calcResult;
        }
    }
}
