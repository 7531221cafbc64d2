/*
 * Computes a plate block-shear quantity from the plate thickness t, the count n_p, the spacing
 * s_p, the hole size d_h and the edge distance a_e6. The result is t * ((n_p - 1)*(s_p - d_h) -
 * 0.5*d_h + a_e6), optionally scaled by a factor. Each Calc overload works out the value first.
 * Only when logging is active does it pass the inputs and the result to WriteToLog, which writes
 * the equation to the log once in symbols and once in numbers.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqPlateBlockShearAntTensionCaseII : EqEquation
    {
        /// <summary>
        /// Builds one log entry in the form "label = symbolic formula = numeric formula = result".
        /// Indices 0 to 5 of the argument array are fixed tokens; index 5 ("~*B~") wraps the final
        /// result on both sides. Index 6 is the left-hand label.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, 
            double n_p, double s_p, double d_h, double a_e6, double Result)
        {
            // The two templates are identical except that the scaled one puts the factor at index
            // 7. Every later placeholder in that template therefore sits one index higher than in
            // the unscaled template.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Indices 8 to 12 are display names standing in the same slots that t, n_p, s_p,
                // d_h and a_e6 (indices 13 to 17) take in the numeric half. Index 18 is the
                // result. Adding an input means renumbering both halves and the result index
                // together.
                AddEquationToLog("{6} = {7} * ({8}*(({9} - 1)*({10} - {11}) - 0.5*" +
                    "{11} + {12})) = {7} * ({13}*(({14} - 1)*({15} - {16}) - 0.5*" +
                    "{16} + {17})) = {5}{18}{5}",
                    new string[] {
                    "~*s~", @"~*S~", "~Unit1~", "~symbol~", @"~*I~", @"~*B~",
                    NomenclatureMembers.DisplayName(
                        NomenclatureMembers.IDs.dflt_empty),
                        TimesFactor.ToSmartString(DataType.Factor),
                        NomenclatureMembers.DisplayName(
                            NomenclatureMembers.IDs.Empty_C_Y),
                            NomenclatureMembers.DisplayName(
                                NomenclatureMembers.IDs.AreaWhole),
                                    NomenclatureMembers.DisplayName(
                                        NomenclatureMembers.IDs.AreaNet),
                                            NomenclatureMembers.DisplayName(
                                                NomenclatureMembers.IDs.CsaTplate_b),
                                                NomenclatureMembers.DisplayName(
                                                    NomenclatureMembers.IDs.EdgeDistance_ae6),
                                                t.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                                                    n_p.ToSmartString(
                                                        DataType.Factor), 
                                                            s_p.ToSmartString(
                                                                DataType.Length, "{2}[", "]{2}"),
                                                                    d_h.ToSmartString(
                                                                        DataType.Length, "{2}[", "]{2}"),
                                                                            a_e6.ToSmartString(
                                                                                DataType.Length, "{2}[", "]{2}"),
                                                                                    Result.ToSmartString(
                                                                                        DataType.ForceEccentricLoad, "{2}[", "]{2}")
                    }, "", EQuationPriority.Medium);
            }
            else
            {
                // Unscaled layout: names at 7 to 11, values at 12 to 16, result at 17. The length
                // values carry "{2}[" and "]{2}" markers, and index 2 of this same array holds the
                // "~Unit1~" token. n_p is formatted as a plain factor without those markers.
                AddEquationToLog("{6} = {7}*(({8} - 1)*({9} - {10}) - 0.5*{10} + {11}) " +
                    "= {12}*(({13} - 1)*({14} - {15}) - 0.5*{15} + {16}) = {5}{17}{5}", 
                        new string[] {
                        "~*s~", @"~*S~", "~Unit1~", "~symbol~", @"~*I~", @"~*B~",
                        NomenclatureMembers.DisplayName(
                            NomenclatureMembers.IDs.dflt_empty),
                            NomenclatureMembers.DisplayName(
                                NomenclatureMembers.IDs.Empty_C_Y),
                                NomenclatureMembers.DisplayName(
                                    NomenclatureMembers.IDs.AreaWhole),
                                    NomenclatureMembers.DisplayName(
                                        NomenclatureMembers.IDs.AreaNet),
                                            NomenclatureMembers.DisplayName(
                                                NomenclatureMembers.IDs.CsaTplate_b),
                                                NomenclatureMembers.DisplayName(
                                                    NomenclatureMembers.IDs.EdgeDistance_ae6),
                                                t.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                                                    n_p.ToSmartString(
                                                        DataType.Factor), 
                                                            s_p.ToSmartString(
                                                                DataType.Length, "{2}[", "]{2}"),
                                                                    d_h.ToSmartString(
                                                                        DataType.Length, "{2}[", "]{2}"),
                                                                            a_e6.ToSmartString(
                                                                                DataType.Length, "{2}[", "]{2}"),
                                                                                    Result.ToSmartString(
                                                                                        DataType.ForceEccentricLoad, "{2}[", "]{2}")
                        }, "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Scaled variant: the whole bracket, thickness included, is multiplied by TimesFactor.
        /// </summary>
        public static double Calc(double TimesFactor, double t,
            double n_p, double s_p, double d_h, double a_e6)
        {
            // Example: t=10, n_p=3, s_p=70, d_h=22, a_e6=35 gives (2*48 - 11 + 35) = 120, then
            // 120*10 = 1200, and with TimesFactor 0.5 the result is 600. With n_p=1 the spacing
            // term drops out and only a_e6 - 0.5*d_h remains. Nothing checks the inputs, so a
            // large d_h can drive the result to zero or below.
            var Result = TimesFactor * (t * (((n_p - 1) * (s_p - d_h)
                - (0.5 * d_h)) + a_e6));

            // The value is computed and returned whether or not logging is on; only the log write
            // is conditional.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t, n_p, s_p, d_h, a_e6, Result);
            }

            return Result;
        }

        /// <summary>
        /// Unscaled variant with the same argument order as the scaled one, minus the factor.
        /// </summary>
        public static double Calc(double t,
            double n_p, double s_p, double d_h, double a_e6)
        {
            var Result = t * (((n_p - 1) * (s_p - d_h)
                - (0.5 * d_h)) + a_e6);

            if (IsLogginActive())
            {
                // Passes 1 as the factor so that WriteToLog can choose its template through
                // MustApplyTimesFactor. The logged result is the unscaled value.
                WriteToLog(1, t, n_p, s_p, d_h, a_e6, Result);
            }

            return Result;
        }
    }
}
