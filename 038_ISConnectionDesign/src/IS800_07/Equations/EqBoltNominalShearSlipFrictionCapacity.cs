/*
 * Computes a bolt's nominal slip resistance in a friction-type joint as the product μ_f · n_e ·
 * K_h · F_o, optionally scaled by a multiplier, and logs it under "Cl. 10.4.3". The result is a
 * plain product, so any zero input gives zero capacity and a negative input flips the sign. Each
 * Calc overload computes first and only then, while IsLogginActive is true, forwards the inputs to
 * WriteToLog. The returned value does not depend on whether logging runs.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBoltNominalShearSlipFrictionCapacity
        : EqEquation
    {
        /// <summary>
        /// μ_f, n_e and K_h are printed without units, while F_o and the result are printed with
        /// the Force_kN data type. Indices 0–5 are the LogStyler markers.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double mu_f, double n_e, double K_h, double F_o, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the factored form {7} is the multiplier, {8}–{11} are the symbols, {12}–{15}
                // the values and {16} the result.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
                   new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,
                        Nomenclature.DisplayName(Nomenclature.r.r_352_BoltNominalSlipCapacity),
                        TimesFactor.ToSmartString(DataType.DefaultWithNoUnit),
                        Nomenclature.Disp_mu_f__OutsideSteel_BoltInBearingType,
                        Nomenclature.Disp_n_e__OutsideSteel_BoltInBearingType,
                        Nomenclature.Disp_K_h__OutsideSteel_BoltInBearingType,
                        Nomenclature.Disp_F_o,

                        mu_f.ToSmartString(DataType.DefaultWithNoUnit),
                        n_e.ToSmartString(DataType.DefaultWithNoUnit),
                        K_h.ToSmartString(DataType.DefaultWithNoUnit),
                        F_o.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}"),
                        Result.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}")
                    }
                    , "Cl. 10.4.3"
                    );
            }
            else
            {
                // The unfactored form drops the multiplier slot, so the symbols move to {7}–{10}
                // and the values to {11}–{14}.
                AddEquationToLog("{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
                   new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,
                        Nomenclature.DisplayName(Nomenclature.r.r_352_BoltNominalSlipCapacity),
                        Nomenclature.Disp_mu_f__OutsideSteel_BoltInBearingType,
                        Nomenclature.Disp_n_e__OutsideSteel_BoltInBearingType,
                        Nomenclature.Disp_K_h__OutsideSteel_BoltInBearingType,
                        Nomenclature.Disp_F_o,

                        mu_f.ToSmartString(DataType.DefaultWithNoUnit),
                        n_e.ToSmartString(DataType.DefaultWithNoUnit),
                        K_h.ToSmartString(DataType.DefaultWithNoUnit),
                        F_o.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}"),
                        Result.ToSmartString(Nomenclature.dt.Force_kN, "{2}[", "]{2}")
                    }
                    , "Cl. 10.4.3"
                    );
            }
        }

        /// <summary>
        /// Example: μ_f 0.5, n_e 1, K_h 1.0, F_o 100 gives 50, and with TimesFactor 0.9 it gives
        /// 45.
        /// </summary>
        static public double Calc(double TimesFactor, double mu_f, double n_e, double K_h, double F_o)
        {
            double Result = TimesFactor * (mu_f * n_e * K_h * F_o);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, mu_f, n_e, K_h, F_o, Result);
            }

            return Result;
        }

        /// <summary>
        /// This overload returns the unscaled product and logs it with a factor of 1.
        /// </summary>
        static public double Calc(double mu_f, double n_e, double K_h, double F_o)
        {
            double Result = mu_f * n_e * K_h * F_o;

            if (IsLogginActive())
            {
                WriteToLog(1, mu_f, n_e, K_h, F_o, Result);
            }

            return Result;
        }
    }
}
