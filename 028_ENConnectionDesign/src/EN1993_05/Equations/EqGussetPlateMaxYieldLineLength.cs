using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    ///<summary>Largest yield line length of the lapped gusset (SCI P358): the plate width that stays
    /// at least class 3 in compression, EN 1993-1-1 Table 5.2 with epsilon = 1: 42 t for a plate
    /// supported on two edges (an internal part), 14 t for a plate with one free edge (an
    /// outstand).</summary>
    public class EqGussetPlateMaxYieldLineLength : EqEquation
    {
        public static Boolean Condition(bool supportedOnTwoEdges)
        {
            return supportedOnTwoEdges;
        }

        public static double CalcTrue(double t)
        {
            return Calc(42.0, t);
        }

        public static double CalcFalse(double t)
        {
            return Calc(14.0, t);
        }

        private static double Calc(double factor, double t)
        {
            double Result = factor * t;
            if (IsLogginActive())
                AddEquationToLog("L{3}yl,max{3} = {7}*{6} = {7}*{8} = {5}{9}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Symbol.t_guss),
                        factor.ToSmartString(DataType.NotCare),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "SCI P358; EN 1993-1-1 Table 5.2", EQuationPriority.Low);
            return Result;
        }
    }
}
