/*
 * Takes the larger of the top and bottom flange forces, N_Edtop and N_Edbot, and can scale it by
 * TimesFactor. Each Calc overload returns that value and, when logging is active, calls
 * WriteToLog. WriteToLog records the Max expression in symbols and in numbers with Low priority,
 * unlike the High priority used by the bolt equations.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqSpliceMaximumAbsoluteFlangeForce : EqEquation
    {
        public static double Calc(double TimesFactor, double N_Edtop, double N_Edbot)
        {
            // The factor is applied after Max, so the choice between top and bottom does not
            // depend on TimesFactor. For example, top=300 and bottom=450 give 450, and with
            // TimesFactor=1.5 the result is 675.
            double Result = TimesFactor * MathEx.Max(N_Edtop, N_Edbot);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N_Edtop, N_Edbot, Result);
            }

            return Result;
        }

        public static double Calc(double N_Edtop, double N_Edbot)
        {
            // When the two inputs are equal, both give the same value, so it does not matter which
            // one Max returns.
            double Result = MathEx.Max(N_Edtop, N_Edbot);

            if (IsLogginActive())
            {
                // The neutral factor of 1 keeps the result unchanged while sharing the same
                // logging method.
                WriteToLog(1, N_Edtop, N_Edbot, Result);
            }

            return Result;
        }

        private static void WriteToLog(double TimesFactor, double N_Edtop, double N_Edbot, double Result)
        {
            // In the factored layout, Max is wrapped in parentheses after {7}, so that the
            // formatted factor visibly multiplies the whole maximum.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Max({8}, {9})) = {7} * (Max({10}, {11})) = {5}{12}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(379),
                TimesFactor.ToSmartString(DataType.Factor),
                Nomenclature.DisplayName(387),
                Nomenclature.DisplayName(380),
                N_Edtop.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                N_Edbot.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "SCI P358 p.187", EQuationPriority.Low);
                return;
            }

            // The two force symbols take {7} and {8} and their values take {9} and {10}. The
            // result in {11} is surrounded by {5}.
            AddEquationToLog("{6} = Max({7}, {8}) = Max({9}, {10}) = {5}{11}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(379),
                Nomenclature.DisplayName(387),
                Nomenclature.DisplayName(380),
                N_Edtop.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                N_Edbot.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "SCI P358 p.187", EQuationPriority.Low);
        }
    }
}
