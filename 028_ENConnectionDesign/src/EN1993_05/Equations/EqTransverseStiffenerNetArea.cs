/*
 * Computes a net area as twice a width times a thickness, optionally scaled by a multiplier. It
 * uses the same expression as EqTransverseStiffenerGrossArea but labels the result A_Net and takes
 * b_sn as the width. Logging occurs only after the result is computed and only when IsLogginActive
 * is true, and the factorless overload passes 1 to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqTransverseStiffenerNetArea : EqEquation
    {
        /// <summary>
        /// Mirrors the gross area logger except for the result symbol, the width symbol and the
        /// reference string. The factor entry at index 7 shifts all later indices by one in the
        /// factor branch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_sn, double t_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2.0*{8}*{9}) = {7} * (2.0*{10}*{11}) = {5}{12}{5}",
                new string[] {
                    "~*s~"//0
                    ,"~*S~"//1
                    ,"~Unit1~"//2
                    ,"~symbol~"//3
                    ,"~*I~"//4
                    ,"~*B~" //5
                    ,Nomenclature.DisplayName(Symbol.A_Net)//6
                    ,TimesFactor.ToSmartString(DataType.Multiplier) //7
                    ,Nomenclature.DisplayName(Symbol.b_sn) //8
                    ,Nomenclature.DisplayName(Symbol.t_s) //9
                    ,b_sn.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    ,t_s.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    ,Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                },
				"SCI P398 p.30",
				EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 2.0*{7}*{8} = 2.0*{9}*{10} = {5}{11}{5}",
                new string[] {
                    "~*s~"//0
                    ,"~*S~"//1
                    ,"~Unit1~"//2
                    ,"~symbol~"//3
                    ,"~*I~"//4
                    ,"~*B~" //5
                    ,Nomenclature.DisplayName(Symbol.A_Net)//6
                    ,Nomenclature.DisplayName(Symbol.b_sn) //7
                    ,Nomenclature.DisplayName(Symbol.t_s) //8
                    ,b_sn.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    ,t_s.ToSmartString(DataType.Length, "{2}[", "]{2}") 
                    ,Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                },
				"SCI P398 p.30",
				EQuationPriority.Low);
            }
        }
        public static double Calc( double TimesFactor, double b_sn, double t_s )
        {
            // Example: b_sn=60 and t_s=10 give 2.0·60·10 = 1200, and TimesFactor 1.5 makes it
            // 1800. Inputs are not range-checked, so a zero width gives zero area.
            double Result = TimesFactor * (2.0 * b_sn * t_s);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_sn, t_s, Result);
            }
            return Result;
        }
        public static double Calc( double b_sn, double t_s )
        {
            double Result = 2.0 * b_sn * t_s;
            if (IsLogginActive())
            {
                WriteToLog(1, b_sn, t_s, Result);
            }
            return Result;
        }
    }
}
