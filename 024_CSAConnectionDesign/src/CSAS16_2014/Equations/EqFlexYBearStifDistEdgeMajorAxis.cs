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
    /// Plate overhang beyond the stiffeners. The width of the base plate not spanned by b is split
    /// equally between the two sides.
    /// </summary>
    public class EqFlexYBearStifDistEdgeMajorAxis : EqEquation
    {

        #region Static methods

        /// <summary>
        /// The result is printed under display name 72, the same symbol the bending classes print
        /// for n_cantilever, so this output is the length those classes take.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_bp, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} - {9})/2) = {7} * (({10} - {11})/2) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(72), TimesFactor.ToSmartString(DataType.Factor), NomenclatureBasePlate.DisplayName(10), NomenclatureBasePlate.DisplayName(9), B_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = ({7} - {8})/2 = ({9} - {10})/2 = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(72), NomenclatureBasePlate.DisplayName(10), NomenclatureBasePlate.DisplayName(9), B_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.High);
        }

        /// <summary> 
        /// Calculates the equation, writes the equation to the log file, and returns the result.
        /// </summary>
        /// 		
        /// <param name="TimesFactor">Normally used to invoke the method with PFactors, otherwise provide TimesFactor = 1</param>
		/// <param name="B_bp">Width of the base plate.</param>
		/// <param name="b">Longest distance between stiffeners.</param>
		public static double Calc(double TimesFactor, double B_bp, double b)
        {
            // Example: B_bp = 400 mm and b = 300 mm give (400 − 300) / 2 = 50 mm. If b exceeds
            // B_bp the result is negative and is not clamped. The expression is linear, so
            // TimesFactor scales the returned length directly.
            var retVal = TimesFactor * ((B_bp - b) / 2);

            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, B_bp, b, retVal);

            return retVal;
        }

        /// <summary>
        /// Writes the equation to the log file, calculates the equation and returns the result.
        /// </summary>
        /// 		
		/// <param name="B_bp">Width of the base plate.</param>
		/// <param name="b">Longest distance between stiffeners.</param>
		public static double Calc(double B_bp, double b)
        {

            // This must match the factored overload with a factor of 1.
            var retVal = ((B_bp - b) / 2);

            if (IsLogginActive()) WriteToLog(1, B_bp, b, retVal);

            return retVal;
        }



        #endregion

    }
}
