/*
 * Computes a moment as PhiOmega × M_q, optionally scaled by TimesFactor. When logging is active,
 * it records the worked equation under "DG16 Sec 2.5" at high priority. Each Calc overload
 * evaluates the product and then passes the inputs and the result to WriteToLog, which writes
 * either a factored or an unfactored template.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// AISC 360-05 Eq. DG16 Sec 2.5
    /// </summary>
    public class EqMEPBoltRuptureWithPryingMomentStrength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double PhiOmega, double M_q, double Result)
        {
            // The factor is always labelled with the Phi symbol, whatever value PhiOmega holds.
            if (MustApplyTimesFactor(TimesFactor))
            {  
                // {7} is used twice, so the factor prints outside the parentheses on both the
                // symbolic and the numeric side. Values with units are wrapped in {2}[ and ]{2},
                // which uses the ~Unit1~ token.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", 
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", 
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_s),//6
                    DoubleExtension.ToSmartString(TimesFactor, DataType.Factor),//7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Phi),//8
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_q),//9
                    DoubleExtension.ToSmartString(PhiOmega, DataType.Factor),//10
                    DoubleExtension.ToSmartString(M_q, DataType.LoadmomentKinft, "{2}[","]{2}"),//11
                    DoubleExtension.ToSmartString(Result, DataType.LoadmomentKinft, "{2}[","]{2}")},//12
                    "DG16 Sec 2.5", EQuationPriority.High);
            }
            else
            {
                    AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", 
                    new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~", 
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_s),//6
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Phi),//7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_q),//8
                    DoubleExtension.ToSmartString(PhiOmega, DataType.Factor),//9
                    DoubleExtension.ToSmartString(M_q, DataType.LoadmomentKinft, "{2}[","]{2}"),//10
                    DoubleExtension.ToSmartString(Result, DataType.LoadmomentKinft, "{2}[","]{2}")},//11
                    "DG16 Sec 2.5", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Example: TimesFactor 1.0, PhiOmega 0.75 and M_q 200 give 150. A zero factor or a zero
        /// M_q returns zero without any error.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double M_q)
        {
            double Result = TimesFactor * (PhiOmega * M_q);
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, M_q, Result);
            return Result;
        }

        /// <summary>
        /// Passes 1 to WriteToLog as the factor, so the log is built from the same inputs as this
        /// unscaled product.
        /// </summary>
        public static double Calc(double PhiOmega, double M_q)
        {
            double Result = PhiOmega * M_q;
            if (IsLogginActive())
                WriteToLog(1, PhiOmega, M_q, Result);
            return Result;
        }
        
    }
}
