namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Characteristic edge distance for concrete cone failure, c_cr,N = 1.5 h_ef.
    /// </summary>
    public class EqFastenerReferenceEdgeDistance : EqEquation
    {
        /// <summary>
        /// Symbols come from NomenclatureFasteners rather than Nomenclature. Both the input and the
        /// result are shown as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(175), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(47), h_ef.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 7.2.1.4", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(175), 
                        NomenclatureFasteners.DisplayName(47), h_ef.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 7.2.1.4", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// TimesFactor scales the whole distance, so a factor of 2 with h_ef = 200 mm gives 600 mm.
        /// </summary>
        public static double Calc(double TimesFactor, double h_ef)
        {
            // For example, h_ef = 200 mm gives 300 mm.
            double result = TimesFactor * (1.5 * h_ef);
            if (IsLogginActive()) WriteToLog(TimesFactor, h_ef, result);
            return result;
        }

        /// <summary>
        /// Logs with a factor of 1. h_ef = 100 mm gives 150 mm.
        /// </summary>
        public static double Calc(double h_ef)
        {
            double result = 1.5 * h_ef;
            if (IsLogginActive()) WriteToLog(1, h_ef, result);
            return result;
        }
    }
}
