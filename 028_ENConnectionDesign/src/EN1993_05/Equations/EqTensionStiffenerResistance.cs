/*
 * Computes a stiffener tension resistance with the same expression as EqTensionResistance: net
 * area times yield strength over a partial factor, optionally scaled by a multiplier. Only the
 * reference string passed to AddEquationToLog differs from that equation. Calc computes the value
 * first and calls WriteToLog only when IsLogginActive is true, and the factorless overload
 * supplies 1 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqTensionStiffenerResistance : EqEquation
    {
        /// <summary>
        /// Both branches label the inputs with A_Net, f_y and gamma_M0 and the result with the raw
        /// number 173. The factor branch adds entry 7 for the factor, which shifts every later
        /// index by one compared with the plain branch, so edits must keep both templates aligned
        /// with their arrays.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_sn, double f_ys, double gamma_M0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
                new string[] {
                    "~*s~"//0
                    ,"~*S~"//1
                    ,"~Unit1~"//2
                    ,"~symbol~"//3
                    ,"~*I~"//4
                    ,"~*B~" //5
                    ,Nomenclature.DisplayName(173)//6
                    ,TimesFactor.ToSmartString(DataType.Multiplier) //7
                    ,Nomenclature.DisplayName(Symbol.A_Net) //8
                    ,Nomenclature.DisplayName(Symbol.f_y) //9
                    ,Nomenclature.DisplayName(Symbol.gamma_M0) //10
                    ,A_sn.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    ,f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    ,gamma_M0.ToSmartString(DataType.Multiplier)
                    ,Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                },
                "SCI P398 p.30",
                EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
                new string[] {
                    "~*s~"//0
                    ,"~*S~"//1
                    ,"~Unit1~"//2
                    ,"~symbol~"//3
                    ,"~*I~"//4
                    ,"~*B~" //5
                    ,Nomenclature.DisplayName(173)
                    ,Nomenclature.DisplayName(Symbol.A_Net) //7
                    ,Nomenclature.DisplayName(Symbol.f_y) //8
                    ,Nomenclature.DisplayName(Symbol.gamma_M0) //9
                    ,A_sn.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    ,f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    ,gamma_M0.ToSmartString(DataType.Multiplier)
                    ,Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                },
                "SCI P398 p.30",
                EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double A_sn, double f_ys, double gamma_M0)
        {
            // Example: A_sn=1600, f_ys=355 and gamma_M0=1.0 give 568000, and TimesFactor 2 doubles
            // this to 1136000. The multiplier is applied after the division, so it scales the
            // final value linearly.
            double Result = TimesFactor * (A_sn * f_ys / gamma_M0);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_sn, f_ys, gamma_M0, Result);
            }
            return Result;
        }
        public static double Calc(double A_sn, double f_ys, double gamma_M0)
        {
            double Result = A_sn * f_ys / gamma_M0;
            if (IsLogginActive())
            {
                WriteToLog(1, A_sn, f_ys, gamma_M0, Result);
            }
            return Result;
        }
    }
}
