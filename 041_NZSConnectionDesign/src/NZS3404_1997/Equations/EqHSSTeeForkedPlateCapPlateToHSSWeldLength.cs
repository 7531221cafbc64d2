/*
 * Computes a minimum weld length as the smaller of two limits: a sum built from plate, weld and
 * cap-plate thicknesses, or half of the last input. The result can optionally be scaled by a
 * factor. Both Calc overloads evaluate the same expression and, when logging is on, pass their
 * inputs and result to WriteToLog. WriteToLog records the formula once with symbol names and once
 * with the numbers substituted.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using static General.Core.DoubleExtension;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqHSSTeeForkedPlateCapPlateToHSSWeldLength : EqEquation
    {
        #region Methods

        /// <summary>
        /// Picks one of two templates based on MustApplyTimesFactor. Both templates hold the same
        /// placeholder layout, so the arguments must stay in step with the template indices.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double t_w1, double t_cp, double t_j, double P_o, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first six array entries are formatting tokens for placeholders {0} to {5}.
                // The factor sits at {7}, which shifts every later index up by one compared with
                // the other branch.
                AddEquationToLog("{6} = {7} * (Min(2*{8} + 2*{9} + 5*{10} + Min({11}, 5*{10}), 0.5*{12})) = {7} * (Min(2*{13} + 2*{14} + 5*{15} + Min({16}, 5*{15}), 0.5*{17})) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MinimumLengthOfWeldHSSTeePlateToHSS),
                        ToSmartString(TimesFactor),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.ThicknessPlate),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.ThicknessWeldPlateToHSS1),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.ThicknessWeldPlateToCapPlate),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.HeightCapPlate),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.UltimateTensileStrengthOfPlateUnderWeldingCapacity),
                        ToSmartString(t_p, DataType.Sensitivity, "{2}[", "]{2}"),ToSmartString(t_w1, DataType.Sensitivity, "{2}[", "]{2}"),ToSmartString(t_cp, DataType.Sensitivity, "{2}[", "]{2}"),ToSmartString(t_j, DataType.Sensitivity, "{2}[", "]{2}"), ToSmartString(P_o, DataType.Sensitivity, "{2}[", "]{2}"), ToSmartString(Result, DataType.Sensitivity, "{2}[", "]{2}") },
                    "ASI DG21 Sec. 4.11", EQuationPriority.High);
            }
            else
            {
                // This is the same layout with the factor removed. Symbol names are at {7} to
                // {11}, and values, wrapped in the "{2}[" and "]{2}" markers, are at {12} to {17}.
                AddEquationToLog("{6} = Min(2*{7} + 2*{8} + 5*{9} + Min({10}, 5*{9}), 0.5*{11}) = Min(2*{12} + 2*{13} + 5*{14} + Min({15}, 5*{14}), 0.5*{16}) = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(NomenclatureMembers.MinimumLengthOfWeldHSSTeePlateToHSS),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.ThicknessPlate),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.ThicknessWeldPlateToHSS1),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.ThicknessWeldPlateToCapPlate),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.HeightCapPlate),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.UltimateTensileStrengthOfPlateUnderWeldingCapacity),
                        ToSmartString(t_p, DataType.Sensitivity, "{2}[", "]{2}"),ToSmartString(t_w1, DataType.Sensitivity, "{2}[", "]{2}"),ToSmartString(t_cp, DataType.Sensitivity, "{2}[", "]{2}"),ToSmartString(t_j, DataType.Sensitivity, "{2}[", "]{2}"), ToSmartString(P_o, DataType.Sensitivity, "{2}[", "]{2}"), ToSmartString(Result, DataType.Sensitivity, "{2}[", "]{2}") },
                    "ASI DG21 Sec. 4.11", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double t_p, double t_w1, double t_cp, double t_j, double P_o)
        {
            // The cap-plate term is limited to at most five times t_cp. For example, t_p=10,
            // t_w1=6, t_cp=12, t_j=50 and P_o=200 give 20+12+60+min(50,60)=142. That is larger
            // than 0.5*200=100, so the result is 100 times the factor.
            double Result = TimesFactor * MathEx.Min(2 * t_p + 2 * t_w1 + 5 * t_cp + MathEx.Min(t_j, 5 * t_cp), 0.5 * P_o); 
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p, t_w1, t_cp, t_j, P_o, Result);
            }
            return Result;
        }
        /// <summary>
        /// This overload computes the expression without a factor.
        /// </summary>
        public static double Calc(double t_p, double t_w1, double t_cp, double t_j, double P_o)
        {
            double Result = MathEx.Min(2 * t_p + 2 * t_w1 + 5 * t_cp + MathEx.Min(t_j, 5 * t_cp), 0.5 * P_o);
            if (IsLogginActive())
            {
                // A factor of 1 is passed so that the shared logger receives the same argument
                // shape as the factored overload.
                WriteToLog(1, t_p, t_w1, t_cp, t_j, P_o, Result);
            }
            return Result;
        }

        #endregion // Methods
    }
}
