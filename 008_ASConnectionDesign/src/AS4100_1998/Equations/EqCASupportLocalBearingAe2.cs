/*
 * Computes a length on the supporting member for local bearing as s_p less half of d_h less 1 mm,
 * optionally scaled by a times factor, and logs the working under the DG5 reference. Both Calc
 * overloads compute the value first and then call WriteToLog when logging is active. The labels in
 * the symbolic half of the log are Nomenclature display names looked up by index.
 */
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqCASupportLocalBearingAe2 : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double s_p, double d_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - ({9}/2) - 1 {2}[mm]{2}) = {7} * ({10} - ({11}/2) - 1 {2}[mm]{2}) = {5}{12}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(3),
                        TimesFactor.ToSmartString(DataType.Number),
                        Nomenclature.DisplayName(47),
                        Nomenclature.DisplayName(21),
                        s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "ASI DG5 Sec. 10.10", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} - ({8}/2) - 1 {2}[mm]{2} = {9} - ({10}/2) - 1 {2}[mm]{2} = {5}{11}{5}", new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(3),
                        Nomenclature.DisplayName(47),
                        Nomenclature.DisplayName(21),
                        s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "ASI DG5 Sec. 10.10", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double s_p, double d_h)
        {
            // The 1 mm term is multiplied by the global length unit for millimetres, so s_p and
            // d_h must already be in that global length unit. Example in mm: s_p 35 and d_h 22
            // give 35 - 11 - 1 = 23. Nothing bounds the result, so s_p below d_h/2 + 1 mm yields a
            // negative length.
            var val = TimesFactor * (s_p - d_h / 2d - 1d * Bentley.Structural.Units.GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, s_p, d_h, val);
            }

            return val;
        }

        public static double Calc(double s_p, double d_h)
        {
            var val = s_p - d_h / 2d - 1d * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;

            if (IsLogginActive())
            {
                // Passes a factor of 1, which leaves the value unchanged.
                WriteToLog(1d, s_p, d_h, val);
            }

            return val;
        }

    }
}
