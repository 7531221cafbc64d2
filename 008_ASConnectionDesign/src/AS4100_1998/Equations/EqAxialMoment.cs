/*
 * Computes the smaller of an axial force times a lever arm (d_b minus t_fb) and a quarter of Mx,
 * and records the working in the design log. Each Calc overload does the arithmetic first. Only
 * when IsLogginActive reports true does it pass its inputs and the finished result to WriteToLog.
 * Nothing is kept between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqAxialMoment : EqEquation
    {
        /// <summary>
        /// Result is printed as given and not recomputed here, so it must already include any
        /// factor. The first six array entries fill placeholders {0} to {5}. The symbols and
        /// formatted values start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Nx_fr, double d_b, double t_fb, double Mx, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the factored template, {7} appears twice, once in the symbolic form and once
                // in the numeric form, so the array holds TimesFactor only once.
                AddEquationToLog("{6} = {7} * (Min({8}*({9} - {10}), 0.25*{11})) = {7} * (Min({12}*({13} - {14}), 0.25*{15})) = {5}{16}{5}",
                    new string[] { "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     Nomenclature.DisplayName(358),
                                     TimesFactor.ToSmartString(),
                                     Nomenclature.DisplayName(408),
                                     Nomenclature.DisplayName(122),
                                     Nomenclature.DisplayName(575),
                                     Nomenclature.DisplayName(357),
                                     Nx_fr.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                     d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     Mx.ToSmartString(DataType.GenericForceMomentUnknown, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.GenericForceMomentUnknown, "{2}[", "]{2}")
                    },
                      "DG12 Sec. 9.4",
                        ConnectionDesignFramework.Design.EQuationPriority.High);
            }
            else
            {
                // The unfactored template has no multiplier, so each index from {7} on is one
                // lower than in the factored branch.
                AddEquationToLog("{6} = Min({7}*({8} - {9}), 0.25*{10}) = Min({11}*({12} - {13}), 0.25*{14}) = {5}{15}{5}",
                    new string[] { "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     Nomenclature.DisplayName(358),
                                     Nomenclature.DisplayName(408),
                                     Nomenclature.DisplayName(122),
                                     Nomenclature.DisplayName(575),
                                     Nomenclature.DisplayName(357),
                                     Nx_fr.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                     d_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     Mx.ToSmartString(DataType.GenericForceMomentUnknown, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.GenericForceMomentUnknown, "{2}[", "]{2}")
                    },
                       "DG12 Sec. 9.4",
                         ConnectionDesignFramework.Design.EQuationPriority.High);
            }
        }

        /// <summary>
        /// Example: Nx_fr 100, d_b 300, t_fb 20 and Mx 40000 give Min(100*280, 0.25*40000) =
        /// Min(28000, 10000) = 10000. A TimesFactor of 0.9 then gives 9000.
        /// </summary>
        public static double Calc(double TimesFactor, double Nx_fr, double d_b, double t_fb, double Mx)
        {
            double Result = MathEx.Min(new double[] { Nx_fr * (d_b - t_fb), 0.25 * Mx });

            // The factor scales the value after the Min is taken, which matches the logged form
            // factor * (Min(...)).
            Result *= TimesFactor;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, Nx_fr, d_b, t_fb, Mx, Result);
            }

            return Result;
        }

        /// <summary>
        /// Same computation without a factor. It logs with a factor of 1.0, and WriteToLog chooses
        /// the template from that.
        /// </summary>
        public static double Calc(double Nx_fr, double d_b, double t_fb, double Mx)
        {
            double Result = MathEx.Min(new double[] { Nx_fr * (d_b - t_fb), 0.25 * Mx });

            if (IsLogginActive())
            {
                WriteToLog(1.0, Nx_fr, d_b, t_fb, Mx, Result);
            }

            return Result;
        }

    }
}
