/*
 * Computes a block shear capacity, optionally scaled by a factor: phi times the sum of
 * 0.5·A_nt·f_uw and 0.6 times the smaller of f_uw·A_nv and f_yw·A_gv. Both Calc overloads evaluate
 * the expression first and return it unchanged. When logging is active, they then pass every input
 * and the result to WriteToLog. WriteToLog picks a factored or unfactored equation template and
 * fills its numbered slots from an array of display names and formatted values. The class keeps no
 * state, so calls are independent and can come in any order.
 */
using System.Linq;
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBeamBlockShearCapacity : EqEquation
    {
        #region Log

        /// <summary>
        /// In both templates slots 0 to 5 are the fixed leading tokens, the display names start at
        /// slot 6, and the formatted values follow the names. Adding or removing an input therefore
        /// means renumbering every later placeholder and array entry together. The factored
        /// template reuses slot 7 (the factor) on both sides, so the symbolic and numeric forms
        /// both show the multiplier. Each value is formatted with its own DataType, so areas,
        /// stresses and the force result show in their respective units.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double A_nt, double f_uw, double A_nv, double f_yw, double A_gv, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*(0.5*{9}*{10} + 0.6*min({10}*{11}, {12}*{13}))) = {7} * ({14}*(0.5*{15}*{16} + 0.6*min({16}*{17}, {18}*{19}))) = {5}{20}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.eV_bBS),
                TimesFactor.ToSmartString(DataType.None),
                NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.eph),
                NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.eA_nt),
                NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.ef_u),
                NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.eA_nv),
                NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.ef_y),
                NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.eA_gv),
                phi.ToSmartString(DataType.None), A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_nv.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
                    , Reference: "ASI DG3 Sec. 10.6"
                    , Priority: EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*(0.5*{8}*{9} + 0.6*min({9}*{10}, {11}*{12})) = {13}*(0.5*{14}*{15} + 0.6*min({15}*{16}, {17}*{18})) = {5}{19}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.eV_bBS),
                NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.eph),
                NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.eA_nt),
                NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.ef_u),
                NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.eA_nv),
                NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.ef_y),
                NomenclatureMembers.DisplayName(NomenclatureMembers.ENumMembers.eA_gv),
                phi.ToSmartString(DataType.None), A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_nv.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
                    , Reference: "ASI DG3 Sec. 10.6"
                    , Priority: EQuationPriority.Medium);
        }

        #endregion

        #region Calcs

        public static double Calc(double TimesFactor, double phi, double A_nt, double f_uw, double A_nv, double f_yw, double A_gv)
        {
            // The Min over a two-element array chooses between net-section ultimate and
            // gross-section yield shear. Example with factor 1: A_nt=500, f_uw=430, A_nv=1500,
            // f_yw=300, A_gv=2000 gives 645000 vs 600000, so 600000 is taken. Then 0.5·500·430 +
            // 0.6·600000 = 107500 + 360000 = 467500, and with phi=0.75 the result is 350625. No
            // input is range-checked, so zero or negative areas pass straight through.
            var result = TimesFactor * (phi * (0.5 * A_nt * f_uw + 0.6 * (new[] { f_uw * A_nv, f_yw * A_gv }).Min()));

            // Logging runs only after the result is computed, so the log records exactly the
            // returned value; turning logging off does not change the result.
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, A_nt, f_uw, A_nv, f_yw, A_gv, result);
            return result;
        }

        /// <summary>
        /// Same expression without the outer factor; 1 is passed to WriteToLog as a neutral factor,
        /// and MustApplyTimesFactor decides which template is written.
        /// </summary>
        public static double Calc(double phi, double A_nt, double f_uw, double A_nv, double f_yw, double A_gv)
        {
            var result = phi * (0.5 * A_nt * f_uw + 0.6 * (new[] { f_uw * A_nv, f_yw * A_gv }).Min());

            if (IsLogginActive())
                WriteToLog(1, phi, A_nt, f_uw, A_nv, f_yw, A_gv, result);
            return result;
        }

        #endregion
    }
}
