/*
 * Weld design checks for AISC 360, as one part of a partial class. Almost every method forwards
 * its arguments to the m_specifications object and returns its result. Overloads that take a
 * TGenericPlate unpack the plate's weld, fillet lengths, weld size and material values, then chain
 * to a scalar overload. Group-strength and required-size methods first call WeldGroupCFactors to
 * get dk and dm from the fillet arrangement, eccentricity and force angle, then hand those factors
 * to the specifications. Private helpers at the end map section shapes to counts and thicknesses,
 * classify direct connections, and flatten two optional plates into the long argument list of
 * another GetNetArea overload.
 */
using AISCSpecifications.AISC360;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;
using WeldGroupList = CSAConnectionDesign.WeldGroupList;
using TWeldGroup = CSAConnectionDesign.TWeldGroup;
using RWeldArrange = CSAConnectionDesign.RWeldArrange;

namespace AISCConnectionDesign.AISC360.DesignCode
{
    /// <summary>
    /// Class that defines all AISC 360 related design code formulas and other functions.
    /// </summary>
    public partial class TDesignCodeAISC : DesignCodeBase
    {
        /// <summary>
        /// Gets the required end plate weld length for direct connection.
        /// </summary>
        /// <param name="L"></param>
        /// <param name="D"></param>
        /// <returns></returns>
        public double GetEndPlateWeldLength(double L, double D)
        {
            // Passes L and D through untouched; the returned length is whatever the specifications
            // object computes for them.
            return m_specifications.GetEndPlateWeldLength(L, D);
        }

        /// <summary>
        /// Takes the toe and heel fillet lengths as given and returns the specifications result for
        /// them.
        /// </summary>
        public double GetBraceFilletWeldLength(double Ltoe, double Lheel)
        {
            return m_specifications.GetBraceFilletWeldLength(Ltoe, Lheel);
        }

        /// <summary>
        /// Plate overload: reads the weld, fillet arrangement and the side, top and bottom fillet
        /// lengths from Plate, so Plate must not be null.
        /// </summary>
        public double GetMinimumRequiredWeldSize(TGenericPlate Plate, double Force, double ForceAngle, double WeldsEccentricity)
        {
            return GetMinimumRequiredWeldSize(Plate.Weld, Plate.FilletType, Plate.SideFillet, Plate.TopFillet, Plate.BottomFillet, Force, ForceAngle, WeldsEccentricity);
        }

        /// <summary>
        /// Gets the required weld size for weld group.
        /// </summary>
        /// <param name="weld"></param>
        /// <param name="filletType"></param>
        /// <param name="sideFillet"></param>
        /// <param name="topFillet"></param>
        /// <param name="bottomFillet"></param>
        /// <param name="Force"></param>
        /// <param name="ForceAngle"></param>
        /// <param name="WeldsEccentricity"></param>
        /// <returns></returns>
        public double GetMinimumRequiredWeldSize(Weld weld, FilletArrangeType filletType, double sideFillet, double topFillet, double bottomFillet, double Force, double ForceAngle, double WeldsEccentricity)
        {
            double dk = 0, dm = 0;

            // WeldGroupCFactors has to run first because it produces dk and dm, which the size
            // formula below needs. All three fillet lengths, the eccentricity and the force angle
            // feed those two factors.
            WeldGroupCFactors(weld, filletType, sideFillet, topFillet, bottomFillet, WeldsEccentricity, ForceAngle, out dk, out dm);

            // Only sideFillet goes in as the length argument here. The top and bottom lengths
            // affect the result only through dk and dm.
            return m_specifications.GetMinimumRequiredWeldSize(sideFillet, Force, dk, dm);
        }

        /// <summary>
        /// Needs no arrangement factors: the required size comes from force, Fexx and a single weld
        /// length.
        /// </summary>
        public double GetMinimumRequiredSimpleWeldSize(double Force, double Fexx, double WeldLength)
        {
            return m_specifications.GetMinimumRequiredSimpleWeldSize(Force, Fexx, WeldLength);
        }

        /// <summary>
        /// Models the plate as parallel side welds only. The arrangement is forced to EOStoEOS and
        /// DistanceBetweenWelds fills both the top and bottom slots, so the plate's own FilletType,
        /// TopFillet and BottomFillet are not read. For example, SideFillet 200 and distance 150
        /// reach WeldGroupCFactors as lengths 200, 150, 150.
        /// </summary>
        public double GetMinimumRequiredWeldSizeForWeldsAtBothSidesOnly(TGenericPlate Plate, double Force, double ForceAngle, double WeldsEccentricity, double DistanceBetweenWelds)
        {
            double dk = 0;
            double dm = 0;

            WeldGroupCFactors(Plate.Weld, FilletArrangeType.EOStoEOS, Plate.SideFillet, DistanceBetweenWelds, DistanceBetweenWelds, WeldsEccentricity, ForceAngle, out dk, out dm);
            // The side fillet length and the factors just computed are passed to the
            // both-sides-only size formula, not to the general one used by
            // GetMinimumRequiredWeldSize.
            return m_specifications.GetMinimumRequiredWeldSizeForWeldsAtBothSidesOnly(Plate.SideFillet, Force, dk, dm);
        }

        public double GetDoubleAngleSupportRequiredMinimumWeldSize(TGenericPlate Plate, double Force)
        {
            // Plate overload: reads Plate.b, Plate.L and the weld's Fexx, and forwards them with
            // Force in that order.
            return GetDoubleAngleSupportRequiredMinimumWeldSize(Plate.b, Plate.L, Plate.Weld.Fexx, Force);
        }

