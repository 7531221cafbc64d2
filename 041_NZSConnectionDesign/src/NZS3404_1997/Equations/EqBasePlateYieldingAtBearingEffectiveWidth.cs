using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Effective plate width for uniform load, chosen by Condition. CalcTrue subtracts the column
    /// depth and CalcFalse subtracts 0.8 times the flange width. Each is then taken as min(..., Y),
    /// as the log records.
    /// </summary>
    public class EqBasePlateYieldingAtBearingEffectiveWidth : EqEquation
    {
        private static void WriteConditionToLog (bool IsMajorAxis, bool Result)
        {
            // Logs the axis flag and the outcome. The flag goes through ToString and the outcome
            // through Convert.ToString, and both give the same text for a bool.
            AddEquationToLog(("{6}{3} ® {3}{5}{8}{5}"), new string[] { ("~*s~"), ("~*S~"), ("~Unit1~"), ("~symbol~"), ("~*I~"), ("~*B~"), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IsMajorAxis), IsMajorAxis.ToString(), System.Convert.ToString(Result) }, "", EQuationPriority.Medium);
        }
        private static void WriteCalcTrueToLog(double TimesFactor, double b_i, double d_c, double Y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(("{6} = {7} * (min(({8} - {9})/8, {10})) = {7} * (min(({11} - {12})/8, {13})) = {5}{14}{5}"), new string[] { ("~*s~"), ("~*S~"), ("~Unit1~"), ("~symbol~"), ("~*I~"), ("~*B~"), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_ie), DoubleExtension.ToSmartString(TimesFactor, DataType.count), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_i), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.d_c), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Y), DoubleExtension.ToSmartString(b_i, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(d_c, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Y, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.length, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(("{6} = min(({7} - {8})/8, {9}) = min(({10} - {11})/8, {12}) = {5}{13}{5}"), new string[] { ("~*s~"), ("~*S~"), ("~Unit1~"), ("~symbol~"), ("~*I~"), ("~*B~"), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_ie), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_i), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.d_c), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Y), DoubleExtension.ToSmartString(b_i, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(d_c, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Y, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.length, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }            
        }
        /// <summary>
        /// Same layout as WriteCalcTrueToLog, except that {9} ({8} without the factor) holds the
        /// flange width b_c instead of the column depth.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_i, double b_c, double Y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(("{6} = {7} * (min(({8} - 0.8*{9})/8, {10})) = {7} * (min(({11} - 0.8*{12})/8, {13})) = {5}{14}{5}"), new string[] { ("~*s~"), ("~*S~"), ("~Unit1~"), ("~symbol~"), ("~*I~"), ("~*B~"), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_ie), DoubleExtension.ToSmartString(TimesFactor, DataType.count), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_i), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_c), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Y), DoubleExtension.ToSmartString(b_i, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b_c, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Y, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.length, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(("{6} = min(({7} - 0.8*{8})/8, {9}) = min(({10} - 0.8*{11})/8, {12}) = {5}{13}{5}"), new string[] { ("~*s~"), ("~*S~"), ("~Unit1~"), ("~symbol~"), ("~*I~"), ("~*B~"), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_ie), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_i), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.b_c), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Y), DoubleExtension.ToSmartString(b_i, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(b_c, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Y, DataType.length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.length, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Returns the condition whether to calculate the effective width based on web bearing or flange tip bending. This is true for web bearing yielding. Returns a Boolean.
        /// </summary>
        /// <param name="IsMajorAxis">Determines whether the section is bent about its major axis.</param>
        /// <returns>A Boolean</returns>
        public static bool Condition(bool IsMajorAxis)
        {
            // The outcome is IsMajorAxis unchanged; the only other effect is the log entry.
            var Result = IsMajorAxis;

            if (IsLogginActive()) { WriteConditionToLog(IsMajorAxis, Result); }

            return Result;
        }

        /// <summary>
        /// Returns the effective width of the plate used to resist uniform load. (mm)
        /// </summary>
        /// <param name="TimesFactor">A factor by which the calculated result should be multiplied</param>
        /// <param name="b_i">The width of the plate under consideration. (mm)</param>
        /// <param name="d_c">The depth of the column. (mm)</param>
        /// <param name="Y">The distance from the edge of the concrete at the section to the tension flange. (mm)</param>
        /// <returns>The effective width of the plate used to resist uniform load. (mm)</returns>
        public static double CalcTrue (double TimesFactor, double b_i, double d_c, double Y)
        {
            // Example: b_i = 400, d_c = 300 and Y = 50 mm give min(12.5, 50) = 12.5 mm. When b_i
            // is smaller than d_c the first term is negative and is passed through, as nothing
            // clamps it at zero.
            double Result = TimesFactor * (MathEx.Min((b_i - d_c) / 8, Y));

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, b_i, d_c, Y, Result);
            }

            return Result;
        }

        /// <summary>
        /// Returns the effective width of the plate used to resist uniform load. (mm)
        /// </summary>
        /// <param name="b_i">The width of the plate under consideration. (mm)</param>
        /// <param name="d_c">The depth of the column. (mm)</param>
        /// <param name="Y">The distance from the edge of the concrete at the section to the tension flange. (mm)</param>
        /// <returns>The effective width of the plate used to resist uniform load. (mm)</returns>
        public static double CalcTrue(double b_i, double d_c, double Y)
        {
            double Result = MathEx.Min((b_i - d_c) / 8, Y);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, b_i, d_c, Y, Result);
            }

            return Result;
        }

        /// <summary>
        /// Returns the effective width of the plate used to resist uniform load. (mm)
        /// </summary>
        /// <param name="b_i">The width of the plate under consideration. (mm)</param>
        /// <param name="b_c">The width of the flange of the column. (mm)</param>
        /// <param name="Y">The distance from the edge of the concrete at the section to the tension flange. (mm)</param>
        /// <returns>The effective width of the plate used to resist uniform load. (mm)</returns>
        public static double CalcFalse(double b_i, double b_c, double Y)
        {
            // Example: b_i = 400, b_c = 250 and Y = 50 mm give min((400 - 200)/8, 50) = 25 mm. The
            // 0.8 and /8 also appear literally in WriteCalcFalseToLog.
            double Result = MathEx.Min((b_i - 0.8 * b_c) / 8, Y);

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, b_i, b_c, Y, Result);
            }

            return Result;
        }

        /// <summary>
        /// Returns the effective width of the plate used to resist uniform load. (mm)
        /// </summary>
        /// <param name="TimesFactor">A factor by which the calculated result should be multiplied</param>
        /// <param name="b_i">The width of the plate under consideration. (mm)</param>
        /// <param name="b_c">The width of the flange of the column. (mm)</param>
        /// <param name="Y">The distance from the edge of the concrete at the section to the tension flange. (mm)</param>
        /// <returns>The effective width of the plate used to resist uniform load. (mm)</returns>
        public static double CalcFalse(double TimesFactor, double b_i, double b_c, double Y)
        {
            // The factor scales the minimum, not Y alone, so a factor above 1 can lift the result
            // past Y. Example: 1.2 * 25 = 30 mm against Y = 50.
            double Result = TimesFactor * (MathEx.Min((b_i - 0.8 * b_c) / 8, Y));

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, b_i, b_c, Y, Result);
            }

            return Result;
        }
    }
}
