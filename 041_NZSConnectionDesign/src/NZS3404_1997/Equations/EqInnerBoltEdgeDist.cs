using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations {
    /// <summary>
    /// Inner bolt edge distance a_e2: the smaller of a_f+p_f and s_p, minus half the hole diameter.
    /// </summary>
    public class EqInnerBoltEdgeDist : EqEquation {

        #region Calc

        
        /// <summary>
        /// The d_h term is written as "/2" in both templates, matching the subtraction of half the
        /// hole. Names start at {6}, and the factored form inserts TimesFactor at {7}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_f, double p_f, double s_p, double d_h, double Result) {
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog(@"{6} = {7} * (min({8} + {9}, {10}) - {11}/2) = {7} * (min({12} + {13}, {14}) - {15}/2) = {5}{16}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , NomenclatureBEP.a_e2.DisplayName
                    , DoubleExtension.ToSmartString(TimesFactor)
                    , NomenclatureBEP.a_f.DisplayName
                    , NomenclatureBEP.p_f.DisplayName
                    , NomenclatureBEP.s_p.DisplayName
                    , NomenclatureBEP.d_h.DisplayName
                    , DoubleExtension.ToSmartString(a_f, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(p_f, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(s_p, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(d_h, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    }, "SCNZ X.D.10", EQuationPriority.Medium);
            } else {
                AddEquationToLog(@"{6} = min({7} + {8}, {9}) - {10}/2 = min({11} + {12}, {13}) - {14}/2 = {5}{15}{5}"
                    , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , NomenclatureBEP.a_e2.DisplayName
                    , NomenclatureBEP.a_f.DisplayName
                    , NomenclatureBEP.p_f.DisplayName
                    , NomenclatureBEP.s_p.DisplayName
                    , NomenclatureBEP.d_h.DisplayName
                    , DoubleExtension.ToSmartString(a_f, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(p_f, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(s_p, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(d_h, DataType.Length, "{2}[", "]{2}")
                    , DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")
                    }, "SCNZ X.D.10", EQuationPriority.Medium);
            }
        }
        
        /// <param name="TimesFactor">Yield Multiples in Force Equation. This is used to transform from N>*f_y*A_g form to N other form. <para></para>If this is 1.0, then N is in N>*f_y*A_g form.<param>
		/// <param name="a_f">The distance from the edge of the bolt holes to the beam flange toe. ($a_f\approx0.5d_b$)</param>
		/// <param name="p_f">Projection of the contact faying surface</param>
		/// <param name="s_p">Bolt spac. perpendicular to load</param>
		/// <param name="d_h">Is the hole diameter ($d_h=d_b+2$)</param>
		static public double Calc(double TimesFactor, double a_f, double p_f, double s_p, double d_h) {
            // Example: a_f=10, p_f=12, s_p=70, d_h=22 gives min(22, 70) - 11 = 11. If d_h/2
            // exceeds the minimum, the result is negative and not clamped. TimesFactor scales the
            // value after the subtraction.
            double Result = TimesFactor * (MathEx.Min(a_f + p_f, s_p) - d_h / 2);

            if (IsLogginActive()) {
                WriteToLog(TimesFactor, a_f, p_f, s_p, d_h, Result);
            }
            return Result;
        }


		/// <param name="a_f">The distance from the edge of the bolt holes to the beam flange toe. ($a_f\approx0.5d_b$)</param>
		/// <param name="p_f">Projection of the contact faying surface</param>
		/// <param name="s_p">Bolt spac. perpendicular to load</param>
		/// <param name="d_h">Is the hole diameter ($d_h=d_b+2$)</param>
		static public double Calc(double a_f, double p_f, double s_p, double d_h) {
            // A factor of 1 returns the edge distance unscaled.
            return Calc(1, a_f, p_f, s_p, d_h);
        }
        
        #endregion Calc

    }
}