        public double GetDoubleAngleSupportRequiredMinimumWeldSize(double b, double L, double fexx, double Force)
        {
            return m_specifications.GetDoubleAngleSupportRequiredMinimumWeldSize(b, L, fexx, Force);
        }

        /// <summary>
        /// Gets the weld groups available strenght.
        /// </summary>
        /// <param name="ConnectorNumber"></param>
        /// <param name="FilletType"></param>
        /// <param name="WeldD"></param>
        /// <param name="Weld"></param>
        /// <param name="ForceAngle"></param>
        /// <param name="Lw"></param>
        /// <param name="Ltop"></param>
        /// <param name="Lbot"></param>
        /// <param name="WeldsEccentricity"></param>
        /// <returns></returns>
        public double GetWeldGroupAvailableStrength(int ConnectorNumber, FilletArrangeType FilletType, int WeldD, Weld Weld, double ForceAngle, double Lw, double Ltop, double Lbot, double WeldsEccentricity)
        {
            double dk, dm;
            // Fills dk and dm from the arrangement before strength is computed. The arguments are
            // reordered for WeldGroupCFactors, which takes the weld, arrangement and lengths
            // first, then eccentricity, then angle.
            WeldGroupCFactors(Weld, FilletType, Lw, Ltop, Lbot, WeldsEccentricity, ForceAngle, out dk, out dm);

            // dk is passed in the c slot and dm in the c1 slot of the scalar overload below. Lw is
            // also the length used for the strength itself.
            return GetWeldGroupAvailableStrength(ConnectorNumber, WeldD, Lw, dk, dm);
        }

        /// <summary>
        /// Scalar overload for callers that already hold the factors. It skips WeldGroupCFactors
        /// entirely, so c and c1 must already match the arrangement and load.
        /// </summary>
        public double GetWeldGroupAvailableStrength(int ConnectorNumber, int WeldD, double Lw, double c, double c1)
        {
            return m_specifications.GetWeldGroupAvailableStrength(ConnectorNumber, WeldD, Lw, c, c1);
        }

        public double GetWeldGroupAvailableStrength(int ConnectorNumber, TGenericPlate Plate, double ForceAngle, double WeldsEccentricity)
        {
            // Maps the plate's SideFillet to Lw and its TopFillet and BottomFillet to Ltop and
            // Lbot.
            return GetWeldGroupAvailableStrength(ConnectorNumber, Plate.FilletType, Plate.WeldD, Plate.Weld, ForceAngle, Plate.SideFillet, Plate.TopFillet, Plate.BottomFillet, WeldsEccentricity);
        }

        /// <summary>
        /// Alias of GetWeldGroupAvailableStrength with ConnectorNumber defaulting to 1. Note that
        /// ForceAngle moves ahead of the lengths in the forwarded call.
        /// </summary>
        public double WeldGroupShear(FilletArrangeType filletType, int weldD, Weld weld, double Lw, double Ltop, double Lbot, double ForceAngle, double WeldsEccentricity, int ConnectorNumber = 1)
        {
            return GetWeldGroupAvailableStrength(ConnectorNumber, filletType, weldD, weld, ForceAngle, Lw, Ltop, Lbot, WeldsEccentricity);
        }

        public double WeldGroupShear(TGenericPlate Plate, double ForceAngle, double WeldsEccentricity, int ConnectorNumber)
        {
            // Plate overload: unpacks the same plate members as GetWeldGroupAvailableStrength's
            // plate overload and keeps the caller's connector count.
            return WeldGroupShear(Plate.FilletType, Plate.WeldD, Plate.Weld, Plate.SideFillet, Plate.TopFillet, Plate.BottomFillet, ForceAngle, WeldsEccentricity, ConnectorNumber);
        }

        public double WeldGroupShear(TGenericPlate Plate, double ForceAngle, double WeldsEccentricity)
        {
            // Uses a connector count of 1.
            return WeldGroupShear(Plate, ForceAngle, WeldsEccentricity, 1);
        }

        /// <summary>
        /// Computes dk and dm the same way as the other group methods. ConnectorNumber is a double
        /// here, not an int, and the specifications apply ReductionFactor along with the side
        /// fillet length and weld size.
        /// </summary>
        public double WeldGroupShearWithRedutionFactor(TGenericPlate Plate, double ForceAngle, double WeldsEccentricity, double ConnectorNumber, double ReductionFactor)
        {
            double dk, dm;

            WeldGroupCFactors(Plate.Weld, Plate.FilletType, Plate.SideFillet, Plate.TopFillet, Plate.BottomFillet, WeldsEccentricity, ForceAngle, out dk, out dm);

            return m_specifications.WeldGroupShearWithRedutionFactor(dk, dm, ConnectorNumber, ReductionFactor, Plate.SideFillet, Plate.WeldD);
        }

        /// <summary>
        /// Gets the available strength of the weld group using the eros to eros formula.
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="ForceAngle"></param>
        /// <param name="WeldsEccentricity"></param>
        /// <param name="DistanceBetweenWelds"></param>
        /// <returns></returns>
        public double WeldGroupShearBothSidesOnly(TGenericPlate Plate, double ForceAngle, double WeldsEccentricity, double DistanceBetweenWelds)
        {
            // Strength counterpart of GetMinimumRequiredWeldSizeForWeldsAtBothSidesOnly. It uses
            // the EOStoEOS arrangement, DistanceBetweenWelds in both the top and bottom slots, and
            // a fixed connector count of 1.
            return GetWeldGroupAvailableStrength(1, FilletArrangeType.EOStoEOS, Plate.WeldD, Plate.Weld, ForceAngle, Plate.SideFillet, DistanceBetweenWelds, DistanceBetweenWelds, WeldsEccentricity);
        }

