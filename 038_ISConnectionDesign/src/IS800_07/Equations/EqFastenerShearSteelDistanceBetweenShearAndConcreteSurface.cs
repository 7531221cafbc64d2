/*
 * Computes a length as t_grout plus half of t, optionally scaled by a multiplier. Both Calc
 * overloads compute first. Only when logging is active do they pass the inputs and result to
 * WriteToLog, which adds a low-priority line through EqEquation.AddEquationToLog; the unscaled
 * overload logs with 1.0.
 */
using ConnectionDesignFramework.Design;
using CFEquation = ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFastenerShearSteelDistanceBetweenShearAndConcreteSurface : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Shows the sum first with symbol names and then with formatted lengths, with the
        /// multiplier in front when MustApplyTimesFactor accepts it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_grout, double t, double Result)
        {
            if(EqEquation.MustApplyTimesFactor( TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8} + {9}/2.0) = {7} * ({10} + {11}/2.0) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.a), General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.NoUnit), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.t2), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.t1), General.Core.DoubleExtension.ToSmartString(t_grout, General.Core.DataType.length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(t, General.Core.DataType.length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.length, "{2}[", "]{2}")}, "", CFEquation.EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7} + {8}/2.0 = {9} + {10}/2.0 = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.a), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.t2), global::ISConnectionDesign.IS800_07.NomenclatureFasteners.DisplayName(NomenclatureFastenersKeys.t1), General.Core.DoubleExtension.ToSmartString(t_grout, General.Core.DataType.length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(t, General.Core.DataType.length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.length, "{2}[", "]{2}")}, "", CFEquation.EQuationPriority.Low);
            }
        }
        
        /// <summary>
        /// The multiplier scales the whole sum, not just t_grout. Example: TimesFactor 2, t_grout
        /// 10 and t 20 give 2 * (10 + 20 / 2) = 40.
        /// </summary>
        public static double Calc(double TimesFactor, double t_grout, double t)
        {
            double Result = TimesFactor*(t_grout + t / 2.0);
                        
            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, t_grout, t, Result);
            }
            
            return Result;
        }
        
        /// <summary>
        /// The division binds before the addition. With no grout (t_grout 0) the result is simply
        /// half of t, so t 20 gives 10.
        /// </summary>
        public static double Calc(double t_grout, double t)
        {
            double Result = t_grout + t / 2.0;
            
            // Complete Loggin
            if(EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, t_grout, t, Result);
            }
            
            return Result;
        }
    }
}
