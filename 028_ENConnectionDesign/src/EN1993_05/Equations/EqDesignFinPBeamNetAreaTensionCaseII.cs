/*
 * Computes the net area resisting tension in the beam web for case II as t_w*((n_1 - 1)*p_1 - (n_1
 * - 0.5)*d_0 + e_1), which is the web thickness times the bolt group length plus end distance,
 * less the holes. Both Calc overloads use the same arithmetic, and one of them scales the finished
 * area by TimesFactor. Each overload hands its inputs and result to WriteToLog only when
 * IsLogginActive is true, and WriteToLog records one equation line citing SCI P358 p.131.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqDesignFinPBeamNetAreaTensionCaseII : EqEquation
    {
        /// <summary>
        /// Writes the equation three times in one line: first with symbol names, then with values,
        /// then the result. The first six array entries are fixed markers that the templates
        /// address as {0} to {5}, and the symbols and values start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_w, int n_1, double p_1, double d_0, double e_1, double Result)
        {
            // When the factor is shown, the template places TimesFactor at {7} in both the
            // symbolic and the numeric half. The else template has no factor entry, so every later
            // index is one lower.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*(({9} - 1)*{10} - ({9} - 0.5)*{11} + {12})) = {7} * ({13}*(({14} - 1)*{15} - ({14} - 0.5)*{16} + {17})) = {5}{18}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.FinPlate_Beam_Net_Area_Tension_CaseII_R),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Symbol.FinPlate_Symbol_t_w),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_BeamNumberOfBolts),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_BoltSpacing),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_BoltHoleDiameter),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_EndDistance_e1_beam),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (Convert.ToString(n_1)),
                    p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, "SCI P358 p.131", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*(({8} - 1)*{9} - ({8} - 0.5)*{10} + {11}) = {12}*(({13} - 1)*{14} - ({13} - 0.5)*{15} + {16}) = {5}{17}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.FinPlate_Beam_Net_Area_Tension_CaseII_R),
                    Nomenclature.DisplayName(Symbol.FinPlate_Symbol_t_w),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_BeamNumberOfBolts),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_BoltSpacing),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_BoltHoleDiameter),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_EndDistance_e1_beam),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    (Convert.ToString(n_1)),
                    p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")}, "SCI P358 p.131", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Measures the net area resisting tension in the beam.
        /// SCI P358 p.131
        /// </summary>
        /// <param name="t_w">The thickness of the beam web</param>
        /// <param name="n_1">The number of bolt rows in the beam</param>
        /// <param name="p_1">The vertical spacing between bolt rows in the beam</param>
        /// <param name="d_0">The diameter of the holes in the beam</param>
        /// <param name="e_1">The end edge distance</param>
        public static double Calc(double TimesFactor, double t_w, int n_1, double p_1, double d_0, double e_1)
        {
            // Example: t_w = 8, n_1 = 3, p_1 = 70, d_0 = 22 and e_1 = 40 give 2*70 - 2.5*22 + 40 =
            // 125, times 8 = 1000, then times TimesFactor. The term n_1 - 0.5 turns the int count
            // into a double. Nothing bounds the bracket, so large holes give a zero or negative
            // area.
            double Result = TimesFactor * (t_w * (((n_1 - 1) * p_1) - ((n_1 - 0.5) * d_0) + e_1));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_w, n_1, p_1, d_0, e_1, Result);
            }
            return Result;
        }

        public static double Calc(double t_w, int n_1, double p_1, double d_0, double e_1)
        {
            // This overload uses the same formula with no scaling, so the example above gives 1000
            // here as well.
            double Result = t_w * (((n_1 - 1) * p_1) - ((n_1 - 0.5) * d_0) + e_1);
            if (IsLogginActive())
            {
                // Logs with a factor of 1 and leaves MustApplyTimesFactor inside WriteToLog to
                // choose which template is used.
                WriteToLog(1, t_w, n_1, p_1, d_0, e_1, Result);
            }
            return Result;
        }
    }
}
