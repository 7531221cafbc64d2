/*
 * Evaluates φ_u × (U_t·A_nt·F_u + 0.6·A_gv·(F_y+F_u)/2), a tension term on the net area plus a
 * shear term on the gross area that uses the mean of F_y and F_u. Both Calc overloads compute
 * first and then, only if logging is active, send the inputs and the result to WriteToLog.
 * WriteToLog writes the symbolic, substituted and final forms under "Cl. 13.11" at high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBlockShear : EqEquation
    {
        /// <summary>
        /// In the factored layout, slot 7 holds the multiplier and φ_u's symbol moves to slot 8.
        /// The plain layout drops the multiplier, so every later index shifts down by one. Keep the
        /// array order aligned with whichever format string you edit.
        /// </summary>
        static void WriteToLog(double TimesFactor, double phi_u, double U_t, double A_nt, double F_u, double A_gv, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*({9}*{10}*{11} + 0.6*{12}*({13} + {11})/2.0)) = {7} * ({14}*({15}*{16}*{17} + 0.6*{18}*({19} + {17})/2.0)) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.P_BS), DoubleExtension.ToSmartString(TimesFactor), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.phi_u), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.U_coeff), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.A_nt), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.F_u), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.A_gv), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.F_y), DoubleExtension.ToSmartString(phi_u), DoubleExtension.ToSmartString(U_t), DoubleExtension.ToSmartString(A_nt, DataType.Area, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_u, DataType.General, "{2}[", "]{2}"), DoubleExtension.ToSmartString(A_gv, DataType.Area, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_y, DataType.General, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") }, "Cl. 13.11", EQuationPriority.High);
                // Stops here so only one layout is recorded per call.
                return;
            }
            EqEquation.AddEquationToLog("{6} = {7}*({8}*{9}*{10} + 0.6*{11}*({12} + {10})/2.0) = {13}*({14}*{15}*{16} + 0.6*{17}*({18} + {16})/2.0) = {5}{19}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.P_BS), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.phi_u), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.U_coeff), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.A_nt), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.F_u), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.A_gv), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.F_y), DoubleExtension.ToSmartString(phi_u), DoubleExtension.ToSmartString(U_t), DoubleExtension.ToSmartString(A_nt, DataType.Area, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_u, DataType.General, "{2}[", "]{2}"), DoubleExtension.ToSmartString(A_gv, DataType.Area, "{2}[", "]{2}"), DoubleExtension.ToSmartString(F_y, DataType.General, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") }, "Cl. 13.11", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double phi_u, double U_t, double A_nt, double F_u, double A_gv, double F_y)
        {
            // Example: φ_u=0.75, U_t=1, A_nt=500, F_u=450, A_gv=1000, F_y=350. Tension term:
            // 1·500·450=225000. Shear term: 0.6·1000·800/2=240000. The sum is 465000, and ·0.75
            // gives 348750.
            double returnValue = TimesFactor * (phi_u * (U_t * A_nt * F_u + 0.6 * A_gv * (F_y + F_u) / 2.0));

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, phi_u, U_t, A_nt, F_u, A_gv, F_y, returnValue);

            return returnValue;
        }
        /// <summary>
        /// Unfactored overload. It passes 1.0 as the multiplier to the logger.
        /// </summary>
        public static double Calc(double phi_u, double U_t, double A_nt, double F_u, double A_gv, double F_y)
        {
            double returnValue = phi_u * (U_t * A_nt * F_u + 0.6 * A_gv * (F_y + F_u) / 2.0);

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, phi_u, U_t, A_nt, F_u, A_gv, F_y, returnValue);

            return returnValue;
        }
    }
}
