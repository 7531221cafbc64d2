/*
 * Computes the total area of two strips that share the thickness t_p, b*t_p + b_inner*t_p,
 * optionally scaled by TimesFactor. It logs at low priority with no reference label. The result
 * matches the denominator EqGravityCenterOfTheInnerAndOuterPlates expects in order to average the
 * same two strips.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqGrossAreaOfInnerAndOuterPlates : EqEquation
    {
        /// <summary>
        /// The templates print t_p in both terms, reusing one symbol index and one value index, so
        /// the logged formula mirrors the two products computed in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double t_p, double b_inner, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9} + {10}*{9}) = {7} * ({11}*{12} + {13}*{12}) = {5}{14}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(17), TimesFactor.ToSmartString(DataType.Any), EquationNomenclatureAISC360.DisplayName(57), EquationNomenclatureAISC360.DisplayName(726), EquationNomenclatureAISC360.DisplayName(78), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_inner.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}*{8} + {9}*{8} = {10}*{11} + {12}*{11} = {5}{13}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(17), EquationNomenclatureAISC360.DisplayName(57), EquationNomenclatureAISC360.DisplayName(726), EquationNomenclatureAISC360.DisplayName(78), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_inner.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double b, double t_p, double b_inner)
        {
            // Example: b 8, t_p 1 and b_inner 4 give 8 + 4 = 12, and TimesFactor 0.5 gives 6. The
            // sum equals (b + b_inner) * t_p, and it is kept as two products to match the logged
            // formula.
            double Result = TimesFactor * (b * t_p + b_inner * t_p);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b, t_p, b_inner, Result);
            }

            return Result;
        } // public static double Calc(double TimesFactor, double b, double t_p, double b_inner)

        public static double Calc(double b, double t_p, double b_inner)
        {
            // With b_inner 0 this reduces to b*t_p, the area of the outer strip alone.
            double Result = b * t_p + b_inner * t_p;

            if (IsLogginActive())
            {
                WriteToLog(1, b, t_p, b_inner, Result);
            }

            return Result;
        } // public static double Calc(double b, double t_p, double b_inner)

    } // public class EqGrossAreaOfInnerAndOuterPlates : EqEquation
} // namespace AISCSpecifications.AISC360._2005.Equations
