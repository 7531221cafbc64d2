/*
 * Computes the factored block shear capacity for corner failure: phi times the smaller of two
 * sums. One sum uses the ultimate stress on the net shear area and the other uses the yield stress
 * on the gross shear area, and both add the same tension term f_u*SigmaAnt*k_bs. Each Calc
 * overload returns its value and, only while logging is active, hands its inputs and result to
 * WriteToLog. WriteToLog records the symbolic equation followed by its numeric substitution. The
 * overload that takes TimesFactor scales the whole capacity, while the other passes 1.0 so the log
 * routine still receives a factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Holds only static members and keeps no state of its own; the logging switch, the template
    /// choice and the log sink all come from EqEquation.
    /// </summary>
    public class EqBlockShearCornerFailure : EqEquation
    {
        #region Private Methods
        /*Write Block Shear Corner Failure Equation to Log*/
        private static void WriteToLog(double TimesFactor, double phi, double f_u, double A_nv, double SigmaAnt, double k_bs, double f_y, double A_gv, double Result)
        {
            // There are two templates: with a factor the expression reads factor * (phi*Min(...)),
            // and without one phi leads. Array slots 0 to 5 are fixed marker tokens, so symbol
            // names start at slot 6. Each number is wrapped in the slot 2 token and the result in
            // the slot 5 token. Every {n} must match its array slot, or the wrong symbol or value
            // is printed.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*Min(0.6*{9}*{10} + {9}*{11}*{12}, 0.6*{13}*{14} + {9}*{11}*{12})) = " +
                                 "{7} * ({15}*Min(0.6*{16}*{17} + {16}*{18}*{19}, 0.6*{20}*{21} + {16}*{18}*{19})) = " +
                                 "{5}{22}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(NomenclatureMembers.id.phi_rBsCornerFailure),//6
                        TimesFactor.ToSmartString(),//7
                        NomenclatureMembers.DisplayName(NomenclatureMembers.id.phi), //8
                        NomenclatureMembers.DisplayName(NomenclatureMembers.id.F_u), //9
                        NomenclatureMembers.DisplayName(NomenclatureMembers.id.A_nv), //10
                        NomenclatureMembers.DisplayName(NomenclatureMembers.id.SigmaAnt), //11
                        NomenclatureMembers.DisplayName(NomenclatureMembers.id.k_bs), //12
                        NomenclatureMembers.DisplayName(NomenclatureMembers.id.F_y), //13
                        NomenclatureMembers.DisplayName(NomenclatureMembers.id.A_gv),//14
                        phi.ToSmartString(),//15
                        f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),//16
                        A_nv.ToSmartString(DataType.Area, "{2}[", "]{2}"), // 17
                        SigmaAnt.ToSmartString(DataType.Area, "{2}[", "]{2}"),//18
                        k_bs.ToSmartString(),//19
                        f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),//20
                        A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"),//21 
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")// 22
                    }, "AISC 360 Cl. J4.3");
            else
                AddEquationToLog("{6} = {7}*Min(0.6*{8}*{9} + {8}*{10}*{11}, 0.6*{12}*{13} + {8}*{10}*{11}) = {14}*Min(0.6*{15}*{16} + {15}*{17}*{18}, 0.6*{19}*{20} + {15}*{17}*{18}) = {5}{21}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(NomenclatureMembers.id.phi_rBsCornerFailure),//6
                        NomenclatureMembers.DisplayName(NomenclatureMembers.id.phi), //7
                        NomenclatureMembers.DisplayName(NomenclatureMembers.id.F_u), //8
                        NomenclatureMembers.DisplayName(NomenclatureMembers.id.A_nv), //9
                        NomenclatureMembers.DisplayName(NomenclatureMembers.id.SigmaAnt), //10
                        NomenclatureMembers.DisplayName(NomenclatureMembers.id.k_bs), //11
                        NomenclatureMembers.DisplayName(NomenclatureMembers.id.F_y), //12
                        NomenclatureMembers.DisplayName(NomenclatureMembers.id.A_gv),//13
                        phi.ToSmartString(),//14
                        f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),//15
                        A_nv.ToSmartString(DataType.Area, "{2}[", "]{2}"), // 16
                        SigmaAnt.ToSmartString(DataType.Area, "{2}[", "]{2}"),//17
                        k_bs.ToSmartString(),//18
                        f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),//19
                        A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"),//20 
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")// 21
                    }, "AISC 360 Cl. J4.3");
        }
        #endregion
        /*Calculate Block Shear Corner Failure Equation*/
        public static double Calc(double TimesFactor, double phi, double f_u, double A_nv, double SigmaAnt, double k_bs, double f_y, double A_gv)
        {
            // Both candidates share the tension term, so Min is decided by 0.6*f_u*A_nv against
            // 0.6*f_y*A_gv. Example: phi=0.75, f_u=400, A_nv=1000, SigmaAnt=500, k_bs=1, f_y=300
            // and A_gv=1200 give 440000 and 416000. Min picks 416000, and phi brings it to 312000
            // before TimesFactor is applied.
            double Result = TimesFactor * (phi * MathEx.Min(new[] { 0.6 * f_u * A_nv + f_u * SigmaAnt * k_bs, 0.6 * f_y * A_gv + f_u * SigmaAnt * k_bs }));

            // The log is written after the value is computed, so it shows exactly the Result that
            // is returned; when logging is off, no display strings are built.
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, f_u, A_nv, SigmaAnt, k_bs, f_y, A_gv, Result);

            return (Result);
        }

        public static double Calc(double phi, double f_u, double A_nv, double SigmaAnt, double k_bs, double f_y, double A_gv)
        {
            // Same formula without the outer factor. WriteToLog receives 1.0, which leaves the
            // choice of template to MustApplyTimesFactor.
            double Result = phi * MathEx.Min(new[] { 0.6 * f_u * A_nv + f_u * SigmaAnt * k_bs, 0.6 * f_y * A_gv + f_u * SigmaAnt * k_bs });

            if (IsLogginActive())
                WriteToLog(1.0, phi, f_u, A_nv, SigmaAnt, k_bs, f_y, A_gv, Result);

            return (Result);
        }
    }
}
