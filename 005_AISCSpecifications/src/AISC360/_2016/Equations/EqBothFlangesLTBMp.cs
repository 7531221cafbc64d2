/*
 * Computes the plastic moment as the smaller of F_y·Z_x and 1.6·F_y·S_x (Eq. F11-1), optionally
 * scaled by a multiplier. Each Calc overload evaluates the expression first and then, only when
 * logging is active, hands the inputs and result to WriteToLog. WriteToLog picks a template with
 * or without the multiplier, so logging never changes the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqBothFlangesLTBMp : EqEquation
    {
        /// <summary>
        /// Builds the log entry from positional placeholders: the six fixed leading strings fill
        /// slots {0} to {5}, so symbol names start at {6} and the formatted values follow them in
        /// the order the template references.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_y, double Z_x, double S_x, double Result)
        {
            // When the multiplier must be shown it takes slot {7}, and every later index shifts up
            // by one compared with the plain template below.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min({8}*{9}, 1.6*{8}*{10})) = {7} * (Min({11}*{12}, 1.6*{11}*{13})) = {5}{14}{5}", new string[15] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_p, false, false, false, false), DoubleExtension.ToSmartString(TimesFactor, DataType.Ratio), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Z_x, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.S_x, false, false, false, false), DoubleExtension.ToSmartString(F_y, DataType.Stress_Normal, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Z_x, DataType.Length3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(S_x, DataType.Length3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}") }, "Eq. F11-1", EQuationPriority.High);
                return;
            }
            AddEquationToLog("{6} = Min({7}*{8}, 1.6*{7}*{9}) = Min({10}*{11}, 1.6*{10}*{12}) = {5}{13}{5}", new string[14] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_p, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Z_x, false, false, false, false), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.S_x, false, false, false, false), DoubleExtension.ToSmartString(F_y, DataType.Stress_Normal, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Z_x, DataType.Length3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(S_x, DataType.Length3, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}") }, "Eq. F11-1", EQuationPriority.High);
        }
        
        public static double Calc(double TimesFactor, double F_y, double Z_x, double S_x)
        {
            // Worked case: F_y = 50, Z_x = 10 and S_x = 8 give 500 against the cap 1.6*50*8 = 640,
            // so 500 is kept. With Z_x = 15 the first term is 750 and the cap of 640 wins.
            double Result = TimesFactor * MathEx.Min(F_y * Z_x, 1.6*F_y*S_x);
            if (IsLogginActive())
                WriteToLog(TimesFactor, F_y, Z_x, S_x, Result);
            return Result;
        }
        
        /// <summary>
        /// Passes 1.0 to the log writer so this overload goes through the same MustApplyTimesFactor
        /// check as the scaled one.
        /// </summary>
        public static double Calc(double F_y, double Z_x, double S_x)
        {
            double Result = MathEx.Min(F_y*Z_x, 1.6 * F_y * S_x);
            if (IsLogginActive())
                WriteToLog(1.0, F_y, Z_x, S_x, Result);
            return Result;
        }
    }

}
