/*
 * Returns 0.85*A_g as the largest net area a tension splice plate may count on. For example, A_g =
 * 10 gives 8.5. The result is logged as an area through the private WriteToLog when logging is
 * active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Largest net area a splice plate in tension may count on: A_n = 0.85*A_g.
    /// </summary>
    public class EqNetToGrossArea : EqEquation
    {
        private static void WriteToLog(double A_g, double Result)
        {
            // The left-hand and gross-area labels come from Nomenclature.DisplayName for the net
            // and gross area symbols rather than fixed text, so the logged equation shows whatever
            // names Nomenclature supplies.
            AddEquationToLog("{6} = 0.85*{7} = 0.85*{8} = {5}{9}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Area_Net),
                    Nomenclature.DisplayName(Nomenclature.Area_Gross),
                    A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                "6.13.5.2");
        }

        public static double Calc(double A_g)
        {
            double area = 0.85 * A_g;
            if (IsLogginActive())
                WriteToLog(A_g, area);
            return area;
        }
    }
}
