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
    /// Web shear stress that falls with the square root of the slenderness h/w and has no
    /// yield-stress term. The report cites Cl. 13.4.1.1.
    /// </summary>
    public class EqElasticMemberUnstiffenedWebsUltimateShearStress3 : EqEquation
    {


        #region Static methods

        /// <summary>
        /// Placeholder indices must line up with the array. The factored template inserts
        /// TimesFactor at slot 7, so its later indices are one higher than those of the plain
        /// template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h, double w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((961200 {2}[MPa]{2})/(({8}/{9}){1}(1/2){1})) = {7} * ((961200 {2}[MPa]{2})/(({10}/{11}){1}(1/2){1})) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureColumnPanel.DisplayName(11), TimesFactor.ToSmartString(DataType.Factor), NomenclatureColumnPanel.DisplayName(14), NomenclatureColumnPanel.DisplayName(37), h.ToSmartString(DataType.Length, "{2}[", "]{2}"), w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "Cl. 13.4.1.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = (961200 {2}[MPa]{2})/(({7}/{8}){1}(1/2){1}) = (961200 {2}[MPa]{2})/(({9}/{10}){1}(1/2){1}) = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureColumnPanel.DisplayName(11), NomenclatureColumnPanel.DisplayName(14), NomenclatureColumnPanel.DisplayName(37), h.ToSmartString(DataType.Length, "{2}[", "]{2}"), w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "Cl. 13.4.1.1", EQuationPriority.High);
        }

        /// <summary> 
        /// Calculates the equation, writes the equation to the log file, and returns the result.
        /// </summary>
        /// 		
        /// <param name="TimesFactor">Normally used to invoke the method with PFactors, otherwise provide TimesFactor = 1</param>
		/// <param name="h">Clear height between flanges at the web.</param>
		/// <param name="w">Thickness of the member.</param>
		public static double Calc(double TimesFactor, double h, double w)
        {
            // Example: h = 400 and w = 4 give h/w = 100, whose square root is 10, so the result is
            // 961200 / 10 = 96120 times the N/mm² unit. With w = 0 the result is 0. With h = 0 it
            // is infinite, and a negative ratio gives NaN.
            var retVal = TimesFactor * (961200 * (GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm) / Math.Pow((h / w), 1.0 / 2.0));

            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, h, w, retVal);

            return retVal;
        }

        /// <summary>
        /// Writes the equation to the log file, calculates the equation and returns the result.
        /// </summary>
        /// 		
		/// <param name="h">Clear height between flanges at the web.</param>
		/// <param name="w">Thickness of the member.</param>
		public static double Calc(double h, double w)
        {

            // This is the same expression as the factored overload without the factor. Keep the
            // two in step.
            var retVal = 961200 * (GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm) / Math.Pow((h / w), 1.0 / 2.0);

            if (IsLogginActive()) WriteToLog(1, h, w, retVal);

            return retVal;
        }



        #endregion

    }
}
