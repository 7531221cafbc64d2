/*
 * Computes a bolt group's shear capacity as the product of a per-bolt factored capacity phi_V_f,
 * the bolt count n and a reduction factor k_r. It can also be scaled by an outer multiplier.
 * Symbols come from the NomenclatureEPSpliceEN tables rather than the Nomenclature class used by
 * the neighbouring equations. The log entry is tagged with its own clause string and passes no
 * priority. As elsewhere, Calc computes the value and calls WriteToLog only while logging is
 * active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBoltGroupShearCapacityForAS : EqEquation
    {
        #region Log messages
        /// <summary>
        /// Entries 0 to 5 of the array are style markers, {5} (bold) wraps the result and {6} names
        /// the result symbol Cons_D_wRfb.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_V_f, double n, double k_r, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // {7} is reused so the multiplier shows on both sides, e.g. 2 * (30 kN*4*0.9) =
                // 216 kN.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.Cons_D_wRfb),
                        TimesFactor.ToSmartString(),
                        NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.Cons_GenSymbol_phi_V_f),
                        NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.Cons_GenSymbol_n),
                        NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.Cons_GenSymbol_k_r),
                        phi_V_f.ToSmartString(DataType.Force),
                        n.ToSmartString(),
                        k_r.ToSmartString(),
                        Result.ToSmartString(DataType.Force) }, "ASI Cl. 9.3.2.1");
            }
            else
            {
                // Unscaled format; every index after {6} is one lower than in the branch above.
                EqEquation.AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.Cons_D_wRfb),
                        NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.Cons_GenSymbol_phi_V_f),
                        NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.Cons_GenSymbol_n),
                        NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.Cons_GenSymbol_k_r),
                        phi_V_f.ToSmartString(DataType.Force),
                        n.ToSmartString(),
                        k_r.ToSmartString(),
                        Result.ToSmartString(DataType.Force) }, "ASI Cl. 9.3.2.1");
            }
        }
        #endregion

        #region [Inline] Calc methods

        public static double Calc(double TimesFactor, double phi_V_f, double n, double k_r)
        {
            // n is a double here, not an int, so fractional counts are accepted without rounding.
            // Example: phi_V_f 30 kN, n 4 and k_r 0.9 give 108 kN.
            double Result = TimesFactor * (phi_V_f * n * k_r);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, phi_V_f, n, k_r, Result);

            return Result;
        }

        public static double Calc(double phi_V_f, double n, double k_r)
        {
            // Unscaled form; 1 is forwarded to WriteToLog so MustApplyTimesFactor chooses the
            // format.
            double Result = phi_V_f * n * k_r;

            if (EqEquation.IsLogginActive())
                WriteToLog(1, phi_V_f, n, k_r, Result);

            return Result;
        }
        #endregion
    }
}
