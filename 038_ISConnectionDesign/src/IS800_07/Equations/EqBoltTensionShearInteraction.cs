/*
 * Computes the bolt tension–shear interaction ratio (V_sb/V_dsb)² + (T_b/T_db)², optionally scaled
 * by a multiplier, and logs it under "Cl. 10.3.5". The result is dimensionless, so it is logged
 * without a unit, and the caller compares it against a limit. Each Calc overload computes first
 * and calls WriteToLog only while IsLogginActive is true.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBoltTensionShearInteraction : EqEquation
    {
        /// <summary>
        /// The four inputs are printed as forces (Force_kN) and the ratio as a unitless value. The
        /// {1} markers bracket the squaring exponent in the format.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double V_sb, double V_dsb, double T_b, double T_db, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the factored form {7} is the multiplier, {8}–{11} are the symbols, {12}–{15}
                // the values and {16} the result.
                AddEquationToLog("{6} = {7} * (({8}/{9}){1}2{1} + ({10}/{11}){1}2{1}) = {7} * (({12}/{13}){1}2{1} + ({14}/{15}){1}2{1}) = {5}{16}{5}",
                    new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,
                        Nomenclature.DisplayName(Nomenclature.r.r_65_BoltTensionShearInteractionBasic),
                        TimesFactor.ToSmartString(DataType.DefaultWithNoUnit),
                        Nomenclature.r.Disp_ApplicableCapacityShear,
                        Nomenclature.Disp_V_dsb,
                        Nomenclature.r.Disp_ApplicableCapacityTension,
                        Nomenclature.Disp_T_db,

                        V_sb.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}"),
                        V_dsb.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}"),
                        T_b.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}"),
                        T_db.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.DefaultWithNoUnit)
                    }
                    , "Cl. 10.3.5"
                    );
            }
            else
            {
                // Without the multiplier the symbols sit at {7}–{10}, the values at {11}–{14} and
                // the result at {15}.
                AddEquationToLog("{6} = ({7}/{8}){1}2{1} + ({9}/{10}){1}2{1} = ({11}/{12}){1}2{1} + ({13}/{14}){1}2{1} = {5}{15}{5}",
                    new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,
                        Nomenclature.DisplayName(Nomenclature.r.r_65_BoltTensionShearInteractionBasic),
                        Nomenclature.r.Disp_ApplicableCapacityShear,
                        Nomenclature.Disp_V_dsb,
                        Nomenclature.r.Disp_ApplicableCapacityTension,
                        Nomenclature.Disp_T_db,

                        V_sb.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}"),
                        V_dsb.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}"),
                        T_b.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}"),
                        T_db.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.DefaultWithNoUnit)
                    }
                    , "Cl. 10.3.5"
                    );
            }
        }

        /// <summary>
        /// Example: V_sb 30, V_dsb 60, T_b 40, T_db 80 gives 0.5² + 0.5² = 0.5, and with
        /// TimesFactor 2 it gives 1.0.
        /// </summary>
        static public double Calc(double TimesFactor, double V_sb, double V_dsb, double T_b, double T_db)
        {
            // The factor multiplies the whole sum, not each ratio. Squaring makes the sign of the
            // applied forces irrelevant, and a zero capacity yields infinity or NaN in double
            // arithmetic.
            double Result = TimesFactor * (Math.Pow(V_sb / V_dsb, 2) + Math.Pow(T_b / T_db, 2));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_sb, V_dsb, T_b, T_db, Result);
            }

            return Result;
        }

        /// <summary>
        /// This overload returns the unscaled sum and logs it with a factor of 1.
        /// </summary>
        static public double Calc(double V_sb, double V_dsb, double T_b, double T_db)
        {
            double Result = Math.Pow(V_sb / V_dsb, 2) + Math.Pow(T_b / T_db, 2);

            if (IsLogginActive())
            {
                WriteToLog(1, V_sb, V_dsb, T_b, T_db, Result);
            }

            return Result;
        }
    }
}
