/*
 * Reduces a moment capacity phi_M_sx in proportion to how much of the axial capacity phi_N_s the
 * force N uses, via phi_M_sx * (1 - N/phi_N_s), optionally times a multiplier. When logging is
 * active, the equation is recorded with symbol names, moment and force values in their unit types,
 * and the result. Both Calc overloads compute first and then pass everything to the private
 * WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// provides equation code for NZS 3404-1997
    /// </summary>
    public class EqSpliceMemberCapacityphiMrs : EqEquation
    {
        /// <summary>
        /// Branching on MustApplyTimesFactor keeps the factor and its outer parentheses out of the
        /// log when it is not applied. After {6}, each index in the second format is one lower than
        /// in the first.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_M_sx, double N, double phi_N_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*(1 - {9}/{10})) = {7} * ({11}*(1 - {12}/{13})) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						NomenclatureFlangePlateSplices.Splice_PhiMrs.DisplayName(),
                        TimesFactor.ToSmartString(),
                        NomenclatureFlangePlateSplices.Splice_PhiMsx.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_N.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_PhiNs.DisplayName(),
                        phi_M_sx.ToSmartString(DataType.Moment, "{2}[", "]{2}"),    // Moment
                        N.ToSmartString(DataType.Force, "{2}[", "]{2}"),   // Force
                        phi_N_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),   // Force
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "ASI DG13,  Design check 6",
                    EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*(1 - {8}/{9}) = {10}*(1 - {11}/{12}) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
						NomenclatureFlangePlateSplices.Splice_PhiMrs.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_PhiMsx.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_N.DisplayName(),
                        NomenclatureFlangePlateSplices.Splice_PhiNs.DisplayName(),
                        phi_M_sx.ToSmartString(DataType.Moment, "{2}[", "]{2}"),    // Moment
                        N.ToSmartString(DataType.Force, "{2}[", "]{2}"),   // Force
                        phi_N_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),   // Force
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "ASI DG13,  Design check 6",
                    EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double phi_M_sx, double N, double phi_N_s)
        {
            // Example: phi_M_sx 500, N 200 and phi_N_s 1000 give 500 * (1 - 0.2) = 400, and a
            // factor of 0.9 makes it 360. N equal to phi_N_s gives 0, N above it gives a negative
            // value, and a phi_N_s of zero gives infinity or NaN; no result is clamped.
            var result = TimesFactor * (phi_M_sx * (1 - (N / phi_N_s)));
            if (IsLogginActive()) WriteToLog(TimesFactor, phi_M_sx, N, phi_N_s, result);
            return result;
        }
        public static double Calc(double phi_M_sx, double N, double phi_N_s)
        {
            // The same reduction with 1 passed as the logged factor; an N of zero returns phi_M_sx
            // unchanged.
            var result = (phi_M_sx * (1 - (N / phi_N_s)));
            if (IsLogginActive()) WriteToLog(1, phi_M_sx, N, phi_N_s, result);
            return result;
        }
    }

}
