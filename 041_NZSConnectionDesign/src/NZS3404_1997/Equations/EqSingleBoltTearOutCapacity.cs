/*
 * Computes a single-bolt end tear-out capacity as phi * a_e * t_p * f_up, optionally scaled by a
 * multiplier, and logs the substituted formula when logging is active. Both Calc overloads do
 * their own arithmetic and then pass the inputs and the computed result to WriteToLog. The
 * overload without a multiplier passes 1. Unlike bearing, there is no constant factor, so the
 * capacity grows linearly with the end distance a_e. Inputs must be in one consistent unit system,
 * and zero or negative values pass straight through.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// where phi is the capacity factor,
    /// and a_e is the end distance of the bolt,
    /// and t_p is the bolt bearing plies thickness
    /// and f_up is the bolt bearing plies strength.
    /// </summary>
    public class EqSingleBoltTearOutCapacity : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// The template with the multiplier is used when MustApplyTimesFactor accepts it, and the
        /// plain template is used otherwise. Slots 6 to 11 hold the symbol names and slots from 12
        /// hold the values. The length, stress and force values are wrapped in "{2}[" and "]{2}" so
        /// their units take the unit style, and the result is placed between two {5} markers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double a_e, double t_p, double f_up, double Result)
        {
            if ( MustApplyTimesFactor(TimesFactor) )
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("TearOut_V_bs_SubF"),
                    TimesFactor.ToSmartString(), NomenclatureMembers.DisplayName("Fi"), NomenclatureMembers.DisplayName("MinimumEdgeDistance_a_e"), NomenclatureMembers.DisplayName("ConnectedPartThickness"), NomenclatureMembers.DisplayName("NominalTensileStrengthOfConnectedPartMaterial"),
                    phi.ToSmartString(), a_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_up.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Cl. 9.3.2.4", default(EQuationPriority));
            else
                AddEquationToLog(
                    "{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("TearOut_V_bs_SubF"),
                    NomenclatureMembers.DisplayName("Fi"), NomenclatureMembers.DisplayName("MinimumEdgeDistance_a_e"), NomenclatureMembers.DisplayName("ConnectedPartThickness"), NomenclatureMembers.DisplayName("NominalTensileStrengthOfConnectedPartMaterial"),
                    phi.ToSmartString(), a_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_up.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Cl. 9.3.2.4", default(EQuationPriority));
        }

        #endregion Private Methods

        #region Public Methods

        public static double Calc(double TimesFactor, double phi, double a_e, double t_p, double f_up)
        {
            // Example: a multiplier of 1, phi 0.9, a_e 30 mm, t_p 10 mm and f_up 430 MPa give
            // 0.9*30*10*430 = 116,100 N. Doubling a_e to 60 mm doubles the result.
            var Result = TimesFactor * (phi * a_e * t_p * f_up);

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, a_e, t_p, f_up, Result);

            return Result;
        }

        public static double Calc(double phi, double a_e, double t_p, double f_up)
        {
            // Unscaled product. The log receives 1 as the multiplier so that the record describes
            // this exact value.
            var Result = phi * a_e * t_p * f_up;

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(1, phi, a_e, t_p, f_up, Result);

            return Result;
        }

        #endregion Public Methods

    }
}
