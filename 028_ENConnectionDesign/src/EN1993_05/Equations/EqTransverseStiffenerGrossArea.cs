/*
 * Computes a gross area as twice a width times a thickness, optionally scaled by a multiplier, and
 * logs the working when logging is active. The factorless overload passes 1 as the factor, and
 * WriteToLog consults MustApplyTimesFactor to choose between the two templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqTransverseStiffenerGrossArea : EqEquation
    {
        /// <summary>
        /// The constant 2.0 is written literally in both templates, so it must track the Calc
        /// expressions or the log will disagree with the returned value. The result is formatted as
        /// an area and logged with Low priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_sg, double t_s, double Result)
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
                    ,Nomenclature.DisplayName(Symbol.A)//6
                    ,TimesFactor.ToSmartString(DataType.Multiplier) //7
                    ,Nomenclature.DisplayName(Symbol.b_sg) //8
                    ,Nomenclature.DisplayName(Symbol.t_s) //9
                    ,b_sg.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    ,t_s.ToSmartString(DataType.Length, "{2}[", "]{2}") 
                    ,Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                },
                "SCI P398 p.35",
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
                    ,Nomenclature.DisplayName(Symbol.A)//6
                    ,Nomenclature.DisplayName(Symbol.b_sg) //7
                    ,Nomenclature.DisplayName(Symbol.t_s) //8
                    ,b_sg.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    ,t_s.ToSmartString(DataType.Length, "{2}[", "]{2}") 
                    ,Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                },
				"SCI P398 p.35",
				EQuationPriority.Low);
            }
        }
        public static double Calc( double TimesFactor, double b_sg, double t_s )
        {
            // Example: b_sg=80 and t_s=10 give 2.0·80·10 = 1600, and TimesFactor 0.5 gives 800.
            // Zero or negative inputs are not checked and pass straight through, giving a zero or
            // negative area.
            double Result = TimesFactor * (2.0 * b_sg * t_s);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_sg, t_s, Result);
            }
            return Result;
        }
        public static double Calc( double b_sg, double t_s )
        {
            double Result = 2.0 * b_sg * t_s;
            if (IsLogginActive())
            {
                WriteToLog(1, b_sg, t_s, Result);
            }
            return Result;
        }
    }
}
