using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Combined normal stress of an axial force and a moment on a plate: f = P/A + M/S. A term
    /// whose force or moment is zero adds nothing (callers pass zero area or modulus with it).
    /// </summary>
    public class EqCombinedStress : EqEquation
    {
        private static void WriteToLog(double P, double A, double M, double S, double Result)
        {
            AddEquationToLog("f = P/A + M/S = {6}/{7} + {8}/{9} = {5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    P.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    A.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    M.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    S.ToSmartString(DataType.Section_Modulus, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") });
        }

        public static double Calc(double P, double A, double M, double S)
        {
            double stress = (P == 0 ? 0 : P / A) + (M == 0 ? 0 : M / S);
            if (IsLogginActive())
                WriteToLog(P, A, M, S, stress);
            return stress;
        }
    }
}
