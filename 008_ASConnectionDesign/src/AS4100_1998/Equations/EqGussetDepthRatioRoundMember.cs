using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Gusset Design - Depth To Width Ratio of a Round Hollow Section Member
    /// </summary>
    public class EqGussetDepthRatioRoundMember : EqEquation
    {
        #region Logger Methods

        /// <summary>
        /// Same layout as the rectangular ratio. The denominator is shown with the outer diameter
        /// name, and the result is logged without a unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_p, double d_o, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor on both sides. Names are {8}-{9}, values {10}-{11}, result
                // {12}.
                AddEquationToLog(
                "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Nomenclature.DisplayName((int)NomenclatureMembers.RatioOfDepthToWidthRectanglularMember),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName((int)NomenclatureMembers.HeightOfGussetPlate),
                        Nomenclature.DisplayName((int)NomenclatureMembers.OuterDiameterOfHSS),
                        h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString() },
                        "DG22 Sec. 4.11",
                        EQuationPriority.Medium
                    );
            }
            else
            {
                AddEquationToLog(
                "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Nomenclature.DisplayName((int)NomenclatureMembers.RatioOfDepthToWidthRectanglularMember),
                        Nomenclature.DisplayName((int)NomenclatureMembers.HeightOfGussetPlate),
                        Nomenclature.DisplayName((int)NomenclatureMembers.OuterDiameterOfHSS),
                        h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString() },
                        "DG22 Sec. 4.11",
                        EQuationPriority.Medium
                    );
            }
        }
        #endregion

        #region Static Methods

        /// <summary>
        ///             β = hp/do
        /// </summary>
        /// <param name="TimesFactor">Applies the TimesFactor to the Log (Needed for Vectorized Calculations)</param>
        /// <param name="h_p">The bigger dimension</param>
        /// <param name="d_o">The smaller dimension or diameter</param>
        /// <returns>Depth to Width Ratio of a Round Member</returns>
        public static double Calc(double TimesFactor, double h_p, double d_o)
        {
            // hp and do must be in the same unit. Example: hp 300, do 168.3 gives about 1.78. do
            // of zero gives infinity, or NaN if hp is zero too.
            double _result = TimesFactor*(h_p / d_o);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, h_p, d_o, _result);
            }
            return _result;
        }
        /// <summary>
        ///             β = hp/do
        /// </summary>
        /// <param name="h_p">The bigger dimension</param>
        /// <param name="d_o">The smaller dimension or diameter</param>
        /// <returns>Depth to Width Ratio of a Round Member</returns>
        public static double Calc(double h_p, double d_o)
        {
            // Same ratio with no factor. The argument order is depth first, then diameter.
            double _result = h_p / d_o;

            if (IsLogginActive())
            {
                WriteToLog(1, h_p, d_o, _result);
            }
            return _result;
        } 
        #endregion
    }
}