        /// <summary>
        /// Gets the welds X gravitational center.
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="ForceAngle"></param>
        /// <returns></returns>
        public double WeldGroupXGravCenter(TGenericPlate Plate, double ForceAngle)
        {
            // Plate overload: reads Fexx and WeldD from the plate and its three fillet lengths.
            return WeldGroupXGravCenter(Plate.Weld.Fexx, Plate.WeldD, Plate.SideFillet, Plate.TopFillet, Plate.BottomFillet, ForceAngle);
        }

        public double WeldGroupXGravCenter(double fexx, int weldD, double sideFilletLength, double topFilletLength, double bottomFilletLength, double ForceAngle)
        {
            // A fresh arrangement and weld group are built on every call, and nothing is cached.
            // Each call therefore repeats the construction cost, but no state carries over between
            // calls.
            RWeldArrange weldArrange = new RWeldArrange();
            // CWeld loads the side, top and bottom lengths into the arrangement before the group
            // is built from it.
            weldArrange.CWeld(sideFilletLength, topFilletLength, bottomFilletLength);
            // The group is constructed with 0 as its first argument, together with the force
            // angle, Fexx, weld size and the arrangement above.
            TWeldGroup weldGroup = new TWeldGroup(0, ForceAngle, fexx, weldD, weldArrange);

            // Only the X centre of gravity of the constructed group is read; the rest of the group
            // is discarded.
            return weldGroup.XGravCenter;
        }

        /// <summary>
        /// Gets the weld capacity using the simple(without load angle) method.
        /// </summary>
        /// <param name="TotalWeldLength"></param>
        /// <param name="Fexx"></param>
        /// <param name="FilletNumber"></param>
        /// <param name="WeldD"></param>
        /// <returns></returns>
        public double WeldCapacitySimple(double TotalWeldLength, double Fexx, double FilletNumber, int WeldD)
        {
            // The fillet count is a double here and is forwarded as given to the specifications.
            return m_specifications.WeldCapacitySimple(TotalWeldLength, Fexx, FilletNumber, WeldD);
        }

        public double WeldCapacitySimple(double TotalWeldLength, double Fexx, int WeldD)
        {
            // Shorthand that assumes one fillet.
            return WeldCapacitySimple(TotalWeldLength, Fexx, 1, WeldD);
        }

        /// <summary>
        /// Gets the weld capacity using the simple(without load angle) method.
        /// </summary>
        /// <param name="Plate"></param>
        /// <param name="TotalWeldLength"></param>
        /// <returns></returns>
        public double WeldCapacitySimple(TGenericPlate Plate, double TotalWeldLength)
        {
            // Plate overload: reads Fexx and WeldD from the plate. TotalWeldLength still comes
            // from the caller, not from the plate's fillet lengths.
            return WeldCapacitySimple(TotalWeldLength, Plate.Weld.Fexx, Plate.WeldD);
        }

        public double GenericWeldStrength(double WeldLength, double WeldFexx, int WeldD)
        {
            // Strength for one length of weld from Fexx and weld size, taken straight from the
            // specifications.
            return m_specifications.GenericWeldStrength(WeldLength, WeldFexx, WeldD);
        }

        public double WeldCapacitySimplePerUnitLength(double Fexx, double FilletNumber, int WeldD)
        {
            // Per-unit-length form of WeldCapacitySimple: it takes no length, so the caller
            // multiplies by a length if a total is needed.
            return m_specifications.WeldCapacitySimplePerUnitLength(Fexx, FilletNumber, WeldD);
        }

        public double TransversalWeldCapacitySimple(double TotalWeldLength, double Fexx, double FilletNumber, int WeldD)
        {
            // Transversal and longitudinal variants share the same argument list. Which fillet
            // direction applies is decided only by which method is called.
            return m_specifications.TransversalWeldCapacitySimple(TotalWeldLength, Fexx, FilletNumber, WeldD);
        }

        public double LongitudinalWeldCapacitySimple(double TotalWeldLength, double Fexx, double FilletNumber, int WeldD)
        {
            return m_specifications.LongitudinalWeldCapacitySimple(TotalWeldLength, Fexx, FilletNumber, WeldD);
        }

        public double TotalWeldCapacitySimple(double ToeWeldDesignStrength, double HeelWeldDesignStrength)
        {
            // Combines toe and heel strengths already computed by the caller into one total
            // through the specifications.
            return m_specifications.TotalWeldCapacitySimple(ToeWeldDesignStrength, HeelWeldDesignStrength);
        }

        public double WeldCapacitySimpleWithLoadAngle(double TotalWeldLength, double Fexx, double LoadAngleFactor, double WeldsNumber, int WeldD)
        {
            // The load angle factor is supplied by the caller; WeldLoadAngleFactor below is one
            // way to obtain it from an angle.
            return m_specifications.WeldCapacitySimpleWithLoadAngle(TotalWeldLength, Fexx, LoadAngleFactor, WeldsNumber, WeldD);
        }

