/*
 * Derives the web splice plate height from the vertical edge distance, the bolt row count and the
 * row spacing, and logs it through a private WriteToLog when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Web splice plate height from its bolt rows: L = 2*L_ev + (n - 1)*s.
    /// </summary>
    public class EqPlateHeight : EqEquation
    {
        private static void WriteToLog(double L_ev, int n, double s, double Result)
        {
            AddEquationToLog("L = 2*L_ev + (n - 1)*s = 2*{6} + ({7} - 1)*{8} = {5}{9}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    L_ev.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                    n.ToString(),
                    s.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Dimension, "{2}[", "]{2}") });
        }

        public static double Calc(double L_ev, int n, double s)
        {
            // n - 1 is evaluated as an int before it multiplies s. For example, L_ev = 1.5, n = 4
            // and s = 3 give 3 + 9 = 12. Nothing bounds n: n = 1 gives 2*L_ev and n = 0 gives
            // 2*L_ev - s.
            double height = 2 * L_ev + (n - 1) * s;
            if (IsLogginActive())
                WriteToLog(L_ev, n, s, height);
            return height;
        }
    }
}
