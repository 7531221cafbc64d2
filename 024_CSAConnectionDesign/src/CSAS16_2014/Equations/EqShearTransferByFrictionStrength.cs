/*
 * Computes the smaller of phi * 0.4 * C_f and phi * V_n, optionally scaled by a multiplier, and
 * logs the working. Calc builds both candidates and passes them to MathEx.Min. Only after that
 * does it write to the log, and only if IsLogginActive is true. WriteToLog picks the factored or
 * plain template through MustApplyTimesFactor and passes an empty reference string.
 */
using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqShearTransferByFrictionStrength : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double phi, double C_f, double V_n, double Result)
        {

            // times factor

            if (MustApplyTimesFactor(TimesFactor))
            {
                // The phi symbol slot {8} and its value slot {11} are each used twice, because phi
                // scales both candidates inside min.
                AddEquationToLog("{6} = {7} * (min({8}*0.4*{9}, {8}*{10})) = {7} * (min({11}*0.4*{12}, {11}*{13})) = {5}{14}{5}",
                new string[15] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(86),
                    TimesFactor.ToSmartString(DataType.Double1),
                    NomenclatureBasePlate.DisplayName(82),
                    NomenclatureBasePlate.DisplayName(25),
                    NomenclatureBasePlate.DisplayName(94),
                phi.ToSmartString(DataType.Double1),
                    C_f.ToSmartString(DataType.Force,"{2}[","]{2}"),
                    V_n.ToSmartString(DataType.Force,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Force,"{2}[","]{2}")}
                        , "", EQuationPriority.High);
                return;
            }

            AddEquationToLog("{6} = min({7}*0.4*{8}, {7}*{9}) = min({10}*0.4*{11}, {10}*{12}) = {5}{13}{5}",
                new string[14] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(86),
                    NomenclatureBasePlate.DisplayName(82),
                    NomenclatureBasePlate.DisplayName(25),
                    NomenclatureBasePlate.DisplayName(94),
                phi.ToSmartString(DataType.Double1),
                    C_f.ToSmartString(DataType.Force,"{2}[","]{2}"),
                    V_n.ToSmartString(DataType.Force,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Force,"{2}[","]{2}")}
                    , "", EQuationPriority.High);
        }

        /* Calc()

         */

        public static double Calc(
                double TimesFactor,
                double phi,
                double C_f,
                double V_n)
        {
            // Example: phi = 0.8, C_f = 500, V_n = 300 gives candidates 160 and 240, so the
            // minimum is 160, and TimesFactor 2 makes it 320. The factor is applied after the
            // minimum is chosen.
            double Result = TimesFactor * MathExtensions.MathEx.Min(new double[] { phi * 0.4 * C_f, phi * V_n });

            // write to log

            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, C_f, V_n, Result);

            return Result;
        }
        public static double Calc(
                double phi,
                double C_f,
                double V_n)
        {
            // Unscaled form; passes 1 as the factor to WriteToLog.
            double Result = MathExtensions.MathEx.Min(new double[] { phi * 0.4 * C_f, phi * V_n });

            // write to log

            if (IsLogginActive())
                WriteToLog(1, phi, C_f, V_n, Result);

            return Result;
        }
    }
}
