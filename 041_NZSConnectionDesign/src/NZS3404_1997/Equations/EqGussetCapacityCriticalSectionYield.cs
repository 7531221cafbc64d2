/*
 * Computes a unitless interaction sum for a gusset critical section: axial demand over axial
 * capacity squared, plus moment over moment capacity, plus shear over shear capacity to the fourth
 * power, optionally scaled. The capacity symbols use nomenclature entries 249 and 239, the same
 * entries EqGussetCapacityCriticalSection_PhiNy and EqGussetCapacityCriticalSection_PhiMsy log as
 * their results. Each Calc evaluates the sum, then calls WriteToLog only while IsLogginActive is
 * true, and the unscaled overload passes 1.0 as the factor.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqGussetCapacityCriticalSectionYield : EqEquation
    {
        /// <summary>
        /// Demands and capacities are passed in pairs, each demand followed by its capacity, and
        /// are formatted as force or moment while the result is shown unitless.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_gus, double phi_N_y,
            double M_gus, double phi_M_sy, double V_gus, double phi_V_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Each fraction pairs a demand placeholder with its capacity placeholder, so
                // reordering entries in the array would invert a ratio in the printed text.
                AddEquationToLog("{6} = {7} * (({8}/{9}){1}2{1} + {10}/{11} + ({12}/{13}){1}4{1}) = {7} * (({14}/{15}){1}2{1} + {16}/{17} + ({18}/{19}){1}4{1}) = {5}{20}{5}",
                    new string[] 
                    {
                        "~*s~", //-{0}-
                        "~*S~", //-{1}-
                        "~Unit1~", //-{2}-
                        "~symbol~", //-{3}-
                        "~*I~", //-{4}-
                        "~*B~", //-{5}-
                        NomenclatureMembers.DisplayName(134), //-{6}-"R_g"
                        TimesFactor.ToSmartString(DataType.Unitless), //-{7}-
                        NomenclatureMembers.DisplayName(213), //-{8}-"N_gus"
                        NomenclatureMembers.DisplayName(249), //-{9}-"phi_N_y"
                        NomenclatureMembers.DisplayName(193), //-{10}-"M_gus"
                        NomenclatureMembers.DisplayName(239), //-{11}-"phi_M_sy"
                        NomenclatureMembers.DisplayName(339), //-{12}-"V_gus"
                        NomenclatureMembers.DisplayName(278), //-{13}-"phi_V_y"
                        N_gus.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), //-{14}-
                        phi_N_y.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), //-{15}-
                        M_gus.ToSmartString(DataType.MOMENT, "{2}[", "]{2}"), //-{16}-
                        phi_M_sy.ToSmartString(DataType.MOMENT, "{2}[", "]{2}"), //-{17}-
                        V_gus.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), //-{18}-
                        phi_V_y.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), //-{19}-
                        Result.ToSmartString(DataType.Unitless), //-{20}-

                    }, 
                    "ASI DG22 Sec. 4.11");
            }
            else
            {
                // Unscaled form; the indices shift down by one because no factor value occupies
                // {7}.
                AddEquationToLog("{6} = ({7}/{8}){1}2{1} + {9}/{10} + ({11}/{12}){1}4{1} = ({13}/{14}){1}2{1} + {15}/{16} + ({17}/{18}){1}4{1} = {5}{19}{5}",
                    new string[] 
                    {
                        "~*s~", //-{0}-
                        "~*S~", //-{1}-
                        "~Unit1~", //-{2}-
                        "~symbol~", //-{3}-
                        "~*I~", //-{4}-
                        "~*B~", //-{5}-
                        NomenclatureMembers.DisplayName(134), //-{6}-"R_g"
                        NomenclatureMembers.DisplayName(213), //-{7}-"N_gus"
                        NomenclatureMembers.DisplayName(249), //-{8}-"phi_N_y"
                        NomenclatureMembers.DisplayName(193), //-{9}-"M_gus"
                        NomenclatureMembers.DisplayName(239), //-{10}-"phi_M_sy"
                        NomenclatureMembers.DisplayName(339), //-{11}-"V_gus"
                        NomenclatureMembers.DisplayName(278), //-{12}-"phi_V_y"
                        N_gus.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), //-{13}-
                        phi_N_y.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), //-{14}-
                        M_gus.ToSmartString(DataType.MOMENT, "{2}[", "]{2}"), //-{15}-
                        phi_M_sy.ToSmartString(DataType.MOMENT, "{2}[", "]{2}"), //-{16}-
                        V_gus.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), //-{17}-
                        phi_V_y.ToSmartString(DataType.FORCE, "{2}[", "]{2}"), //-{18}-
                        Result.ToSmartString(DataType.Unitless), //-{19}-

                    }, 
                    "ASI DG22 Sec. 4.11");
            }
        }

        public static double Calc(double TimesFactor, double N_gus, double phi_N_y,
            double M_gus, double phi_M_sy, double V_gus, double phi_V_y)
        {
            // Example: N 100 over 200 squared is 0.25, M 30 over 60 is 0.5, and V 50 over 100 to
            // the fourth is 0.0625, for a total of 0.8125. The even powers make the sign of N_gus
            // and V_gus irrelevant, while the moment ratio keeps its sign. A zero capacity yields
            // an infinite or NaN double rather than an exception.
            double ret = TimesFactor * (Math.Pow(N_gus / phi_N_y, 2.0) + M_gus / phi_M_sy + Math.Pow(V_gus / phi_V_y, 4.0));

            if (IsLogginActive())
                WriteToLog(TimesFactor, N_gus, phi_N_y, M_gus, phi_M_sy, V_gus, phi_V_y, ret);

            return ret;
        }

        public static double Calc(double N_gus, double phi_N_y, double M_gus, double phi_M_sy, double V_gus, double phi_V_y)
        {
            // Unscaled sum; the result equals the scaled overload with TimesFactor 1.0.
            double ret = Math.Pow(N_gus / phi_N_y, 2.0) + M_gus / phi_M_sy + Math.Pow(V_gus / phi_V_y, 4.0);

            if (IsLogginActive())
                WriteToLog(1.0, N_gus, phi_N_y, M_gus, phi_M_sy, V_gus, phi_V_y, ret);

            return ret;
        }
        
    }
}
