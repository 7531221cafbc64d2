/*
 * Computes a factored capacity as phi times the sum of a moment term 4*M_pe/z_e and a plate term
 * 2*t*(phi_m*f_y)*(w_e + z_e), optionally scaled by TimesFactor. When logging is on, it also
 * writes the symbolic and the substituted form of the equation to the shared equation log. Each
 * public Calc overload computes the value first and only then passes the inputs and the result to
 * WriteToLog. WriteToLog picks one of two format strings depending on whether the factor should be
 * shown. No state is kept between calls.
 */
using General.Core;
using ConnectionDesignFramework.Design;
//----------------------

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Has only static members, and uses the logging helpers AddEquationToLog, IsLogginActive and
    /// MustApplyTimesFactor that it gets from EqEquation.
    /// </summary>
    public class EqHSSTeeCapPlateOnlyPlasticHingeCapacity : EqEquation
    {
        /// <summary>
        /// Only formats the log line and never changes the result. The array always begins with six
        /// fixed strings that fill slots {0} to {5}, so the symbols start at slot 6, and each
        /// trailing //n comment records the entry's slot. Inserting or removing an entry shifts
        /// every later index, and the format string must be renumbered to match.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double M_pe, double z_e, double t, double phi_m, double f_y, double w_e, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, it is shown as an outer multiplier;
            // otherwise it is left out. The overloads without a factor reach this point with 1.0.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slot {7} (the factor) appears on both sides. z_e also appears twice on each side
                // ({10} symbolically, {17} numerically) because it occurs in both the moment term
                // and the w_e + z_e sum.
                AddEquationToLog("{6} = {7} * ({8}*(4*{9}/{10} + 2*{11}*({12}*{13})*({14} + {10}))) = {7} * ({15}*(4*{16}/{17} + 2*{18}*({19}*{20})*({21} + {17}))) = {5}{22}{5}",
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                                
                                NomenclatureMembers.DisplayName(NomenclatureMembers.phiR_n),//6
                                TimesFactor.ToSmartString(DataType.Integer),//7
                                NomenclatureMembers.DisplayName(NomenclatureMembers.phi),//8
                                NomenclatureMembers.DisplayName(NomenclatureMembers.M_pe),//9
                                NomenclatureMembers.DisplayName(NomenclatureMembers.z_e),//10
                                NomenclatureMembers.DisplayName(NomenclatureMembers.t),//11
                                NomenclatureMembers.DisplayName(NomenclatureMembers.phi_m),//12
                                NomenclatureMembers.DisplayName(NomenclatureMembers.f_y),//13
                                NomenclatureMembers.DisplayName(NomenclatureMembers.w_e),//14
                                phi.ToSmartString(DataType.Integer),//15
                                M_pe.ToSmartString(DataType.Moment, "{2}[", "]{2}"),//16
                                z_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),//17
                                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),//18
                                phi_m.ToSmartString(DataType.Integer),//19
                                f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),//20
                                w_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),//21
                                
                                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")//22
                                 },
                "ASI DG21 Sec. 4.11");      
            }
            else
            {
                // Without the factor, every slot after 6 moves down by one, so phi is {7}
                // symbolically and {14} numerically, and z_e repeats as {9} and {16}. No priority
                // argument is passed here, unlike the width and length equations in this
                // namespace.
                AddEquationToLog("{6} = {7}*(4*{8}/{9} + 2*{10}*({11}*{12})*({13} + {9})) = {14}*(4*{15}/{16} + 2*{17}*({18}*{19})*({20} + {16})) = {5}{21}{5}",
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                                
                                NomenclatureMembers.DisplayName(NomenclatureMembers.phiR_n),//6
                                NomenclatureMembers.DisplayName(NomenclatureMembers.phi),//7
                                NomenclatureMembers.DisplayName(NomenclatureMembers.M_pe),//8
                                NomenclatureMembers.DisplayName(NomenclatureMembers.z_e),//9
                                NomenclatureMembers.DisplayName(NomenclatureMembers.t),//10
                                NomenclatureMembers.DisplayName(NomenclatureMembers.phi_m),//11
                                NomenclatureMembers.DisplayName(NomenclatureMembers.f_y),//12
                                NomenclatureMembers.DisplayName(NomenclatureMembers.w_e),//13
                                phi.ToSmartString(DataType.Integer),//14
                                M_pe.ToSmartString(DataType.Moment, "{2}[", "]{2}"),//15
                                z_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),//16
                                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),//17
                                phi_m.ToSmartString(DataType.Integer),//18
                                f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),//19
                                w_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),//20
                                
                                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")//21
                                 },
                "ASI DG21 Sec. 4.11");   
            }
        }
        //-----------------

        public static double Calc(double TimesFactor, double phi, double M_pe, double z_e, double t, double phi_m, double f_y, double w_e)
        {
            // Example: phi 0.9, M_pe 1000, z_e 50, t 10, phi_m 0.9, f_y 300, w_e 100 gives 0.9*(80
            // + 2*10*270*150) = 0.9*810080 = 729072. A TimesFactor of 2 doubles this to 1458144.
            var result = TimesFactor * (phi * (4 * M_pe/z_e  + 2 * t*(phi_m*f_y)*(w_e + z_e)));
            // The log is written after the result is computed so the substituted line can show it;
            // with logging off, no formatting work is done.
            if (IsLogginActive()) { WriteToLog(TimesFactor, phi, M_pe, z_e, t, phi_m, f_y, w_e, result); }
            return result;
        }
        /// <summary>
        /// Same equation without scaling. It logs with a factor of 1.0, so MustApplyTimesFactor
        /// inside WriteToLog decides which form appears.
        /// </summary>
        public static double Calc(double phi,double M_pe, double z_e, double t, double phi_m, double f_y, double w_e)
        {
            // A z_e of zero makes the moment term infinite or NaN under double arithmetic, and
            // that value is returned as is.
            var result = phi * (4 * M_pe/z_e + 2 * t *(phi_m*f_y)*(w_e + z_e));
            if (IsLogginActive()) { WriteToLog(1.0, phi, M_pe, z_e, t, phi_m, f_y, w_e, result); }
            return result;
        }
    }
}
