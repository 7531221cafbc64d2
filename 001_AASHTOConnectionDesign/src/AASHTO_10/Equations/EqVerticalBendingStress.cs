using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Flexural stress at a flange face from a moment and the section modulus of that face: f = M/S.
    /// </summary>
    public class EqVerticalBendingStress : EqEquation
    {
        private static void WriteToLog(double M, double S, double Result)
        {
            AddEquationToLog("f = M/S = {6}/{7} = {5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    M.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    S.ToSmartString(DataType.Section_Modulus, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") });
        }

        public static double Calc(double M, double S)
        {
            double stress = M / S;
            if (IsLogginActive())
                WriteToLog(M, S, stress);
            return stress;
        }
    }
}
