using System;
using System.Linq;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Bending stress on the gusset-to-beam edge weld: M_b over t_p·l²/6, the elastic section
    /// modulus of a t_p by l rectangle.
    /// </summary>
    public class EqGussetEdgeBeamBendingStressOnWeld : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double M_b, double t_p, double l, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factor is reused at {7} in both the symbolic and the numeric part, and {1}
                // brackets the exponent 2. The values start at index 6.
                AddEquationToLog("{6} = {7} * ({8}/({9}*{10}{1}2{1}/6)) = {7} * ({11}/({12}*{13}{1}2{1}/6)) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.fb_p),
                    TimesFactor.ToSmartString(),NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.M_b),
                    NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.t_p),
                    NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.l), M_b.ToSmartString(DataType.TorqueOrMoment_mtf, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                    l.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress_MPa, "{2}[", "]{2}") }, 5, EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = {7}/({8}*{9}{1}2{1}/6) = {10}/({11}*{12}{1}2{1}/6) = {5}{13}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.fb_p),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.M_b),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.t_p),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.l), M_b.ToSmartString(DataType.TorqueOrMoment_mtf, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        l.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress_MPa, "{2}[", "]{2}") }, 5, EQuationPriority.Medium);
        }

        /// <param name="M_b">Mb value which have to be used during the calculation for [ Mb / ( t(p) * l^2/6 ) ]</param>
        /// <param name="t_p">t(p) value which have to be used during the calculation for [ Mb / ( t(p) * l^2/6 ) ]</param>
        /// <param name="l">l value which have to be used during the calculation for [ Mb / ( t(p) * l^2/6 ) ]</param>
        /// <returns>Returns the evaluated value from the formula [ Mb / ( t(p) * l^2/6 ) ]</returns>
        public static double Calc(double TimesFactor, double M_b, double t_p, double l)
        {
            // This evaluates left to right as (t_p·l²)/6, which equals t_p·(l²/6). For example,
            // t_p = 10 and l = 300 give 150000, so M_b = 300000 gives 2. Doubling l quarters the
            // stress.
            double Result = TimesFactor*(M_b / ( t_p * Math.Pow(l, 2) / 6) );
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_b, t_p, l, Result);
            }
            return Result;
        }

        /// <param name="M_b">Mb value which have to be used during the calculation for [ Mb / ( t(p) * l^2/6 ) ]</param>
        /// <param name="t_p">t(p) value which have to be used during the calculation for [ Mb / ( t(p) * l^2/6 ) ]</param>
        /// <param name="l">l value which have to be used during the calculation for [ Mb / ( t(p) * l^2/6 ) ]</param>
        /// <returns>Returns the evaluated value from the formula [ Mb / ( t(p) * l^2/6 ) ]</returns>
        public static double Calc(double M_b, double t_p, double l)
        {
            // The moment and lengths are used as given, with no unit conversion. A zero t_p or l
            // gives infinity or NaN.
            double Result = M_b / ( t_p * Math.Pow(l, 2) / 6);
            if (IsLogginActive())
            {
                WriteToLog(1, M_b, t_p, l, Result);
            }
            return Result;
        }
    }
}
