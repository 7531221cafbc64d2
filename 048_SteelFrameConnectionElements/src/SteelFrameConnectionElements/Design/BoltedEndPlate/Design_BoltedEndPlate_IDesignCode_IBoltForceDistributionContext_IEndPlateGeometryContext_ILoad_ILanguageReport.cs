/*
 * Declares the bolted end-plate contracts, and none of them shares state. IDesignCode exposes
 * resistance, effective-length and limit calculations as separate calls whose results the caller
 * passes from one to the next. ILanguageReport supplies fixed report captions, and ILoad supplies
 * an axial value and in-plane moments. The interfaces fix no units.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Design.BoltedEndPlate
{
    /// <summary>
    /// Works with design code
    /// </summary>
    public interface IDesignCode
    {
        /// <summary>
        /// The nullable result lets an implementation return no value, so callers must handle null
        /// before using the resistance.
        /// </summary>
        double? BoltTensionResistance(BoltGrade grade, double area);

        double EffectiveLengthMode1(double leffnc, double leffcp);
        double EffectiveLengthMode2(double leffnc);
        double SumEffectiveLengthMode1(double leffnc, double leffcp);
        double SumEffectiveLengthMode2(double leffnc);
        double BoltElongationLengthLimit(double m, double area, double nb, double sumleff1, double v);
        double BoltElongationLength(double endPlateThickness, double v1, double v2, double washerThickness, double headHeight, double nutHeight);

        /// <summary>
        /// overrideCheck is passed by ref, so the implementation can read and change the caller's
        /// flag as well as returning its bool result.
        /// </summary>
        bool IsFullPlasticDistributionAssumed(double ftrRd, double v1, double diameter, double endPlateThickness, double v2, 
            object p, double v3, double v4, ref bool overrideCheck);
        /// <summary>
        /// This method returns object, as do both PlasticMomentResistance methods, so callers must
        /// cast or unbox the result.
        /// </summary>
        object BoltUltimateTensileStrength(BoltGrade grade);
        double? EffectiveDesignTensionResistance(double ftrRd, double ftxRd, double hr, double hx);

        bool PryingForceMayDevelp(double lb, double lbs);

        double MinimumEdgeDistance(double emin, double m);

        double QuarterDiameterOfWhasher(double widthAcrossCorners);

        /// <summary>
        /// The null default for p2 is compiled into each call site, so changing it here only takes
        /// effect in callers after they are rebuilt.
        /// </summary>
        double DesignResistanceOfTstubFlangePryingMode1(double m, double n, double ew, object p1, object p2 = null);

        object PlasticMomentResistanceMode1(double sumleff1, double tf, double fyn);

        double DesignResistanceOfTstubFlangePryingMode2(double m, double n, object p, double sumFtRd);

        object PlasticMomentResistanceMode2(double sumleff2, double tf, double fyn);

        double DesignResistanceOfTstubFlangePryingMode3(double sumFtRd);

        /// <summary>
        /// Two overloads share this name, one taking three mode resistances and one taking two, and
        /// the argument count alone selects which one runs.
        /// </summary>
        double? DesignResistanceOfTstubFlange(double fT1Rd, double fT2Rd, double fT3Rd);
        double DesignResistanceOfTstubFlangeNoPryingMode1_2(double m, object v);
        double? DesignResistanceOfTstubFlange(double fT12Rd, double fT3Rd);

        double? DesignResistanceBeamWeb(double beffwb, double tw, double v);

        double ColumnWebEffectiveThicknessDueSupplementaryWebPlates(bool v, double tw);

        double ReductionFactorOmega(double v1, double beffwc, double v2, double v3);

        double? DesignTensionResistanceUnstiffenedColumnWeb(double omega, double beffwc, double v1, double v2);

        double? TransformationParameterRight(double p1, double p2);

        double MinimumYieldStrength(double v, double fyn);

        double RowDesignMomentResistance(double v, double value);

        double? DesignMomentResistance(double mjRd);
    }

    /// <summary>
    /// Every member is a get-only string property, so callers can only read the captions.
    /// </summary>
    public interface ILanguageReport
    {
        #region Design and input

        string EndPlateBending { get; }

        string BeamWebTension { get; }

        string ColumnFlangeBending { get; }

        string ColumnWebTransverseTension { get; }

        string PlasticDistributionLimit { get; }

        string CompressionZoneUpperCase { get; }

        string RowAloneTitle { get; }

        string TwoRowsTitle { get; }

        string MultipleRowsTitle { get; }

        string TensionZoneTStubs { get; }

        string EffectiveResistance { get; }

        string ReducedResistance { get; }
        #endregion
    }

    /// <summary>
    /// Each value comes from a method call, so an implementation can compute it on demand instead
    /// of storing it.
    /// </summary>
    public interface ILoad
    {
        double Axial();
        double InPlaneMoment();
        double InPlaneMomentLeft();
    }

}
