/*
 * Computes a bolt shear capacity as the smallest of four candidates: Z_b*phi_V_df and three terms
 * scaled by n_p. A plain Calc and one that multiplies the minimum by TimesFactor are provided.
 * Each overload computes its result, then writes the equation to the shared EqEquation log through
 * WriteToLog only while IsLogginActive is on. The plain overload passes 1.0, so
 * MustApplyTimesFactor decides whether the factor is displayed.
 */
using System.Linq;
using ConnectionDesignFramework;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// AS4100-1998, Sec. 11.2)
    /// </summary>
    public class EqCABoltShearToSupportSingleAngle : EqEquation
    {
        #region Log writters

        /// <summary>
        /// The n_p display name appears once, at {10} (or {9} unfactored), and is reused for all
        /// three n_p terms; the n_p value likewise appears once, at {17} or {16}. The factored
        /// branch ends with the result at {22} and the unfactored at {21}, so both strings and both
        /// arrays need renumbering together when a term is added.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Z_b, double phi_V_df, double n_p, double phi_V_ba, double phi_V_bc, double Z_e, double phi_V_eh,  double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor) == true)
                EqEquation.AddEquationToLog("{6} = {7} * (min({8}*{9}, {10}*{11}, {10}*{12}, {10}*{13}*{14})) = {7} * (min({15}*{16}, {17}*{18}, {17}*{19}, {17}*{20}*{21})) = {5}{22}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                           Nomenclature.DisplayName(613), TimesFactor.ToSmartString(),
                                                           Nomenclature.DisplayName(673), Nomenclature.DisplayName(469), Nomenclature.DisplayName(393),
                                                           Nomenclature.DisplayName(455), Nomenclature.DisplayName(457), Nomenclature.DisplayName(675), Nomenclature.DisplayName(472),
                                                           Z_b.ToSmartString(), phi_V_df.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"), n_p.ToSmartString(), 
                                                           phi_V_ba.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"), phi_V_bc.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"),
                                                           Z_e.ToSmartString(), phi_V_eh.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"),
                                                           Result.ToSmartString(DataType.ForceVector, "{2}[", "]{2}") },
                                            "DG5 Sec. 11.2", EQuationPriority.Low);
            else
                EqEquation.AddEquationToLog("{6} = min({7}*{8}, {9}*{10}, {9}*{11}, {9}*{12}*{13}) = min({14}*{15}, {16}*{17}, {16}*{18}, {16}*{19}*{20}) = {5}{21}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                           Nomenclature.DisplayName(613),
                                                           Nomenclature.DisplayName(673), Nomenclature.DisplayName(469), Nomenclature.DisplayName(393),
                                                           Nomenclature.DisplayName(455), Nomenclature.DisplayName(457), Nomenclature.DisplayName(675), Nomenclature.DisplayName(472),
                                                           Z_b.ToSmartString(), phi_V_df.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"), n_p.ToSmartString(),
                                                           phi_V_ba.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"), phi_V_bc.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"), 
                                                           Z_e.ToSmartString(), phi_V_eh.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"),
                                                           Result.ToSmartString(DataType.ForceVector, "{2}[", "]{2}") },
                                            "DG5 Sec. 11.2", EQuationPriority.Low);
        }

        #endregion Log writters

        /// <summary>
        /// With Z_b 2, phi_V_df 92, n_p 3, phi_V_ba 70, phi_V_bc 55, Z_e 1 and phi_V_eh 50, the
        /// candidates are 184, 210, 165 and 150, so 150 is multiplied by TimesFactor. No candidate
        /// is clamped, so a zero input yields zero.
        /// </summary>
        public static double Calc(double TimesFactor, double Z_b, double phi_V_df, double n_p, double phi_V_ba, double phi_V_bc, double Z_e, double phi_V_eh )
        {
            double Result = TimesFactor * MathEx.Min(new double[] { Z_b * phi_V_df, n_p * phi_V_ba, n_p * phi_V_bc, n_p * Z_e * phi_V_eh });
            if (IsLogginActive() == true)
                WriteToLog(TimesFactor, Z_b, phi_V_df, n_p, phi_V_ba, phi_V_bc, Z_e, phi_V_eh,  Result);
            return Result;
        }

        /// <summary>
        /// Same four-way minimum without TimesFactor. This overload and the factored one take their
        /// parameters in the same order apart from the leading factor, so only their counts of
        /// seven and eight tell them apart.
        /// </summary>
        public static double Calc(double Z_b, double phi_V_df, double n_p, double phi_V_ba, double phi_V_bc, double Z_e, double phi_V_eh)
        {
            double Result = MathEx.Min(new double[] { Z_b * phi_V_df, n_p * phi_V_ba, n_p * phi_V_bc, n_p * Z_e * phi_V_eh });
            if (IsLogginActive() == true)
                WriteToLog(1.0, Z_b, phi_V_df, n_p, phi_V_ba, phi_V_bc, Z_e, phi_V_eh, Result);
            return Result;
        }
    }
}
