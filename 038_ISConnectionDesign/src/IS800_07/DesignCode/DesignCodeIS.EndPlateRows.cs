/*
 * Every member is an explicit implementation of IDesignCode, so it is reachable only through an
 * IDesignCode reference and never clashes with the class's own methods of the same name and arity.
 * Where the interface passes or returns object, the value is unboxed with a cast on the way in or
 * boxed on the way out; the other members pass straight through.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Design.BoltedEndPlate;

namespace ISConnectionDesign.IS800_07.DesignCode
{
    /// <summary>
    /// The design code as the steel elements' bolted end plate rows read it: each member forwards to
    /// this code's method of the same name (the T-stub plastic moments and the bolt strength travel
    /// boxed through that interface).
    /// </summary>
    public partial class DesignCodeIS : IDesignCode
    {
        /// <summary>
        /// Design tension strength of one bolt of the given shank area (the diameter is that of a
        /// circle of this area): Tdb = Tnb / gamma_mb.
        /// </summary>
        double? IDesignCode.BoltTensionResistance(BoltGrade grade, double area)
        {
            // The bolt diameter is rebuilt from the area as sqrt(4A/pi): an area of 314.16 gives
            // sqrt(400) = 20, which goes with the grade to the nominal capacity and from there to
            // the design strength.
            return BoltDesignTensionStrength(BoltNominalTensionCapacity(grade, Math.Sqrt(4.0 * area / Math.PI)));
        }

        bool IDesignCode.IsFullPlasticDistributionAssumed(double ftrRd, double v1, double diameter, double endPlateThickness, double v2,
            object p, double v3, double v4, ref bool overrideCheck)
        {
            // Unboxing with (double) requires p to hold a boxed double; a boxed int or float
            // throws InvalidCastException and null throws NullReferenceException.
            return IsFullPlasticDistributionAssumed(ftrRd, v1, diameter, endPlateThickness, v2, (double)p, v3, v4, ref overrideCheck);
        }

        object IDesignCode.BoltUltimateTensileStrength(BoltGrade grade)
        {
            return BoltUltimateTensileStrength(grade);
        }

        double? IDesignCode.EffectiveDesignTensionResistance(double ftrRd, double ftxRd, double hr, double hx)
        {
            return EffectiveDesignTensionResistance(ftrRd, ftxRd, hr, hx);
        }

        double IDesignCode.DesignResistanceOfTstubFlangePryingMode1(double m, double n, double ew, object p1, object p2)
        {
            // p1 must be a boxed double, while p2 goes through (double?), so a null p2 arrives as
            // a missing value instead of throwing.
            return DesignResistanceOfTstubFlangePryingMode1(m, n, ew, (double)p1, (double?)p2);
        }

        object IDesignCode.PlasticMomentResistanceMode1(double sumleff1, double tf, double fyn)
        {
            return PlasticMomentResistanceMode1(sumleff1, tf, fyn);
        }

        double IDesignCode.DesignResistanceOfTstubFlangePryingMode2(double m, double n, object p, double sumFtRd)
        {
            return DesignResistanceOfTstubFlangePryingMode2(m, n, (double)p, sumFtRd);
        }

        object IDesignCode.PlasticMomentResistanceMode2(double sumleff2, double tf, double fyn)
        {
            return PlasticMomentResistanceMode2(sumleff2, tf, fyn);
        }

        double? IDesignCode.DesignResistanceOfTstubFlange(double fT1Rd, double fT2Rd, double fT3Rd)
        {
            return DesignResistanceOfTstubFlange(fT1Rd, fT2Rd, fT3Rd);
        }

        double IDesignCode.DesignResistanceOfTstubFlangeNoPryingMode1_2(double m, object v)
        {
            return DesignResistanceOfTstubFlangeNoPryingMode1_2(m, (double)v);
        }

        /// <summary>
        /// Two overloads share the name DesignResistanceOfTstubFlange: one takes three separate
        /// mode resistances and this one a combined mode 1-2 value with mode 3; each forwards to
        /// the own-class overload with the same number of arguments.
        /// </summary>
        double? IDesignCode.DesignResistanceOfTstubFlange(double fT12Rd, double fT3Rd)
        {
            return DesignResistanceOfTstubFlange(fT12Rd, fT3Rd);
        }

        double? IDesignCode.DesignResistanceBeamWeb(double beffwb, double tw, double v)
        {
            return DesignResistanceBeamWeb(beffwb, tw, v);
        }

        double? IDesignCode.DesignTensionResistanceUnstiffenedColumnWeb(double omega, double beffwc, double v1, double v2)
        {
            return DesignTensionResistanceUnstiffenedColumnWeb(omega, beffwc, v1, v2);
        }

        double? IDesignCode.TransformationParameterRight(double p1, double p2)
        {
            return TransformationParameterRight(p1, p2);
        }

        double? IDesignCode.DesignMomentResistance(double mjRd)
        {
            return DesignMomentResistance(mjRd);
        }
    }
}
