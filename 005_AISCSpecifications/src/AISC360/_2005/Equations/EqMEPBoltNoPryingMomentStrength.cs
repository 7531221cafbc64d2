/*
 * Computes a moment as 2 × P_t × sumd_n, optionally scaled by TimesFactor. When logging is active,
 * it records the worked equation under "DG16 Sec 2.5" at high priority. Both Calc overloads
 * compute the value first and then pass the inputs and the result to the private WriteToLog, which
 * writes either a factored or an unfactored template through the inherited AddEquationToLog.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// AISC DG16 Sec 2.5
    /// </summary>
    public class EqMEPBoltNoPryingMomentStrength : EqEquation
    {
        /// <summary>
        /// Connection Capbacity if Prying Action Ignored: Moment Strength in Pure Bending
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_t, double sumd_n, double Result)
        {
            // MustApplyTimesFactor decides only whether the factor appears in the log text; the
            // value Calc returns is already fixed.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Indices {0} to {5} point at the six fixed marker tokens at the head of the
                // array, so symbols and values start at {6}. The trailing index comments must stay
                // in step with the template if entries are added or reordered.
                AddEquationToLog("{6} = {7} * (2*{8}*({9})) = {7} * (2*{10}*({11})) = {5}{12}{5}",
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", 
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_c),//6
                    DoubleExtension.ToSmartString(TimesFactor, DataType.Factor),//7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T),//8
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.sumd_n),//9
                    DoubleExtension.ToSmartString(P_t, DataType.LoadLb, "{2}[","]{2}"),//10
                    DoubleExtension.ToSmartString(sumd_n, DataType.LengthIn, "{2}[","]{2}"),//11
                    DoubleExtension.ToSmartString(Result, DataType.LoadmomentKinft, "{2}[","]{2}")},//12
                    "DG16 Sec 2.5", EQuationPriority.High);
            }
            else
            {
                    AddEquationToLog("{6} = 2*{7}*({8}) = 2*{9}*({10}) = {5}{11}{5}",
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", 
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_c),//6
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.T),//7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.sumd_n),//8
                    DoubleExtension.ToSmartString(P_t, DataType.LoadLb, "{2}[","]{2}"),//9
                    DoubleExtension.ToSmartString(sumd_n, DataType.LengthIn, "{2}[","]{2}"),//10
                    DoubleExtension.ToSmartString(Result, DataType.LoadmomentKinft, "{2}[","]{2}")},//11
                    "DG16 Sec 2.5", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Example: TimesFactor 0.9, P_t 10 and sumd_n 15 give 0.9 × (2 × 10 × 15) = 270.
        /// </summary>
        public static double Calc(double TimesFactor, double P_t, double sumd_n)
        {
            double Result = TimesFactor * (2* P_t * sumd_n);
            if (IsLogginActive())
                WriteToLog(TimesFactor, P_t, sumd_n, Result);          
            return Result;
        }

        /// <summary>
        /// Same arithmetic without scaling; 1 is passed to WriteToLog as the factor, so P_t 10 and
        /// sumd_n 15 give 300.
        /// </summary>
        public static double Calc(double P_t, double sumd_n)
        {
            double Result = 2 * P_t * sumd_n;
            if (IsLogginActive())
                WriteToLog(1, P_t, sumd_n,  Result);     
            return Result;
        }

  
        
    }
}
