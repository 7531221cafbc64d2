/*
 * Computes phi_u * A_ne * F_u, optionally multiplied by a scaling factor, and logs the working. It
 * takes the same inputs and NomenclatureBolts input symbols as EqShearRupture, but has no 0.6 term
 * and logs a different result symbol. Each Calc overload computes first and calls WriteToLog only
 * while IsLogginActive is true. WriteToLog chooses its template through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqTensionRupture : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double phi_u, double A_ne, double F_u, double Result)
        {

            // times factor

            if (MustApplyTimesFactor(TimesFactor))
            {
                // The early return after the factored entry keeps the plain template from also
                // being logged.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                new string[15] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBolts.DisplayName(44),
                    TimesFactor.ToSmartString(DataType.Double1),
                    NomenclatureBolts.DisplayName(39),
                    NomenclatureBolts.DisplayName(5),
                    NomenclatureBolts.DisplayName(20),
                phi_u.ToSmartString(DataType.Double1),
                    A_ne.ToSmartString(DataType.Unitless1,"{2}[","]{2}"),
                    F_u.ToSmartString(DataType.Stress3,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Force,"{2}[","]{2}")}
                        , "Cl. 13.2", EQuationPriority.High);
                return;
            }

            // Plain layout: symbols at {7} to {9}, values at {10} to {12}, result at {13}.
            AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                new string[14] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBolts.DisplayName(44),
                    NomenclatureBolts.DisplayName(39),
                    NomenclatureBolts.DisplayName(5),
                    NomenclatureBolts.DisplayName(20),
                phi_u.ToSmartString(DataType.Double1),
                    A_ne.ToSmartString(DataType.Unitless1,"{2}[","]{2}"),
                    F_u.ToSmartString(DataType.Stress3,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Force,"{2}[","]{2}")}
                    , "Cl. 13.2", EQuationPriority.High);
        }

        /* Calc()

         */

        public static double Calc(
                double TimesFactor,
                double phi_u,
                double A_ne,
                double F_u)
        {
            // Example: phi_u = 0.75, A_ne = 1000, F_u = 450 gives 337500, compared with 202500
            // from EqShearRupture for the same inputs.
            double Result = TimesFactor * (phi_u * A_ne * F_u);

            // write to log

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_u, A_ne, F_u, Result);

            return Result;
        }
        public static double Calc(
            double phi_u,
                double A_ne,
                double F_u)
        {
            // Unscaled form; passes 1 as the factor to WriteToLog.
            double Result = phi_u * A_ne * F_u;

            // write to log

            if (IsLogginActive())
                WriteToLog(1, phi_u, A_ne, F_u, Result);

            return Result;
        }
    }
}
