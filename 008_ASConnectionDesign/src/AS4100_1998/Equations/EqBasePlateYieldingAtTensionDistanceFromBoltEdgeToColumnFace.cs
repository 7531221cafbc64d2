/*
 * Computes a length as s_po − 0.5·d_b + t_o, optionally scaled by a factor. When logging is
 * active, it records the symbolic formula, the substituted values and the result. Both Calc
 * overloads compute the value and then pass the unscaled inputs plus the result to the private
 * WriteToLog. The unscaled overload passes 1 as the factor. Its arithmetic is identical to the
 * bolt-hole-edge equation in this document; only the labels shown for the inputs differ.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// The EqBasePlateYieldingAtTensionDistanceFromBoltEdgeToColumnFace.
    /// </summary>
    public class EqBasePlateYieldingAtTensionDistanceFromBoltEdgeToColumnFace : EqEquation
    {
        #region Public Methods

        #region Calc

        /// <summary>
        /// Calcs the EqBasePlateYieldingAtTensionDistanceFromBoltEdgeToColumnFace.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="s_po">The s_po.</param>
        /// <param name="d_b">The d_b.</param>
        /// <param name="t_o">The t_o.</param>
        /// <returns>The double.</returns>
        public static double Calc(double TimesFactor, double s_po, double d_b,
        double t_o
        )
        {
            // Example: s_po 60, d_b 20 and t_o 5 give 60 − 10 + 5 = 55, and a TimesFactor of 2
            // gives 110. Nothing clamps the value, so s_po 5, d_b 20 and t_o 0 return −5.
            double Result = TimesFactor * (s_po - 0.5 * d_b + t_o); 
            // Logging runs only after Result is known, because the entry prints it. The inputs go
            // in unscaled so the factor appears as its own term.
            if (IsLogginActive()) WriteToLog(TimesFactor, s_po,
               d_b,
            t_o,
                Result );

            return Result;
        }
        /// <summary>
        /// Calcs the EqBasePlateYieldingAtTensionDistanceFromBoltEdgeToColumnFace.
        /// </summary>
        /// <param name="s_po">The s_po.</param>
        /// <param name="d_b">The d_b.</param>
        /// <param name="t_o">The t_o.</param>
        /// <returns>The double.</returns>
        public static double Calc(double s_po, double d_b,
        double t_o
        )
        {
            // Same expression without the outer factor; a change to the coefficient or the signs
            // here must be repeated in the scaled overload and in both log templates.
            double Result = s_po - 0.5 * d_b + t_o; 
            if (IsLogginActive()) WriteToLog(1, s_po,
               d_b,
            t_o,
                Result );

            return Result;
        }
        #endregion Calc

        #region WriteToLog

        /// <summary>
        /// Writes to log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="s_po">The s_po.</param>
        /// <param name="d_b">The d_b.</param>
        /// <param name="t_o">The t_o.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(
            double TimesFactor,
            double s_po, double d_b,
        double t_o,double Result
            )
        {
            // With an applied factor, slot {7} carries TimesFactor into both halves, placing the
            // input values at {11} to {13} and the result at {14}. The else branch drops the
            // factor, so each of those slots moves down by one. The literal 0.5 is written into
            // the template text, not formatted from a variable. The result is labelled with
            // NomC2alt and formatted as a length.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - 0.5*{9} + {10}) = " +
                                    "{7} * ({11} - 0.5*{12} + {13}) = {5}{14}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomC2alt),
                                     TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomEdgeDistanceFlangeToCenter),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomDbEdge),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.Nomt_oEdge),

                                 s_po.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 t_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                 }, "DG7 Sec 10.1");
            else
                AddEquationToLog("{6} = {7} - 0.5*{8} + {9} = "+
                        "{10} - 0.5*{11} + {12} = {5}{13}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomC2alt),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomEdgeDistanceFlangeToCenter),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomDbEdge),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.Nomt_oEdge),

                                 s_po.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 t_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                 }, "DG7 Sec 10.1");
        }


        #endregion WriteToLog

        #endregion Public Methods
    }
}
