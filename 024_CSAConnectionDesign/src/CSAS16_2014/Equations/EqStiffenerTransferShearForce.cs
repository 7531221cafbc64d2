/*
 * Computes V_f minus 0.8 * phi * A_w * F_s, optionally scaled by a multiplier, and logs the
 * working. The difference is not clamped, so a subtracted term larger than V_f yields a negative
 * value that callers must interpret. Both Calc overloads compute first and call WriteToLog only
 * when IsLogginActive is true. WriteToLog chooses the factored template through
 * MustApplyTimesFactor and gives entries a fixed reference and high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqStiffenerTransferShearForce : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double V_f, double phi, double A_w, double F_s, double Result)
        {

            // times factor

            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor wraps the whole difference, so it scales both V_f and the subtracted
                // term.
                AddEquationToLog("{6} = {7} * ({8} - 0.8*{9}*{10}*{11}) = {7} * ({12} - 0.8*{13}*{14}*{15}) = {5}{16}{5}",
                new string[17] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(47),
                    TimesFactor.ToSmartString(DataType.Double1),
                    NomenclatureStiffeners.DisplayName(45),
                    NomenclatureStiffeners.DisplayName(29),
                    NomenclatureStiffeners.DisplayName(0),
                    NomenclatureStiffeners.DisplayName(15),
                    V_f.ToSmartString(DataType.Force,"{2}[","]{2}"),
                    phi.ToSmartString(DataType.Double1),
                    A_w.ToSmartString(DataType.Unitless1,"{2}[","]{2}"),
                    F_s.ToSmartString(DataType.Stress3,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Force,"{2}[","]{2}")}
                        , "Cl. 21.3", EQuationPriority.High);
                return;
            }

            AddEquationToLog("{6} = {7} - 0.8*{8}*{9}*{10} = {11} - 0.8*{12}*{13}*{14} = {5}{15}{5}",
                new string[16] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(47),
                    NomenclatureStiffeners.DisplayName(45),
                    NomenclatureStiffeners.DisplayName(29),
                    NomenclatureStiffeners.DisplayName(0),
                    NomenclatureStiffeners.DisplayName(15),
                    V_f.ToSmartString(DataType.Force,"{2}[","]{2}"),
                    phi.ToSmartString(DataType.Double1),
                    A_w.ToSmartString(DataType.Unitless1,"{2}[","]{2}"),
                    F_s.ToSmartString(DataType.Stress3,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Force,"{2}[","]{2}")}
                    , "Cl. 21.3", EQuationPriority.High);
        }

        /* Calc()

         */

        public static double Calc(
                double TimesFactor,
                double V_f,
                double phi,
                double A_w,
                double F_s)
        {
            // Example: V_f = 500, phi = 0.9, A_w = 1000, F_s = 0.4 gives 500 - 288 = 212, and
            // TimesFactor 1.2 turns that into 254.4. With V_f = 200 the result is -88.
            double Result = TimesFactor * (V_f - 0.8 * phi * A_w * F_s);

            // write to log

            if (IsLogginActive())
                WriteToLog(TimesFactor, V_f, phi, A_w, F_s, Result);

            return Result;
        }
        public static double Calc(
            double V_f,
                double phi,
                double A_w,
                double F_s)
        {
            // Unscaled form; passes 1 as the factor to WriteToLog.
            double Result = V_f - 0.8 * phi * A_w * F_s;

            // write to log

            if (IsLogginActive())
                WriteToLog(1, V_f, phi, A_w, F_s, Result);

            return Result;
        }
    }

}
