/*
 * Computes an axial stress in a branch weld as N_xm / A_g, optionally times a multiplier, and logs
 * the working under the "AWS D1.1" label at low priority. Each Calc overload computes the result
 * before any logging. When IsLogginActive() is true, the overload hands the inputs and the result
 * to WriteToLog. WriteToLog chooses a template with or without the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using NZSConnectionDesign;

namespace LanroNex.NZS3404_1997.Equations
{
    public class EqWeldAxialStressBranch : EqEquation
    {
        /// <summary>
        /// Gives us the axial stress in the branch weld based on AWS D1.1
        /// </summary>
        public static double Calc(double TimesFactor, double N_xm, double A_g)
        {
            // Example: factor 1, N_xm 50 000 and A_g 2 000 give 25. This is plain double division,
            // so an A_g of 0 yields infinity or NaN rather than an exception, and that value is
            // both returned and logged.
            var Result = TimesFactor * (N_xm / A_g);

            // Log
            if (IsLogginActive())
                WriteToLog(TimesFactor, N_xm, A_g, Result);

            return Result;
        }

        /// <summary>
        /// It passes 1 as the factor so that the shared WriteToLog can log this overload too.
        /// </summary>
        public static double Calc(double N_xm, double A_g)
        {
            var Result = (N_xm / A_g);

            // Log
            if (IsLogginActive()) WriteToLog(1, N_xm, A_g, Result);

            return Result;
        }

        /// <summary>
        /// {6} = {7}/{8} = {9}/{10} = {5}{11}{5}
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_xm, double A_g, double Result)
        {
            // When the factor is shown, the template numbers shift up by one, so the template and
            // the array indices must stay in step.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The force and area are formatted with their own DataType and the result as a
                // stress. Position 7 is the factor, reused in both halves of the expression.
                AddEquationToLog(@"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                             new string[]
                             {
                             "~*s~",
                             "~*S~",
                             "~Unit1~",
                             "~symbol~",
                             "~*I~",
                             "~*B~",
                             NomenclatureTubular.DisplayName(219), // 6
                             TimesFactor.ToSmartString(DataType.Unitless), // 7
                             NomenclatureTubular.DisplayName(154), // 8
                             NomenclatureTubular.DisplayName(1), // 9
                             N_xm.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 10
                             A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), // 11
                             Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") // 12
                             },
                             "AWS D1.1",
                             EQuationPriority.Low
                             );
            }
            else
            {
                // This version has no factor slot, so the values occupy 9–11.
                AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                             new string[]
                             {
                             "~*s~",
                             "~*S~",
                             "~Unit1~",
                             "~symbol~",
                             "~*I~",
                             "~*B~",
                             NomenclatureTubular.DisplayName(219), // 6
                             NomenclatureTubular.DisplayName(154), // 7
                             NomenclatureTubular.DisplayName(1), // 8
                             N_xm.ToSmartString(DataType.Force, "{2}[", "]{2}"), // 9
                             A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), // 10
                             Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") // 11
                             },
                             "AWS D1.1",
                             EQuationPriority.Low
                             );

            }
        }
    }
}
