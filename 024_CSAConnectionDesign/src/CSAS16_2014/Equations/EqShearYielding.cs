/*
 * Computes phi * 0.6 * A_g * F_y, optionally multiplied by a scaling factor, and writes the
 * calculation to the equation log. Each Calc overload computes the value first and calls
 * WriteToLog only while IsLogginActive is true. WriteToLog has the same layout, reference text and
 * result symbol NomenclatureBolts.DisplayName(47) as EqShearRupture. It differs only in its input
 * symbols and values.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqShearYielding : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double phi, double A_g, double F_y, double Result)
        {

            // times factor

            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result is formatted as a force, A_g with a unitless format and F_y as a
                // stress.
                AddEquationToLog("{6} = {7} * ({8}*0.6*{9}*{10}) = {7} * ({11}*0.6*{12}*{13}) = {5}{14}{5}",
                new string[15] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBolts.DisplayName(47),
                    TimesFactor.ToSmartString(DataType.Double1),
                    NomenclatureBolts.DisplayName(36),
                    NomenclatureBolts.DisplayName(2),
                    NomenclatureBolts.DisplayName(22),
                phi.ToSmartString(DataType.Double1),
                    A_g.ToSmartString(DataType.Unitless1,"{2}[","]{2}"),
                    F_y.ToSmartString(DataType.Stress3,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Force,"{2}[","]{2}")}
                        , "Cl. 13.2", EQuationPriority.High);
                return;
            }

            // Without the factor, the symbols occupy {7} to {9} and their values {10} to {12}. The
            // values sit one slot lower than in the factored layout.
            AddEquationToLog("{6} = {7}*0.6*{8}*{9} = {10}*0.6*{11}*{12} = {5}{13}{5}",
                new string[14] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBolts.DisplayName(47),
                    NomenclatureBolts.DisplayName(36),
                    NomenclatureBolts.DisplayName(2),
                    NomenclatureBolts.DisplayName(22),
                phi.ToSmartString(DataType.Double1),
                    A_g.ToSmartString(DataType.Unitless1,"{2}[","]{2}"),
                    F_y.ToSmartString(DataType.Stress3,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Force,"{2}[","]{2}")}
                    , "Cl. 13.2", EQuationPriority.High);
        }

        /* Calc()

         */

        public static double Calc(
                double TimesFactor,
                double phi,
                double A_g,
                double F_y)
        {
            // Example: phi = 0.9, A_g = 1500, F_y = 350 gives 0.9 * 0.6 * 1500 * 350 = 283500.
            // TimesFactor 1.1 gives 311850.
            double Result = TimesFactor * (phi * 0.6 * A_g * F_y);

            // write to log

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, A_g, F_y, Result);

            return Result;
        }
        public static double Calc(
                double phi,
                double A_g,
                double F_y)
        {
            // Unscaled form; it still calls WriteToLog, with a factor of 1.
            double Result = phi * 0.6 * A_g * F_y;

            // write to log

            if (IsLogginActive())
                WriteToLog(1, phi, A_g, F_y, Result);

            return Result;
        }
    }
}