        public double WeldCapacitySimpleWithLoadAnglePerUnit(double Fexx, double LoadAngleFactor, double WeldsNumber, int WeldD, MomentFrameType MomentFrameType)
        {
            // The framework's MomentFrameType is converted with GetConvertedMomentFrameType before
            // forwarding. The specifications object only ever sees the converted value.
            return m_specifications.WeldCapacitySimpleWithLoadAnglePerUnit(Fexx, LoadAngleFactor, WeldsNumber, WeldD, GetConvertedMomentFrameType(MomentFrameType));
        }

        public double WeldCapacitySimpleWithLoadAnglePerUnitLength(double Fexx, double LoadAngleFactor, double WeldsNumber, int WeldD)
        {
            return m_specifications.WeldCapacitySimpleWithLoadAnglePerUnitLength(Fexx, LoadAngleFactor, WeldsNumber, WeldD);
        }

        public double WeldCapacitySimpleWithReductionFactor(double TotalWeldLength, double Fexx, double ReductionFactor, double WeldsNumber, int WeldD)
        {
            // Same shape as the load-angle capacity, but the caller supplies a reduction factor in
            // its place.
            return m_specifications.WeldCapacitySimpleWithReductionFactor(TotalWeldLength, Fexx, ReductionFactor, WeldsNumber, WeldD);
        }

        public double WeldCapacityReductionFactor(double tp, double tpmin)
        {
            // Derives a factor from the plate thickness tp and the value tpmin as computed by the
            // specifications.
            return m_specifications.WeldCapacityReductionFactor(tp, tpmin);
        }

        public double WeldLoadAngleFactor(double LoadAngle)
        {
            // Turns a load angle into the factor that the load-angle capacity methods take.
            return m_specifications.WeldLoadAngleFactor(LoadAngle);
        }

        public double WeldCapacityForLongitudinalAndTransversalFillets(double LongitudinalWeldsCapacity, double TransversalWeldsCapacity)
        {
            // Merges the longitudinal and transversal capacities, already computed by the caller,
            // into one value.
            return m_specifications.WeldCapacityForLongitudinalAndTransversalFillets(LongitudinalWeldsCapacity, TransversalWeldsCapacity);
        }

        public double FilletWeldShearGrossArea(double WeldLength, double PlateThickness)
        {
            // The gross shear area comes from weld length and plate thickness.
            // FilletWeldShearNetArea then takes that gross area as its only input, so the two are
            // meant to be called in that order.
            return m_specifications.FilletWeldShearGrossArea(WeldLength, PlateThickness);
        }

        public double FilletWeldShearNetArea(double WeldShearGrossArea)
        {
            return m_specifications.FilletWeldShearNetArea(WeldShearGrossArea);
        }

        public double FilletWeldTensionNetArea(double BraceMemberWidth, double PlateThickness)
        {
            // Tension net area takes the brace member width instead of a weld length.
            return m_specifications.FilletWeldTensionNetArea(BraceMemberWidth, PlateThickness);
        }

        public double FilletWeldBlockShearLength(double FilletWeldMaxLength, double ClearDistance)
        {
            // The block shear length is built from the maximum fillet length, which
            // FilletWeldMaximumLength below gives from the toe and heel lengths, and a clear
            // distance.
            return m_specifications.FilletWeldBlockShearLength(FilletWeldMaxLength, ClearDistance);
        }

        public double FilletWeldMaximumLength(double Ltoe, double Lheel)
        {
            return m_specifications.FilletWeldMaximumLength(Ltoe, Lheel);
        }

        public double DirectlyWeldedPlateBCFShearGrossArea(double WeldLength, double WebThickness)
        {
            // The shear and tension gross areas for the directly welded BCF case read the web
            // thickness. The tension area also uses the section area and SectionT.
            return m_specifications.DirectlyWeldedPlateBCFShearGrossArea(WeldLength, WebThickness);
        }

        public double DirectlyWeldedPlateBCFTensionGrossArea(double SectionArea, double WebThickness, double SectionT)
        {
            return m_specifications.DirectlyWeldedPlateBCFTensionGrossArea(SectionArea, WebThickness, SectionT);
        }

        public double DirectlyWeldedPlateShearNetArea(double WeldLength, double PlateThickness)
        {
            return m_specifications.DirectlyWeldedPlateShearNetArea(WeldLength, PlateThickness);
        }

        public double DirectlyWeldedPlateFilletWeldLengthAtFlange(double ExtentionLength, double BeamSetback, double CornerClip, double WeldSize)
        {
            // The weld length at the flange is derived from extension length, beam setback, corner
            // clip and weld size, all supplied by the caller.
            return m_specifications.DirectlyWeldedPlateFilletWeldLengthAtFlange(ExtentionLength, BeamSetback, CornerClip, WeldSize);
        }

        public double DirectlyWeldedPlateDesignForceOnWeldsAlongGusset(double HorizontalForce, double VerticalForce, double Moment, double WeldLength, bool IsGussetBeamInterface)
        {
            // Force and angle for the welds along the gusset take identical inputs. The flag
            // IsGussetBeamInterface selects which interface the specifications compute for.
            return m_specifications.DirectlyWeldedPlateDesignForceOnWeldsAlongGusset(HorizontalForce, VerticalForce, Moment, WeldLength, IsGussetBeamInterface);
        }

        public double DirectlyWeldedPlateWeldsAlongGussetForceAngle(double HorizontalForce, double VerticalForce, double Moment, double WeldLength, bool IsGussetBeamInterface)
        {
            return m_specifications.DirectlyWeldedPlateWeldsAlongGussetForceAngle(HorizontalForce, VerticalForce, Moment, WeldLength, IsGussetBeamInterface);
        }

