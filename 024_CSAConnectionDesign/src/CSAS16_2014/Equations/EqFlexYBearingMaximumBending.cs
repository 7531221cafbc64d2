using ConnectionDesignFramework.Design;
using System;

using System.Linq;


using General.Core;
using DataType = General.Core.DataType;
using DoubleExtension = General.Core.DoubleExtension;

using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    #region Nomenclature description by attribute

    #endregion

    /// <summary>
    /// Governing base plate moment, taken as the larger of the moments in the m and n directions.
    /// </summary>
    public class EqFlexYBearingMaximumBending : EqEquation
    {

        #region Static methods

        /// <summary>
        /// The clause argument is an empty string, so this entry cites no clause. In the factored
        /// template TimesFactor takes slot 7 and pushes every later index up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_pM, double M_pN, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (max({8}, {9})) = {7} * (max({10}, {11})) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(62), TimesFactor.ToSmartString(DataType.Factor), NomenclatureBasePlate.DisplayName(63), NomenclatureBasePlate.DisplayName(64), M_pM.ToSmartString(DataType.LoadPerLength, "{2}[", "]{2}"), M_pN.ToSmartString(DataType.LoadPerLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.LoadPerLength, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = max({7}, {8}) = max({9}, {10}) = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(62), NomenclatureBasePlate.DisplayName(63), NomenclatureBasePlate.DisplayName(64), M_pM.ToSmartString(DataType.LoadPerLength, "{2}[", "]{2}"), M_pN.ToSmartString(DataType.LoadPerLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.LoadPerLength, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        /// <summary> 
        /// Calculates the equation, writes the equation to the log file, and returns the result.
        /// </summary>
        /// 		
        /// <param name="TimesFactor">Normally used to invoke the method with PFactors, otherwise provide TimesFactor = 1</param>
		/// <param name="M_pM">Maximum bending moment in the m direction.</param>
		/// <param name="M_pN">Maximum bending moment in the n direction.</param>
		public static double Calc(double TimesFactor, double M_pM, double M_pN)
        {
            // The two moments are compared directly, so they must be in the same unit. The factor
            // is applied after the larger one is chosen. Example: M_pM = 12 500 and M_pN = 9 000
            // give 12 500 times TimesFactor.
            var retVal = TimesFactor * MathEx.Max(M_pM, M_pN);

            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, M_pM, M_pN, retVal);

            return retVal;
        }

        /// <summary>
        /// Writes the equation to the log file, calculates the equation and returns the result.
        /// </summary>
        /// 		
		/// <param name="M_pM">Maximum bending moment in the m direction.</param>
		/// <param name="M_pN">Maximum bending moment in the n direction.</param>
		public static double Calc(double M_pM, double M_pN)
        {

            // This matches the factored overload with a factor of 1.
            var retVal = MathEx.Max(M_pM, M_pN);

            if (IsLogginActive()) WriteToLog(1, M_pM, M_pN, retVal);

            return retVal;
        }



        #endregion

    }
}
