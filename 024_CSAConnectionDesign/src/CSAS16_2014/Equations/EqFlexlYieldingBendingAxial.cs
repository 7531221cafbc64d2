using ConnectionDesignFramework.Design;
using System;



using General.Core;
using DataType = General.Core.DataType;
using DoubleExtension = General.Core.DoubleExtension;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    #region Nomenclature description by attribute

    #endregion

    /// <summary>
    /// Bending moment per unit width of a base plate strip that cantilevers over l_cantilever under
    /// a uniform bearing stress f_p.
    /// </summary>
    public class EqFlexlYieldingBendingAxial : EqEquation
    {

        #region Static methods

        /// <summary>
        /// The result is printed as load per length, which is a moment per unit width. The template
        /// text must follow any change to the expression in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_p, double l_cantilever, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9}{1}2{1}/2)) = {7} * ({10}*({11}{1}2{1}/2)) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(59), TimesFactor.ToSmartString(DataType.Factor), NomenclatureBasePlate.DisplayName(41), NomenclatureBasePlate.DisplayName(52), f_p.ToSmartString(DataType.Stress, "{2}[", "]{2}"), l_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.LoadPerLength, "{2}[", "]{2}") }, "AISC DG1 Sec 3.1.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*({8}{1}2{1}/2) = {9}*({10}{1}2{1}/2) = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(59), NomenclatureBasePlate.DisplayName(41), NomenclatureBasePlate.DisplayName(52), f_p.ToSmartString(DataType.Stress, "{2}[", "]{2}"), l_cantilever.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.LoadPerLength, "{2}[", "]{2}") }, "AISC DG1 Sec 3.1.2", EQuationPriority.High);
        }

        /// <summary> 
        /// Calculates the equation, writes the equation to the log file, and returns the result.
        /// </summary>
        /// 		
        /// <param name="TimesFactor">Normally used to invoke the method with PFactors, otherwise provide TimesFactor = 1</param>
		/// <param name="f_p">Bearing stress.</param>
		/// <param name="l_cantilever">Length of cantilever to use for base plate flexure calculations.</param>
		public static double Calc(double TimesFactor, double f_p, double l_cantilever)
        {
            // Example: f_p = 10 MPa and l_cantilever = 50 mm give 10 × 2500 / 2 = 12 500 N·mm per
            // mm. The length is squared, so its sign has no effect and doubling it quadruples the
            // moment. This is the same form as EqFlexYBearMomentAtStiffener.
            var retVal = TimesFactor * (f_p * (Math.Pow(l_cantilever, 2) / 2));

            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, f_p, l_cantilever, retVal);

            return retVal;
        }

        /// <summary>
        /// Writes the equation to the log file, calculates the equation and returns the result.
        /// </summary>
        /// 		
		/// <param name="f_p">Bearing stress.</param>
		/// <param name="l_cantilever">Length of cantilever to use for base plate flexure calculations.</param>
		public static double Calc(double f_p, double l_cantilever)
        {

            // This is the same expression as the factored overload with the factor dropped. Change
            // both together.
            var retVal = f_p * (Math.Pow(l_cantilever, 2) / 2);

            if (IsLogginActive()) WriteToLog(1, f_p, l_cantilever, retVal);

            return retVal;
        }



        #endregion

    }
}
