using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    /// <summary>
    /// Yield-line pattern length r_E = 4*m_3 + 1.25*a_e1. It is logged as a length, not a force.
    /// </summary>
    public class EqIndivEndYieldPlateExtPattern : EqEquation {

        #region Calc

        
        /// <summary>
        /// Logs against SCNZ X.D.5 with low priority. The factored template inserts TimesFactor at
        /// {7}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m_3, double a_e1, double Result) {
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog(@"{6} = {7} * (4*{8} + 1.25*{9}) = {7} * (4*{10} + 1.25*{11}) = {5}{12}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , NomenclatureBEP.r_E.DisplayName
                    , DoubleExtension.ToSmartString(TimesFactor)
                    , NomenclatureBEP.m_3.DisplayName
                    , NomenclatureBEP.a_e1.DisplayName
                    , DoubleExtension.ToSmartString(m_3, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(a_e1, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    }, "SCNZ X.D.5", EQuationPriority.Low);
            } else {
                AddEquationToLog(@"{6} = 4*{7} + 1.25*{8} = 4*{9} + 1.25*{10} = {5}{11}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , NomenclatureBEP.r_E.DisplayName
                    , NomenclatureBEP.m_3.DisplayName
                    , NomenclatureBEP.a_e1.DisplayName
                    , DoubleExtension.ToSmartString(m_3, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(a_e1, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    }, "SCNZ X.D.5", EQuationPriority.Low);
            }
        }
        
        /// <param name="TimesFactor">Yield Multiples in Force Equation. This is used to transform from N>*f_y*A_g form to N other form. <para></para>If this is 1.0, then N is in N>*f_y*A_g form.<param>
		/// <param name="m_3">tf-0.5db</param>
		/// <param name="a_e1">The distance from the bolt centre to the nearest beam flange ($a_{e1}=\min\left\{a_f+p_f,s_p\right\}$)</param>
		static public double Calc(double TimesFactor, double m_3, double a_e1) {
            // Example: m_3=30, a_e1=40 gives 120 + 50 = 170. A negative m_3, which happens when tf
            // is below 0.5db, passes straight through and shortens the pattern.
            double Result = TimesFactor * ( 4*m_3 + 1.25*a_e1);

            if (IsLogginActive()) {
                WriteToLog(TimesFactor, m_3, a_e1, Result);
            }
            return Result;
        }


		/// <param name="m_3">tf-0.5db</param>
		/// <param name="a_e1">The distance from the bolt centre to the nearest beam flange ($a_{e1}=\min\left\{a_f+p_f,s_p\right\}$)</param>
		static public double Calc(double m_3, double a_e1) {
            return Calc(1, m_3, a_e1);
        }
        
        #endregion Calc

    }
}
