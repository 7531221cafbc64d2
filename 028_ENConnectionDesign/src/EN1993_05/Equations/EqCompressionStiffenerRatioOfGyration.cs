/*
 * Computes the radius of gyration from the stiffener inertia and effective area. Through shared
 * display-name keys in its log, it links the inertia and effective-area steps to the slenderness
 * step. The result is computed before the optional log, so logging never changes it.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Radius of gyration of the stiffener, (I_s / A_s,eff)^0.5.
    /// </summary>
    public class EqCompressionStiffenerRatioOfGyration : EqEquation
    {
        /// <summary>
        /// Values are formatted with the inertia, area and length data types, so the logged result
        /// carries a length unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double I_s, double A_seff, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (({8}/{9}){1}0.5{1}) = {7} * (({10}/{11}){1}0.5{1}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1003), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1011), Nomenclature.DisplayName(1008), I_s.ToSmartString(DataType.Inertia, "{2}[", "]{2}"), A_seff.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-1 Cl. 6.3.1.3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = ({7}/{8}){1}0.5{1} = ({9}/{10}){1}0.5{1} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1003), 
                        Nomenclature.DisplayName(1011), Nomenclature.DisplayName(1008), I_s.ToSmartString(DataType.Inertia, "{2}[", "]{2}"), A_seff.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-1 Cl. 6.3.1.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor multiplies the root, not the ratio under it, so a factor of 2 doubles the
        /// radius.
        /// </summary>
        public static double Calc(double TimesFactor, double I_s, double A_seff)
        {
            // For example, 4.5e6 mm4 over 5000 mm2 gives 30 mm.
            double result = TimesFactor * (Math.Sqrt(I_s / A_seff));
            if (IsLogginActive()) WriteToLog(TimesFactor, I_s, A_seff, result);
            return result;
        }

        /// <summary>
        /// A zero area gives infinity, or NaN if the inertia is also zero, and a negative ratio
        /// makes Math.Sqrt return NaN. None of these cases throws.
        /// </summary>
        public static double Calc(double I_s, double A_seff)
        {
            double result = Math.Sqrt(I_s / A_seff);
            if (IsLogginActive()) WriteToLog(1, I_s, A_seff, result);
            return result;
        }
    }
}
