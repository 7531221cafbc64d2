/*
 * Carries the peak weld shear force per unit length, v_zmax, over as the resultant v_z, optionally
 * multiplied by a factor. Each Calc overload computes the value and then, if logging is active,
 * passes it to WriteToLog. WriteToLog records the value as force per length under a section
 * reference with a high priority.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{

    public class EqResultantShearForceOnWeldGroup : EqEquation
    {
        /// <summary>
        /// Both values are formatted as ForcePerLength, since the resultant keeps the unit of the
        /// peak value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double v_zmax, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            { 
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 NomenclatureTubular.DisplayName(NomenclatureTubular.eTubular.v_z),
                                                 TimesFactor.ToSmartString(DataType.None),
                                                 NomenclatureTubular.DisplayName(NomenclatureTubular.eTubular.v_zmax),
                                                 v_zmax.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"),
                                                 Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") },
                                  "ASI DG25 Sec. 4.11.13", EQuationPriority.High);
            }
            else 
            { 
                // The plain template skips index {8} and prints the symbol followed directly by
                // the result at {9}.
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 NomenclatureTubular.DisplayName(NomenclatureTubular.eTubular.v_z),
                                                 NomenclatureTubular.DisplayName(NomenclatureTubular.eTubular.v_zmax),
                                                 v_zmax.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}"),
                                                 Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}") },
                                  "ASI DG25 Sec. 4.11.13", EQuationPriority.High);
            }
        }
        
        public static double Calc(double TimesFactor, double v_zmax)
        {   
            // Example: v_zmax = 0.8 with TimesFactor = 1.25 gives 1.0. Without a factor, the input
            // is returned unchanged.
            double Result = TimesFactor * v_zmax;
            if (IsLogginActive()) WriteToLog(TimesFactor, v_zmax, Result);
            return Result;
        }
        public static double Calc(double v_zmax)
        {   
            double Result = v_zmax;
            // Returns the input as it is. This overload exists so the step still leaves a log
            // entry.
            if (IsLogginActive()) WriteToLog(1, v_zmax, Result);
            return Result;
        }
    }
    
}
