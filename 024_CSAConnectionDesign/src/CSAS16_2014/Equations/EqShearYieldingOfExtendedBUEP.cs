/*
 * Computes phi_d * 0.6 * F_yp * b_p * t_p, optionally scaled by a multiplier, and logs the
 * working. The product b_p * t_p of two lengths stands in for an area term. Each Calc overload
 * computes first and calls WriteToLog only when IsLogginActive is true. WriteToLog uses the
 * factored template when MustApplyTimesFactor allows and the plain one otherwise, both with
 * NomenclatureBEP symbols and high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqShearYieldingOfExtendedBUEP : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double phi_d, double F_yp, double b_p, double t_p, double Result)
        {

            // times factor

            if (MustApplyTimesFactor(TimesFactor))
            {
                // The four input symbols occupy {8} to {11} and their values {12} to {15}. The two
                // dimensions are formatted as lengths, not as an area.
                AddEquationToLog("{6} = {7} * ({8}*(0.6)*{9}*{10}*{11}) = {7} * ({12}*(0.6)*{13}*{14}*{15}) = {5}{16}{5}",
                new string[17] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(79),
                    TimesFactor.ToSmartString(DataType.Double1),
                    NomenclatureBEP.DisplayName(51),
                    NomenclatureBEP.DisplayName(20),
                    NomenclatureBEP.DisplayName(4),
                    NomenclatureBEP.DisplayName(69),
                phi_d.ToSmartString(DataType.Double1),
                    F_yp.ToSmartString(DataType.Stress3,"{2}[","]{2}"),
                    b_p.ToSmartString(DataType.Length3,"{2}[","]{2}"),
                    t_p.ToSmartString(DataType.Length3,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Force,"{2}[","]{2}")}
                        , "MCSA Eq. 6.8", EQuationPriority.High);
                return;
            }

            AddEquationToLog("{6} = {7}*(0.6)*{8}*{9}*{10} = {11}*(0.6)*{12}*{13}*{14} = {5}{15}{5}",
                new string[16] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(79),
                    NomenclatureBEP.DisplayName(51),
                    NomenclatureBEP.DisplayName(20),
                    NomenclatureBEP.DisplayName(4),
                    NomenclatureBEP.DisplayName(69),
                phi_d.ToSmartString(DataType.Double1),
                    F_yp.ToSmartString(DataType.Stress3,"{2}[","]{2}"),
                    b_p.ToSmartString(DataType.Length3,"{2}[","]{2}"),
                    t_p.ToSmartString(DataType.Length3,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Force,"{2}[","]{2}")}
                    , "MCSA Eq. 6.8", EQuationPriority.High);
        }

        /* Calc()

         */

        public static double Calc(
                double TimesFactor,
                double phi_d,
                double F_yp,
                double b_p,
                double t_p)
        {
            // Example: phi_d = 0.9, F_yp = 350, b_p = 200, t_p = 20 gives 0.54 * 350 = 189, then
            // 189 * 4000 = 756000. Any zero dimension makes the result 0.
            double Result = TimesFactor * (phi_d * 0.6 * F_yp * b_p * t_p);

            // write to log

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_d, F_yp, b_p, t_p, Result);

            return Result;
        }
        public static double Calc(
            double phi_d,
                double F_yp,
                double b_p,
                double t_p)
        {
            // Unscaled form; passes 1 to WriteToLog.
            double Result = phi_d * 0.6 * F_yp * b_p * t_p;

            // write to log

            if (IsLogginActive())
                WriteToLog(1, phi_d, F_yp, b_p, t_p, Result);

            return Result;
        }
    }
}
