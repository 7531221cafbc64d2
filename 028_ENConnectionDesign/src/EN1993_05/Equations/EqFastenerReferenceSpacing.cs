namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Characteristic spacing for concrete cone failure, s_cr,N = 3 h_ef.
    /// </summary>
    public class EqFastenerReferenceSpacing : EqEquation
    {
        /// <summary>
        /// The 3.0 is written literally into both templates, so it must change together with the
        /// multiplier in both Calc overloads.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (3.0*{8}) = {7} * (3.0*{9}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(176), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(47), h_ef.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 7.2.1.4", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 3.0*{7} = 3.0*{8} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(176), 
                        NomenclatureFasteners.DisplayName(47), h_ef.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 7.2.1.4", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor applies after the multiplication, so a TimesFactor of 0.5 with h_ef = 200 mm
        /// gives 300 mm.
        /// </summary>
        public static double Calc(double TimesFactor, double h_ef)
        {
            // For example, h_ef = 200 mm gives 600 mm.
            double result = TimesFactor * (3.0 * h_ef);
            if (IsLogginActive()) WriteToLog(TimesFactor, h_ef, result);
            return result;
        }

        /// <summary>
        /// Unscaled form, logged with a factor of 1. h_ef = 150 mm gives 450 mm.
        /// </summary>
        public static double Calc(double h_ef)
        {
            double result = 3.0 * h_ef;
            if (IsLogginActive()) WriteToLog(1, h_ef, result);
            return result;
        }
    }
}
