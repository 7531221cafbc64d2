/*
 * Computes the ratio h_p / b, optionally scaled by a TimesFactor, and logs the working when
 * logging is active. Calc computes the value first and logs only afterwards. The two-argument
 * overload passes 1 as the factor, and WriteToLog chooses between two templates depending on
 * MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Gusset Design - Depth To Width Ratio of a Rectangular Member
    /// </summary>
    public class EqGussetDepthRatioRectangularMember : EqEquation
    {
        #region Logger Methods

        /// <summary>
        /// The result is printed with plain ToSmartString and no unit because a length divided by a
        /// length is a pure ratio. The two inputs carry the Length data type.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_p, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Here {7} is TimesFactor, {8}–{9} are the symbol names, {10}–{11} are the values
                // and {12} is the result, wrapped in token {5}.
                AddEquationToLog(
                "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName((int) NomenclatureMembers.RatioOfDepthToWidthRectanglularMember),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName((int)NomenclatureMembers.HeightOfGussetPlate),
                        Nomenclature.DisplayName((int)NomenclatureMembers.WidthOfRectanglularMember),
                        h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString() },
                        "DG22 Sec. 4.11",
                        EQuationPriority.Medium
                    );
            }
            else
            {
                // Without the factor, the names occupy {6}–{8}, the values occupy {9}–{10} and the
                // result occupies {11}.
                AddEquationToLog(
                "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Nomenclature.DisplayName((int)NomenclatureMembers.RatioOfDepthToWidthRectanglularMember),
                        Nomenclature.DisplayName((int)NomenclatureMembers.HeightOfGussetPlate),
                        Nomenclature.DisplayName((int)NomenclatureMembers.WidthOfRectanglularMember),
                        h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString() },
                        "DG22 Sec. 4.11",
                        EQuationPriority.Medium
                    );
            }
        }
        #endregion

        #region Static Methods

        /// <summary>
        ///             β = hp/b
        /// </summary>
        /// <param name="TimesFactor">Applies the TimesFactor to the Log (Needed for Vectorized Calculations)</param>
        /// <param name="h_p">The bigger dimension</param>
        /// <param name="b">The small dimension</param>
        /// <returns>Depth to Width Ratio of a Rectangular Member</returns>
        public static double Calc(double TimesFactor, double h_p, double b)
        {
            // Example: h_p 300 and b 100 give 3, and TimesFactor 2 gives 6. The division is
            // floating point, so b = 0 returns infinity (or NaN if h_p is also 0) instead of
            // throwing. Nothing checks that h_p is the larger dimension, so swapped inputs give a
            // ratio below 1.
            double _result = TimesFactor*(h_p / b);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, h_p, b, _result);
            }
            return _result;
        }
        /// <summary>
        ///             β = hp/b
        /// </summary>
        /// <param name="h_p">The bigger dimension</param>
        /// <param name="b">The small dimension</param>
        /// <returns>Depth to Width Ratio of a Rectangular Member</returns>
        public static double Calc(double h_p, double b)
        {
            // This unscaled form behaves the same way when b is zero.
            double _result = h_p / b;

            if (IsLogginActive())
            {
                WriteToLog(1, h_p, b, _result);
            }
            return _result;
        } 
        #endregion
    }
}
