/*
 * Passes two distances, a_e1 and a_e2_ep, to MathEx.Min and optionally scales what it returns by a
 * multiplier. When logging is active, the worked equation is recorded and written as Min(...).
 * Both overloads make the same call, and the one without a multiplier logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    public class EqEndPlateAey : EqEquation {
        /// <summary>
        /// The two inputs are logged in the order they were passed. Their display names fill slots
        /// {8} and {9} in the multiplier template, or {7} and {8} without it.
        /// </summary>
        static void WriteToLog(double TimesFactor, double a_e1, double a_e2_ep, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}, {9})) = {7} * (Min({10}, {11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(21), TimesFactor.ToSmartString(DataType.UnitlessMultiplier), NomenclatureMembers.DisplayName(7), NomenclatureMembers.DisplayName(10), a_e1.ToSmartString(DataType.Distance, "{2}[", "]{2}"), a_e2_ep.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "SCNZ VIII.D.9", EQuationPriority.High);
            else
                AddEquationToLog("{6} = Min({7}, {8}) = Min({9}, {10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(21), NomenclatureMembers.DisplayName(7), NomenclatureMembers.DisplayName(10), a_e1.ToSmartString(DataType.Distance, "{2}[", "]{2}"), a_e2_ep.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "SCNZ VIII.D.9", EQuationPriority.High);
        }
        /// <summary>
        /// TimesFactor multiplies the value MathEx.Min returns, not each input, so a factor of 2
        /// doubles that returned value.
        /// </summary>
        public static double Calc(double TimesFactor, double a_e1, double a_e2_ep) {
            var temp = TimesFactor * MathEx.Min(a_e1, a_e2_ep);
            if (IsLogginActive())
                WriteToLog(TimesFactor, a_e1, a_e2_ep, temp);
            return temp;
        }

        public static double Calc(double a_e1, double a_e2_ep) {
            var temp = MathEx.Min(a_e1, a_e2_ep);
            if (IsLogginActive())
                WriteToLog(1, a_e1, a_e2_ep, temp);
            return temp;
        }
    }

}
