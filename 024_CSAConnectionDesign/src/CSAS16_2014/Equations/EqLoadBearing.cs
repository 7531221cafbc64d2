/*
 * Computes φ·1.5·F_y·A_c from a factor phi, a stress F_y and an area A_c, optionally scaled, and
 * logs the result as a force-type quantity. Its symbol names come from NomenclatureBearingPad
 * rather than the plate nomenclature. Calc evaluates first and writes the log afterwards, only
 * when EqEquation.IsLogginActive is true. The three-argument overload sends 1.0 as the factor, and
 * WriteToLog uses EqEquation.MustApplyTimesFactor to decide whether the factor appears in the log.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqLoadBearing : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double phi, double F_y, double A_c, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // In the factored template, {8} is the symbol for phi, shown unformatted at {11},
                // while {9} and {10} pair with F_y and A_c at {12} and {13}. The constant 1.50 is
                // literal text and must match the 1.5 in Calc.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*1.50*{9}*{10}) = {7} * ({11}*1.50*{12}*{13}) = {5}{14}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBearingPad.DisplayName(31),
                    TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBearingPad.DisplayName(32),
                    NomenclatureBearingPad.DisplayName(29),
                    NomenclatureBearingPad.DisplayName(30),
                    phi.ToSmartString(DataType.None),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    A_c.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Weight, "{2}[", "]{2}")
                }, "13.10.a", EQuationPriority.High);
                return;
            }
            // The plain template drops the factor slot, so the names occupy {7} to {9}, the values
            // {10} to {12} and the result {13}.
            EqEquation.AddEquationToLog("{6} = {7}*1.50*{8}*{9} = {10}*1.50*{11}*{12} = {5}{13}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureBearingPad.DisplayName(31),
                NomenclatureBearingPad.DisplayName(32),
                NomenclatureBearingPad.DisplayName(29),
                NomenclatureBearingPad.DisplayName(30),
                phi.ToSmartString(DataType.None),
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                A_c.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Weight, "{2}[", "]{2}")
            }, "13.10.a", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double phi, double F_y, double A_c)
        {
            // The multiplication is commutative, so the grouping does not affect the value.
            // Example: phi 0.9, F_y 350 and A_c 1000 in consistent units give 1.35 × 350 × 1000 =
            // 472500. A zero area or phi gives zero.
            double result = TimesFactor * (phi * 1.5 * F_y * A_c);
            if (EqEquation.IsLogginActive())
            {
                EqLoadBearing.WriteToLog(TimesFactor, phi, F_y, A_c, result);
            }
            return result;
        }
        public static double Calc(double phi, double F_y, double A_c)
        {
            double result = phi * 1.5 * F_y * A_c;
            if (EqEquation.IsLogginActive())
            {
                EqLoadBearing.WriteToLog(1.0, phi, F_y, A_c, result);
            }
            return result;
        }
    }
}