        public double DirectlyWeldedPlateTensionGrossArea(double WeldLength, double SupportWebThickness, double BeamWebThickness)
        {
            // The tension gross area uses both the support and beam web thicknesses.
            // DirectlyWeldedPlateTensionNetArea takes this gross area as its input.
            return m_specifications.DirectlyWeldedPlateTensionGrossArea(WeldLength, SupportWebThickness, BeamWebThickness);
        }

        public double DirectlyWeldedPlateTensionNetArea(double WeldTensionGrossArea)
        {
            return m_specifications.DirectlyWeldedPlateTensionNetArea(WeldTensionGrossArea);
        }

        public double DoubleAngleSupportWeldStrength(double fexx, int weldD, double L, double b)
        {
            // Scalar form of the double angle support weld strength. Note the order: Fexx, weld
            // size, L, then b.
            return m_specifications.DoubleAngleSupportWeldStrength(fexx, weldD, L, b);
        }

        public double DoubleAngleSupportWeldStrength(TGenericPlate Plate)
        {
            // Plate overload: maps the plate's b and L into the scalar overload's last two slots.
            return DoubleAngleSupportWeldStrength(Plate.Weld.Fexx, Plate.WeldD, Plate.L, Plate.b);
        }

        public double UnstiffenedSeatedSupportWeldStrength(TGenericPlate PlateSupport, double eccentricity)
        {
            // Reads Fexx, b and WeldD from the support plate; the eccentricity is supplied by the
            // caller.
            return m_specifications.UnstiffenedSeatedSupportWeldStrength(PlateSupport.Weld.Fexx, PlateSupport.b, eccentricity, PlateSupport.WeldD);
        }

        public double HSSRectFlareBevelTensionStrenght(double SectionR, double SupportWeldFEEx, double FlareWeldLength)
        {
            // The flare bevel tension and shear strengths for rectangular HSS take the same three
            // inputs. Which formula applies depends only on the method called.
            return m_specifications.HSSRectFlareBevelTensionStrenght(SectionR, SupportWeldFEEx, FlareWeldLength);
        }

        public double HSSRectFlareBevelShearStrenght(double SectionR, double SupportWeldFEEx, double FlareWeldLength)
        {
            return m_specifications.HSSRectFlareBevelShearStrenght(SectionR, SupportWeldFEEx, FlareWeldLength);
        }

        public double StiffenedSeatWeldCapacity(TGenericPlate Plate, double WeldLength, double eccentricity)
        {
            // Fexx and weld size come from Plate, weld length and eccentricity from the caller.
            // The third argument is fixed at 1.0 instead of being taken from the caller.
            return m_specifications.StiffenedSeatWeldCapacity(Plate.Weld.Fexx, WeldLength, 1.0, eccentricity, Plate.WeldD);
        }

        public double StiffenedSeatWeldEccentricity(double b)
        {
            // Gives the seat weld eccentricity from b. The value can be passed to
            // StiffenedSeatWeldCapacity above as its eccentricity.
            return m_specifications.StiffenedSeatWeldEccentricity(b);
        }

        public double FullPenetrationWeldStrength(TGenericPlate SupportPlate, TGenericPlate BeamPlate)
        {
            // Plate overload: flange width, flange thickness and Fy come from BeamPlate, but only
            // Fy is read from SupportPlate. BeamPlate.Section and both Material members must be
            // non-null.
            return FullPenetrationWeldStrength(BeamPlate.Section.bf, BeamPlate.Section.tf, BeamPlate.Material.Fy, SupportPlate.Material.Fy);
        }

        /// <summary>
        /// Gets the full penetration weld strength.
        /// </summary>
        /// <param name="BeamSectionBf"></param>
        /// <param name="BeamSectionTf"></param>
        /// <param name="BeamMaterialFy"></param>
        /// <param name="SupportMaterialFy"></param>
        /// <returns></returns>
        public double FullPenetrationWeldStrength(double BeamSectionBf, double BeamSectionTf, double BeamMaterialFy, double SupportMaterialFy)
        {
            return m_specifications.FullPenetrationWeldStrength(BeamSectionBf, BeamSectionTf, BeamMaterialFy, SupportMaterialFy);
        }

        public double ShearYieldingAtWeldFace(double tp, double fy, double totalweldlength, double WeldsNumber)
        {
            return m_specifications.ShearYieldingAtWeldFace(tp, fy, totalweldlength, WeldsNumber);
        }

        public double ShearYieldingAtWeldFace(TGenericPlate Plate, double totalweldlength, double WeldsNumber)
        {
            // Plate overload: uses the plate's thickness and material Fy. Total weld length and
            // weld count still come from the caller.
            return ShearYieldingAtWeldFace(Plate.tp, Plate.Material.Fy, totalweldlength, WeldsNumber);
        }

        public double ConnectingElementRuptureAvailableStrengthAtWelds(double Fu, double tp)
        {
            // The available rupture strength of the connecting element depends only on Fu and
            // thickness. The required-strength counterpart below depends on the weld.
            return m_specifications.ConnectingElementRuptureAvailableStrengthAtWelds(Fu, tp);
        }

        public double ConnectingElementRuptureRequiredStrengthAtWelds(double Fexx, double WeldD, int WeldsNumber, bool HasWeldsOnBothSides)
        {
            // WeldD is a double here, unlike the int weld sizes used elsewhere in this class, and
            // HasWeldsOnBothSides is passed through to the specifications.
            return m_specifications.ConnectingElementRuptureRequiredStrengthAtWelds(Fexx, WeldD, WeldsNumber, HasWeldsOnBothSides);
        }

