/*
 * Computes the bolt interaction sum (V_fxx/phi_V_f)^2 + (N_tfxx/phi_N_tf)^2 for combined shear and
 * tension, optionally scaled by TimesFactor, and logs the working when logging is on. Each Calc
 * overload computes the sum first and then passes the loads, capacities and sum to WriteToLog. The
 * result is a dimensionless ratio rather than a force.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// where V_fxx is the design shear force on the bolt, N_tfxx is the design tension force on the bolt
    /// and phi_V_f/phi_N_tf are the design capacities in shear and in tension.
    /// </summary>
    public class EqSingleBoltShearTensionCombinedInteraction : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Loads and capacities are formatted as forces inside unit markers, but the result uses
        /// the default format with no unit. The superscript marker (index 1) is placed around each
        /// 2 so that the squares render as exponents.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_fxx, double phi_V_f, double N_tfxx, double phi_N_tf, double Result)
        {
            if ( MustApplyTimesFactor(TimesFactor) )
                AddEquationToLog(
                    "{6} = {7} * (({8}/{9}){1}2{1} + ({10}/{11}){1}2{1}) = {7} * (({12}/{13}){1}2{1} + ({14}/{15}){1}2{1}) = {5}{16}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("CapacityFactor_ForShearAndTensionCombined"),
                    TimesFactor.ToSmartString(), NomenclatureMembers.DisplayName("DesignShearLoad_v_fxx"),
                    NomenclatureMembers.DisplayName("ReductionFactor_Fi_V"), NomenclatureMembers.DisplayName("DesignTensionLoad_N_tfxx"), NomenclatureMembers.DisplayName("TotalTensionCapacityBoltTension"),
                    V_fxx.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi_V_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_tfxx.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi_N_tf.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString() },
                    "", default(EQuationPriority));
            else
                AddEquationToLog(
                    "{6} = ({7}/{8}){1}2{1} + ({9}/{10}){1}2{1} = ({11}/{12}){1}2{1} + ({13}/{14}){1}2{1} = {5}{15}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("CapacityFactor_ForShearAndTensionCombined"),
                    NomenclatureMembers.DisplayName("DesignShearLoad_v_fxx"),
                    NomenclatureMembers.DisplayName("ReductionFactor_Fi_V"), NomenclatureMembers.DisplayName("DesignTensionLoad_N_tfxx"), NomenclatureMembers.DisplayName("TotalTensionCapacityBoltTension"),
                    V_fxx.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi_V_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_tfxx.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi_N_tf.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString() },
                    "", default(EQuationPriority));
        }

        #endregion Private Methods

        #region Public Methods

        public static double Calc(double TimesFactor, double V_fxx, double phi_V_f, double N_tfxx, double phi_N_tf)
        {
            // Example: V_fxx 50 kN, phi_V_f 100 kN, N_tfxx 60 kN and phi_N_tf 120 kN give 0.5^2 +
            // 0.5^2 = 0.5. Squaring makes the sign of each load irrelevant. A zero capacity is not
            // guarded: double division then yields infinity, or NaN when the load is also zero,
            // and that value is returned and logged.
            var Result = TimesFactor * (Math.Pow((V_fxx / phi_V_f), 2.0) + Math.Pow((N_tfxx / phi_N_tf), 2.0));

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(TimesFactor, V_fxx, phi_V_f, N_tfxx, phi_N_tf, Result);

            return Result;
        }

        public static double Calc(double V_fxx, double phi_V_f, double N_tfxx, double phi_N_tf)
        {
            // Computes the unscaled form. If only one load acts, the sum reduces to that ratio
            // squared; shear alone at 80 kN against 100 kN gives 0.64.
            var Result = (Math.Pow((V_fxx / phi_V_f), 2.0) + Math.Pow((N_tfxx / phi_N_tf), 2.0));

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(1, V_fxx, phi_V_f, N_tfxx, phi_N_tf, Result);

            return Result;
        }

        #endregion Public Methods

    }
}
