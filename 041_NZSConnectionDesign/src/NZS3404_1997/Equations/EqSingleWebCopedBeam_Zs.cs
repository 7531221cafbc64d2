/*
 * Computes a section modulus by dividing a second moment of area by each of two fibre distances
 * and keeping the smaller quotient, optionally scaled by a times factor. Each Calc overload
 * evaluates the formula first. Only when logging is active does it pass the inputs and result to
 * WriteToLog, which picks a factored or plain template citing ASI Handbook 1 Sec. 6.4. The display
 * names come from NomenclatureMembers and do not affect the arithmetic.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// All members are static and the class declares no fields. Logging helpers come from
    /// EqEquation.
    /// </summary>
    public class EqSingleWebCopedBeam_Zs : EqEquation
    {
        /// <summary>
        /// Placeholders {6} to {11} hold display names and the later ones hold the formatted
        /// numbers. The factored template puts the factor at {7}, so every slot after it moves up
        /// by one. The plain template reuses the I_x and y_c slots in both terms of the Min, so
        /// those indices must stay aligned with the array. I_x is formatted as Area_Squared and the
        /// result as Section_Modulus.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double I_x, double d_w, double t_f, double y_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min({8}/({9} + {10} - {11}), {8}/{11})) = {7} * (Min({12}/({13} + {14} - {15}), {12}/{15})) = {5}{16}{5}"
                                            , new string[] { "~*s~"
                                                , "~*S~"
                                                , "~Unit1~"
                                                , "~symbol~"
                                                , "~*I~"
                                                , "~*B~"
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.ModulusSingleWebTeeSection_k1_75399e9d
                                                            )
                                                , TimesFactor.ToSmartString(DataType.Real)
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.SecondMomentOfAreaOfMemberNetSection_I_nc_ca1633b3
                                                            )
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.DepthOfMember_d_beam_01f31ec4
                                                            )
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.FlangeThicknessOfMemberBeing_t_f_be_c2034737
                                                            )
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.HalfTheDepthOfMember_y_net_fb51257b
                                                            )
                                                , I_x.ToSmartString(DataType.Area_Squared, "{2}[", "]{2}")
                                                , d_w.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , t_f.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , y_c.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , Result.ToSmartString(DataType.Section_Modulus, "{2}[", "]{2}")
                                            }
                                            , "ASI Handbook 1 Sec. 6.4"
                                            , EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = Min({7}/({8} + {9} - {10}), {7}/{10}) = Min({11}/({12} + {13} - {14}), {11}/{14}) = {5}{15}{5}"
                                            , new string[] { "~*s~"
                                                , "~*S~"
                                                , "~Unit1~"
                                                , "~symbol~"
                                                , "~*I~"
                                                , "~*B~"
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.ModulusSingleWebTeeSection_k1_75399e9d
                                                            )
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.SecondMomentOfAreaOfMemberNetSection_I_nc_ca1633b3
                                                            )
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.DepthOfMember_d_beam_01f31ec4
                                                            )
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.FlangeThicknessOfMemberBeing_t_f_be_c2034737
                                                            )
                                                , NomenclatureMembers.DisplayName(NomenclatureMembers.HalfTheDepthOfMember_y_net_fb51257b
                                                            )
                                                , I_x.ToSmartString(DataType.Area_Squared, "{2}[", "]{2}")
                                                , d_w.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , t_f.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , y_c.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , Result.ToSmartString(DataType.Section_Modulus, "{2}[", "]{2}")
                                            }
                                            , "ASI Handbook 1 Sec. 6.4"
                                            , EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double I_x, double d_w, double t_f, double y_c)
        {
            // The first term divides by d_w + t_f - y_c and the second by y_c, and the smaller
            // quotient is kept. Example: I_x 100e6, d_w 300, t_f 10, y_c 50 give 100e6/260 ≈
            // 384,615 and 100e6/50 = 2,000,000, so the result is about 384,615 before the factor.
            // A y_c of zero, or equal to d_w + t_f, makes a divisor zero, which double arithmetic
            // turns into an infinity or NaN rather than an exception.
            var result = TimesFactor * MathEx.Min(new double[] { I_x / (d_w + t_f - y_c), I_x / y_c });
            if (IsLogginActive())
                WriteToLog(TimesFactor, I_x, d_w, t_f, y_c, result);
            return result;
        }

        /// <summary>
        /// Unfactored overload with the same two-term minimum. It logs with a factor of 1, which
        /// matches the unscaled result.
        /// </summary>
        public static double Calc(double I_x, double d_w, double t_f, double y_c)
        {
            var result = MathEx.Min(new double[] { I_x / (d_w + t_f - y_c), I_x / y_c });
            if (IsLogginActive())
                WriteToLog(1, I_x, d_w, t_f, y_c, result);
            return result;
        }
    }
}
