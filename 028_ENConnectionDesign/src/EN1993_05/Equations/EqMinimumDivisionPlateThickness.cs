using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Division plate thickness from the clear depths of two stacked members. Each clear depth is
    /// the member depth minus both of its flanges.
    /// </summary>
    public class EqMinimumDivisionPlateThickness : EqEquation
    {
        #region Private Static Methods
        private static void WriteToLog(double TimesFactor, double h_clower, double t_fclowertop, double t_fclowerbottom, double h_cupper, double t_fcuppertop, double t_fcupperbottom, double Result)
        { 
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Both report lines list the lower member first, so the array order must match the
                // name placeholders {8} to {13} and the value placeholders {14} to {19}.
                EqEquation.AddEquationToLog("{6} = {7} * (Abs(({8} - {9} - {10}) - ({11} - {12} - {13}))/2) = {7} * (Abs(({14} - {15} - {16}) - ({17} - {18} - {19}))/2) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(460), TimesFactor.ToSmartString(DataType.Multiplier), Nomenclature.DisplayName(231), Nomenclature.DisplayName(452), Nomenclature.DisplayName(453),
                    Nomenclature.DisplayName(233), Nomenclature.DisplayName(454), Nomenclature.DisplayName(455), h_clower.ToSmartString(DataType.Length), t_fclowertop.ToSmartString(DataType.Length), t_fclowerbottom.ToSmartString(DataType.Length), 
                    h_cupper.ToSmartString(DataType.Length), t_fcuppertop.ToSmartString(DataType.Length), t_fcupperbottom.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length) }, 1, EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = Abs(({7} - {8} - {9}) - ({10} - {11} - {12}))/2 = Abs(({13} - {14} - {15}) - ({16} - {17} - {18}))/2 = {5}{19}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(460), Nomenclature.DisplayName(231), Nomenclature.DisplayName(452), Nomenclature.DisplayName(453),
                    Nomenclature.DisplayName(233), Nomenclature.DisplayName(454), Nomenclature.DisplayName(455), h_clower.ToSmartString(DataType.Length), t_fclowertop.ToSmartString(DataType.Length), t_fclowerbottom.ToSmartString(DataType.Length),
                    h_cupper.ToSmartString(DataType.Length), t_fcuppertop.ToSmartString(DataType.Length), t_fcupperbottom.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length) }, 1, EQuationPriority.Low);
            }
        }
        #endregion

        #region Public Static Methods
        #region Equation
        /// <summary>
        /// Helper method to calculate the thickness of a single rib.
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result is multiplied.</param>
        /// <param name="h_clower">The depth of the lower stiffener.</param>
        /// <param name="t_fclowertop">Thickness for the upper flange of the lower stiffener.</param>
        /// <param name="t_fclowerbottom">Thickness for the lower flange of the lower stiffener.</param>
        /// <param name="h_cupper">The depth of the upper stiffener.</param>
        /// <param name="t_fcuppertop">Thickness for the upper flange of the upper stiffener.</param>
        /// <param name="t_fcupperbottom">Thickness for the lower flange of the upper stiffener.</param>
        /// <returns>The calculated rib thickness.</returns>
        public static double Calc(double TimesFactor, double h_clower, double t_fclowertop, double t_fclowerbottom, double h_cupper, double t_fcuppertop, double t_fcupperbottom)
        {
            // Math.Abs makes the result independent of which member is deeper, so swapping the
            // lower and upper arguments gives the same value. Equal clear depths give zero.
            double l_r_Result = TimesFactor * (Math.Abs((h_clower - t_fclowertop - t_fclowerbottom) - (h_cupper - t_fcuppertop - t_fcupperbottom)) / 2.0);
            if (IsLogginActive()) { WriteToLog(TimesFactor,h_clower,t_fclowertop,t_fclowerbottom,h_cupper,t_fcuppertop,t_fcupperbottom, l_r_Result); }
            return l_r_Result;
        }
        /// <summary>
        /// Helper method to calculate the thickness of a single rib.
        /// </summary>
        /// <param name="h_clower">The depth of the lower stiffener.</param>
        /// <param name="t_fclowertop">Thickness for the upper flange of the lower stiffener.</param>
        /// <param name="t_fclowerbottom">Thickness for the lower flange of the lower stiffener.</param>
        /// <param name="h_cupper">The depth of the upper stiffener.</param>
        /// <param name="t_fcuppertop">Thickness for the upper flange of the upper stiffener.</param>
        /// <param name="t_fcupperbottom">Thickness for the lower flange of the upper stiffener.</param>
        /// <returns>The calculated rib thickness.</returns>
        public static double Calc(double h_clower, double t_fclowertop, double t_fclowerbottom, double h_cupper, double t_fcuppertop, double t_fcupperbottom)
        {
            // Example: lower 300 - 10 - 10 = 280 and upper 260 - 12 - 12 = 236, so |280 - 236|/2 =
            // 22. Nothing checks that the flanges are thinner than the depth, so a negative clear
            // depth still enters the difference.
            double l_r_Result = Math.Abs((h_clower - t_fclowertop - t_fclowerbottom) - (h_cupper - t_fcuppertop - t_fcupperbottom)) / 2.0;
            if (IsLogginActive()) { WriteToLog(1.0, h_clower, t_fclowertop, t_fclowerbottom, h_cupper, t_fcuppertop, t_fcupperbottom, l_r_Result); }
            return l_r_Result;
        }
        #endregion
        #endregion
    }
}
