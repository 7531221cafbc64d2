using ConnectionDesignFramework.Design;
using System.Linq;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Gusset Design - Effective Transfer Length
    /// </summary>
    public class EqGussetEffectiveTransferLength : EqEquation
    {
        #region Logger Methods

        /// <summary>
        /// Names come from NomenclatureMembers.DisplayName with the NomenclatureMembersConnections
        /// enum, unlike the other gusset equations. The log writes 2*0.9 where the code uses 1.8,
        /// so both must change together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s_g, double n_p, double s_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor on both sides. Names are {8}-{10}, values {11}-{13}, and the
                // result {14} is formatted as a length.
                AddEquationToLog(
                "{6} = {7} * (2*0.9*{8} + ({9} - 1)*{10}) = {7} * (2*0.9*{11} + ({12} - 1)*{13}) = {5}{14}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName((int)NomenclatureMembersConnections.Lnw),
                        TimesFactor.ToSmartString(),
                        NomenclatureMembers.DisplayName((int)NomenclatureMembersConnections.DepthOfGussetPlate),
                        NomenclatureMembers.DisplayName((int)NomenclatureMembersConnections.FastenerNumberOfRows),
                        NomenclatureMembers.DisplayName((int)NomenclatureMembersConnections.s2),
                        s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        n_p.ToSmartString(),
                        s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                        "SCNZ CON1303",
                        EQuationPriority.Medium
                    );
            }
            else
            {
                AddEquationToLog(
                "{6} = 2*0.9*{7} + ({8} - 1)*{9} = 2*0.9*{10} + ({11} - 1)*{12} = {5}{13}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       NomenclatureMembers.DisplayName((int)NomenclatureMembersConnections.Lnw),
                        NomenclatureMembers.DisplayName((int)NomenclatureMembersConnections.DepthOfGussetPlate),
                        NomenclatureMembers.DisplayName((int)NomenclatureMembersConnections.FastenerNumberOfRows),
                        NomenclatureMembers.DisplayName((int)NomenclatureMembersConnections.s2),
                        s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        n_p.ToSmartString(),
                        s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                        "SCNZ CON1303",
                        EQuationPriority.Medium
                    );
            }
        }
        #endregion

        #region Static Methods

        /// <summary>
        /// Max value of2 × 0.9 × dg+ (nf- 1) × s2for one spigot, or sum of 2 X 0.9 X dg+ (nf- 1) x s2for all spigots within 2m, . Where Lnw= effective transfer length; dg= distance from end of gusset to first bolt; nr= no. of rows of fasteners; s2= distance between rows of fasteners (measured parallel to the direction of load).
        /// </summary>
        /// <param name="TimesFactor">Applies the TimesFactor to the Log (Needed for Vectorized Calculations)</param>
        /// <param name="s_g">distance from end of gusset to first bolt</param>
        /// <param name="n_p">number of rows of fasteners</param>
        /// <param name="s_p">distance between rows of fasteners (measured parallel to the direction of load)</param>
        /// <returns>Effective Transfer Length</returns>
        public static double Calc(double TimesFactor, double s_g, double n_p, double s_p)
        {
            // This computes the expression for one set of inputs only; it takes no maximum or sum.
            // n_p is a double and is not rounded. With one row the result is 1.8*s_g, and with
            // zero rows s_p is subtracted. Example: s_g 40, n_p 3, s_p 70 gives 72 + 140 = 212.
            double _result = TimesFactor * (1.8 * s_g + (n_p-1) * s_p);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, s_g, n_p, s_p, _result);
            }
            return _result;
        }
        /// <summary>
        /// Max value of2 × 0.9 × dg+ (nf- 1) × s2for one spigot, or sum of 2 X 0.9 X dg+ (nf- 1) x s2for all spigots within 2m, . Where Lnw= effective transfer length; dg= distance from end of gusset to first bolt; nr= no. of rows of fasteners; s2= distance between rows of fasteners (measured parallel to the direction of load).
        /// </summary>
        /// <param name="s_g">distance from end of gusset to first bolt</param>
        /// <param name="n_p">number of rows of fasteners</param>
        /// <param name="s_p">distance between rows of fasteners (measured parallel to the direction of load)</param>
        /// <returns>Effective Transfer Length</returns>
        public static double Calc(double s_g, double n_p, double s_p)
        {
            // Same expression with no factor. s_g and s_p must be in the same length unit, because
            // the result is logged as a length.
            double _result =  1.8 * s_g + (n_p - 1) * s_p;

            if (IsLogginActive())
            {
                WriteToLog(1, s_g, n_p, s_p, _result);
            }
            return _result;
        } 
        #endregion
    }
}
