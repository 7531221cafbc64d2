using ConnectionDesignFramework.Design;
using System;



using General.Core;
using DataType = General.Core.DataType;
using DoubleExtension = General.Core.DoubleExtension;

using GlobalUnitSystem = Bentley.Structural.Units.GlobalUnitSystem;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    #region Nomenclature description by attribute

    #endregion

    /// <summary>
    /// Web shear stress that grows with the square root of F_y and falls inversely with the web
    /// slenderness h/w. The report cites Cl. 13.4.1.1.
    /// </summary>
    public class EqElasticMemberUnstiffenedWebsUltimateShearStress2 : EqEquation
    {

        public EqElasticMemberUnstiffenedWebsUltimateShearStress2()
        {

        }



        #region Static methods

        /// <summary>
        /// Each placeholder index must match its position in the array. Slots 0 to 5 are markup
        /// tokens: {1} wraps the exponent, {2} the units and {5} the result. The factored template
        /// puts TimesFactor at slot 7, so every later slot is one higher than in the plain
        /// template. The printed formula must be kept in step with Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_y, double h, double w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (((670 {2}[MPa]{2})*({8}){1}(1/2){1})/({9}/{10})) = {7} * (((670 {2}[MPa]{2})*({11}){1}(1/2){1})/({12}/{13})) = {5}{14}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureColumnPanel.DisplayName(11), TimesFactor.ToSmartString(DataType.Factor), NomenclatureColumnPanel.DisplayName(12), NomenclatureColumnPanel.DisplayName(14), NomenclatureColumnPanel.DisplayName(37), F_y.ToSmartString(DataType.Stress, "{2}[","]{2}"), h.ToSmartString(DataType.Length, "{2}[", "]{2}"), w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "Cl. 13.4.1.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = ((670 {2}[MPa]{2})*({7}){1}(1/2){1})/({8}/{9}) = ((670 {2}[MPa]{2})*({10}){1}(1/2){1})/({11}/{12}) = {5}{13}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureColumnPanel.DisplayName(11), NomenclatureColumnPanel.DisplayName(12), NomenclatureColumnPanel.DisplayName(14), NomenclatureColumnPanel.DisplayName(37), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), h.ToSmartString(DataType.Length, "{2}[", "]{2}"), w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "Cl. 13.4.1.1", EQuationPriority.High);
        }

        /// <summary> 
        /// Calculates the equation, writes the equation to the log file, and returns the result.
        /// </summary>
        /// 		
        /// <param name="TimesFactor">Normally used to invoke the method with PFactors, otherwise provide TimesFactor = 1</param>
		/// <param name="F_y">Yield stress of steel.</param>
		/// <param name="h">Clear height between flanges at the web.</param>
		/// <param name="w">Thickness of the member.</param>
		public static double Calc(double TimesFactor, double F_y, double h, double w)
        {
            // The 670 coefficient is scaled by the N/mm² unit so the result lands in the internal
            // stress unit. h/w is a ratio of two lengths, so its value does not depend on units: h
            // = 500 and w = 5 give a divisor of 100. With w = 0 the result is 0, with h = 0 it is
            // infinite, and a negative F_y gives NaN. No exception is thrown in any of these
            // cases.
            var retVal = TimesFactor * (670 * (GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm) * Math.Pow(F_y, (1.0 / 2.0)) / (h / w));

            // The result is computed before logging because the log line prints it.
            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, F_y, h, w, retVal);

            return retVal;
        }

        /// <summary>
        /// Writes the equation to the log file, calculates the equation and returns the result.
        /// </summary>
        /// 		
		/// <param name="F_y">Yield stress of steel.</param>
		/// <param name="h">Clear height between flanges at the web.</param>
		/// <param name="w">Thickness of the member.</param>
		public static double Calc(double F_y, double h, double w)
        {

            // This must stay the same expression as the factored overload with the factor removed.
            // Change both together.
            var retVal = 670 * (GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm) * Math.Pow(F_y, (1.0 / 2.0)) / (h / w);

            if (IsLogginActive()) WriteToLog(1, F_y, h, w, retVal);

            return retVal;
        }



        #endregion

    }
}
