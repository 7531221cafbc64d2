/*
 * Computes the local shear capacity V_v of a tee on a hollow section as 1.8*(0.6*f_yc*A_v),
 * optionally scaled by TimesFactor. Whenever logging is active it records the result through
 * WriteToLog. The log shows the constant as 2*0.9, which equals the 1.8 used in Calc. If either is
 * edited, both must change together for the log to stay true.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSCTeeHSSLocalShear : EqEquation
    {
        static void WriteToLog(double TimesFactor, double f_yc, double A_v, double Result)
        {
            //DG 6 Design Equations - p. 20
            if (MustApplyTimesFactor(TimesFactor))
            {
                // f_yc is formatted as a material value, A_v as a design property and the result
                // as a force. Each is wrapped in the slot-2 markers, and the entry is logged at
                // high priority.
                AddEquationToLog(
                    "{6} = {7} * (2*0.9*(0.6*{8}*{9})) = {7} * (2*0.9*(0.6*{10}*{11})) = {5}{12}{5}",
                    new object[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.V_v),
                        TimesFactor.ToSmartString(DataType.GENERAL_INTEGER),
                        Nomenclature.DisplayName(Nomenclature.f_yc),
                        Nomenclature.DisplayName(Nomenclature.A_v),
                        f_yc.ToSmartString(DataType.MATERIAL, "{2}[", "]{2}"),
                        A_v.ToSmartString(DataType.DESIGN_PROPERTIES, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}")
                    },
                    "DG6,  Design check 7",
                    EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 2*0.9*(0.6*{7}*{8}) = 2*0.9*(0.6*{9}*{10}) = {5}{11}{5}",
                    new object[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.V_v),
                        Nomenclature.DisplayName(Nomenclature.f_yc),
                        Nomenclature.DisplayName(Nomenclature.A_v),
                        f_yc.ToSmartString(DataType.MATERIAL, "{2}[", "]{2}"),
                        A_v.ToSmartString(DataType.DESIGN_PROPERTIES, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}")
                    },
                    "DG6,  Design check 7",
                    EQuationPriority.High);
            }
        }

        //Vv
        //"Local Yield for tee chord"
        public static double Calc(double TimesFactor, double f_yc, double A_v)
        {
            // Example: f_yc = 300, A_v = 500 gives 0.6*300*500 = 90000, then 1.8*90000 = 162000.
            // The expression is equivalent to 1.08*f_yc*A_v, so the result scales linearly with
            // each input.
            var result = TimesFactor * (1.8 * (0.6 * f_yc * A_v));

            if (IsLogginActive())
                WriteToLog(TimesFactor, f_yc, A_v, result);
            return result;
        }

        public static double Calc(double f_yc, double A_v)
        {
            // Unscaled overload. It logs with a factor of 1.
            var result = 1.8 * (0.6 * f_yc * A_v);

            if (IsLogginActive())
                WriteToLog(1, f_yc, A_v, result);
            return result;
        }
    }
}
