/*
 * Computes the mean axial stress on a weld as a force V_b divided by a length l, with an optional
 * scaling factor. When logging is active, it logs the equation. Both Calc overloads compute first
 * and share the private WriteToLog. The unscaled overload passes a factor of 1.0.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// mean axial stress on weld connecting gusset to beam flange (N/mm^2)
    /// </summary>
    public class EqGussetBeamAxialStressOnWeld : EqEquation
    {
        /// <summary>
        /// Slot order is: six fixed tokens, result name, optional factor, two symbol names, then
        /// V_b, l and the result. The result is formatted as a stress. The reference argument here
        /// is the integer 5, not a text reference.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_b, double l, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBracing.DisplayName(34),
                    TimesFactor.ToSmartString(General.Core.DataType.Undefined),
                    NomenclatureBracing.DisplayName(99),
                    NomenclatureBracing.DisplayName(55),

                    V_b.ToSmartString(General.Core.DataType.V15_3Accur, "{2}[", "]{2}"),
                    l.ToSmartString(General.Core.DataType.V15_3Res, "{2}[", "]{2}"),

                    Result.ToSmartString(General.Core.DataType.Stress, "{2}[", "]{2}") },
                    5, EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBracing.DisplayName(34),
                    NomenclatureBracing.DisplayName(99),
                    NomenclatureBracing.DisplayName(55),

                    V_b.ToSmartString(General.Core.DataType.V15_3Accur, "{2}[", "]{2}"),
                    l.ToSmartString(General.Core.DataType.V15_3Res, "{2}[", "]{2}"),
                    Result.ToSmartString(General.Core.DataType.Stress, "{2}[", "]{2}") },
                    5, EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double V_b, double l)
        {
            // Example: TimesFactor 2, V_b 50000 and l 250 give 2 × 200 = 400. An l of zero yields
            // infinity or NaN instead of throwing.
            double _result = TimesFactor * (V_b / l);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_b, l, _result);
            }

            return _result;
        }

        public static double Calc(double V_b, double l)
        {
            // Unscaled: the same inputs give 200.
            double _result = V_b / l;

            if (IsLogginActive())
            {
                WriteToLog(1.0, V_b, l, _result);
            }

            return _result;
        }
    
    }

}
