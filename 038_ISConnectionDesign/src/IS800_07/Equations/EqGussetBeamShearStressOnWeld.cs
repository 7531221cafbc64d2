/*
 * Computes the mean shear stress on a weld as a force H_b divided by a length l, with an optional
 * scaling factor. When logging is active, it logs the equation. Its structure and logging match
 * the axial-stress equation; only the named symbols differ.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Mean Shear stress on weld connecting gusset to beam flange (N/mm^2)
    /// </summary>
    public class EqGussetBeamShearStressOnWeld : EqEquation
    {
        /// <summary>
        /// Slot order is: six fixed tokens, result name, optional factor, two symbol names, then
        /// H_b, l and the result. The result is formatted as a stress, and the reference argument
        /// is the integer 5.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double H_b, double l, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBracing.DisplayName(40),
                    TimesFactor.ToSmartString(General.Core.DataType.Undefined),
                    NomenclatureBracing.DisplayName(52),
                    NomenclatureBracing.DisplayName(55),

                    H_b.ToSmartString(General.Core.DataType.V15_3Accur, "{2}[", "]{2}"),
                    l.ToSmartString(General.Core.DataType.V15_3Res, "{2}[", "]{2}"),

                    Result.ToSmartString(General.Core.DataType.Stress, "{2}[", "]{2}") },
                    5, EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBracing.DisplayName(40),
                    NomenclatureBracing.DisplayName(52),
                    NomenclatureBracing.DisplayName(55),

                    H_b.ToSmartString(General.Core.DataType.V15_3Accur, "{2}[", "]{2}"),
                    l.ToSmartString(General.Core.DataType.V15_3Res, "{2}[", "]{2}"),
                    Result.ToSmartString(General.Core.DataType.Stress, "{2}[", "]{2}") },
                    5, EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double H_b, double l)
        {
            // Example: TimesFactor 0.5, H_b 30000 and l 150 give 0.5 × 200 = 100. An l of zero
            // yields infinity or NaN, not an exception.
            double _result = TimesFactor * (H_b / l);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H_b, l, _result);
            }
            return _result;
        }

        public static double Calc(double H_b, double l)
        {
            // Unscaled: the same inputs give 200.
            double _result = H_b / l;

            if (IsLogginActive())
            {
                // The factor 1.0 is passed so that WriteToLog can choose its layout through
                // MustApplyTimesFactor, as the factored overload does.
                WriteToLog(1.0, H_b, l, _result);
            }

            return _result;
        }


    }

}
