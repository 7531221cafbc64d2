/*
 * Evaluates s_po − 0.5·d_b + t_o as a length, optionally multiplied by a caller's factor. When
 * logging is active, it writes a formula line showing symbols, substituted values and the result.
 * The arithmetic matches the bolt-edge equation in this document; only the input labels differ,
 * which here are NomLengthOfLoadArmFlange, NomDb and Nomt_o. Each Calc overload computes first and
 * logs second. The overload without a factor supplies 1 so that one WriteToLog serves both
 * overloads.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// The EqBasePlateYieldingAtTensionDistanceFromBoltHoleEdgeToColumnFace.
    /// </summary>
    public class EqBasePlateYieldingAtTensionDistanceFromBoltHoleEdgeToColumnFace : EqEquation
    {
        #region Public Methods

        #region Calc

        /// <summary>
        /// Calcs the EqBasePlateYieldingAtTensionDistanceFromBoltHoleEdgeToColumnFace.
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
            // Example: s_po 45, d_b 24 and t_o 6 give 45 − 12 + 6 = 39, and a TimesFactor of 1.5
            // gives 58.5. There is no lower bound, so a bolt diameter larger than 2·(s_po + t_o)
            // yields a negative length.
            double Result = TimesFactor * (s_po - 0.5 * d_b + t_o); 
            // The unscaled inputs are passed here, so the logged numbers match what the caller
            // supplied, and the factor is printed separately.
            if (IsLogginActive()) WriteToLog(TimesFactor, s_po,
               d_b,
            t_o,
                Result );

            return Result;
        }
        /// <summary>
        /// Calcs the EqBasePlateYieldingAtTensionDistanceFromBoltHoleEdgeToColumnFace.
        /// </summary>
        /// <param name="s_po">The s_po.</param>
        /// <param name="d_b">The d_b.</param>
        /// <param name="t_o">The t_o.</param>
        /// <returns>The double.</returns>
        public static double Calc(double s_po, double d_b,
        double t_o
        )
        {
            // Same expression as the scaled overload minus the factor; the two bodies and both
            // templates must be kept in step.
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
            // The factor branch inserts TimesFactor at slot {7}, used once in each half, so the
            // values sit at {11} to {13} and the result at {14}. The other branch runs one slot
            // lower throughout. The coefficient 0.5 appears as literal text in both templates. The
            // result is shown under the NomC2alt label as a length.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - 0.5*{9} + {10}) = " +
                                    "{7} * ({11} - 0.5*{12} + {13}) = {5}{14}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomC2alt),
                                     TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomLengthOfLoadArmFlange),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomDb),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.Nomt_o),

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
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomLengthOfLoadArmFlange),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomDb),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.Nomt_o),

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
