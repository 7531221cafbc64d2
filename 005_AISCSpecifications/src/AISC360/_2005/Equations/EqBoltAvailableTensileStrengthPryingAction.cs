/*
 * Multiplies a bolt force B_bolts by a unitless factor Q, optionally scaled by TimesFactor. When
 * logging is active it records the equation tagged p. 9-10 with low priority. The arithmetic runs
 * before WriteToLog in both overloads, so the log shows the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using AISCSpecifications.AISC360._2005.Equations;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBoltAvailableTensileStrengthPryingAction : EqEquation
    {
        
        private static void WriteToLog(double TimesFactor, double B_bolts, double Q, double Result)
        {
            // B_bolts and the result are formatted as forces and Q as unitless. TimesFactor is
            // printed only in the factored branch.
            if (MustApplyTimesFactor(TimesFactor) == true)
                    AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 EquationNomenclatureAISC360.DisplayName(701), TimesFactor.ToSmartString(DataType.Unitless), EquationNomenclatureAISC360.DisplayName(59), EquationNomenclatureAISC360.DisplayName(621), 
                 B_bolts.ToSmartString(DataType.Force, "{2}[", "]{2}"), Q.ToSmartString(DataType.Unitless),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "p. 9-10", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(701), EquationNomenclatureAISC360.DisplayName(59), EquationNomenclatureAISC360.DisplayName(621),
                    B_bolts.ToSmartString(DataType.Force, "{2}[", "]{2}"), Q.ToSmartString(DataType.Unitless),  
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "p. 9-10", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double B_bolts, double Q)
        {

            // Example: B_bolts 20 and Q 0.8 give 16, and a TimesFactor of 0.5 makes that 8. Q is
            // not bounded, so a value above one raises the result above B_bolts.
            double result = TimesFactor * (B_bolts * Q);

            if (IsLogginActive())
                WriteToLog(TimesFactor, B_bolts, Q, result);

            return result;
        }

        /// <summary>
        /// The overload without a multiplier logs 1.0 as the factor.
        /// </summary>
        public static double Calc(double B_bolts, double Q)
        {

            double result = B_bolts * Q;

            if (IsLogginActive())
                WriteToLog(1.0,   B_bolts,Q,result);

            return result;
        }


    }
}
