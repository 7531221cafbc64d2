/*
 * Computes a tensile resistance per unit length for a partial joint penetration groove weld as the
 * product of a resistance factor, a thickness and an ultimate strength, optionally scaled by a
 * further factor. Calc finishes the product before logging. WriteToLog then records the symbols,
 * the substituted values and a result formatted as force per length under the clause reference,
 * choosing its template through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqPartialJPGWTensileResistancePerUnitLength : EqEquation
    {

        #region Log

        private static void WriteToLog(double TimesFactor, double phi_w, double t_w_beam, double F_u, double Result)
        {


            // phi_w is formatted as a plain number, t_w_beam as a length and F_u as a stress. The
            // result is shown as force per length, which is the unit the product of a thickness
            // and a stress works out to.
            if (MustApplyTimesFactor(TimesFactor))
            {
                 AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new[] { "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureWelds.DisplayName(27),
                            TimesFactor.ToSmartString(),
                            NomenclatureWelds.DisplayName(6),
                            NomenclatureWelds.DisplayName(28),
                            NomenclatureWelds.DisplayName(16),
                            phi_w.ToSmartString(),
                            t_w_beam.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}"),
                            F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    },
                    "Cl. 13.13.2.2", EQuationPriority.Medium );
            }
            else
            {
                 AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new[] { "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureWelds.DisplayName(27),
                            NomenclatureWelds.DisplayName(6),
                            NomenclatureWelds.DisplayName(28),
                            NomenclatureWelds.DisplayName(16),
                            phi_w.ToSmartString(),
                            t_w_beam.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}"),
                            F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    },
                    "Cl. 13.13.2.2",
                    EQuationPriority.Medium);


            }
        }

        #endregion Log

        /// <summary>
        /// CAN/CSA-S16-14 Cl. 13.13.2.2 p.407
        /// R_u = {phi_w}*{t_w_beam}*{F_u}
        /// </summary>
        public static double Calc(
            double TimesFactor,
            double phi_w,
            double t_w_beam,
            double F_u)
        {

            // Example: phi_w = 0.67, t_w_beam = 10 mm and F_u = 450 MPa give 0.67*10*450 = 3015
            // N/mm, about 3.0 kN/mm. TimesFactor multiplies this separately from phi_w, so the two
            // factors compound.
            double Result = TimesFactor * (phi_w * t_w_beam * F_u);

            if (IsLogginActive()) { WriteToLog(TimesFactor, phi_w, t_w_beam, F_u, Result); }

            return Result;

        }


        /// <summary>
        /// CAN/CSA-S16-14 Cl. 13.13.2.2 p.407
        /// R_u = {phi_w}*{t_w_beam}*{F_u}
        /// </summary>
        public static double Calc(
            double phi_w,
            double t_w_beam,
            double F_u)
        {

            // Unfactored form, the same product with a factor of 1 passed to the log.
            double Result = phi_w * t_w_beam * F_u;

            if (IsLogginActive()) { WriteToLog(1, phi_w, t_w_beam, F_u, Result); }

            return Result;

        }

    }
}
