/*
 * Computes a single-bolt bearing capacity as phi * 3.2 * d_f * t_p * f_up, with an optional
 * multiplier around it, and writes the worked formula to the equation log when logging is active.
 * Each Calc overload first computes the value and then passes the inputs and that finished result
 * to WriteToLog, so the logged numbers match the returned value. The overload without a multiplier
 * passes 1 to the log. The result is a plain product, so the inputs must share one unit system,
 * and no check is made for zero or negative inputs.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// where phi is the capacity factor
    /// and d_f is the nominal diameter of the bolt fastener
    /// and t_p is the thickness of the connected part (in bearing).
    /// and f_up is the strength of the connected part (in bearing).
    /// </summary>
    public class EqSingleBoltSimpleBearingCapacity : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Picks one of two templates by MustApplyTimesFactor: one shows the multiplier in front of
        /// the bracketed product, with {7} reused in both the symbolic and numeric halves, and the
        /// other shows the bare product. Indexes 0 to 5 are style markers, so names and values
        /// start at 6. Lengths, stress and force go through ToSmartString wrapped in "{2}[" and
        /// "]{2}" so their unit text is styled.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double d_f, double t_p, double f_up, double Result)
        {
            if ( MustApplyTimesFactor(TimesFactor) )
                AddEquationToLog(
                    "{6} = {7} * ({8}*3.2*{9}*{10}*{11}) = {7} * ({12}*3.2*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("SingleBoltBearingCapacity_V_bf"),
                    TimesFactor.ToSmartString(), NomenclatureMembers.DisplayName("Fi"), NomenclatureMembers.DisplayName("BoltDiameter"),
                    NomenclatureMembers.DisplayName("ConnectedPartThickness"), NomenclatureMembers.DisplayName("NominalTensileStrengthOfConnectedPartMaterial"),
                    phi.ToSmartString(), d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_up.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Cl. 9.3.2.4", default(EQuationPriority));
            else
                AddEquationToLog(
                    "{6} = {7}*3.2*{8}*{9}*{10} = {11}*3.2*{12}*{13}*{14} = {5}{15}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("SingleBoltBearingCapacity_V_bf"),
                    NomenclatureMembers.DisplayName("Fi"), NomenclatureMembers.DisplayName("BoltDiameter"),
                    NomenclatureMembers.DisplayName("ConnectedPartThickness"), NomenclatureMembers.DisplayName("NominalTensileStrengthOfConnectedPartMaterial"),
                    phi.ToSmartString(), d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_up.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Cl. 9.3.2.4", default(EQuationPriority));
        }

        #endregion Private Methods

        #region Public Methods

        public static double Calc(double TimesFactor, double phi, double d_f, double t_p, double f_up)
        {
            // Example: a multiplier of 1, phi 0.9, d_f 20 mm, t_p 10 mm and f_up 430 MPa give
            // 0.9*3.2*20*10*430 = 247,680 N.
            var Result = TimesFactor * (phi * 3.2 * d_f * t_p * f_up);

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, d_f, t_p, f_up, Result);

            return Result;
        }

        public static double Calc(double phi, double d_f, double t_p, double f_up)
        {
            // Same product without a multiplier. The log call passes 1 so that the logged factor
            // agrees with this unscaled result.
            var Result = phi * 3.2 * d_f * t_p * f_up;

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(1, phi, d_f, t_p, f_up, Result);

            return Result;
        }

        #endregion Public Methods

    }
}
