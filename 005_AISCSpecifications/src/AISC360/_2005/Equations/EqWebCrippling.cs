/*
 * Computes the web crippling strength of AISC 360-05 Eq. J10-4 and, when logging is active, writes
 * the equation to the log with its symbols and substituted values. Both Calc overloads evaluate
 * the same expression, and the first also multiplies it by a caller-supplied factor. Each overload
 * then hands its inputs and result to WriteToLog, which picks one of two templates. The returned
 * value does not depend on whether logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
public class EqWebCrippling : EqEquation
{

    //************************************************************
    private static void WriteToLog(double TimesFactor,
    double PhiOmega,
    double t_w,
    double N,
    double depth,
    double t_f, 
    double E,
    double F_yw,
    double Result)
    {
        if (MustApplyTimesFactor(TimesFactor))
        {
            // The trailing comments number entries from one, so placeholder {6} refers to the
            // entry tagged ~7 (the Rn symbol). Entries 7 to 14 are symbol names and entries 15 to
            // 22 are the matching numeric values.
            AddEquationToLog("{6} = {7} * ({8}*0.80*{9}{1}2{1}*(1 + 3*({10}/{11})*({9}/{12}){1}1.5{1})*({13}*{14}*{12}/{9}){1}1/2{1}) = {7} * ({15}*0.80*{16}{1}2{1}*(1 + 3*({17}/{18})*({16}/{19}){1}1.5{1})*({20}*{21}*{19}/{16}){1}1/2{1}) = {5}{22}{5}",
            new string[] { 
                "~*s~", // ~1
                "~*S~", // ~2
                "~Unit1~", // ~3
                "~symbol~", // ~4
                "~*I~", // ~5
                "~*B~", // ~6
                EquationNomenclatureAISC360.DisplayName(582),  //  ~7     Rn
                TimesFactor.ToSmartString(),  //  ~8     TimesFactor
                EquationNomenclatureAISC360.DisplayName(568),  //  ~9     phiOmega
                EquationNomenclatureAISC360.DisplayName(741),  //  ~10     tw
                EquationNomenclatureAISC360.DisplayName(488),  //  ~11    N
                EquationNomenclatureAISC360.DisplayName(180),  //  ~12    d
                EquationNomenclatureAISC360.DisplayName(710), //   ~13    t
                EquationNomenclatureAISC360.DisplayName(189), //  ~14    E
                EquationNomenclatureAISC360.DisplayName(267),  //  ~15    fyw
                PhiOmega.ToSmartString(),  //  ~16    Phi
                t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //  ~17     tw
                N.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //  ~18     N
                depth.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //  ~19     d
                t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //  ~20     t
                E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),  //  ~21     E
                F_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), // ~22      fyw
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
            }, "Eq. J10-4", EQuationPriority.Medium);
            return;
        }

        // Without a factor every value placeholder shifts down by one, since the TimesFactor entry
        // is absent from this array.
        AddEquationToLog("{6} = {7}*0.80*{8}{1}2{1}*(1 + 3*({9}/{10})*({8}/{11}){1}1.5{1})*({12}*{13}*{11}/{8}){1}1/2{1} = {14}*0.80*{15}{1}2{1}*(1 + 3*({16}/{17})*({15}/{18}){1}1.5{1})*({19}*{20}*{18}/{15}){1}1/2{1} = {5}{21}{5}",
        new string[] { 
                "~*s~", // ~1
                "~*S~", // ~2
                "~Unit1~", // ~3
                "~symbol~", // ~4
                "~*I~", // ~5
                "~*B~", // ~6
                EquationNomenclatureAISC360.DisplayName(582),  //  ~7     Rn
                EquationNomenclatureAISC360.DisplayName(568),  //  ~8     phiOmega
                EquationNomenclatureAISC360.DisplayName(741),  //  ~9     tw
                EquationNomenclatureAISC360.DisplayName(488),  //  ~10    N
                EquationNomenclatureAISC360.DisplayName(180),  //  ~11    d
                EquationNomenclatureAISC360.DisplayName(710), //   ~12    t
                EquationNomenclatureAISC360.DisplayName(189), //  ~13    E
                EquationNomenclatureAISC360.DisplayName(267),  //  ~14    fyw
                PhiOmega.ToSmartString(),  //  ~15    Phi
                t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //  ~16     tw
                N.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //  ~17     N
                depth.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //  ~18     d
                t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),  //  ~19     t
                E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),  //  ~20     E
                F_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), // ~21      fyw
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
            }, "Eq. J10-4", EQuationPriority.Medium);

    }
    //************************************************************
    public static double Calc(double TimesFactor,
        double PhiOmega,
        double t_w,
        double N,
        double depth,
        double t_f,
        double E,
        double F_yw)
    {
        // With t_w = 0.5, N = 4, d = 16, t_f = 1.0, E = 29000, F_yw = 50, PhiOmega = 0.75 and
        // TimesFactor = 1: 0.6*0.25*(1 + 3*0.25*0.3536)*sqrt(2,900,000) = 0.15*1.2652*1702.9 ≈
        // 323.2. A depth of zero makes N/depth infinite for positive N.
        double Result = TimesFactor * (PhiOmega * 0.80 * Math.Pow(t_w, 2) * (1 + 3 * (N / depth) * Math.Pow(t_w / t_f, 1.5)) * Math.Sqrt(E * F_yw * t_f / t_w)); 

        // The result is computed first, so callers get the same value with logging on or off.
        if (IsLogginActive())
        {
            WriteToLog(TimesFactor,
                PhiOmega, t_w, N, depth, t_f, E, F_yw,  Result);
        }

        return Result;

    }
    //************************************************************
    public static double Calc(double PhiOmega,
        double t_w, 
        double N,
        double depth,
        double t_f, 
        double E,
        double F_yw)
    {
        // Same expression as the factored overload, minus the TimesFactor multiplier.
        double Result = PhiOmega * 0.80 * Math.Pow(t_w, 2) * (1 + 3 * (N / depth) * Math.Pow(t_w / t_f, 1.5)) * Math.Sqrt(E * F_yw * t_f / t_w); 
        
        if (IsLogginActive())
        {
            // The factor is passed as 1. MustApplyTimesFactor decides whether it is shown in the
            // logged equation.
            WriteToLog(1, 
                PhiOmega, t_w, N, depth, t_f, E, F_yw, Result);
        }

        return Result;
        
    }


}
}
