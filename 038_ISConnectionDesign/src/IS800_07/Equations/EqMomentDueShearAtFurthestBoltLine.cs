/*
 * Computes the moment a shear V produces at the furthest bolt line, using the lever arm z_p + (n_2
 * - 1)*p_2, which is z_p to the first line plus one pitch p_2 for each further line. Calc returns
 * the optionally scaled moment and logs symbols and values, showing n_2 as a plain number and the
 * result as a moment. No state is kept between calls.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Moment at the furthest bolt line, V*(z_p + (n_2 - 1)*p_2). Example: 100*(50 + 60) gives 11000.
    /// </summary>
    public class EqMomentDueShearAtFurthestBoltLine : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double V, double z_p, double n_2, double p_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9} + ({10} - 1)*{11})) = {7} * ({12}*({13} + ({14} - 1)*{15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_Ed"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("V"), Nomenclature.DisplayName("z_p"), Nomenclature.DisplayName("n_2"), Nomenclature.DisplayName("p_2"), V.ToSmartString(DataType.Force, "{2}[", "]{2}"), z_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_2.ToSmartString(DataType.Unitless), p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*({8} + ({9} - 1)*{10}) = {11}*({12} + ({13} - 1)*{14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_Ed"), Nomenclature.DisplayName("V"), Nomenclature.DisplayName("z_p"), Nomenclature.DisplayName("n_2"), Nomenclature.DisplayName("p_2"), V.ToSmartString(DataType.Force, "{2}[", "]{2}"), z_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_2.ToSmartString(DataType.Unitless), p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double V, double z_p, double n_2, double p_2)
        {
            // With a single bolt line, n_2 = 1, the pitch term drops out and the moment is V*z_p,
            // e.g. 100*50 = 5000. n_2 is a double, so a fractional count is used as given.
            double Result = TimesFactor * (V * (z_p + (n_2 - 1.0) * p_2));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, V, z_p, n_2, p_2, Result);
            return Result;
        }

        public static double Calc(double V, double z_p, double n_2, double p_2)
        {
            // n_2 = 0 gives V*(z_p - p_2), since nothing here checks that at least one bolt line
            // exists.
            double Result = V * (z_p + (n_2 - 1.0) * p_2);
            if (IsLogginActive())
                WriteCalcToLog(1.0, V, z_p, n_2, p_2, Result);
            return Result;
        }
    }
}
