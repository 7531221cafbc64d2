using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// NZS 3404:1997 
    /// Determination of polar moment of inertia for a group of identical 
    /// blots subject to torsion in eccentric connection/
    /// Torsion resistance factor for a multiple row connection
    /// </summary> 
    public class EqCABolts_Z_etw : EqEquation
    {
        #region Vecotrs
        /// <summary>
        /// Logs 1/(1 + n_pw*e_bolt*s_g3/I_bpw). The symbol order 102, 24, 104, 30 must match the
        /// value order n_pw, e_bolt, s_g3, I_bpw.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_pw, double e_bolt, double s_g3, double I_bpw, double Result)
        {
            // The form without the factor drops {7}, so its later indices are one lower than in
            // the form with the factor.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (1/(1 + {8}*{9}*{10}/{11})) = {7} * (1/(1 + {12}*{13}*{14}/{15})) = {5}{16}{5}",
                    new string[] {
                          "~*s~",
                          "~*S~",
                          "~Unit1~",
                          "~symbol~",
                          "~*I~",
                          "~*B~",
                        NomenclatureCleatAngle.DisplayName(57),
                        TimesFactor.ToSmartString(DataType.Proportion),
                        NomenclatureCleatAngle.DisplayName(102),
              NomenclatureCleatAngle.DisplayName(24),
              NomenclatureCleatAngle.DisplayName(104),
                    NomenclatureCleatAngle.DisplayName(30),
                    n_pw.ToSmartString(DataType.Proportion),
              e_bolt.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              s_g3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              I_bpw.ToSmartString(DataType.Other, "{2}[", "]{2}"),
              Result.ToSmartString(DataType.Proportion)
                    },
                    "SCNZ 14.1 VII"
                );
            else
                AddEquationToLog(
                    "{6} = 1/(1 + {7}*{8}*{9}/{10}) = 1/(1 + {11}*{12}*{13}/{14}) = {5}{15}{5}",
                    new string[] {
                          "~*s~",
                          "~*S~",
                          "~Unit1~",
                          "~symbol~",
                          "~*I~",
                          "~*B~",
                        NomenclatureCleatAngle.DisplayName(57),
                        NomenclatureCleatAngle.DisplayName(102),
              NomenclatureCleatAngle.DisplayName(24),
              NomenclatureCleatAngle.DisplayName(104),
                    NomenclatureCleatAngle.DisplayName(30),
                    n_pw.ToSmartString(DataType.Proportion),
              e_bolt.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              s_g3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
              I_bpw.ToSmartString(DataType.Other, "{2}[", "]{2}"),
              Result.ToSmartString(DataType.Proportion)
                    },
                    "SCNZ 14.1 VII"
                );
        }
        #endregion
        #region Calculations
        /// <summary>
        /// Calculate Torsion resistance factor for a multiple row connection
        /// </summary>
        /// <param name="TimesFactor">Times Factor</param>
        /// <param name="n_pw">Pitch bolts in bolted leg</param>
        /// <param name="e_bolt">Distance between bolts</param>
        /// <param name="s_g3">End 3 bolted leg length</param>
        /// <param name="I_bpw">Bolts group perpendicular load</param>
        /// <returns>Torsion resistance factor</returns>
        public static double Calc(
            double TimesFactor,
            double n_pw, double e_bolt, double s_g3, double I_bpw)
        {
            // The literal 1 is an int, but the divisor is double, so the division is
            // floating-point. For positive inputs, the bracketed term lies in (0,1) before the
            // factor is applied.
            double result = TimesFactor * (1 / (1 + n_pw * e_bolt * s_g3 / I_bpw));
            if (IsLogginActive())
                WriteToLog(TimesFactor, n_pw, e_bolt, s_g3, I_bpw, result);
            return result;
        }

        /// <summary>
        /// Calculate Torsion resistance factor for a multiple row connection
        /// </summary>
        /// <param name="n_pw">Pitch bolts in bolted leg</param>
        /// <param name="e_bolt">Distance between bolts</param>
        /// <param name="s_g3">End 3 bolted leg length</param>
        /// <param name="I_bpw">Bolts group perpendicular load</param>
        /// <returns>Torsion resistance factor</returns>
        public static double Calc(double n_pw, double e_bolt, double s_g3, double I_bpw)
        {
            // With n_pw = 3, e_bolt = 50, s_g3 = 60 and I_bpw = 45000: 9000/45000 = 0.2, so the
            // result is 1/1.2 = 0.833. If I_bpw is 0, the ratio is Infinity and the result is 0.
            // If the numerator is also 0, the result is NaN.
            double result = 1 / (1 + n_pw * e_bolt * s_g3 / I_bpw);
            if (IsLogginActive())
                WriteToLog(1.0, n_pw, e_bolt, s_g3, I_bpw, result);
            return result;
        }
        #endregion
    }
}
