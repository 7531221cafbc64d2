/*
 * Turns a moment into a force by dividing it by a lever arm and can scale the quotient by a
 * factor. When logging is active it also writes the working to the equation log. Each Calc
 * overload computes the result first and only then passes the inputs and that same result to
 * WriteToLog, so the logged numbers are exactly the returned ones.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqProbableMaximumForceAtFaceColumn : EqEquation
    {
        /// <summary>
        /// Picks between two templates, one showing the factor as a multiplier and one showing the
        /// bare quotient. Slots 0 to 5 of the array hold fixed markup tokens, so the symbols and
        /// values start at slot 6. This entry carries no reference text.
        /// </summary>
        static void WriteToLog(Double TimesFactor, Double M_fp, Double Arm, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(221), 
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(443),
                    EquationNomenclatureAISC360.DisplayName(53),
                    M_fp.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Arm.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(221), 
                    EquationNomenclatureAISC360.DisplayName(443),
                    EquationNomenclatureAISC360.DisplayName(53),
                    M_fp.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Arm.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.High);
            }
        }

        public static Double Calc(Double TimesFactor, Double M_fp, Double Arm)
        {
            // This is double division, so an Arm of zero gives infinity or NaN and does not throw.
            // For example, M_fp 5000 over Arm 20 gives 250, and a factor of 1.1 makes it 275.
            Double Result = TimesFactor * (M_fp / Arm);
            if (IsLogginActive()) WriteToLog(TimesFactor, M_fp, Arm, Result);
            return Result;
        }

        public static Double Calc(Double M_fp, Double Arm)
        {
            Double Result = M_fp / Arm;
            // Passes a factor of 1 so that MustApplyTimesFactor, not this method, chooses which
            // template is logged.
            if (IsLogginActive()) WriteToLog(1, M_fp, Arm, Result);
            return Result;
        }
    }
}
