/*
 * Turns a moment into a force by multiplying M_Rks by alpha_M and dividing by the length l,
 * optionally scaled by a multiplier, and logs the worked equation at high priority when logging is
 * active. Both overloads compute the result before logging. The three-argument overload logs with
 * a multiplier of 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFastenerShearSteelCharacteristicResistanceWithLeverArm : EqEquation
    {
        /// <summary>
        /// Formats M_Rks as a moment, l as a length and the result as a force, with alpha_M
        /// unitless. The reference string is empty.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alpha_M, double M_Rks, double l, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(114),
                TimesFactor.ToSmartString(DataType.Unitless), NomenclatureFasteners.DisplayName(12), NomenclatureFasteners.DisplayName(64),
                NomenclatureFasteners.DisplayName(61), alpha_M.ToSmartString(DataType.Unitless), M_Rks.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                l.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(114),
                NomenclatureFasteners.DisplayName(12), NomenclatureFasteners.DisplayName(64),
                NomenclatureFasteners.DisplayName(61), alpha_M.ToSmartString(DataType.Unitless), M_Rks.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                l.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
        }
        #region Calc
        public static double Calc(double TimesFactor, double alpha_M, double M_Rks, double l)
        {
            // Example: alpha_M = 2, M_Rks = 96 000 N·mm and l = 50 mm give 3 840 N before
            // TimesFactor. An l of zero gives infinity or NaN rather than an exception.
            double Result = TimesFactor * (alpha_M * M_Rks / l);
            if (IsLogginActive())
                WriteToLog(TimesFactor, alpha_M, M_Rks, l, Result);
            return Result;
        }
        public static double Calc(double alpha_M, double M_Rks, double l)
        {
            double Result = alpha_M * M_Rks / l;
            if (IsLogginActive())
                WriteToLog(1.0, alpha_M, M_Rks, l, Result);
            return Result;
        }
        #endregion Calc
    }
}
