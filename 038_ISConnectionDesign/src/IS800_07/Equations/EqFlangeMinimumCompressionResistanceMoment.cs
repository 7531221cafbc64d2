/*
 * Computes a resisting moment as the product h_spl·N_fdc, optionally scaled by a factor. When
 * logging is active, it logs the substituted equation. Each Calc overload multiplies first, then
 * calls the private WriteToLog, which selects the factored or plain template. h_spl is printed as
 * a length, N_fdc as a force, and the result as a moment.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFlangeMinimumCompressionResistanceMoment : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double h_spl, double N_fdc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this template {7} holds the factor and appears twice, once in the symbolic
                // part and once in the numeric part.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.eName.Flange_Minimum_Compression_Resistance_Moment),
                    TimesFactor.ToSmartString(DataType.NoType),
                    Nomenclature.DisplayName(Nomenclature.eName.Lever_Arm_for_Outer_Row_Bolts),
                    Nomenclature.DisplayName(Nomenclature.eName.Minimum_Compressive_Resistance_Of_Beam_Flange),
                    h_spl.ToSmartString(DataType.UnitMomentOrLength, "{2}[", "]{2}"),
                    N_fdc.ToSmartString(DataType.UnitForce, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.UnitMoment, "{2}[", "]{2}") },
                    "SCI P358 p.194", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.eName.Flange_Minimum_Compression_Resistance_Moment),
                    Nomenclature.DisplayName(Nomenclature.eName.Lever_Arm_for_Outer_Row_Bolts),
                    Nomenclature.DisplayName(Nomenclature.eName.Minimum_Compressive_Resistance_Of_Beam_Flange),
                    h_spl.ToSmartString(DataType.UnitMomentOrLength, "{2}[", "]{2}"),
                    N_fdc.ToSmartString(DataType.UnitForce, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.UnitMoment, "{2}[", "]{2}") },
                    "SCI P358 p.194", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double h_spl, double N_fdc)
        {
            // Example: h_spl = 400 and N_fdc = 250,000 give 100,000,000, and TimesFactor 0.5 gives
            // 50,000,000. Inputs are not checked, so zero or negative values pass straight through
            // to the result.
            double Result = TimesFactor * (h_spl * N_fdc);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, h_spl, N_fdc, Result);
            }
            return Result;
        }

        public static double Calc(double h_spl, double N_fdc)
        {
            // Unscaled product, which logs with a factor of 1 so that MustApplyTimesFactor chooses
            // the template.
            double Result = h_spl * N_fdc;
            if (IsLogginActive())
            {
                WriteToLog(1, h_spl, N_fdc, Result);
            }
            return Result;
        }
    }
}
