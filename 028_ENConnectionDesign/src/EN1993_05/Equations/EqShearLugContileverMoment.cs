/*
 * Returns the moment V_Ed times a lever arm of h_g plus half of d_eff, optionally scaled by a
 * factor. When logging is active, it logs the substituted equation at Medium priority using base
 * plate nomenclature. Both Calc overloads compute the moment first and call WriteToLog only when
 * logging is active; the factor-free overload passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqShearLugContileverMoment : EqEquation
    {
        /// <summary>
        /// Symbols come from NomenclatureBasePlate rather than Nomenclature. The result is
        /// formatted with Moment units, V_Ed with Force units and both lengths with Length units.
        /// The reference text passed is empty in both branches.
        /// </summary>
        static void WriteToLog(double TimesFactor, double V_Ed, double h_g, double d_eff, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*({9} + {10}/2.0)) = {7} * ({11}*({12} + {13}/2.0)) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.ShearLugMaxCompressiveMoment), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.ShearForceAtColumnBase), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.GuaranteedAnchorLength), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.ShearLugDimension), V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), h_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8} + {9}/2.0) = {10}*({11} + {12}/2.0) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.ShearLugMaxCompressiveMoment), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.ShearForceAtColumnBase), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.GuaranteedAnchorLength), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.ShearLugDimension), V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), h_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
        }
        
        static public double Calc(double TimesFactor, double V_Ed, double h_g, double d_eff)
        {
            
            // Only d_eff is halved; h_g counts in full. Example: V_Ed 100, h_g 30, d_eff 200 gives
            // 100 * (30 + 100) = 13000.
            double Result = TimesFactor * (V_Ed * (h_g + d_eff/2.0));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_Ed, h_g, d_eff, Result);
            }
                       
            return Result;
        }
        static public double Calc(double V_Ed, double h_g, double d_eff)
        {
            // Unfactored form: the same lever arm, logged with a factor of 1. A zero V_Ed gives
            // zero moment whatever the lengths are.
            double Result = (V_Ed * (h_g + d_eff/2.0));

            if (IsLogginActive())
            {
                WriteToLog(1, V_Ed, h_g, d_eff, Result);
            }
                                                
            return Result;
        }
    }
}
