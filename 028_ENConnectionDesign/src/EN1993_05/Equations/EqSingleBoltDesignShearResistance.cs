/*
 * Computes a single bolt's design shear resistance as alpha_v·f_ub·A/gamma_M2, with an optional
 * outer multiplier. Both Calc overloads return the computed value whether or not logging is
 * active. When logging is active, WriteToLog chooses a factored or plain equation layout and sends
 * the rendered equation to AddEquationToLog with High priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqSingleBoltDesignShearResistance : EqEquation
    {
        public static double Calc(double TimesFactor, double alpha_v, double f_ub, double A, double gamma_M2)
        {
            // Multiplication runs left to right before the division, so alpha_v=0.6, f_ub=800 and
            // A=245 give 117600, and dividing by gamma_M2=1.25 gives 94080. A gamma_M2 of 0 yields
            // infinity or NaN under double arithmetic instead of throwing.
            double Result = TimesFactor * (alpha_v * f_ub * A / gamma_M2);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, alpha_v, f_ub, A, gamma_M2, Result);
            }

            return Result;
        }

        public static double Calc(double alpha_v, double f_ub, double A, double gamma_M2)
        {
            double Result = alpha_v * f_ub * A / gamma_M2;

            if (IsLogginActive())
            {
                // Passing 1 leaves the result numerically identical while still routing the call
                // through the same logging method as the factored overload.
                WriteToLog(1, alpha_v, f_ub, A, gamma_M2, Result);
            }

            return Result;
        }

        private static void WriteToLog(double TimesFactor, double alpha_v, double f_ub, double A, double gamma_M2, double Result)
        {
            // The factored layout repeats {7} on both sides of the equation, which shifts every
            // later value placeholder up by one compared with the plain layout.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}*{9}*{10})/{11}) = {7} * (({12}*{13}*{14})/{15}) = {5}{16}{5}",
                new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(185),
                TimesFactor.ToSmartString(DataType.Factor),
                Nomenclature.DisplayName(34),
                Nomenclature.DisplayName(181),
                Nomenclature.DisplayName(1),
                Nomenclature.DisplayName(214),
                alpha_v.ToSmartString(DataType.Factor),
                f_ub.ToSmartString(DataType.Pressure_PerYieldStrength, "{2}[", "]{2}"),
                A.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                gamma_M2.ToSmartString(DataType.Factor),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "pt. 1-8 Table 3.4", EQuationPriority.High);
                return;
            }

            // Placeholders {0} to {5} are taken by the six fixed tokens, so the symbol names begin
            // at {6}. The result is wrapped in {5}, and the force, pressure and area units refer
            // to {2}.
            AddEquationToLog("{6} = ({7}*{8}*{9})/{10} = ({11}*{12}*{13})/{14} = {5}{15}{5}",
                new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(185),
                Nomenclature.DisplayName(34),
                Nomenclature.DisplayName(181),
                Nomenclature.DisplayName(1),
                Nomenclature.DisplayName(214),
                alpha_v.ToSmartString(DataType.Factor),
                f_ub.ToSmartString(DataType.Pressure_PerYieldStrength, "{2}[", "]{2}"),
                A.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                gamma_M2.ToSmartString(DataType.Factor),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "pt. 1-8 Table 3.4", EQuationPriority.High);
        }
    }
}
