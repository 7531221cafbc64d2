using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Effective transfer length
    /// L_ef = 2 * (0.9) * (s_g) + (n_p - 1)s_p
    ///     where
    ///     sg = the gauge between rows of bolts (of each set of bolts when alternate holes are used)
    ///     np = the number of rows of bolts
    ///     sp = the pitch of bolts
    /// </summary>
    public class EqGussetEffectiveTransferLength : EqEquation
    {
        /// <summary>
        /// The log writes the coefficient as 2*0.9, as in the class summary, while Calc uses 1.8.
        /// Changing one of them means changing the others.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s_g, double n_p, double s_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // n_p is a count, so it is printed without a data type while s_g and s_p are
                // printed as lengths.
                AddEquationToLog("{6} = {7} * (2*0.9*{8} + ({9} - 1)*{10}) = {7} * (2*0.9*{11} + ({12} - 1)*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // Braces (for stlui)
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.L_ef), // Symbol
                    TimesFactor.ToSmartString(), // Times Factor
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.s_g), // gauge between rows of bolts
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.n_p), // number of rows of bolts
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.s_p), // pitch of bolts
                    s_g.ToSmartString(DataType.Length), // gauge between rows of bolts
                    n_p.ToSmartString(), // number of rows of bolts
                    s_p.ToSmartString(DataType.Length), // pitch of bolts
                    Result.ToSmartString(DataType.Length) }, // Result
                    "SCNZ CON1303", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 2*0.9*{7} + ({8} - 1)*{9} = 2*0.9*{10} + ({11} - 1)*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // Braces (for stlui)
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.L_ef), // Symbol
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.s_g), // gauge between rows of bolts
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.n_p), // number of rows of bolts
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N.s_p), // pitch of bolts
                    s_g.ToSmartString(DataType.Length), // gauge between rows of bolts
                    n_p.ToSmartString(), // number of rows of bolts
                    s_p.ToSmartString(DataType.Length), // pitch of bolts
                    Result.ToSmartString(DataType.Length) }, // Result
                    "SCNZ CON1303", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double s_g, double n_p, double s_p)
        {
            // Example: s_g 100 mm, n_p 3 and s_p 70 mm give 1.8*100 + 2*70 = 320 mm. With n_p of 1
            // only 1.8*s_g remains.
            double Result = TimesFactor * (1.8 * s_g + (n_p - 1) * s_p);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, s_g, n_p, s_p, Result);
            }
            return Result;
        }

        public static double Calc(double s_g, double n_p, double s_p)
        {
            // n_p is a double, so fractional or zero counts are not rejected. With n_p of 0 the
            // result is reduced by one pitch.
            double Result = 1.8 * s_g + (n_p - 1) * s_p;

            if (IsLogginActive())
            {
                WriteToLog(1, s_g, n_p, s_p, Result);
            }
            return Result;
        }
    }
}
