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
    /// Flange stiffener demand: the moment divided by the beam height, which turns it into a force,
    /// less the axial demand B_r. The report cites Cl. 21.3.
    /// </summary>
    public class EqFlangeStiffenerDemand : EqEquation
    {

        #region Static methods

        /// <summary>
        /// The moment is formatted as a moment, the axial demand and the result as loads. If the
        /// expression in Calc changes, the template text has to change with it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_f, double d_b, double B_r, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}/{9}) - {10}) = {7} * (({11}/{12}) - {13}) = {5}{14}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(16), TimesFactor.ToSmartString(DataType.Factor), NomenclatureStiffeners.DisplayName(27), NomenclatureStiffeners.DisplayName(11), NomenclatureStiffeners.DisplayName(5), M_f.ToSmartString(DataType.Moment, "{2}[", "]{2}"), d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), B_r.ToSmartString(DataType.Load, "{2}[", "]{2}"), Result.ToSmartString(DataType.Load, "{2}[", "]{2}") }, "Cl. 21.3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7}/{8}) - {9} = ({10}/{11}) - {12} = {5}{13}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(16), NomenclatureStiffeners.DisplayName(27), NomenclatureStiffeners.DisplayName(11), NomenclatureStiffeners.DisplayName(5), M_f.ToSmartString(DataType.Moment, "{2}[", "]{2}"), d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), B_r.ToSmartString(DataType.Load, "{2}[", "]{2}"), Result.ToSmartString(DataType.Load, "{2}[", "]{2}") }, "Cl. 21.3", EQuationPriority.Medium);
        }

        /// <summary> 
        /// Calculates the equation, writes the equation to the log file, and returns the result.
        /// </summary>
        /// 		
        /// <param name="TimesFactor">Normally used to invoke the method with PFactors, otherwise provide TimesFactor = 1</param>
		/// <param name="M_f">Bending demand.</param>
		/// <param name="d_b">Height of the beam.</param>
		/// <param name="B_r">Axial demand.</param>
		public static double Calc(double TimesFactor, double M_f, double d_b, double B_r)
        {
            // Division binds before subtraction, so only M_f is divided by d_b. Example: M_f = 300
            // kN·m and d_b = 0.5 m give 600 kN, and with B_r = 200 kN the demand is 400 kN. The
            // result is not clamped, so it goes negative when B_r exceeds M_f / d_b. d_b = 0
            // yields infinity or NaN rather than an exception.
            var retVal = TimesFactor * (M_f / d_b - B_r);

            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, M_f, d_b, B_r, retVal);

            return retVal;
        }

        /// <summary>
        /// Writes the equation to the log file, calculates the equation and returns the result.
        /// </summary>
        /// 		
		/// <param name="M_f">Bending demand.</param>
		/// <param name="d_b">Height of the beam.</param>
		/// <param name="B_r">Axial demand.</param>
		public static double Calc(double M_f, double d_b, double B_r)
        {

            // This matches the factored overload with a factor of 1, which leaves the result
            // unchanged.
            var retVal = M_f / d_b - B_r;

            if (IsLogginActive()) WriteToLog(1, M_f, d_b, B_r, retVal);

            return retVal;
        }



        #endregion

    }
}
