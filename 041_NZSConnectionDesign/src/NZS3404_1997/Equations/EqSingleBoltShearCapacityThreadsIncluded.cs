/*
 * Computes the design shear capacity of one bolt with threads in the shear plane as phi * 0.62 *
 * f_uf * k_r * n_n * A_c, optionally scaled by TimesFactor. The constant 0.62 is fixed in the
 * formula, and n_n*A_c is grouped as the total sheared core area. Each Calc overload computes
 * first and, when logging is on, passes the inputs and the result to WriteToLog, which tags the
 * entry with clause 9.3.2.1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// </summary>
    public class EqSingleBoltShearCapacityThreadsIncluded : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Formats f_uf as a stress, A_c as an area and the result as a force inside unit markers,
        /// while phi, k_r, n_n and the factor use the default format. The factored template differs
        /// only by the leading factor and the surrounding parentheses.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_uf, double k_r, double n_n, double A_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*0.62*{9}*{10}*({11}*{12})) = {7} * ({13}*0.62*{14}*{15}*({16}*{17})) = {5}{18}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("ShearCapacity_v_v"),
                    TimesFactor.ToSmartString(), NomenclatureMembers.DisplayName("Fi"),
                    NomenclatureMembers.DisplayName("NominalTensileStrengthOfBoltMaterial_f_sufy"),
                    NomenclatureMembers.DisplayName("ReductionFactor_k_r"), NomenclatureMembers.DisplayName("NumberBoltShearPlanes_n_n"), NomenclatureMembers.DisplayName("BoltCore_A_c"),
                    phi.ToSmartString(), f_uf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    k_r.ToSmartString(), n_n.ToSmartString(), A_c.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Cl. 9.3.2.1", default(EQuationPriority));
            else
                AddEquationToLog(
                    "{6} = {7}*0.62*{8}*{9}*({10}*{11}) = {12}*0.62*{13}*{14}*({15}*{16}) = {5}{17}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("ShearCapacity_v_v"),
                    NomenclatureMembers.DisplayName("Fi"),
                    NomenclatureMembers.DisplayName("NominalTensileStrengthOfBoltMaterial_f_sufy"),
                    NomenclatureMembers.DisplayName("ReductionFactor_k_r"), NomenclatureMembers.DisplayName("NumberBoltShearPlanes_n_n"), NomenclatureMembers.DisplayName("BoltCore_A_c"),
                    phi.ToSmartString(), f_uf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    k_r.ToSmartString(), n_n.ToSmartString(), A_c.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Cl. 9.3.2.1", default(EQuationPriority));
        }

        #endregion Private Methods

        #region Public Methods

        public static double Calc(double TimesFactor, double phi, double f_uf, double k_r, double n_n, double A_c)
        {
            // Example in N and mm: phi 0.8, f_uf 830, k_r 1, n_n 1 and A_c 245 give
            // 0.8*0.62*830*1*245 ≈ 100862 N. Two shear planes double this to about 201723 N.
            var Result = TimesFactor * (phi * 0.62* f_uf * k_r * (n_n * A_c));

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, f_uf, k_r, n_n, A_c, Result);

            return Result;
        }

        public static double Calc(double phi, double f_uf, double k_r, double n_n, double A_c)
        {
            // Computes the unscaled form. k_r scales the result linearly, so a k_r of 0.75 cuts
            // the 100862 N example to about 75646 N.
            var Result = phi * 0.62* f_uf * k_r * (n_n * A_c);

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(1, phi, f_uf, k_r, n_n, A_c, Result);

            return Result;
        }

        #endregion Public Methods

    }
}
