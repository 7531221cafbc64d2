/*
 * Computes the elastic section modulus of a tee section at a notch as I_yy divided by z_cgmax,
 * optionally multiplied by TimesFactor, and logs the worked equation. Both Calc overloads follow
 * one path: compute, call WriteToLog if IsLogginActive() returns true, and return the value; the
 * unfactored overload logs with 1.0. The log call passes a text argument where the other equations
 * pass 1, and it formats I_yy as a moment of inertia and the result as a modulus.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqElasticModulusOfTheTeeSectionAtTheNotch : EqEquation
    {
        static void WriteToLog(double TimesFactor, double I_yy, double z_cgmax, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.W_Tpl_y), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.I_yy), Nomenclature.DisplayName(Symbol.z_cgmax), I_yy.ToSmartString(DataType.PointMomentOfInertia, "{2}[", "]{2}"), z_cgmax.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Modulus, "{2}[", "]{2}") },
                                "SCI P358 p.18, p.122", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.W_Tpl_y), Nomenclature.DisplayName(Symbol.I_yy), Nomenclature.DisplayName(Symbol.z_cgmax), I_yy.ToSmartString(DataType.PointMomentOfInertia, "{2}[", "]{2}"), z_cgmax.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Modulus, "{2}[", "]{2}") },
                                "SCI P358 p.18, p.122", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double I_yy, double z_cgmax)
        {
            // Example: I_yy = 2,400,000 and z_cgmax = 40 give 60,000. The division is done in
            // double, so z_cgmax = 0 yields infinity, or NaN when I_yy is also 0, rather than
            // throwing an exception.
            double Result = TimesFactor * (I_yy / z_cgmax);

            if (IsLogginActive()) WriteToLog(TimesFactor, I_yy, z_cgmax, Result);

            return Result;
        }

        public static double Calc(double I_yy, double z_cgmax)
        {
            double Result = I_yy / z_cgmax;

            if (IsLogginActive()) WriteToLog(1.0, I_yy, z_cgmax, Result);

            return Result;
        }
    }
}
