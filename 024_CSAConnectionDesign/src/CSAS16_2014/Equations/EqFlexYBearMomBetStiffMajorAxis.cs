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
    /// Moment per unit width of the plate spanning b between stiffeners. f_paver·(b² − 4n²)/8
    /// equals f_paver·b²/8 minus f_paver·n²/2, so the uniform-load span moment is reduced by the
    /// cantilever moment that EqFlexYBearMomentAtStiffener gives for the same n_cantilever.
    /// </summary>
    public class EqFlexYBearMomBetStiffMajorAxis : EqEquation
    {

        #region Static methods

        /// <summary>
        /// The span appears under display name 9. The minor-axis class prints display name 35 in
        /// the same position and is otherwise identical. Indices after slot 6 shift by one when
        /// TimesFactor is printed.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_paver, double b, double n_cantilever, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9}{1}2{1} - 4*{10}{1}2{1})/8) = {7} * ({11}*({12}{1}2{1} - 4*{13}{1}2{1})/8) = {5}{14}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(56), TimesFactor.ToSmartString(DataType.Factor), NomenclatureBasePlate.DisplayName(42), NomenclatureBasePlate.DisplayName(9), NomenclatureBasePlate.DisplayName(72), f_paver.ToSmartString(DataType.Stress, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.LoadPerLength, "{2}[", "]{2}") }, "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*({8}{1}2{1} - 4*{9}{1}2{1})/8 = {10}*({11}{1}2{1} - 4*{12}{1}2{1})/8 = {5}{13}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(56), NomenclatureBasePlate.DisplayName(42), NomenclatureBasePlate.DisplayName(9), NomenclatureBasePlate.DisplayName(72), f_paver.ToSmartString(DataType.Stress, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.LoadPerLength, "{2}[", "]{2}") }, "", EQuationPriority.High);
        }

        /// <summary> 
        /// Calculates the equation, writes the equation to the log file, and returns the result.
        /// </summary>
        /// 		
        /// <param name="TimesFactor">Normally used to invoke the method with PFactors, otherwise provide TimesFactor = 1</param>
		/// <param name="f_paver">Average bearing stress.</param>
		/// <param name="b">Longest distance between stiffeners.</param>
		/// <param name="n_cantilever">Distance from column to the furthest edge of the cantilever.</param>
		public static double Calc(double TimesFactor, double f_paver, double b, double n_cantilever)
        {
            // The 4 squares the 2 in 2·n_cantilever. Example: f_paver = 10 MPa, b = 300 mm and
            // n_cantilever = 50 mm give 10 × (90 000 − 10 000) / 8 = 100 000 N·mm per mm. The
            // result is 0 when b = 2·n_cantilever and negative when the overhangs are longer. It
            // is not clamped.
            var retVal = TimesFactor * (f_paver * (Math.Pow(b, 2) - 4 * Math.Pow(n_cantilever, 2)) / 8);

            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, f_paver, b, n_cantilever, retVal);

            return retVal;
        }

        /// <summary>
        /// Writes the equation to the log file, calculates the equation and returns the result.
        /// </summary>
        /// 		
		/// <param name="f_paver">Average bearing stress.</param>
		/// <param name="b">Longest distance between stiffeners.</param>
		/// <param name="n_cantilever">Distance from column to the furthest edge of the cantilever.</param>
		public static double Calc(double f_paver, double b, double n_cantilever)
        {

            // This is the factored overload's expression without the factor. Keep the two
            // identical.
            var retVal = (f_paver * (Math.Pow(b, 2) - 4 * Math.Pow(n_cantilever, 2)) / 8);

            if (IsLogginActive()) WriteToLog(1, f_paver, b, n_cantilever, retVal);

            return retVal;
        }



        #endregion

    }
}
