/*
 * Computes the bending slenderness lambda_b as u·v·L_b/r_y, optionally scaled by TimesFactor, and
 * logs the substituted equation when logging is active. The log labels the result with the same
 * lambda_b symbol that EqKoFactorLTB.Condition displays. Both overloads route through one
 * WriteToLog, the unscaled one passing 1.0.
 */
#region Using Directives

using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

#endregion

namespace JalsaLia.BS5950_00.Equations
{
#region Slenderness for bending member

public class EqLambdaBLTB: EqEquation
{
    /// <summary>
    /// L_b is formatted as SI_Length and r_y as SI_Length3, each inside the {2}[ ]{2} wrappers,
    /// while u, v and the result are plain numbers.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double u, double v,double L_b, double r_y,double Result)
    {
        if (MustApplyTimesFactor(TimesFactor))
        {
            AddEquationToLog("{6} = {7} * (({8}*{9}*{10})/{11}) = {7} * (({12}*{13}*{14})/{15}) = {5}{16}{5}",
                new[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.lambda_b),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.u),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.v),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.L),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.r_y),
                u.ToSmartString(),v.ToSmartString(),L_b.ToSmartString(DataType.SI_Length, "{2}[", "]{2}"), r_y.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"),
                Result.ToSmartString()},
                "BCSA-JSCSC p23, p92, p165", EQuationPriority.Medium);
        }
        else
        {
            AddEquationToLog("{6} = ({7}*{8}*{9})/{10} = ({11}*{12}*{13})/{14} = {5}{15}{5}",
                new[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.lambda_b),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.u),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.v),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.L),
                Nomenclature.DisplayName(Nomenclature.EnumSymbols.r_y),
                u.ToSmartString(),v.ToSmartString(),L_b.ToSmartString(DataType.SI_Length, "{2}[", "]{2}"), r_y.ToSmartString(DataType.SI_Length3, "{2}[", "]{2}"),
                Result.ToSmartString()},
                "BCSA-JSCSC p23, p92, p165", EQuationPriority.Medium);
        }
    }
    public static double Calc(double TimesFactor, double u,double v, double L_b, double r_y)
    {
        // The product of u, v and L_b is divided once by r_y. For example, u 0.9, v 0.8, L_b 3000
        // and r_y 50 give 2160/50 = 43.2, and a TimesFactor of 2 makes it 86.4. An r_y of zero
        // gives infinity, or NaN when the numerator is also zero.
        double Result = TimesFactor*((u*v*L_b)/r_y);

        if (IsLogginActive())
        {
            WriteToLog(TimesFactor, u,v, L_b, r_y, Result);
        }

        return Result;
    }
    public static double Calc(double u,double v, double L_b, double r_y)
    {
        // Unscaled form. With the values above it returns 43.2, which is not below 30, so
        // EqKoFactorLTB.Condition would return false for it.
        double Result = ((u * v * L_b) / r_y);

        if (IsLogginActive())
        {
            WriteToLog(1.0, u,v, L_b, r_y, Result);
        }

        return Result;
    }
}

#endregion
}
