using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Distance from a bolt centre to the end-plate weld. The width is what remains after removing
    /// t_w and 0.8 of the weld leg on each side, and that width is then halved.
    /// </summary>
    public class EqMDistanceFromBoltCentreToEndPlateWeld : EqEquation
    {
        #region Private Static Methods
        private static void WriteToLog(double TimesFactor, double p_3, double t_w, double a, double Result)
        { 
            if (MustApplyTimesFactor(TimesFactor))
            {
                // (2.0)^0.5 in the report matches Math.Pow(2.0, 0.5) in Calc, and 2.0*0.8 matches
                // 1.6, so edit both together.
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - {9} - 2.0*0.8*{10}*(2.0){1}0.5{1})/2.0) = {7} * (({11} - {12} - 2.0*0.8*{13}*(2.0){1}0.5{1})/2.0) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(330), TimesFactor.ToSmartString(DataType.Multiplier), 
                    Nomenclature.DisplayName(411), Nomenclature.DisplayName(468), Nomenclature.DisplayName(0), p_3.ToSmartString(DataType.Length), 
                    t_w.ToSmartString(DataType.Length), a.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Length) }, 1, EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = ({7} - {8} - 2.0*0.8*{9}*(2.0){1}0.5{1})/2.0 = ({10} - {11} - 2.0*0.8*{12}*(2.0){1}0.5{1})/2.0 = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(330), Nomenclature.DisplayName(411), 
                    Nomenclature.DisplayName(468), Nomenclature.DisplayName(0), p_3.ToSmartString(DataType.Length), t_w.ToSmartString(DataType.Length), a.ToSmartString(DataType.Length),
                    Result.ToSmartString(DataType.Length) }, 1, EQuationPriority.Low);
            }
        }
        #endregion

        #region Public Static Methods
        #region Equation
        /// <summary>
        /// A helper method for calculating the distance from the edge of bolts to endplate weld.
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result is multiplied.</param>
        /// <param name="p_3">Rib height</param>
        /// <param name="t_w">Column thickness</param>
        /// <param name="a">Throat of the weld between endplate and column</param>
        /// <returns>The calculated distance from the edge of the bolts to the weld.</returns>
        public static double Calc(double TimesFactor, double p_3, double t_w, double a)
        {
            // a*√2 turns the throat into the leg length of an equal-leg fillet weld. A negative
            // result is returned unchanged.
            double l_r_Result = TimesFactor * ((p_3 - t_w - 1.6*a*Math.Pow(2.0,0.5)) / 2.0);
            if (IsLogginActive()) { WriteToLog(TimesFactor, p_3, t_w, a, l_r_Result); }
            return l_r_Result;
        }
        /// <summary>
        /// A helper method for calculating the distance from the edge of bolts to endplate weld.
        /// </summary>
        /// <param name="p_3">Rib height</param>
        /// <param name="t_w">Column thickness</param>
        /// <param name="a">Throat of the weld between endplate and column</param>
        /// <returns>The calculated distance from the edge of the bolts to the weld.</returns>
        public static double Calc(double p_3, double t_w, double a)
        {
            // Example: p_3 = 200, t_w = 10 and a = 5 give 1.6*5*1.414 = 11.31, then (200 - 10 -
            // 11.31)/2 = 89.34.
            double l_r_Result = (p_3 - t_w - 1.6 * a * Math.Pow(2.0, 0.5)) / 2.0;
            if (IsLogginActive()) { WriteToLog(1.0, p_3, t_w, a, l_r_Result); }
            return l_r_Result;
        }
        #endregion
        #endregion
    }
}
