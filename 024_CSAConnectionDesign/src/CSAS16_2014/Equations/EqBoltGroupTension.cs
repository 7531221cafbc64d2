/*
 * Computes a bolt-group tension as T_r times the number of bolts, optionally scaled by a factor.
 * Calc returns the product and, only while logging is active, WriteToLog records it with the
 * TbRemaining, Tb and NumberOfBolts symbols at high priority. Both templates pass an empty
 * reference text. The two-argument overload forwards with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBoltGroupTension : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double T_r, double N_bolts, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Only the factored branch adds the factor and the parentheses. Symbols start at
                // {6}, after the six marker entries.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.TbRemaining),
                        TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Tb),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.NumberOfBolts),
                        T_r.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_bolts.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.TbRemaining), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Tb),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.NumberOfBolts),
                        T_r.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_bolts.ToSmartString(), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double T_r, double N_bolts)
        {
            // Example: T_r = 50 with 6 bolts gives 300. The count is a double, so a fractional
            // count is multiplied exactly as given.
            var Result = TimesFactor * (T_r * N_bolts);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, T_r, N_bolts, Result);
            }
            return Result;
        }

        public static double Calc(double T_r, double N_bolts) { return Calc(1, T_r, N_bolts); }
    }
}
