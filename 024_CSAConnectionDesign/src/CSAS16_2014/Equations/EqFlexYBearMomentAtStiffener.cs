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
    /// Cantilever moment per unit width from the average bearing stress over n_cantilever. The two
    /// between-stiffener classes subtract exactly this term from their span moment.
    /// </summary>
    public class EqFlexYBearMomentAtStiffener : EqEquation
    {

        #region Static methods

        /// <summary>
        /// The result is printed under display name 55. The template must stay consistent with the
        /// expression in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_paver, double n_cantilever, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/2) = {7} * ({10}*{11}{1}2{1}/2) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(55), TimesFactor.ToSmartString(DataType.Factor), NomenclatureBasePlate.DisplayName(42), NomenclatureBasePlate.DisplayName(72), f_paver.ToSmartString(DataType.Stress, "{2}[", "]{2}"), n_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.LoadPerLength, "{2}[", "]{2}") }, "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}{1}2{1}/2 = {9}*{10}{1}2{1}/2 = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(55), NomenclatureBasePlate.DisplayName(42), NomenclatureBasePlate.DisplayName(72), f_paver.ToSmartString(DataType.Stress, "{2}[", "]{2}"), n_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.LoadPerLength, "{2}[", "]{2}") }, "", EQuationPriority.High);
        }

        /// <summary> 
        /// Calculates the equation, writes the equation to the log file, and returns the result.
        /// </summary>
        /// 		
        /// <param name="TimesFactor">Normally used to invoke the method with PFactors, otherwise provide TimesFactor = 1</param>
		/// <param name="f_paver">Average bearing stress.</param>
		/// <param name="n_cantilever">Distance from column to the furthest edge of the cantilever.</param>
		public static double Calc(double TimesFactor, double f_paver, double n_cantilever)
        {
            // Example: f_paver = 10 MPa and n_cantilever = 50 mm give 10 × 2500 / 2 = 12 500 N·mm
            // per mm. Because the length is squared, the sign of n_cantilever does not change the
            // result.
            var retVal = TimesFactor * (f_paver * Math.Pow(n_cantilever, 2) / 2);

            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, f_paver, n_cantilever, retVal);

            return retVal;
        }

        /// <summary>
        /// Writes the equation to the log file, calculates the equation and returns the result.
        /// </summary>
        /// 		
		/// <param name="f_paver">Average bearing stress.</param>
		/// <param name="n_cantilever">Distance from column to the furthest edge of the cantilever.</param>
		public static double Calc(double f_paver, double n_cantilever)
        {

            // This is the same expression as the factored overload, left unfactored.
            var retVal = (f_paver * Math.Pow(n_cantilever, 2) / 2);

            if (IsLogginActive()) WriteToLog(1, f_paver, n_cantilever, retVal);

            return retVal;
        }



        #endregion

    }
}
