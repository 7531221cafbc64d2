/*
 * Computes a dimensionless end rotation, logged as th_e, as V_xx·L²/(12·E·I), optionally scaled by
 * a factor. Each overload evaluates the expression and, when logging is active, passes all inputs
 * and the result to WriteToLog. WriteToLog writes a factored or unfactored equation in which the
 * result is formatted without units. No state is shared between calls.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBeamRotationAngle : EqEquation
    {
        #region Log

        /// <summary>
        /// Inside the templates, {1}2{1} wraps the exponent around the length term. Names fill
        /// slots 6 onward, followed by the formatted force, length, stress and second moment of
        /// area, with the result last. Every index must shift if a term is added.
        /// </summary>
        private static void
            WriteToLog(double TimesFactor, double V_xx, double L, double E, double I, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/(12*{10}*{11})) = {7} * ({12}*{13}{1}2{1}/(12*{14}*{15})) = {5}{16}{5}",
                new[] { "~*s~", "~*S~",
                        "~Unit1~", "~symbol~", "~*I~", "~*B~",
                     NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.eth_e),
                     TimesFactor.ToSmartString(DataType.None),
                     NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.eV_xx),
                     NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.eL),
                     NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.eE),
                     NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.eI),
                     V_xx.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                     L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                     E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                     I.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"), Result.ToSmartString(DataType.None) }
                         , Reference: "ASI DG3 Sec. 10.8"
                         , Priority: EQuationPriority.Medium);
            else AddEquationToLog("{6} = {7}*{8}{1}2{1}/(12*{9}*{10}) = {11}*{12}{1}2{1}/(12*{13}*{14}) = {5}{15}{5}",
                new[] { "~*s~", "~*S~",
                    "~Unit1~", "~symbol~", "~*I~", "~*B~",
                 NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.eth_e),
                 NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.eV_xx),
                 NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.eL),
                 NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.eE),
                 NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.eI),
                 V_xx.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                 L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                 E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                 I.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"), Result.ToSmartString(DataType.None) }
                     , Reference: "ASI DG3 Sec. 10.8"
                     , Priority: EQuationPriority.Medium);
        }

        #endregion

        #region Calcs

        public static Double Calc(double TimesFactor, double V_xx, double L, double E, double I)
        {
            var result = TimesFactor * (V_xx * Math.Pow(L, 2) / (12 * E * I));
            if (IsLogginActive())
                WriteToLog(TimesFactor, V_xx, L, E, I, result);
            return result;
        }

        public static Double Calc(double V_xx, double L, double E, double I)
        {
            // Same expression unfactored; WriteToLog gets 1 and MustApplyTimesFactor chooses the
            // template.
            var result = V_xx * Math.Pow(L, 2) / (12 * E * I);
            if (IsLogginActive())
                WriteToLog(1, V_xx, L, E, I, result);
            return result;
        }
        #endregion
    }
}
