using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Distance from a bolt centre to the root radius of the connecting angle. The width is what
    /// remains after removing t_w, two angle thicknesses and 0.8 of the radius on each side, and
    /// that width is then halved.
    /// </summary>
    public class EqMDistanceFromBoltCenterToAngleRadius : EqEquation
    {
        #region Private Static Methods
        private static void WriteToLog(double TimesFactor, double p_3, double t_w, double t_ac, double r, double Result)
        { 
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The report writes 2.0*0.8 where Calc uses 1.6, so change both together.
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - {9} - 2.0*{10} - 2.0*0.8*{11})/2.0) = {7} * (({12} - {13} - 2.0*{14} - 2.0*0.8*{15})/2.0) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(330), TimesFactor.ToSmartString(DataType.Multiplier), 
                    Nomenclature.DisplayName(411), Nomenclature.DisplayName(468), Nomenclature.DisplayName(446), Nomenclature.DisplayName(417), p_3.ToSmartString(DataType.Length), 
                    t_w.ToSmartString(DataType.Length), t_ac.ToSmartString(DataType.Length), r.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length) }, 1, EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = ({7} - {8} - 2.0*{9} - 2.0*0.8*{10})/2.0 = ({11} - {12} - 2.0*{13} - 2.0*0.8*{14})/2.0 = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(330), Nomenclature.DisplayName(411), 
                    Nomenclature.DisplayName(468), Nomenclature.DisplayName(446), Nomenclature.DisplayName(417), p_3.ToSmartString(DataType.Length), t_w.ToSmartString(DataType.Length), 
                    t_ac.ToSmartString(DataType.Length), r.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length) }, 1, EQuationPriority.Low);
            }
        }
        #endregion
        #region Public Static Methods
        #region Equation
        /// <summary>
        /// A helper method for calculating the distance from the edge of the vertical leg to the bolts in the bolts in the upper&amp;lower zone of connection
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result is multiplied.</param>
        /// <param name="p_3">Rib height</param>
        /// <param name="t_w">Column thickness</param>
        /// <param name="t_ac">Angle thickness</param>
        /// <param name="r">Rounding radius of connection angle</param>
        /// <returns>The calculated distance from the edge of the vertical leg to the bolt.</returns>
        public static double Calc(double TimesFactor, double p_3, double t_w, double t_ac, double r)
        {
            // No lower bound is applied. When t_w, the angles and the radius together exceed p_3,
            // the negative value is returned and logged as it is.
            double l_r_Result = TimesFactor * ((p_3 - t_w - 2*t_ac - 1.6*r)/2.0);
            if (IsLogginActive()) { WriteToLog(TimesFactor, p_3, t_w, t_ac, r, l_r_Result); }
            return l_r_Result;
        }
        /// <summary>
        /// A helper method for calculating the distance from the edge of the vertical leg to the bolts in the bolts in the upper&amp;lower zone of connection
        /// </summary>
        /// <param name="p_3">Rib height</param>
        /// <param name="t_w">Column thickness</param>
        /// <param name="t_ac">Angle thickness</param>
        /// <param name="r">Rounding radius of connection angle</param>
        /// <returns>The calculated distance from the edge of the vertical leg to the bolt.</returns>
        public static double Calc(double p_3, double t_w, double t_ac, double r)
        {
            // Example: p_3 = 200, t_w = 10, t_ac = 10 and r = 15 give (200 - 10 - 20 - 24)/2 = 73.
            double l_r_Result = (p_3 - t_w - 2 * t_ac - 1.6 * r) / 2.0;
            if (IsLogginActive()) { WriteToLog(1.0, p_3, t_w, t_ac, r, l_r_Result); }
            return l_r_Result;
        }
        #endregion
        #endregion
    }
}
