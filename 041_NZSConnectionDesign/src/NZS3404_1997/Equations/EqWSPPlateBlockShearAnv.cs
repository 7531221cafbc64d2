/*
 * Computes a net shear area by deducting hole widths from a gross shear area, optionally scaled by
 * a factor. When logging is active it writes both the symbolic and the substituted formula to the
 * equation log. Both Calc overloads share one private WriteToLog, so the logged text and the
 * returned value always come from the same inputs.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWSPPlateBlockShearAnv : EqEquation
    {
        /// <summary>
        /// Array entries 0 to 5 are fixed tokens that the template and the ToSmartString wrappers
        /// reference as {2} and {5}, so symbol and value placeholders start at {6}. Inserting an
        /// entry shifts every later index.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_gv, double n_p, double d_h, double t_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Shows TimesFactor as {7} in both the symbolic and the numeric half, so the
                // factor is visible in the logged working.
                AddEquationToLog("{6} = {7} * ({8} - ({9} - 0.5)*{10}*{11}) = {7} * ({12} - ({13} - 0.5)*{14}*{15}) = {5}{16}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(31), TimesFactor.ToSmartString(DataType.None), NomenclatureMembers.DisplayName(25), NomenclatureMembers.DisplayName(219), NomenclatureMembers.DisplayName(66), NomenclatureMembers.DisplayName(310),
                        A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"), n_p.ToSmartString(DataType.None), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")},
                     "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} - ({8} - 0.5)*{9}*{10} = {11} - ({12} - 0.5)*{13}*{14} = {5}{15}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(31), NomenclatureMembers.DisplayName(25), NomenclatureMembers.DisplayName(219), NomenclatureMembers.DisplayName(66), NomenclatureMembers.DisplayName(310), A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        n_p.ToSmartString(DataType.None), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")},
                        "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double A_gv, double n_p, double d_h, double t_i)
        {
            // Deducts n_p - 0.5 holes. For example, A_gv 1000, n_p 3, d_h 22 and t_i 10 give 1000
            // - 2.5*22*10 = 450, which is then multiplied by the factor. An n_p below 0.5 adds
            // area instead of removing it, because no check is made.
            var A_nv = TimesFactor * (A_gv - (n_p - 0.5) * d_h * t_i);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, A_gv, n_p, d_h, t_i, A_nv);
            }

            return A_nv;
        }

        /// <summary>
        /// Returns the unscaled area, but passes 1 as the factor so the same WriteToLog templates
        /// are reused.
        /// </summary>
        public static double Calc(double A_gv, double n_p, double d_h, double t_i)
        {
            var A_nv = A_gv - (n_p - 0.5) * d_h * t_i;

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1, A_gv, n_p, d_h, t_i, A_nv);
            }

            return A_nv;
        }

    }
}