        public double? MinimumLengthForFilletWelds(double weldSize)
        {
            // Returns a nullable value, so callers must be ready for null as well as a number.
            return m_specifications.MinimumLengthForFilletWelds(weldSize);
        }

        public double? EfectiveLengthForFilletWelds(double realLength, double weldSize)
        {
            // Also nullable. The effective length is computed from the real length and weld size
            // by the specifications.
            return m_specifications.EfectiveLengthForFilletWelds(realLength, weldSize);
        }

        public double WeldGroupConcentricDesignForceX(double Pux, double Lx)
        {
            // Concentric part of the X force per unit length, from the force Pux and the length
            // Lx. WeldGroupMomentDesignForceX supplies the moment part from Muz, the distance cy
            // and the polar value Iwp.
            return m_specifications.WeldGroupConcentricDesignForceX(Pux, Lx);
        }

        public double WeldGroupMomentDesignForceX(double Muz, double cy, double Iwp)
        {
            return m_specifications.WeldGroupMomentDesignForceX(Muz, cy, Iwp);
        }

        public double WeldGroupConcentricDesignForceY(double Puy, double Ly)
        {
            // Y counterparts of the X methods. Note that the moment part for Y takes cx, not cy.
            return m_specifications.WeldGroupConcentricDesignForceY(Puy, Ly);
        }

        public double WeldGroupMomentDesignForceY(double Muz, double cx, double Iwp)
        {
            return m_specifications.WeldGroupMomentDesignForceY(Muz, cx, Iwp);
        }

        public double WeldGroupDesignForceX(double rpux, double rmux)
        {
            // Combines two X components named rpux and rmux, matching the concentric and moment
            // methods above, into one X force. WeldGroupDesignForceY does the same for Y.
            return m_specifications.WeldGroupDesignForceX(rpux, rmux);
        }

        public double WeldGroupDesignForceY(double rpuy, double rmuy)
        {
            return m_specifications.WeldGroupDesignForceY(rpuy, rmuy);
        }

        public double WeldGroupDesignForceZ(double Puz, double Lz, double Mux, double cy, double Iwx, double Muy, double cx, double Iwy)
        {
            // Out-of-plane force per unit length from axial force over Lz plus the two bending
            // terms. Each moment is paired with its own distance and inertia: Mux with cy and Iwx,
            // Muy with cx and Iwy.
            return m_specifications.WeldGroupDesignForceZ(Puz, Lz, Mux, cy, Iwx, Muy, cx, Iwy);
        }

        public double WeldGroupResultantForcePerUnitLength(double rux, double ruy, double ruz)
        {
            // Forwards to the specifications' WeldGroupResultantForce with all three components.
            // The in-plane method below uses only X and Y.
            return m_specifications.WeldGroupResultantForce(rux, ruy, ruz);
        }

        public double WeldGroupResultantForceInPlanePerUnitLength(double rux, double ruy)
        {
            return m_specifications.WeldGroupResultantForceInPlane(rux, ruy);
        }

        public double WeldGroupIwy(FilletWeldGroupType weldGroupType, double d, double b, double a)
        {
            // The framework's FilletWeldGroupType is converted with ConvertWeldGroupType before
            // forwarding. The same conversion is applied by the Iwx, Iwp and centroid methods
            // below.
            return m_specifications.WeldGroupIwy(ConvertWeldGroupType(weldGroupType), d, b, a);
        }

        public double WeldGroupIwx(FilletWeldGroupType weldGroupType, double d, double b, double a)
        {
            return m_specifications.WeldGroupIwx(ConvertWeldGroupType(weldGroupType), d, b, a);
        }

        public double WeldGroupIwp(FilletWeldGroupType weldGroupType, double d, double b, double a)
        {
            return m_specifications.WeldGroupIwp(ConvertWeldGroupType(weldGroupType), d, b, a);
        }

        public void WeldGroupCentroid(FilletWeldGroupType weldGroupType, double d, double b, double a, out double x, out double y)
        {
            // Returns the centroid through the out parameters x and y instead of a return value.
            m_specifications.WeldGroupCentroid(ConvertWeldGroupType(weldGroupType), d, b, a, out x, out y);
        }

        public double WeldResultantDesignForcePerUnitLengthYZ(double vy, double vz)
        {
            // Resultant of the Y and Z per-unit-length forces; use this where no X component
            // applies.
            return m_specifications.WeldResultantDesignForcePerUnitLengthYZ(vy, vz);
        }

        public double WeldResultantForceYPerUnitLengthCHS(double Vy, double Lcirc)
        {
            // For circular hollow sections, shear per unit length comes from Vy and the weld
            // circumference Lcirc. WeldCircunferenceLengthCHS below can supply that circumference.
            return m_specifications.WeldResultantForceYPerUnitLengthCHS(Vy, Lcirc);
        }

        public double WeldResultantForceZPerUnitLengthCHS(double Nj, double M, double Lcirc, double dmax, double Iwx)
        {
            // Axial-and-moment component for circular sections. It needs the circumference, the
            // maximum depth dmax and the inertia Iwx, which WeldEllipticalMaxDepthCHS and
            // WeldSecondMomentInertiaCHS can supply.
            return m_specifications.WeldResultantForceZPerUnitLengthCHS(Nj, M, Lcirc, dmax, Iwx);
        }

        public double WeldEllipticalMaxDepthCHS(double d, double THETA)
        {
            return m_specifications.WeldEllipticalMaxDepthCHS(d, THETA);
        }

