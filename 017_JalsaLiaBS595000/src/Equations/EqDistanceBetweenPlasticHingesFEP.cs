/*
 * Computes c_1 minus half the hole diameter D_h, optionally multiplied by a factor. When logging
 * is active it writes the substituted equation to the log under the BCSA-JSCSC p97 reference. Each
 * Calc overload evaluates the value before logging, so the logged and returned numbers agree.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using DigitConvertor = General.Core.DoubleExtension;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqDistanceBetweenPlasticHingesFEP : EqEquation
    {
        /// <summary>
        /// Chooses between a template that shows the factor and one that omits it, based on
        /// MustApplyTimesFactor. In the factored template {7} appears twice: once beside the
        /// symbols and once beside the values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double c_1, double D_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                "{6} = {7} * ({8} - {9}/2) = {7} * ({10} - {11}/2) = {5}{12}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Depth_Effective_Column),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Nomenclature.Distance_Flange_to_End_Plate),//8
                    Nomenclature.DisplayName(Nomenclature.Diameter_Holes),//9

                    c_1.ToSmartString(DataType.Length,"{2}[","]{2}"),//10
                    D_h.ToSmartString(DataType.Length,"{2}[","]{2}"),//11
                    Result.ToSmartString(DataType.Length,"{2}[","]{2}")},
                    "BCSA-JSCSC p97", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                "{6} = {7} - {8}/2 = {9} - {10}/2 = {5}{11}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Depth_Effective_Column),
                    Nomenclature.DisplayName(Nomenclature.Distance_Flange_to_End_Plate),//7
                    Nomenclature.DisplayName(Nomenclature.Diameter_Holes),//8

                    c_1.ToSmartString(DataType.Length,"{2}[","]{2}"),//9
                    D_h.ToSmartString(DataType.Length,"{2}[","]{2}"),//10
                    Result.ToSmartString(DataType.Length,"{2}[","]{2}")},
                    "BCSA-JSCSC p97", EQuationPriority.Low);
            }
        }


        public static double Calc(double TimesFactor, double c_1, double D_h) 
        {
            // Example: c_1=40 and D_h=22 give 40-11=29, and a factor of 2 gives 58. A hole
            // diameter larger than twice c_1 makes the result negative.
            double R = TimesFactor * (c_1 - D_h / 2);
            if (IsLogginActive()) WriteToLog(TimesFactor, c_1, D_h, R);
            return R;
        }

        /// <summary>
        /// Unscaled variant. It logs with a factor of 1.0 so that the same WriteToLog path is used.
        /// </summary>
        public static double Calc(double c_1, double D_h) 
        {
            double R = c_1 - D_h / 2;
            if (IsLogginActive()) WriteToLog(1.0, c_1, D_h, R);
            return R;
        }

    }
}
