using ConnectionDesignFramework.Design;
using System;

using System.Linq;


using General.Core;
using DataType = General.Core.DataType;
using DoubleExtension = General.Core.DoubleExtension;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    #region Nomenclature description by attribute

    #endregion

    /// <summary>
    /// Minor-axis counterpart of EqFlexYBearMomBetStiffMajorAxis, with the span taken as depth_c
    /// instead of b. It equals f_paver·depth_c²/8 minus the cantilever moment
    /// f_paver·n_cantilever²/2.
    /// </summary>
    public class EqFlexYBearMomBetStiffMinorAxis : EqEquation
    {

        #region Static methods

        /// <summary>
        /// The span is printed under display name 35 rather than the 9 used by the major-axis
        /// class. Everything else, including the index shift when TimesFactor is printed, matches
        /// that class.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_paver, double depth_c, double n_cantilever, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9}{1}2{1} - 4*{10}{1}2{1})/8) = {7} * ({11}*({12}{1}2{1} - 4*{13}{1}2{1})/8) = {5}{14}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(56), TimesFactor.ToSmartString(DataType.Factor), NomenclatureBasePlate.DisplayName(42), NomenclatureBasePlate.DisplayName(35), NomenclatureBasePlate.DisplayName(72), f_paver.ToSmartString(DataType.Stress, "{2}[", "]{2}"), depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.LoadPerLength, "{2}[", "]{2}") }, "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*({8}{1}2{1} - 4*{9}{1}2{1})/8 = {10}*({11}{1}2{1} - 4*{12}{1}2{1})/8 = {5}{13}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(56), NomenclatureBasePlate.DisplayName(42), NomenclatureBasePlate.DisplayName(35), NomenclatureBasePlate.DisplayName(72), f_paver.ToSmartString(DataType.Stress, "{2}[", "]{2}"), depth_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.LoadPerLength, "{2}[", "]{2}") }, "", EQuationPriority.High);
        }

        /// <summary> 
        /// Calculates the equation, writes the equation to the log file, and returns the result.
        /// </summary>
        /// 		
        /// <param name="TimesFactor">Normally used to invoke the method with PFactors, otherwise provide TimesFactor = 1</param>
		/// <param name="f_paver">Average bearing stress.</param>
		/// <param name="depth_c">Depth or perpendicular length between stiffeners.</param>
		/// <param name="n_cantilever">Distance from column to the furthest edge of the cantilever.</param>
		public static double Calc(double TimesFactor, double f_paver, double depth_c, double n_cantilever)
        {
            // Example: f_paver = 10 MPa, depth_c = 250 mm and n_cantilever = 50 mm give 10 × (62
            // 500 − 10 000) / 8 = 65 625 N·mm per mm. The result is zero at depth_c =
            // 2·n_cantilever and negative beyond that. It is not clamped.
            var retVal = TimesFactor * (f_paver * (Math.Pow(depth_c, 2) - 4 * Math.Pow(n_cantilever, 2)) / 8);

            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, f_paver, depth_c, n_cantilever, retVal);

            return retVal;
        }

        /// <summary>
        /// Writes the equation to the log file, calculates the equation and returns the result.
        /// </summary>
        /// 		
		/// <param name="f_paver">Average bearing stress.</param>
		/// <param name="depth_c">Depth or perpendicular length between stiffeners.</param>
		/// <param name="n_cantilever">Distance from column to the furthest edge of the cantilever.</param>
		public static double Calc(double f_paver, double depth_c, double n_cantilever)
        {

            // This must remain the factored expression with the factor removed.
            var retVal = (f_paver * (Math.Pow(depth_c, 2) - 4 * Math.Pow(n_cantilever, 2)) / 8);

            if (IsLogginActive()) WriteToLog(1, f_paver, depth_c, n_cantilever, retVal);

            return retVal;
        }



        #endregion

    }
}
