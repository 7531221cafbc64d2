/*
 * Gives the minimum length and the minimum width of a web cover plate. Both are half of a supplied
 * height h, with an optional multiplying factor. Each class writes its evaluation to the detail
 * report when logging is active and differs from the other only in the symbols it displays.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    ///<summary>
    /// Minimum length of web plate as cover plate
    ///</summary>
    public class EqWebCoverPlateMinimumLength : EqEquation
    {
        ///<summary>
        /// logging (only for detail report)
        ///</summary>
        private static void WriteToLog(double TimesFactor, double h, double Result)
        {
            // The two layouts differ only in whether the factor appears. {7} is repeated in the
            // factored form so that the factor shows on both sides.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(152),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(150),
                    h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "SCI P358 p.186", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(152),
                    Nomenclature.DisplayName(150),
                    h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "SCI P358 p.186", EQuationPriority.Medium);


        }


        ///<summary>
        /// Formula for Calc
        ///</summary>
        public static double Calc(double TimesFactor, double h)
        {
            // The result is the factor times half of h. For example, h 400 gives 200, or 300 with
            // a factor of 1.5. A zero or negative h passes through unchecked.
            double Result = TimesFactor * (0.5 * h);
            if (IsLogginActive())
                WriteToLog(TimesFactor, h, Result);

            return Result;
        }
        ///<summary>
        /// Formula for SumArea
        ///</summary>
        public static double Calc(double h)
        {
            // This overload applies no multiplier and logs with a factor of 1.
            double Result = 0.5 * h;
            if (IsLogginActive())
                WriteToLog(1, h, Result);

            return Result;
        }


    }

    ///<summary>
    /// Minimum width of web plate as cover plate
    ///</summary>
    public class EqWebCoverPlateMinimumWidth : EqEquation
    {
        ///<summary>
        /// logging (only for detail report)
        ///</summary>
        private static void WriteToLog(double TimesFactor, double h, double Result)
        {
            // The width uses the same layout as the length and shows different symbols. Both
            // entries shift if the token array changes.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(51),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(221),
                    h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "SCI P358 p.186", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(51),
                    Nomenclature.DisplayName(221),
                    h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "SCI P358 p.186", EQuationPriority.Medium);


        }


        ///<summary>
        /// Formula for Calc
        ///</summary>
        public static double Calc(double TimesFactor, double h)
        {
            // The width follows the same rule as the minimum length. For example, h 300 gives 150.
            double Result = TimesFactor * (0.5 * h);
            if (IsLogginActive())
                WriteToLog(TimesFactor, h, Result);

            return Result;
        }
        ///<summary>
        /// Formula for SumArea
        ///</summary>
        public static double Calc(double h)
        {
            // As in the length class, the result is computed before logging, so the report always
            // matches the returned value.
            double Result = 0.5 * h;
            if (IsLogginActive())
                WriteToLog(1, h, Result);

            return Result;
        }


    }

}
