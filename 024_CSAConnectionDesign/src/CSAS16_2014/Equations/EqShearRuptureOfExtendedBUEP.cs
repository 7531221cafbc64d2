/*
 * Computes phi_n * 0.6 * F_up * A_n, with an optional multiplier applied to the whole product, and
 * logs the working. Both Calc overloads compute before logging and call WriteToLog only when
 * IsLogginActive is true. WriteToLog writes NomenclatureBEP symbols, then values, then the result.
 * It uses the factored template when MustApplyTimesFactor says so and the plain one otherwise.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqShearRuptureOfExtendedBUEP : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double phi_n, double F_up, double A_n, double Result)
        {

            // times factor

            if (MustApplyTimesFactor(TimesFactor))
            {
                // Each value is formatted by its kind, each wrapped by the {2} slot markers: phi_n
                // as a plain number, F_up as a stress and A_n with a unitless format.
                AddEquationToLog("{6} = {7} * ({8}*(0.6)*{9}*{10}) = {7} * ({11}*(0.6)*{12}*{13}) = {5}{14}{5}",
                new string[15] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(78),
                    TimesFactor.ToSmartString(DataType.Double1),
                    NomenclatureBEP.DisplayName(52),
                    NomenclatureBEP.DisplayName(15),
                    NomenclatureBEP.DisplayName(1),
                phi_n.ToSmartString(DataType.Double1),
                    F_up.ToSmartString(DataType.Stress3,"{2}[","]{2}"),
                    A_n.ToSmartString(DataType.Unitless1,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Force,"{2}[","]{2}")}
                        , "MCSA Eq. 6.9", EQuationPriority.High);
                return;
            }

            AddEquationToLog("{6} = {7}*(0.6)*{8}*{9} = {10}*(0.6)*{11}*{12} = {5}{13}{5}",
                new string[14] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(78),
                    NomenclatureBEP.DisplayName(52),
                    NomenclatureBEP.DisplayName(15),
                    NomenclatureBEP.DisplayName(1),
                phi_n.ToSmartString(DataType.Double1),
                    F_up.ToSmartString(DataType.Stress3,"{2}[","]{2}"),
                    A_n.ToSmartString(DataType.Unitless1,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Force,"{2}[","]{2}")}
                    , "MCSA Eq. 6.9", EQuationPriority.High);
        }

        /* Calc()

         */

        public static double Calc(
                double TimesFactor,
                double phi_n,
                double F_up,
                double A_n)
        {
            // Example: phi_n = 0.75, F_up = 400, A_n = 2000 gives 0.75 * 0.6 * 400 * 2000 =
            // 360000. With TimesFactor 0.5 the result is 180000.
            double Result = TimesFactor * (phi_n * 0.6 * F_up * A_n);

            // write to log

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_n, F_up, A_n, Result);

            return Result;
        }
        public static double Calc(
                double phi_n,
                double F_up,
                double A_n)
        {
            // Argument order matters only for the log. Swapping F_up and A_n leaves the product
            // unchanged, but each value would then be formatted with the other's unit type.
            double Result = phi_n * 0.6 * F_up * A_n;

            // write to log

            if (IsLogginActive())
                WriteToLog(1, phi_n, F_up, A_n, Result);

            return Result;
        }
    }
}