        public double WeldCircunferenceLengthCHS(double rmax, double rmin, double R)
        {
            // The circumference and inertia for circular sections take the same rmax, rmin and R
            // inputs. The radii can come from the elliptical radius methods below.
            return m_specifications.WeldCircunferenceLengthCHS(rmax, rmin, R);
        }

        public double WeldMinMaxRatioCHS(double rmax, double rmin)
        {
            // Ratio of the two elliptical radii, taken from the specifications with no local check
            // on rmin or rmax.
            return m_specifications.WeldMinMaxRatioCHS(rmax, rmin);
        }

        public double WeldSecondMomentInertiaCHS(double rmax, double rmin, double R)
        {
            return m_specifications.WeldSecondMomentInertiaCHS(rmax, rmin, R);
        }

        public double WeldEllipticalRadiousXCHS(double d)
        {
            // The X radius depends only on d, while the Y radius below also depends on the angle
            // alpha.
            return m_specifications.WeldEllipticalRadiousXCHS(d);
        }
        public double WeldEllipticalRadiousYCHS(double d, double alpha)
        {
            return m_specifications.WeldEllipticalRadiousYCHS(d, alpha);
        }

        public double WeldResultantForceYPerUnitLengthRHS(double Vy, double dw)
        {
            // Rectangular hollow section counterparts of the circular methods: the weld depth dw
            // replaces the circumference.
            return m_specifications.WeldResultantForceYPerUnitLengthRHS(Vy, dw);
        }

        public double WeldResultantForceZPerUnitLengthRHS(double Nj, double M, double dw, double b, double Iwx)
        {
            // Needs the inertia Iwx, which WeldSecondMomentInertiaRHS can supply from dw and b.
            return m_specifications.WeldResultantForceZPerUnitLengthRHS(Nj, M, dw, b, Iwx);
        }

        public double WeldSecondMomentInertiaRHS(double dw, double b)
        {
            return m_specifications.WeldSecondMomentInertiaRHS(dw, b);
        }

        public double WeldProjectedDepthRHS(double d, double alpha)
        {
            // Projected depth from d and alpha; its result can serve as the dw input of the
            // rectangular methods.
            return m_specifications.WeldProjectedDepthRHS(d, alpha);
        }

        public override string Description
        {
            get
            {
                // Reports the specifications' description, so this code object takes its text from
                // the specifications it wraps.
                return m_specifications.Description;
            }
        }

        private int POnGetMultipleValueIndex()
        {
            // Returns Factors.NomenclatureIndex unchanged.
            return Factors.NomenclatureIndex;
        }

        private int GetNroOfFlanges(SectionShapes MemberShape)
        {
            int nroOfflanges = 0;

            if (MemberShape == SectionShapes.I)
            {
                nroOfflanges = 2;
            }
            else if (MemberShape == SectionShapes.T)
            {
                nroOfflanges = 1;
            }

            return nroOfflanges;
        }

        private int GetNroOfLegs(SectionShapes MemberShape, SectionShapes FlangePlateShape)
        {
            int nroOfLegs = GetNroOfFlanges(MemberShape);

            if (FlangePlateShape == SectionShapes.L)
            {
                // for double angles
                nroOfLegs = 2 * nroOfLegs;
            }
                
            return nroOfLegs;
        }

        private double GetFlangeThickness(RSectionDimentionsInfo MemberSection, BuiltUpIFlangePosition flangePosition)
        {
            double FlangeThickness = 0;

            if ((MemberSection.Shape == SectionShapes.I) || (MemberSection.Shape == SectionShapes.I))
            {
                if (flangePosition == BuiltUpIFlangePosition.TopFlange)
                    FlangeThickness = MemberSection.tfTop;
                else
                    FlangeThickness = MemberSection.tfBot;
            }
            else if (MemberSection.Shape == SectionShapes.C)
            {
               FlangeThickness = MemberSection.tf;
            }
            else if ((MemberSection.Shape == SectionShapes.L) || (MemberSection.Shape == SectionShapes.L5) || (MemberSection.Shape == SectionShapes.L4) || (MemberSection.Shape == SectionShapes.M))
            {
                FlangeThickness = MemberSection.t;
            }
            else if (MemberSection.Shape == SectionShapes.T)
            {
                FlangeThickness = MemberSection.tw; 
            }

            return FlangeThickness;
        }

        private double GetWebThickness(RSectionDimentionsInfo MemberSection)
        {
            double WebThickness = 0;

            if ((MemberSection.Shape == SectionShapes.I) || (MemberSection.Shape == SectionShapes.C) || (MemberSection.Shape == SectionShapes.I))
            {
                WebThickness = MemberSection.tw;
            }
            else if ((MemberSection.Shape == SectionShapes.L) || (MemberSection.Shape == SectionShapes.L5) || (MemberSection.Shape == SectionShapes.L4) || (MemberSection.Shape == SectionShapes.M))
            {
                WebThickness = MemberSection.t;
            }
            else if (MemberSection.Shape == SectionShapes.T)
            {
                WebThickness = MemberSection.tf;
            }
            else if (MemberSection.Shape == SectionShapes.WW)
            {
                WebThickness = MemberSection.d;
            }

            return WebThickness;
        }

        private int GetNumberOfConnectedBraces(SectionShapes MemberShape)
        {
            int ConnectedBraces = 1;

            if ((MemberShape == SectionShapes.I) || (MemberShape == SectionShapes.L))
            {
                ConnectedBraces = 2;
            }

            return ConnectedBraces;
        }

