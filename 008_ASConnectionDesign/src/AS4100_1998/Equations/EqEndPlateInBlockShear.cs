/*
 * Computes a force as phi * (A_nt * f_ui + 0.6 * f_yi * A_gv) * 2.0, optionally scaled by a
 * factor, and logs the worked equation when logging is active. The two Calc overloads share the
 * arithmetic, and both route through WriteToLog, the plain overload passing 1.0 as the factor. The
 * log gives stresses, areas and the force their own data types, so each value is formatted with
 * its unit.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateInBlockShear : EqEquation
    {
        #region Private Methods
        /// <summary>
        /// In the plain form phi is placeholder 7 for its name and 12 for its value. In the
        /// factored form the factor takes 7 and every later entry shifts up by one, so the two
        /// arrays must be edited together whenever the inputs change.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double A_nt, double f_ui, double f_yi, double A_gv, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9}*{10} + 0.6*{11}*{12})*2.0) = {7} * ({13}*({14}*{15} + 0.6*{16}*{17})*2.0) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature._466_V_c3_ep), TimesFactor.ToSmartString(DataType.Real),
                    Nomenclature.DisplayName(Nomenclature._412_phi), Nomenclature.DisplayName(Nomenclature._37_A_nt), Nomenclature.DisplayName(Nomenclature._205_f_ui),  Nomenclature.DisplayName(Nomenclature._224_f_yi), Nomenclature.DisplayName(Nomenclature._31_A_eg),
                    phi.ToSmartString(DataType.Real), A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "DG4 Sec. 10.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*({8}*{9} + 0.6*{10}*{11})*2.0 = {12}*({13}*{14} + 0.6*{15}*{16})*2.0 = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature._466_V_c3_ep), Nomenclature.DisplayName(Nomenclature._412_phi), Nomenclature.DisplayName(Nomenclature._37_A_nt),
                    Nomenclature.DisplayName(Nomenclature._205_f_ui), Nomenclature.DisplayName(Nomenclature._224_f_yi), Nomenclature.DisplayName(Nomenclature._31_A_eg),
                    phi.ToSmartString(DataType.Real), A_nt.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_ui.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"), A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "DG4 Sec. 10.4", EQuationPriority.High);
        }
        #endregion
        #region Static Methods
        public static double Calc(double TimesFactor, double phi, double A_nt, double f_ui, double f_yi, double A_gv)
        {
            // Example: phi = 0.75, A_nt = 400, f_ui = 410, f_yi = 250 and A_gv = 800 give 400 *
            // 410 = 164000 plus 0.6 * 250 * 800 = 120000. The total is then 0.75 * 284000 * 2 =
            // 426000.
            double Result = TimesFactor * (phi * (A_nt*f_ui + 0.6*f_yi*A_gv) * 2.0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, A_nt, f_ui, f_yi, A_gv, Result);
            return Result;
        }

        public static double Calc(double phi, double A_nt, double f_ui, double f_yi, double A_gv)
        {
            double Result = phi * (A_nt * f_ui + 0.6 * f_yi * A_gv) * 2.0;
            if (IsLogginActive())
                WriteToLog(1.0, phi, A_nt, f_ui, f_yi, A_gv, Result);
            return Result;
        }
        #endregion
    }
}
