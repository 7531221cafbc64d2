/*
 * Computes twice the product of t_s and the per-side outstand ((b_c - t_wc)/2 - cc), optionally
 * scaled by a factor. When logging is active, it records the symbolic and numeric form of the
 * equation through the base class's log helpers.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Nomenclature = ISConnectionDesign.IS800_07.Nomenclature;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqTransverseMaxStiffenerNetAreaForBearing : EqEquation
    {
        /// <summary>
        /// Example: b_c=200, t_wc=10, cc=15, t_s=12 gives (190/2 - 15)=80, then 2*80*12=1920, and
        /// TimesFactor 0.5 gives 960. The result is not clamped, so cc larger than (b_c - t_wc)/2
        /// yields a negative value.
        /// </summary>
        public static double Calc(double TimesFactor, double b_c, double t_wc, double cc, double t_s)
        {
            double result = TimesFactor * (2.0 * ((b_c - t_wc) / 2.0 - cc) * t_s);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_c, t_wc, cc, t_s, result);
            }

            return result;
        }

        /// <summary>
        /// Same formula without scaling; the log receives 1.0 as the factor, and the log helper
        /// decides whether to show it.
        /// </summary>
        public static double Calc(double b_c, double t_wc, double cc, double t_s)
        {
            double result = 2.0 * ((b_c - t_wc) / 2.0 - cc) * t_s;
            if (IsLogginActive())
            {
                WriteToLog(1.0, b_c, t_wc, cc, t_s, result);
            }

            return result;
        }

        private static void WriteToLog(double TimesFactor, double b_c, double t_wc, double cc, double t_s, double Result)
        {
            // Selects the template that shows the factor; otherwise the factor is dropped from the
            // logged text.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slots 0 to 5 are markup tokens reused by the placeholders, for example {2} wraps
                // each numeric value and {5} wraps the result. Slot 6 onward holds the symbols,
                // then the values, in the template's order.
                AddEquationToLog("{6} = {7} * (2.0*(({8} - {9})/2.0 - {10})*{11}) = {7} * (2.0*(({12} - {13})/2.0 - {14})*{15}) = {5}{16}{5}", new string[17]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(20),
                    TimesFactor.ToSmartString(DataType.Double),
                    Nomenclature.DisplayName(39),
                    Nomenclature.DisplayName(324),
                    Nomenclature.DisplayName(69),
                    Nomenclature.DisplayName(321),
                    b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    cc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                });
                return;
            }

            // Without the factor slot, every symbol and value index shifts down by one.
            AddEquationToLog("{6} = 2.0*(({7} - {8})/2.0 - {9})*{10} = 2.0*(({11} - {12})/2.0 - {13})*{14} = {5}{15}{5}", new string[16]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(20),
                Nomenclature.DisplayName(39),
                Nomenclature.DisplayName(324),
                Nomenclature.DisplayName(69),
                Nomenclature.DisplayName(321),
                b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                cc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
            });
        }
    }
}
