/*
 * Provides AISC 360 design checks for buckling, geometric limits on angles, end plates, shear
 * plates and tees, seated and bracket connections, HSS wall and chord limit states, and block
 * shear areas. Each check forwards its work to the m_specifications object. Most checks come in
 * pairs. One overload takes plain numbers and calls m_specifications. A convenience overload
 * unpacks a TGenericPlate, SectionIInfo or Material and passes the values to it. Framework enums
 * such as SectionShapes, HoleTypes, SlotDirection and ConnectionTypes are translated by the
 * GetConverted* helpers before they reach the specifications layer. A few methods first build
 * intermediate values, such as bolt shear stress and group factor, coped section moduli, or the
 * chord stress parameter Qf. Nullable results are returned as received, so callers must handle
 * null.
 */
using AISCSpecifications.AISC360;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Plates;
namespace AISCConnectionDesign.AISC360.DesignCode
{
    public partial class TDesignCodeAISC : DesignCodeBase
    {
        /// <summary>
        /// Convenience form that sets the last argument of the six-parameter FlexuralBuckling
        /// overload to 1.0. The material, K, L, r and area pass through unchanged.
        /// </summary>
        public double FlexuralBuckling(Material Material, double K, double L, double r, double Area)
        {
            return FlexuralBuckling(Material, K, L, r, Area, 1.0);
        }
        /// <summary>
        /// Converts the section shape to the specifications enum and sends the section's depth d
        /// and web thickness tw. The four cope dimensions and both material values come from the
        /// caller, not from the section.
        /// </summary>
        public double DesignBucklingStress(SectionIInfo section, double copedDc1, double copedDc2, double copedCt, double copedCb, double materialE, double Fy)
        {
            return m_specifications.DesignBucklingStress(GetConvertedSectionShapes(section.Shape), section.d, section.tw, copedDc1, copedDc2, copedCt, copedCb, materialE, Fy);
        }
        public double DesignPlateBucklingStress(double tp, double length, double Fy, double eccentricity)
        {
            return m_specifications.DesignPlateBucklingStress(tp, length, Fy, eccentricity);
        }
        /// <summary>
        /// Reads thickness, length and the material's yield stress from the plate, so
        /// Plate.Material must be set before this call.
        /// </summary>
        public double DesignPlateBucklingStress(TGenericPlate Plate, double eccentricity)
        {
            return DesignPlateBucklingStress(Plate.tp, Plate.Length, Plate.Material.Fy, eccentricity);
        }
        /// <summary>
        /// Takes the same inputs as DesignPlateBucklingStress, so a caller can report the
        /// slenderness alongside the buckling stress for one plate.
        /// </summary>
        public double DesignPlateBucklingSlenderness(double tp, double length, double fy, double eccentricity)
        {
            return m_specifications.DesignPlateBucklingSlenderness(tp, length, fy, eccentricity);
        }
        /// <summary>
        /// Uses the same plate fields as the stress overload above: tp, Length and Material.Fy.
        /// </summary>
        public double DesignPlateBucklingSlenderness(TGenericPlate Plate, double Eccentricity)
        {
            return DesignPlateBucklingSlenderness(Plate.tp, Plate.Length, Plate.Material.Fy, Eccentricity);
        }
        /// <summary>
        /// Unpacks top and bottom flange thickness and width separately, so sections with unequal
        /// flanges keep both values. The section's own shape is passed to the scalar overload.
        /// </summary>
        public double FlexuralLocalBuckling(SectionIInfo section, double dc1, double dc2, double ct, double cb, double Fy, double E, double eccentricity)
        {
            return FlexuralLocalBuckling(section.d, section.tfTop, section.tfBot, section.bfTop, section.bfBot, section.tw,
                dc1, dc2, ct, cb, Fy, E, eccentricity, section.Shape);
        }
        /// <summary>
        /// Builds the elastic and plastic moduli of the coped section before calling the
        /// specifications layer. The elastic modulus uses only dc1 and dc2. The plastic modulus
        /// also receives ct and cb, interleaved as dc1, ct, dc2, cb. The two helpers take flange
        /// values in different orders: CopedSectionModulus takes thicknesses before widths,
        /// GetCopedSectionPlasticModulus takes widths before thicknesses. Reordering arguments here
        /// would silently mix the two.
        /// </summary>
        public double FlexuralLocalBuckling(double d, double tfTop, double tfBot, double bfTop, double bfBot, double tw,
            double dc1, double dc2, double ct, double cb, double Fy, double E, double eccentricity, SectionShapes shape)
        {
            return m_specifications.FlexuralLocalBuckling(GetConvertedSectionShapes(shape), d, tw, MechanicalProperties.CopedSectionModulus(d, tfTop, tfBot, bfTop, bfBot, tw, shape, dc1, dc2),
                GetCopedSectionPlasticModulus(d, bfTop, bfBot, tfTop, tfBot, tw, dc1, ct, dc2, cb), dc1, dc2, ct, cb, Fy, E, eccentricity);
        }

