/*
 * Computes a single bolt's tension capacity as phi * A_s * f_uf, with an optional multiplier, and
 * writes the substituted equation to the log when logging is active. The Calc overloads compute
 * the value first and then give the inputs and the result to WriteToLog. The overload without a
 * multiplier logs with a factor of 1. A_s is formatted as an area and f_uf as a stress, so the
 * product comes out as a force when the units are consistent.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Therefore the Total Tensile Capacity, N_tf, is calculated as N_tf = /phi * A_s * f_uf, where
    /// <para/>f_uf is the tensile strength of the bolt material.
    /// <para/>/phi is the capacity factor for bolts in tension.
    /// <para/>A_s is the tensile stress area.
    /// </summary>
    public class EqSingleBoltTensionCapacity : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Chooses the template by MustApplyTimesFactor: one form wraps the product in the
        /// multiplier, the other shows the bare product. Both forms pass an empty clause reference.
        /// The first six array entries are style markers, so template indexes start at 6.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double A_s, double f_uf, double Result)
        {
            if ( MustApplyTimesFactor(TimesFactor) )
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("TotalTensionCapacityBoltTension"),
                    TimesFactor.ToSmartString(), NomenclatureMembers.DisplayName("Fi"),
                    NomenclatureMembers.DisplayName("TensileStressAreaOfTheBolt_A_s"),
                    NomenclatureMembers.DisplayName("NominalTensileStrengthOfBoltMaterial_f_sufy"),
                    phi.ToSmartString(), A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_uf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "", default(EQuationPriority));
            else
                AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("TotalTensionCapacityBoltTension"),
                    NomenclatureMembers.DisplayName("Fi"),
                    NomenclatureMembers.DisplayName("TensileStressAreaOfTheBolt_A_s"),
                    NomenclatureMembers.DisplayName("NominalTensileStrengthOfBoltMaterial_f_sufy"),
                    phi.ToSmartString(), A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_uf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "", default(EQuationPriority));
        }

        #endregion Private Methods

        #region Public Methods

        public static double Calc(double TimesFactor, double phi, double A_s, double f_uf)
        {
            // Example: a multiplier of 1, phi 0.8, A_s 245 mm² and f_uf 830 MPa give 0.8*245*830 =
            // 162,680 N.
            var Result = TimesFactor * (phi * A_s * f_uf);

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, A_s, f_uf, Result);

            return Result;
        }

        public static double Calc(double phi, double A_s, double f_uf)
        {
            // Bare product. It is logged with a multiplier of 1 so the printed formula matches the
            // returned number.
            var Result = phi * A_s * f_uf;

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(1, phi, A_s, f_uf, Result);

            return Result;
        }

        #endregion Public Methods

    }
}
