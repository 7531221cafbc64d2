using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Moment in the plate at the bolt line and at the root when prying puts it in double curvature,
    /// M = T_e*l_v/2. Example: T_e = 100000, l_v = 40 give 2000000.
    /// </summary>
    public class EqPlateYieldingMomentDueToPrying : EqEquation
    {
        private static void WriteCalcToLog(double T_e, double l_v, double Result)
        {
            AddEquationToLog("{6} = {7}*{8}/2 = {9}*{10}/2 = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_p"), Nomenclature.DisplayName("T_e"), Nomenclature.DisplayName("l_v"), T_e.ToSmartString(DataType.Force, "{2}[", "]{2}"), l_v.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "Cl. 10.4.7", EQuationPriority.Medium);
        }

        public static double Calc(double T_e, double l_v)
        {
            double Result = T_e * l_v / 2.0;
            if (IsLogginActive())
                WriteCalcToLog(T_e, l_v, Result);
            return Result;
        }
    }
}