        /// <summary>
        /// Takes the cope dimensions and E from the plate, but Fy comes from the caller. The yield
        /// stress used can therefore differ from Plate.Material.Fy.
        /// </summary>
        public double FlexuralLocalBuckling(TGenericPlate Plate, SectionIInfo section, double Fy, double eccentricity)
        {
            return FlexuralLocalBuckling(section, Plate.CopedDc1, Plate.CopedDc2, Plate.CopedCt, Plate.CopedCb, Fy, Plate.Material.E, eccentricity);
        }
        /// <summary>
        /// Sends the bolt group layout (hole type, slot direction, row count, vertical spacing)
        /// along with plate thickness and length. Only the diameter is read from the Bolt object.
        /// The plate type is converted to the specifications' connection type enum.
        /// </summary>
        public double PlateFlexuralLocalBuckling(SteelFrameConnectionElements.ConnectionTypes plateType, Bolt bolt, HoleTypes holeType, SlotDirection slotDirection,
            int nrow, double spaV, double tp, double length, double Fy, double eccentricity)
        {
            return m_specifications.PlateFlexuralLocalBuckling(GetConvertedConnectionType(plateType), bolt.Diameter, GetConvertedHoleTypes(holeType),
                GetConvertedSlotDirection(slotDirection), nrow, spaV, tp, length, Fy, eccentricity);
        }
        /// <summary>
        /// Takes the slot direction from VertSlot. Changing that setting alone can therefore change
        /// the result.
        /// </summary>
        public double PlateFlexuralLocalBuckling(TGenericPlate Plate, double eccentricity)
        {
            return PlateFlexuralLocalBuckling(Plate.PlateType, Plate.Bolt, Plate.HoleType, Plate.VertSlot, Plate.nrow, Plate.SpaV, Plate.tp, Plate.Length, Plate.Material.Fy, eccentricity);
        }
        /// <summary>
        /// Forwards the member depth, k and the two cope depths unchanged to find the longest angle
        /// the member allows.
        /// </summary>
        public double GetAngleMaximumLength(double d, double k, double dct, double dcb)
        {
            return m_specifications.GetAngleMaximumLength(d, k, dct, dcb);
        }
        /// <summary>
        /// Forwards T unchanged. The maximum-length counterpart above takes member and cope
        /// dimensions instead.
        /// </summary>
        public double GetAngleMinimumLength(double T)
        {
            return m_specifications.GetAngleMinimumLength(T);
        }
        public double GetAngleMaximumThickness()
        {
            return m_specifications.GetAngleMaximumThickness();
        }
        /// <summary>
        /// Forwards both strengths (Fexx, Fy) and the geometry (tf, b, L, s) unchanged. No plate or
        /// section object is involved.
        /// </summary>
        public double GetDuctileMinimumWeldSizeToSupport(double Fexx, double Fy, double tf, double b, double L, double s)
        {
            return m_specifications.GetDuctileMinimumWeldSizeToSupport(Fexx, Fy, tf, b, L, s);
        }
        /// <summary>
        /// Has the same inputs as the weld-size check, except that the weld-related s is replaced
        /// by ts and there is no Fexx.
        /// </summary>
        public double GetDuctileMinimumBoltDiameterToSupport(double Fy, double tf, double b, double L, double ts)
        {
            return m_specifications.GetDuctileMinimumBoltDiameterToSupport(Fy, tf, b, L, ts);
        }
        public double GetDuctileConnectorMaximumThicknessToBeam(double db)
        {
            return m_specifications.GetDuctileConnectorMaximumThicknessToBeam(db);
        }
        /// <summary>
        /// Top cope limit, derived from depth d, dtop and w.
        /// </summary>
        public double GetMaxBeamTOPcopeDepth(double d, double dtop, double w)
        {
            return m_specifications.GetMaxBeamTOPcopeDepth(d, dtop, w);
        }
        /// <summary>
        /// Bottom cope limit. Unlike the top cope check, it also depends on L.
        /// </summary>
        public double GetMaxBeamBottomcopeDepth(double d, double L, double dtop, double w)
        {
            return m_specifications.GetMaxBeamBottomcopeDepth(d, L, dtop, w);
        }
        public double GetMaxBeamCopeLength(double d)
        {
            return m_specifications.GetMaxBeamCopeLength(d);
        }
        /// <summary>
        /// Takes separate top and bottom k values, where the angle version above takes a single k.
        /// </summary>
        public double GetEndPlateMaximumLength(double d, double ktop, double kbot, double dct, double dcb)
        {
            return m_specifications.GetEndPlateMaximumLength(d, ktop, kbot, dct, dcb);
        }
        public double GetEndPlateMinimumLength(double T)
        {
            return m_specifications.GetEndPlateMinimumLength(T);
        }
        /// <summary>
        /// Forwards the gage g and web thickness tw. The result feeds prying checks computed
        /// elsewhere.
        /// </summary>
        public double EndPlatePryingB(double g, double tw)
        {
            return m_specifications.EndPlatePryingB(g, tw);
        }
        public double EndPlateEccentricity(double c, double tp)
        {
            return m_specifications.EndPlateEccentricity(c, tp);
        }
        public double StiffenedSeatedMinimumThickness()
        {
            return m_specifications.StiffenedSeatedMinimumThickness();
        }
        public double StiffenedSeatedMinimumTopAngleThickness()
        {
            return m_specifications.StiffenedSeatedMinimumTopAngleThickness();
        }
        /// <summary>
        /// weldD is an int and is passed through without conversion, together with both yield
        /// stresses, the stiffener width and E.
        /// </summary>
        public double StiffenedSeateMinimumStiffenerThickness(double twBeam, double fyBeam, double fyStiffener, int weldD, double stiffenerWidth, double E)
        {
            return m_specifications.StiffenedSeateMinimumStiffenerThickness(twBeam, fyBeam, fyStiffener, weldD, stiffenerWidth, E);
        }
        public double StiffenedSeatedMinimumTopAngleVerticalLeg()
        {
            return m_specifications.StiffenedSeatedMinimumTopAngleVerticalLeg();
        }
        /// <summary>
        /// Only the bolt diameter is used. Grade and threads do not affect this limit.
        /// </summary>
        public double GetMaxThicknessForShearPlate(Bolt Bolt)
        {
            return m_specifications.GetMaxThicknessForShearPlate(Bolt.Diameter);
        }
        /// <summary>
        /// Expects the sine of the skew angle, not the angle itself. For a 30 degree skew the
        /// caller passes 0.5.
        /// </summary>
        public double GetMaxThicknessForSkewedShearPlate(double SinSkewAngle)
        {
            return m_specifications.GetMaxThicknessForSkewedShearPlate(SinSkewAngle);
        }
        /// <summary>
        /// Returns null whenever the specifications layer does. Callers must check for a value
        /// before comparing plate thickness against it.
        /// </summary>
        public double? GetMaxThicknessForShearPlateToPrecludeWallPunching(double Fuc, double Fyp, double t)
        {
            return m_specifications.GetMaxThicknessForShearPlateToPrecludeWallPunching(Fuc, Fyp, t);
        }
        /// <summary>
        /// Derives the two bolt inputs before delegating. GetBoltFv gives Fv from bolt grade and
        /// thread condition. GetBoltGroupC1Factor gives C1Factor from the full bolt group geometry.
        /// Only these two values, plus bolt area, Fy and plate length, reach the specifications
        /// layer. Rows, columns, spacing and hole type therefore affect the result only through
        /// C1Factor.
        /// </summary>
        public double GetMaxThicknessForExtendedSinglePlate(Bolt bolt, HoleTypes holeType, SlotDirection slotDirection,
            int nrow, int ncol, double spaH, double spaV, double Fy, double plateLength)
        {
            double Fv = GetBoltFv(bolt.Grade, bolt.Threads);
            double C1Factor = GetBoltGroupC1Factor(bolt, holeType, slotDirection, nrow, ncol, spaH, spaV);
            return m_specifications.GetMaxThicknessForExtendedSinglePlate(Fv, bolt.Area, C1Factor, Fy, plateLength);
        }
        public double GetMaxThicknessForExtendedSinglePlate(TGenericPlate Plate)
        {
            // Reads the whole bolt pattern from the plate, taking the slot direction from VertSlot
            // and Fy from the plate's material.
            return GetMaxThicknessForExtendedSinglePlate(Plate.Bolt, Plate.HoleType, Plate.VertSlot, Plate.nrow, Plate.ncol, Plate.SpaH, Plate.SpaV, Plate.Material.Fy, Plate.Length);
        }
        public double GetShearPlateMinimumLength(double DistanceBetweenFillets)
        {
            return m_specifications.GetShearPlateMinimumLength(DistanceBetweenFillets);
        }
        /// <summary>
        /// Has the same inputs as GetEndPlateMaximumLength, forwarded to the shear plate limit.
        /// </summary>
        public double GetShearPlateMaximumLengthDueMember(double d, double ktop, double kbot, double dct, double dcb)
        {
            return m_specifications.GetShearPlateMaximumLengthDueMember(d, ktop, kbot, dct, dcb);
        }
        public double GetShearPlateMaximumLengthDueGusset(double GussetLength)
        {
            return m_specifications.GetShearPlateMaximumLengthDueGusset(GussetLength);
        }
        public bool IsThicknessVerifycationNeededForExtendedPlate(Bolt bolt, int ncol, double leH1, double leH2, double tp1, double tp2)
        {
            // Only the bolt diameter leaves the Bolt object. The result depends on the column
            // count, both horizontal edge distances and both plate thicknesses.
            return m_specifications.IsThicknessVerifycationNeededForExtendedPlate(bolt.Diameter, ncol, leH1, leH2, tp1, tp2);
        }
        /// <summary>
        /// Reads the column count from Plate1 only. Plate2 contributes just its LeH and tp, so its
        /// own ncol is ignored.
        /// </summary>
        public bool IsThicknessVerifycationNeededForExtendedPlate(TGenericPlate Plate1, TGenericPlate Plate2, Bolt Bolt)
        {
            return IsThicknessVerifycationNeededForExtendedPlate(Bolt, Plate1.ncol, Plate1.LeH, Plate2.LeH, Plate1.tp, Plate2.tp);
        }
        /// <summary>
        /// Forwards the row count and whether the holes are standard. Other hole types are
        /// expressed only as false.
        /// </summary>
        public double GetShearPlateBoltFactor(int Nrow, bool IsStandardHole)
        {
            return m_specifications.GetShearPlateBoltFactor(Nrow, IsStandardHole);
        }
        /// <summary>
        /// The plate version uses width and length. The tee version below uses depth minus nothing
        /// shown here; it simply passes depth, flange thickness and tee length.
        /// </summary>
        public double WidthLengthRatioBracketPlate(double Width, double Length)
        {
            return m_specifications.WidthLengthRatioBracketPlate(Width, Length);
        }
        public double WidthLengthRatioBracketTee(double Depth, double FlangeThickness, double TeeLength)
        {
            return m_specifications.WidthLengthRatioBracketTee(Depth, FlangeThickness, TeeLength);
        }
        /// <summary>
        /// Width-to-thickness counterpart of the ratio above. The tee version takes depth, flange
        /// thickness and web thickness.
        /// </summary>
        public double WidthThicknessRatioBracketPlate(double Width, double Thickness)
        {
            return m_specifications.WidthThicknessRatioBracketPlate(Width, Thickness);
        }
        public double WidthThicknessRatioBracketTee(double Depth, double FlangeThickness, double WebThickness)
        {
            return m_specifications.WidthThicknessRatioBracketTee(Depth, FlangeThickness, WebThickness);
        }
        public double LocalBucklingWidthLengthMaxRatio()
        {
            return m_specifications.LocalBucklingWidthLengthMaxRatio();
        }
        public double LocalBucklingWidthLengthMinRatio()
        {
            return m_specifications.LocalBucklingWidthLengthMinRatio();
        }
        /// <summary>
        /// Takes a width-to-length ratio, such as one from WidthLengthRatioBracketPlate, and Fy,
        /// and returns the largest allowed width-to-thickness ratio.
        /// </summary>
        public double LocalBucklingWidthThicknessMaxRatio(double WidthLengthRatio, double Fy)
        {
            return m_specifications.LocalBucklingWidthThicknessMaxRatio(WidthLengthRatio, Fy);
        }
        /// <summary>
        /// Reads the plate's b and L, not Length. Those fields must hold the free-edge geometry for
        /// this check.
        /// </summary>
        public double FlexuralYieldingOnFreeEdge(TGenericPlate Plate)
        {
            return m_specifications.FlexuralYieldingOnFreeEdge(Plate.b, Plate.L, Plate.Material.Fy, Plate.tp);
        }
        /// <summary>
        /// Yielding uses Fy with the modulus from PlasticSectionModulus(Plate).
        /// </summary>
        public double BracketPlateFlexuralYielding(TGenericPlate Plate)
        {
            return m_specifications.BracketPlateFlexuralYielding(Plate.Material.Fy, PlasticSectionModulus(Plate));
        }
        /// <summary>
        /// Sends the full bolt layout: edge distances LeV and LeH, both spacings, rows and hole
        /// data. Both Fy and Fu are passed. ConnectorNumber is a double and is forwarded as is.
        /// </summary>
        public double BlockShearRuptureBracketPlate(TGenericPlate Plate, double ConnectorNumber)
        {
            return m_specifications.BlockShearRuptureBracketPlate(Plate.Bolt.Diameter, Plate.L, Plate.LeV, Plate.LeH, Plate.SpaH, Plate.SpaV, Plate.tp, Plate.Material.Fy, Plate.Material.Fu, Plate.nrow, GetConvertedHoleTypes(Plate.HoleType), GetConvertedSlotDirection(Plate.VertSlot), ConnectorNumber);
        }
        /// <summary>
        /// Rupture uses Fu with BoltedPlatePlasticSectionModulus(Plate) rather than the modulus
        /// used for yielding above.
        /// </summary>
        public double FlexuralRuptureBracketPlate(TGenericPlate Plate)
        {
            return m_specifications.FlexuralRuptureBracketPlate(Plate.Material.Fu, BoltedPlatePlasticSectionModulus(Plate));
        }
        public double GetStandardTeeMinimumLength(double T)
        {
            return m_specifications.GetStandardTeeMinimumLength(T);
        }
        /// <summary>
        /// Combines the beam's T with member depth, k and cope depths. The girder-side limit below
        /// takes Tgirder and an existing Lmax.
        /// </summary>
        public double GetStandardTeeMaximumLength(double Tbeam, double d, double k, double dct, double dcb)
        {
            return m_specifications.GetStandardTeeMaximumLength(Tbeam, d, k, dct, dcb);
        }
        public double GetStandardTeeBGMaximumLength(double Tgirder, double Lmax)
        {
            return m_specifications.GetStandardTeeBGMaximumLength(Tgirder, Lmax);
        }
        /// <summary>
        /// Only the bolt diameter sets the stem thickness limit.
        /// </summary>
        public double GetStandardTeeMaximumStemThickness(double BoltDiameter)
        {
            return m_specifications.GetStandardTeeMaximumStemThickness(BoltDiameter);
        }
        /// <summary>
        /// Maps plate fields onto the scalar argument order. The support plate's tp becomes the
        /// wall thickness, b becomes B, and the material supplies Fy and E. DispersedLoadWidth
        /// becomes the bearing length. The result is the same as calling the scalar overload with
        /// those values.
        /// </summary>
        public double HSSCapPlateWallLocalCrippling(TGenericPlate SupportPlate, double DispersedLoadWidth, double CapPlateThickness, double NumberOfWalls)
        {
            var Bearing = DispersedLoadWidth;
            var Thickness = SupportPlate.tp;
            var Fy = SupportPlate.Material.Fy;
            var B = SupportPlate.b;
            var E = SupportPlate.Material.E;
            var t = CapPlateThickness;
            return m_specifications.HSSCapPlateWallLocalCrippling(Fy, E, Thickness, B, t, Bearing, NumberOfWalls);
        }
        public double HSSCapPlateWallLocalCrippling(double Fy, double E, double t, double B, double CapPlateThickness, double DispersedLoadWidth, double NumberOfWalls)
        {
            return m_specifications.HSSCapPlateWallLocalCrippling(Fy, E, t, B, CapPlateThickness, DispersedLoadWidth, NumberOfWalls);
        }
        /// <summary>
        /// Takes the same seven inputs as the cap plate crippling check. Here the sixth argument is
        /// a bearing length rather than a dispersed load width.
        /// </summary>
        public double HSSWallLocalCrippling(double Fy, double E, double t, double B, double capPlateThickness, double bearingLength, double numberOfWalls)
        {
            return m_specifications.HSSWallLocalCrippling(Fy, E, t, B, capPlateThickness, bearingLength, numberOfWalls);
        }
        /// <summary>
        /// The rectangular version needs B. The circular version below drops it and otherwise takes
        /// the same inputs.
        /// </summary>
        public double HSSRectangularCapPlateWallLocalYielding(double Fy, double t, double B, double Area, double DispersedLoadWidth, double CapPlateThickness)
        {
            return m_specifications.HSSRectangularCapPlateWallLocalYielding(Fy, t, B, Area, DispersedLoadWidth, CapPlateThickness);
        }
        public double HSSCircularCapPlateWallLocalYielding(double Fy, double t, double Area, double DispersedLoadWidth, double CapPlateThickness)
        {
            return m_specifications.HSSCircularCapPlateWallLocalYielding(Fy, t, Area, DispersedLoadWidth, CapPlateThickness);
        }
        /// <summary>
        /// Sends the support section's shape, T and tw with the material's Fy and Fu. The supported
        /// element's thickness and length and the stiffener width come from the caller.
        /// </summary>
        public double SupportWebCapacity(TGenericPlate SupportPlate, double SupportedThickness, double SupportedLenght, double StiffenerW)
        {
            return m_specifications.SupportWebCapacity(GetConvertedSectionShapes(SupportPlate.Section.Shape), SupportPlate.Material.Fy, SupportPlate.Material.Fu, SupportPlate.Section.T, SupportedThickness, SupportPlate.Section.tw, SupportedLenght, StiffenerW);
        }
        /// <summary>
        /// Forwards W and the setback unchanged.
        /// </summary>
        public double StiffenedSeatedBearingLength(double W, double SetBack)
        {
            return m_specifications.StiffenedSeatedBearingLength(W, SetBack);
        }
        /// <summary>
        /// Finds the eccentricity from thickness, setback and bearing length. That value can feed
        /// UnstiffenedFlexuralYielding as its Eccentricity.
        /// </summary>
        public double UnstiffenedSeatedFlexuralEccentricity(double Thickness, double Setback, double BearingLength)
        {
            return m_specifications.UnstiffenedSeatedFlexuralEccentricity(Thickness, Setback, BearingLength);
        }
        public double UnstiffenedFlexuralYielding(double Thickness, double Fy, double AngleLength, double Eccentricity)
        {
            return m_specifications.UnstiffenedFlexuralYielding(Thickness, Fy, AngleLength, Eccentricity);
        }
        /// <summary>
        /// Uses the beam's shape, Fy and E, and the section's d, tf, tw and k. The setback comes
        /// from the plate and the angle length and Ru from the caller.
        /// </summary>
        public double UnstiffenedBearingLength(TGenericPlate BeamPlate, double SeatAngleLenghtOverBeam, double Ru)
        {
            return m_specifications.UnstiffenedBearingLength(GetConvertedSectionShapes(BeamPlate.Section.Shape), BeamPlate.Material.Fy, BeamPlate.Material.E, BeamPlate.Section.d, BeamPlate.Section.tf, BeamPlate.Section.tw, BeamPlate.Section.k, BeamPlate.Setback, SeatAngleLenghtOverBeam, Ru);
        }
        /// <summary>
        /// Reuses the class's ShearRupture with the plate's Fu and thickness. The total weld length
        /// serves as the sheared length, and the number of shear planes is passed through.
        /// </summary>
        public double UnstiffenedSupportShearCapacity(TGenericPlate Plate, double totalweldlength, double ShearPlanesNumber)
        {
            return ShearRupture(Plate.Material.Fu, Plate.tp, totalweldlength, ShearPlanesNumber);
        }
        public double UnstiffenedSupportWeldEccentricity(double b, double SetBack)
        {
            return m_specifications.UnstiffenedSupportWeldEccentricity(b, SetBack);
        }
        /// <summary>
        /// This stress is used as Fc when HSSChordPlastificationQf computes Qf.
        /// </summary>
        public double GetAvailableStressForHSSChordPlastification(double Fy)
        {
            return m_specifications.GetAvailableStressForHSSChordPlastification(Fy);
        }
        public double SupportHSSRectangularLimitThickness(double WallWidth, double WallThickness, double Fy, double E)
        {
            return m_specifications.SupportHSSRectangularLimitThickness(WallWidth, WallThickness, Fy, E);
        }
        /// <summary>
        /// Unpacks Fy and E from the material and forwards them with the wall width and thickness.
        /// </summary>
        public double SupportHSSRectangularLimitThickness(double WallWidth, double WallThickness, Material Material)
        {
            return SupportHSSRectangularLimitThickness(WallWidth, WallThickness, Material.Fy, Material.E);
        }
        public double SupportHSSCircularLimitThickness(double d, double Fy, double E)
        {
            return m_specifications.SupportHSSCircularLimitThickness(d, Fy, E);
        }
        /// <summary>
        /// Uses the support section's outside dimension d with the support material's Fy and E.
        /// </summary>
        public double SupportHSSCircularLimitThickness(TGenericPlate SupportPlate)
        {
            return SupportHSSCircularLimitThickness(SupportPlate.Section.d, SupportPlate.Material.Fy, SupportPlate.Material.E);
        }
        /// <summary>
        /// Takes the face width and wall thickness from the support plate's b and tp, not from its
        /// section.
        /// </summary>
        public double SupportHSSFaceCapacity(TGenericPlate SupportPlate, double LengthOfConnection, double StiffenerW)
        {
            return m_specifications.SupportHSSFaceCapacity(GetConvertedSectionShapes(SupportPlate.Section.Shape), SupportPlate.Material.Fy, SupportPlate.b, SupportPlate.tp, LengthOfConnection, StiffenerW);
        }
        /// <summary>
        /// Returns whether additional limits apply for this support shape, beam flange width and
        /// wall size. The result is passed on unchanged.
        /// </summary>
        public bool HSSRectFDTAditionalLimitsApplicability(SectionShapes supportShape, double beamSectionBf, double supportSectionWidth, double supportSectionThickness)
        {
            return m_specifications.HSSRectFDTAditionalLimitsApplicability(GetConvertedSectionShapes(supportShape), beamSectionBf, supportSectionWidth, supportSectionThickness);
        }
        /// <summary>
        /// The first three values describe the HSS support wall: Fy, face width b and thickness tp.
        /// The last three describe the beam flange: its material Fy, the section's bf and tf.
        /// </summary>
        public double HSSRectFDTLocalYieldingDueToLoadDistribution(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
        {
            double Fy = SupportPlate.Material.Fy;
            double B = SupportPlate.b;
            double t = SupportPlate.tp;
            double Fyp = BeamPlate.Material.Fy;
            double Bp = BeamPlate.Section.bf;
            double tp = BeamPlate.Section.tf;
            return HSSRectFDTLocalYieldingDueToLoadDistribution(BeamPlate.Section.Shape, SupportPlate.Section.Shape, Fy, B, t, Fyp, Bp, tp);
        }
        public double HSSRectFDTLocalYieldingDueToLoadDistribution(SectionShapes BeamSectionShape, SectionShapes SupportSectionShape, double Fy, double B, double t, double Fyp, double Bp, double tp)
        {
            return m_specifications.HSSRectFDTLocalYieldingDueToLoadDistribution(GetConvertedSectionShapes(BeamSectionShape), GetConvertedSectionShapes(SupportSectionShape), Fy, B, t, Fyp, Bp, tp);
        }
        /// <summary>
        /// Applicability test that pairs with HSSRectFDTShearYielding. Both shapes are converted
        /// before the call.
        /// </summary>
        public bool HSSRectFDTShearYieldingApply(SectionShapes beamShape, SectionShapes supportShape, double beamSectionBf, double supportSectionWidth, double supportSectionThickness)
        {
            return m_specifications.HSSRectFDTShearYieldingApply(GetConvertedSectionShapes(beamShape), GetConvertedSectionShapes(supportShape), beamSectionBf, supportSectionWidth, supportSectionThickness);
        }
        /// <summary>
        /// Uses the same support and beam values as the load distribution check. They are passed in
        /// a different order: B, Bp, Fy, t, tp.
        /// </summary>
        public double HSSRectFDTShearYielding(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
        {
            double B = SupportPlate.b;
            double Bp = BeamPlate.Section.bf;
            double Fy = SupportPlate.Material.Fy;
            double t = SupportPlate.tp;
            double tp = BeamPlate.Section.tf;
            return HSSRectFDTShearYielding(BeamPlate.Section.Shape, SupportPlate.Section.Shape, B, Bp, Fy, t, tp);
        }
        public double HSSRectFDTShearYielding(SectionShapes BeamSectionShape, SectionShapes SupportSectionShape, double B, double Bp, double Fy, double t, double tp)
        {
            return m_specifications.HSSRectFDTShearYielding(GetConvertedSectionShapes(BeamSectionShape), GetConvertedSectionShapes(SupportSectionShape), B, Bp, Fy, t, tp);
        }
        /// <summary>
        /// From the beam, only the flange thickness tf and the shape reach the check. Fy and t
        /// describe the support wall.
        /// </summary>
        public double HSSRectFDTSideWallLocalYielding(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
        {
            double Fy = SupportPlate.Material.Fy;
            double t = SupportPlate.tp;
            return HSSRectFDTSideWallLocalYielding(BeamPlate.Section.Shape, SupportPlate.Section.Shape, BeamPlate.Section.tf, Fy, t);
        }

        /// <summary>
        /// Reorders the arguments for GetLocalWebYielding: k, Fyweb, tw, then a fixed false flag,
        /// then N.
        /// </summary>
        public double CapPlateBeamSideLocalWebYielding(double k, double N, double Fyweb, double tw)
        {
            return m_specifications.GetLocalWebYielding(k, Fyweb, tw, false, N);
        }
        public double HSSRectFDTSideWallLocalYielding(SectionShapes BeamSectionShape, SectionShapes SupportSectionShape, double BeamTf, double Fy, double t)
        {
            return m_specifications.HSSRectFDTSideWallLocalYielding(GetConvertedSectionShapes(BeamSectionShape), GetConvertedSectionShapes(SupportSectionShape), BeamTf, Fy, t);
        }
        /// <summary>
        /// Has no plate overload. The caller supplies H, N, Qf and whether the top plate sits at
        /// the column end.
        /// </summary>
        public double HSSRectFDTSideWallLocalCrippling(SectionShapes BeamSectionShape, SectionShapes SupportSectionShape, double E, double Fy, double H, double t, double N, double Qf, bool TopPlateColumnEnd)
        {
            return m_specifications.HSSRectFDTSideWallLocalCrippling(GetConvertedSectionShapes(BeamSectionShape), GetConvertedSectionShapes(SupportSectionShape), E, Fy, H, t, N, Qf, TopPlateColumnEnd);
        }
        /// <summary>
        /// Fixes Qf at 1.0 and takes H from the support plate's b. HSSChordPlastification, by
        /// contrast, computes Qf from the applied loads.
        /// </summary>
        public double HSSRectFDTSideWallLocalBuckling(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
        {
            double E = SupportPlate.Material.E;
            double Fy = SupportPlate.Material.Fy;
            double H = SupportPlate.b;
            double t = SupportPlate.tp;
            double Qf = 1.0;
            return HSSRectFDTSideWallLocalBuckling(BeamPlate.Section.Shape, SupportPlate.Section.Shape, E, Fy, H, t, Qf);
        }
        public double HSSRectFDTSideWallLocalBuckling(SectionShapes BeamSectionShape, SectionShapes SupportSectionShape, double E, double Fy, double H, double t, double Qf)
        {
            return m_specifications.HSSRectFDTSideWallLocalBuckling(GetConvertedSectionShapes(BeamSectionShape), GetConvertedSectionShapes(SupportSectionShape), E, Fy, H, t, Qf);
        }
        public double? HSSRectWallPlastificationForThroughPlateConnections(SectionShapes shape, double area, double Syy, double Sxx, double thickness, double a, double b,
            double Fy, double plateTp, double plateL, double Pr, double Mr, bool IsMinorAxis)
        {
            return m_specifications.HSSRectWallPlastificationForThroughPlateConnections(GetConvertedSectionShapes(shape), area, Syy, Sxx, thickness,
                a, b, Fy, plateTp, plateL, Pr, Mr, IsMinorAxis);
        }
        /// <summary>
        /// Uses the support section's area, Syy, Sxx, a and b with the support plate's tp and Fy.
        /// Only the connecting plate's tp and L are taken from Plate.
        /// </summary>
        public double? HSSRectWallPlastificationForThroughPlateConnections(TGenericPlate Plate, TGenericPlate SupportPlate, double Pr,
            double Mr, bool IsMinorAxis)
        {
            return HSSRectWallPlastificationForThroughPlateConnections(SupportPlate.Section.Shape, SupportPlate.Section.Area, SupportPlate.Section.Syy,
                SupportPlate.Section.Sxx, SupportPlate.tp, SupportPlate.Section.a, SupportPlate.Section.b, SupportPlate.Material.Fy,
                Plate.tp, Plate.L, Pr, Mr, IsMinorAxis);
        }
        /// <summary>
        /// Chooses the HSS face width by axis. With a = 6 and b = 8, IsMinorAxis true gives B = 6
        /// and false gives B = 8. The tp parameter here is the HSS wall thickness and becomes t
        /// downstream. plateTp becomes the downstream tp.
        /// </summary>
        public double? HSSChordPlastificationRect(double Fy, double tp, double a, double b, double plateTp, double plateLength, bool IsMinorAxis, double sinTheta, double Qf)
        {
            var B = IsMinorAxis ? a : b;
            return HSSRectChordPlastification(Fy, tp, plateTp, B, plateLength, Qf, sinTheta);
        }
        /// <summary>
        /// Picks the section modulus for the bending axis: Syy for minor, Sxx otherwise. It takes
        /// Fc from GetAvailableStressForHSSChordPlastification(Fy) and passes both to the Qf
        /// calculation.
        /// </summary>
        public double HSSChordPlastificationQf(SectionShapes shape, double area, double Fy, double Sxx, double Syy, double Pr, double Mr, bool IsMinorAxis)
        {
            double S = IsMinorAxis ? Syy : Sxx;
            return HSSChordStressInteractionParameterQf(shape, Pr, Mr, area, GetAvailableStressForHSSChordPlastification(Fy), S);
        }
        /// <summary>
        /// Computes Qf first, then branches on shape. A Rectangular support uses the rectangular
        /// formula, where IsMinorAxis picks a or b and sinTheta applies. Any other shape falls to
        /// the circular formula, using Section.d as D and Plate.L as N. In that case sinTheta is
        /// ignored and IsMinorAxis only affects Qf. Only the rectangular branch can return null.
        /// </summary>
        public double? HSSChordPlastification(TGenericPlate Plate, TGenericPlate SupportPlate, double Pr, double Mr, bool IsMinorAxis, double sinTheta)
        {
            double Qf = HSSChordPlastificationQf(SupportPlate.Section.Shape, SupportPlate.Section.Area, SupportPlate.Material.Fy, SupportPlate.Section.Sxx,
                SupportPlate.Section.Syy, Pr, Mr, IsMinorAxis);
            if (SupportPlate.Section.Shape == SectionShapes.Rectangular)
                return HSSChordPlastificationRect(SupportPlate.Material.Fy, SupportPlate.tp, SupportPlate.Section.a, SupportPlate.Section.b, Plate.tp, Plate.L, IsMinorAxis, sinTheta, Qf);
            return HSSCircChordPlastification(SupportPlate.Material.Fy, SupportPlate.tp, SupportPlate.Section.d, Plate.L, Qf);
        }
        /// <summary>
        /// Converts the shape and forwards Pr, Mr, area, Fc and S. HSSChordPlastificationQf
        /// supplies the axis-specific S and Fc.
        /// </summary>
        public double HSSChordStressInteractionParameterQf(SectionShapes SectionShape, double Pr, double Mr, double A, double Fc, double S)
        {
            return m_specifications.HSSChordStressInteractionParameterQf(GetConvertedSectionShapes(SectionShape), Pr, Mr, A, Fc, S);
        }
        public double HSSCircChordPlastification(double Fy, double t, double D, double N, double Qf)
        {
            return m_specifications.HSSCircChordPlastification(Fy, t, D, N, Qf);
        }
        /// <summary>
        /// Nullable result; HSSChordPlastification returns it unchanged.
        /// </summary>
        public double? HSSRectChordPlastification(double Fy, double t, double tp, double B, double N, double Qf, double sinTheta)
        {
            return m_specifications.HSSRectChordPlastification(Fy, t, tp, B, N, Qf, sinTheta);
        }
        /// <summary>
        /// Nullable result, taking the chord's Fuc, wall thickness t, lp and e.
        /// </summary>
        public double? GetHSSWallPunchingShear(double Fuc, double t, double lp, double e)
        {
            return m_specifications.GetHSSWallPunchingShear(Fuc, t, lp, e);
        }
        /// <summary>
        /// The flag is forwarded. The returned limit may be null, so callers must handle a missing
        /// value.
        /// </summary>
        public double? GetMaximumHSSYieldStressForDuctility(bool properApplicabilityLimitsToReport)
        {
            return m_specifications.GetMaximumHSSYieldStressForDuctility(properApplicabilityLimitsToReport);
        }
        public double GetHSSYieldStressToTensileStressRatio(double MaterialFy, double MaterialFu)
        {
            return m_specifications.GetHSSYieldStressToTensileStressRatio(MaterialFy, MaterialFu);
        }
        /// <summary>
        /// Companion limit for GetHSSYieldStressToTensileStressRatio. It may be null depending on
        /// ductilityRatioApplies.
        /// </summary>
        public double? GetHSSYieldStressToTensileStressLimitingRatio(bool ductilityRatioApplies)
        {
            return m_specifications.GetHSSYieldStressToTensileStressLimitingRatio(ductilityRatioApplies);
        }
        public double HSSDiameterToThicknessRatio(double D, double t)
        {
            return m_specifications.HSSDiameterToThicknessRatio(D, t);
        }
        /// <summary>
        /// The allowed ratio depends only on whether the connection is a cross connection. It may
        /// be null.
        /// </summary>
        public double? HSSWithBranchPlateDiameterToThicknessMaximumRatioAxialLoad(bool isCrossConnection)
        {
            return m_specifications.HSSWithBranchPlateDiameterToThicknessMaximumRatioAxialLoad(isCrossConnection);
        }
        public double? HSSWithBranchPlateDiameterToThicknessMaximumRatioShearLoad(double Fy, double E)
        {
            return m_specifications.HSSWithBranchPlateDiameterToThicknessMaximumRatioShearLoad(Fy, E);
        }
        /// <summary>
        /// The round HSS version takes D and the branch dimension Bb. The rectangular version below
        /// takes B and Bb.
        /// </summary>
        public double? RoundHSSWithBranchPlateMinimumDistanceToEnd(double D, double Bb)
        {
            return m_specifications.RoundHSSWithBranchPlateMinimumDistanceToEnd(D, Bb);
        }
        public double? RectangularHSSWithBranchPlateMinimumDistanceToEnd(double B, double Bb)
        {
            return m_specifications.RectangularHSSWithBranchPlateMinimumDistanceToEnd(B, Bb);
        }

        /// <summary>
        /// The caller supplies the tension width. Hole count along it follows Plate.ncol, together
        /// with the bolt diameter, hole type and slot direction.
        /// </summary>
        public double PRNetTensionAreaBlockShear(TGenericPlate Plate, double Width)
        {
            return m_specifications.PRNetTensionAreaBlockShear(Plate.Bolt.Diameter, Plate.tp, Width, Plate.ncol, GetConvertedHoleTypes(Plate.HoleType), GetConvertedSlotDirection(Plate.VertSlot));
        }
        /// <summary>
        /// The net shear area uses LeV, SpaV and nrow with hole data. The gross version below drops
        /// the bolt and hole inputs.
        /// </summary>
        public double PRNetShearAreaBlockShear(TGenericPlate Plate)
        {
            return m_specifications.PRNetShearAreaBlockShear(Plate.Bolt.Diameter, Plate.tp, Plate.LeV, Plate.SpaV, Plate.nrow, GetConvertedHoleTypes(Plate.HoleType), GetConvertedSlotDirection(Plate.VertSlot));
        }
        public double PRGrossShearAreaBlockShear(TGenericPlate Plate)
        {
            return m_specifications.PRGrossShearAreaBlockShear(Plate.tp, Plate.LeV, Plate.SpaV, Plate.nrow);
        }
        /// <summary>
        /// Bearing length depends on plate thickness alone.
        /// </summary>
        public double PRBearingLength(double tp)
        {
            return m_specifications.PRBearingLength(tp);
        }

        /// <summary>
        /// Takes the gross tension area Agt and the hole dimension already computed, then forwards
        /// them with thickness and column count.
        /// </summary>
        public double FlangePlateBlockShearColumnNetTensionArea(double Agt, double HoleDimension, double Thickness, int BoltNCol)
        {
            return m_specifications.FlangePlateBlockShearColumnNetTensionArea(Agt, HoleDimension, Thickness, BoltNCol);
        }
        /// <summary>
        /// The gross tension area is built from spaH, plate width, thickness and column count. The
        /// gross shear area below uses Lev, SpaV, thickness and row count.
        /// </summary>
        public double FlangePlateBlockShearGrossTensionArea(double spaH, double PlateWidth, double Tp, int Ncol)
        {
            return m_specifications.FlangePlateBlockShearGrossTensionArea(spaH, PlateWidth, Tp, Ncol);
        }
        public double FlangePlateBlockShearGrossShearArea(double Lev, double SpaV, double Tp, int Nrow)
        {
            return m_specifications.FlangePlateBlockShearGrossShearArea(Lev, SpaV, Tp, Nrow);
        }
    }
}
