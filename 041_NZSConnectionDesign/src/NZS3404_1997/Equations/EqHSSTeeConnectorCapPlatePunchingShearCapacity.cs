/*
 * Computes a factored capacity as phi times the sum of 0.6*b_cp*t_cp*f_ycp and w_e*t*f_y,
 * optionally scaled by TimesFactor. When logging is active, the equation is logged under the
 * symbol V_vfe with a force result. The two terms use separate yield strengths, f_ycp and f_y, so
 * callers must supply both even when they are equal. Each Calc overload evaluates first and then
 * passes inputs and the result to WriteToLog. WriteToLog picks the printed form with
 * MustApplyTimesFactor, and no state survives a call.
 */
using General.Core;
using ConnectionDesignFramework.Design;
//----------------------

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Has only static members; the log helpers it calls come from EqEquation.
    /// </summary>
    public class EqHSSTeeConnectorCapPlatePunchingShearCapacity : EqEquation
    {
        /// <summary>
        /// Builds the log line only and never alters the computed value. Slots 0 to 5 are the six
        /// fixed leading strings, so V_vfe is slot 6. No priority is passed, so the call uses
        /// whatever AddEquationToLog applies by default.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double b_cp, double t_cp, double f_ycp, double w_e, double t, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor {7} appears on both sides. phi and the six inputs follow in slots 8
                // to 14, with their values in slots 15 to 21.
                AddEquationToLog("{6} = {7} * ({8}*(0.6*{9}*{10}*{11} + {12}*{13}*{14})) = {7} * ({15}*(0.6*{16}*{17}*{18} + {19}*{20}*{21})) = {5}{22}{5}",
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                                
                                NomenclatureMembers.DisplayName(NomenclatureMembers.V_vfe),//6
                                TimesFactor.ToSmartString(DataType.Integer),//7
                                NomenclatureMembers.DisplayName(NomenclatureMembers.phi),//8
                                NomenclatureMembers.DisplayName(NomenclatureMembers.b_cp),//9
                                NomenclatureMembers.DisplayName(NomenclatureMembers.t_cp),//10
                                NomenclatureMembers.DisplayName(NomenclatureMembers.f_ycp),//11
                                NomenclatureMembers.DisplayName(NomenclatureMembers.w_e),//12
                                NomenclatureMembers.DisplayName(NomenclatureMembers.t),//13
                                NomenclatureMembers.DisplayName(NomenclatureMembers.f_y),//14
                                phi.ToSmartString(DataType.Integer),//15
                                b_cp.ToSmartString(DataType.Length, "{2}[", "]{2}"),//16
                                t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}"),//17
                                f_ycp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),//18
                                w_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),//19
                                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),//20
                                f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),//21
                                
                                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")//22
                                 },
                "ASI DG21 Sec. 4.11");

            }
            else
            {
                // Without the factor, phi moves to {7} and {14}. The 0.6 multiplier is part of the
                // format text, so changing it in the code also needs a change here.
                AddEquationToLog("{6} = {7}*(0.6*{8}*{9}*{10} + {11}*{12}*{13}) = {14}*(0.6*{15}*{16}*{17} + {18}*{19}*{20}) = {5}{21}{5}",
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                                
                                NomenclatureMembers.DisplayName(NomenclatureMembers.V_vfe),//6
                                NomenclatureMembers.DisplayName(NomenclatureMembers.phi),//7
                                NomenclatureMembers.DisplayName(NomenclatureMembers.b_cp),//8
                                NomenclatureMembers.DisplayName(NomenclatureMembers.t_cp),//9
                                NomenclatureMembers.DisplayName(NomenclatureMembers.f_ycp),//10
                                NomenclatureMembers.DisplayName(NomenclatureMembers.w_e),//11
                                NomenclatureMembers.DisplayName(NomenclatureMembers.t),//12
                                NomenclatureMembers.DisplayName(NomenclatureMembers.f_y),//13
                                phi.ToSmartString(DataType.Integer),//14
                                b_cp.ToSmartString(DataType.Length, "{2}[", "]{2}"),//15
                                t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}"),//16
                                f_ycp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),//17
                                w_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),//18
                                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),//19
                                f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),//20
                                
                                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")//21
                                 },
                "ASI DG21 Sec. 4.11");

            }
        }
        //-----------------

        public static double Calc(double TimesFactor, double phi, double b_cp, double t_cp, double f_ycp, double w_e, double t, double f_y)
        {
            // Example: phi 0.9, b_cp 200, t_cp 10, f_ycp 250 gives 0.6*200*10*250 = 300000; w_e
            // 22, t 8, f_y 350 gives 61600. The sum 361600 times 0.9 is 325440, and a factor of 2
            // gives 650880.
            var result = TimesFactor * ( phi * ( 0.6*b_cp*t_cp*f_ycp + w_e*t*f_y ));
            if (IsLogginActive()) { WriteToLog(TimesFactor, phi, b_cp, t_cp, f_ycp, w_e, t, f_y, result); }
            return result;
        }
        public static double Calc(double phi, double b_cp, double t_cp, double f_ycp, double w_e, double t, double f_y)
        {
            // Same expression without scaling. A zero w_e removes the second term entirely,
            // leaving 0.9*300000 = 270000 in the example.
            var result = phi * ( 0.6*b_cp*t_cp*f_ycp + w_e*t*f_y );
            if (IsLogginActive()) { WriteToLog(1.0, phi, b_cp, t_cp, f_ycp, w_e, t, f_y, result); }
            return result;
        }
    }
}
