/*
 * Computes phi_u * 0.6 * A_ne * F_u, optionally multiplied by a scaling factor, and records the
 * steps in the equation log. Each Calc overload evaluates the product, then calls WriteToLog only
 * while IsLogginActive is true. WriteToLog lists the symbol names, then the formatted input
 * values, then the result. It chooses the template through MustApplyTimesFactor and gives both
 * templates the same reference text and high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqShearRupture : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double phi_u, double A_ne, double F_u, double Result)
        {

            // times factor

            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor value in slot {7} appears on both sides of the chain. The return
                // stops the unscaled template from being logged as well.
                AddEquationToLog("{6} = {7} * ({8}*0.6*{9}*{10}) = {7} * ({11}*0.6*{12}*{13}) = {5}{14}{5}",
                new string[15] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBolts.DisplayName(47),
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

            AddEquationToLog("{6} = {7}*0.6*{8}*{9} = {10}*0.6*{11}*{12} = {5}{13}{5}",
                new string[14] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBolts.DisplayName(47),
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
            // Example: phi_u = 0.75, A_ne = 1000, F_u = 450 gives 0.75 * 0.6 * 1000 * 450 =
            // 202500. A TimesFactor of 2 doubles it to 405000.
            double Result = TimesFactor * (phi_u * 0.6 * A_ne * F_u);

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
            double Result = phi_u * 0.6 * A_ne * F_u;

            // write to log

            if (IsLogginActive())
                WriteToLog(1, phi_u, A_ne, F_u, Result);

            return Result;
        }
    }
}
