/*
 * Computes a width as the smaller of sqrt(2*M_pe/(t*f_y)) and the limit z_hs, optionally
 * multiplied by TimesFactor, and logs the equation when logging is active. The Calc overloads
 * compute first, then hand every input and the result to WriteToLog. WriteToLog chooses between a
 * line that shows the factor and one that does not, and files both at low priority.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;
//------------------

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqHSSTeeCapPlateOnlyPlasticHingeZe : EqEquation
    {
        /// <summary>
        /// Slots {0} to {5} are the six fixed leading strings, so z_e starts at 6. The result is
        /// formatted as a length, not a force.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_pe, double t, double f_y, double z_hs, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor {7} is repeated on the numeric side. The square root is written as a
                // power of 1/2 in both halves of the line.
                AddEquationToLog("{6} = {7} * (Min((2*{8}/({9}*{10})){1}1/2{1}, {11})) = {7} * (Min((2*{12}/({13}*{14})){1}1/2{1}, {15})) = {5}{16}{5}",
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                                
                                NomenclatureMembers.DisplayName(NomenclatureMembers.z_e),//6
                                TimesFactor.ToSmartString(DataType.Integer),//7
                                NomenclatureMembers.DisplayName(NomenclatureMembers.M_pe),//8
                                NomenclatureMembers.DisplayName(NomenclatureMembers.t),//9
                                NomenclatureMembers.DisplayName(NomenclatureMembers.f_y),//10
                                NomenclatureMembers.DisplayName(NomenclatureMembers.z_hs),//11
                                M_pe.ToSmartString(DataType.Moment, "{2}[", "]{2}"),//12
                                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),//13
                                f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),//14
                                z_hs.ToSmartString(DataType.Length, "{2}[", "]{2}"),//15
                                
                                Result.ToSmartString(DataType.Length, "{2}[", "]{2}")//16
                                 },
                "ASI DG21 Sec. 4.11",EQuationPriority.Low);      
            }
            else
            {
                // In this form, M_pe, t, f_y and z_hs take slots 7 to 10 symbolically and 11 to 14
                // numerically.
                AddEquationToLog("{6} = Min((2*{7}/({8}*{9})){1}1/2{1}, {10}) = Min((2*{11}/({12}*{13})){1}1/2{1}, {14}) = {5}{15}{5}",
                new string[] {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                                
                                NomenclatureMembers.DisplayName(NomenclatureMembers.z_e),//6
                                NomenclatureMembers.DisplayName(NomenclatureMembers.M_pe),//7
                                NomenclatureMembers.DisplayName(NomenclatureMembers.t),//8
                                NomenclatureMembers.DisplayName(NomenclatureMembers.f_y),//9
                                NomenclatureMembers.DisplayName(NomenclatureMembers.z_hs),//10
                                M_pe.ToSmartString(DataType.Moment, "{2}[", "]{2}"),//11
                                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),//12
                                f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),//13
                                z_hs.ToSmartString(DataType.Length, "{2}[", "]{2}"),//14
                                
                                Result.ToSmartString(DataType.Length, "{2}[", "]{2}")//15
                                 },
                "ASI DG21 Sec. 4.11",EQuationPriority.Low);    
            }
        }
        //-----------------

        public static double Calc(double TimesFactor, double M_pe, double t, double f_y, double z_hs)
        {
            // The factor is applied after the cap, so the result can exceed z_hs. Example: M_pe
            // 1000, t 10, f_y 20 gives sqrt(2000/200) = 3.162; with z_hs 5 that is the minimum,
            // and a factor of 2 gives 6.325.
            var result = TimesFactor * MathEx.Min(Math.Sqrt(2*M_pe/(t*f_y)), z_hs);
            if (IsLogginActive()) { WriteToLog(TimesFactor, M_pe, t, f_y, z_hs, result);  }            
            return result;
        }
        public static double Calc(double M_pe, double t, double f_y, double z_hs)
        {
            // A larger M_pe of 5000 gives sqrt(50) = 7.07, so z_hs 5 is returned. A zero t or f_y
            // makes the root term infinite or NaN under double arithmetic.
            var result = MathEx.Min(Math.Sqrt(2 * M_pe / (t * f_y)), z_hs);
            if (IsLogginActive()) { WriteToLog(1.0, M_pe, t, f_y, z_hs, result); }
            return result;           
        }
    }
}