        /// <summary>
        /// True only when there is no flange plate and a web plate exists whose type is
        /// DirectlyWelded. A null web plate gives false without reading its type.
        /// </summary>
        private bool IsDirectlyWeldedConnection(TGenericPlate FlangePlate, TGenericPlate WebPlate)
        {
            return FlangePlate == null && WebPlate != null && WebPlate.PlateType == ConnectionTypes.DirectlyWelded;
        }

        /// <summary>
        /// Same rule as the plate overload, for callers that hold flags and a type instead of plate
        /// objects.
        /// </summary>
        private bool IsDirectlyWeldedConnection(bool isFlangePlateConnectionExists, bool isWebPlateConnectionExists, ConnectionTypes webPlateConnectionType)
        {
            return isFlangePlateConnectionExists == false && isWebPlateConnectionExists == true && webPlateConnectionType == ConnectionTypes.DirectlyWelded;
        }

        private bool IsDirectlyBoltedConnection(bool isFlangePlateConnectionExists, bool isWebPlateConnectionExists, ConnectionTypes webPlateConnectionType, SectionShapes memberSectionShape)
        {
            // Directly bolted: no flange plate, and a bolted web plate on a T, L, 2L, C or 2C member
            // (the shapes bolted through one web or leg).
            return isFlangePlateConnectionExists == false && isWebPlateConnectionExists == true && webPlateConnectionType == ConnectionTypes.Bolted
                && (memberSectionShape == SectionShapes.T || memberSectionShape == SectionShapes.L || memberSectionShape == SectionShapes.T2L
                    || memberSectionShape == SectionShapes.C || memberSectionShape == SectionShapes.I2C);
        }

        /// <summary>
        /// Gives derived classes access to the FWeldGroupList field.
        /// </summary>
        protected WeldGroupList GetWeldGroupList()
        {
            return FWeldGroupList;
        }

        /// <summary>
        /// Plate-based form of GetNetArea: it turns two optional plates and the member section into
        /// the flat argument list of the overload that does the calculation.
        /// </summary>
        protected double GetNetArea(RSectionDimentionsInfo MemberSection, Material MemberMaterial, double CutLength, TGenericPlate FlangePlate, TGenericPlate WebPlate, double FlangeAxial, double WebAxial, double Area, double Depth, bool ConsiderStaggeredBoltsBraceFlangeAndWeb, BuiltUpIFlangePosition flangePosition)
        {
            // A null plate is replaced by defaults: type Rigid, flange plate shape I, Standard
            // holes, Horizontal slots, and 0 for counts and lengths. Bolt diameter is read only
            // for BoltedEndPlate plates, so Bolt is not touched for other types. I, T and C
            // members pass tf and tw; other shapes pass tfTop and t. Top and bottom flange
            // thicknesses split only for I; for example, an L member passes tfTop, tf, tf, t.
            return GetNetArea(MemberSection, FlangePlate != null, WebPlate != null,
                              FlangePlate != null ? FlangePlate.PlateType : ConnectionTypes.Rigid,
                              WebPlate != null ? WebPlate.PlateType : ConnectionTypes.Rigid,
                              FlangePlate != null ? FlangePlate.Section.Shape : SectionShapes.I,
                              MemberSection.Shape, MemberMaterial,
                              FlangePlate != null && FlangePlate.PlateType == ConnectionTypes.BoltedEndPlate ? FlangePlate.Bolt.Diameter : 0,
                              WebPlate != null && WebPlate.PlateType == ConnectionTypes.BoltedEndPlate ? WebPlate.Bolt.Diameter : 0,
                              FlangePlate != null ? FlangePlate.HoleType : HoleTypes.Standard,
                              WebPlate != null ? WebPlate.HoleType : HoleTypes.Standard,
                              FlangePlate != null ? FlangePlate.VertSlot : SlotDirection.Horizontal,
                              WebPlate != null ? WebPlate.VertSlot : SlotDirection.Horizontal,
                              FlangePlate != null ? FlangePlate.ncol : 0, FlangePlate != null ? FlangePlate.nrow : 0,
                              WebPlate != null ? WebPlate.ncol : 0, WebPlate != null ? WebPlate.nrow : 0,
                              MemberSection.Shape == SectionShapes.I || MemberSection.Shape == SectionShapes.T || MemberSection.Shape == SectionShapes.C || MemberSection.Shape == SectionShapes.I ? MemberSection.tf : MemberSection.tfTop,
                              MemberSection.Shape == SectionShapes.I ? MemberSection.tfTop : MemberSection.tf,
                              MemberSection.Shape == SectionShapes.I ? MemberSection.tfBot : MemberSection.tf,
                              MemberSection.Shape == SectionShapes.I || MemberSection.Shape == SectionShapes.T || MemberSection.Shape == SectionShapes.C || MemberSection.Shape == SectionShapes.I ? MemberSection.tw : MemberSection.t,
                              WebPlate != null ? WebPlate.Width : 0, WebPlate != null ? WebPlate.LeH : 0,
                              FlangePlate != null ? FlangePlate.L : 0, FlangePlate != null ? FlangePlate.LeH : 0,
                              CutLength, FlangeAxial, WebAxial, Area, Depth, WebPlate != null ? WebPlate.FastedLength : 0, FlangePlate != null ? FlangePlate.FastedLength : 0,
                              ConsiderStaggeredBoltsBraceFlangeAndWeb, flangePosition);
        }
    }
}
