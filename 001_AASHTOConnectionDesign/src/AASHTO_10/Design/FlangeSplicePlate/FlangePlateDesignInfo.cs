/*
 * Holds the input data for an AASHTO splice design. Two immutable structs carry the chosen flange
 * splice plate materials, thicknesses, edge distances and hole settings, plus the per-flange plate
 * thicknesses and bolt column counts. MemberDesignInfo wraps a member's section, material and
 * design parameters. When the parameters mark the splice as plate girders, it takes every
 * geometric and plate-material property from three separate plates; otherwise it reads them from
 * the section. Its constructor fills the plate-girder values, seeds the composite properties with
 * the bare ones, then runs CalculateCompositeSectionProperties, which may overwrite them with a
 * transformed deck slab or rebar layer.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    // Parameters to instantiate an optimizable flange plate
    internal struct FlangePlateDesignInfo
    {
        /// <summary>
        /// Each material getter below reads from these references on every call, pairing
        /// NameOuterPlate, fynOuterPlate, funOuterPlate and EOuterPlate with the outer plate and
        /// the InnerPlate getters with the inner one.
        /// </summary>
        private readonly Material m_materialOuter;
        private readonly Material m_materialInner;
        private readonly Double m_ThicknessOuter;
        private readonly Double m_ThicknessInner;
        private readonly Double m_WidthInner;
        private readonly Double m_FlangeTransvEdgeDistance;
        private readonly Double m_FlangeLongitEdgeDistance;
        private readonly Double m_FlangeDistanceToBeamEdge;
        private readonly Double m_TransverseCrossoverDistance;
        private readonly HoleTypes m_HoleTypeOuter;
        private readonly HoleTypes m_HoleTypeInner;
        private readonly SlotDirection m_SlotDirectionOuter;
        private readonly SlotDirection m_SlotDirectionInner;
        private readonly Boolean m_considerInteriorPlate;

        /// <summary>
        /// The parameter order differs from the field order: the longitudinal edge distance is
        /// passed before the transverse one, so positional callers must keep that order. Each value
        /// is still stored under its matching field, and none is checked for zero or negative
        /// values.
        /// </summary>
        public FlangePlateDesignInfo(Material materialOuter, Material materialInner, Double ThicknessOuter, Double ThicknessInner,
            Double WidthInner, Double FlangeLongitEdgeDistance, Double FlangeTransvEdgeDistance,
            Double FlangeDistanceToBeamEdge, Double TransverseCrossoverDistance,
            HoleTypes HoleTypeOuter, HoleTypes HoleTypeInner, SlotDirection SlotDirectionOuter, SlotDirection SlotDirectionInner, Boolean considerInteriorPlate)
        {
            m_materialOuter = materialOuter;
            m_materialInner = materialInner;
            m_ThicknessOuter = ThicknessOuter;
            m_ThicknessInner = ThicknessInner;
            m_WidthInner = WidthInner;
            m_FlangeTransvEdgeDistance = FlangeTransvEdgeDistance;
            m_FlangeLongitEdgeDistance = FlangeLongitEdgeDistance;
            m_FlangeDistanceToBeamEdge = FlangeDistanceToBeamEdge;
            m_TransverseCrossoverDistance = TransverseCrossoverDistance;
            m_HoleTypeOuter = HoleTypeOuter;
            m_HoleTypeInner = HoleTypeInner;
            m_SlotDirectionOuter = SlotDirectionOuter;
            m_SlotDirectionInner = SlotDirectionInner;
            m_considerInteriorPlate = considerInteriorPlate;
        }

        public string NameOuterPlate { get { return m_materialOuter.Name; } }
        /// <summary>
        /// The fyn, fun and E getters expose the material's Fy, Fu and E; the inner-plate set below
        /// follows the same pattern.
        /// </summary>
        public double fynOuterPlate { get { return m_materialOuter.Fy; } }
        public double funOuterPlate { get { return m_materialOuter.Fu; } }
        public double EOuterPlate { get { return m_materialOuter.E; } }

        public string NameInnerPlate { get { return m_materialInner.Name; } }
        public double fynInnerPlate { get { return m_materialInner.Fy; } }
        public double funInnerPlate { get { return m_materialInner.Fu; } }
        public double EInnerPlate { get { return m_materialInner.E; } }

        public double ThicknessOuterPlate { get { return m_ThicknessOuter; } }
        public double ThicknessInnerPlate { get { return m_ThicknessInner; } }

        public double WidthInner { get { return m_WidthInner; } }

        public double FlangeTransvEdgeDistance { get { return m_FlangeTransvEdgeDistance; } }
        public double FlangeLongitEdgeDistance { get { return m_FlangeLongitEdgeDistance; } }
        public double FlangeDistanceToBeamEdge { get { return m_FlangeDistanceToBeamEdge; } }
        public double TransverseCrossoverDistance { get { return m_TransverseCrossoverDistance; } }

        public HoleTypes HoleTypeOuterPlate { get { return m_HoleTypeOuter; } }
        public HoleTypes HoleTypeInnerPlate { get { return m_HoleTypeInner; } }
        public SlotDirection SlotDirectionOuterPlate { get { return m_SlotDirectionOuter; } }
        public SlotDirection SlotDirectionInnerPlate { get { return m_SlotDirectionInner; } }

        /// <summary>
        /// Stored as given; the struct only carries this flag for the plate design that reads it.
        /// </summary>
        public Boolean ConsiderInteriorPlate { get { return m_considerInteriorPlate; } }

    }

    /// <summary>
    /// Carries one candidate set of top and bottom outer and inner plate thicknesses with bolt
    /// column counts. Values are stored as passed, with no check for zero or negative entries.
    /// </summary>
    internal struct FlangeCoverPlateOptimizableDesignInfo
    {
        private readonly Double m_topOuterPlateThickness;
        private readonly Double m_topInnerPlateThickness;
        private readonly Double m_bottomOuterPlateThickness;
        private readonly Double m_bottomInnerPlateThickness;

        private readonly int m_TopBoltsCols;
        private readonly int m_BottomBoltsCols;

        public FlangeCoverPlateOptimizableDesignInfo(
            Double topOuterPlateThickness,
            Double topInnerPlateThickness,
            Double bottomOuterPlateThickness,
            Double bottomInnerPlateThickness,
            int TopBoltsCols, int BottomBoltsCols)
        {
            m_topOuterPlateThickness = topOuterPlateThickness;
            m_topInnerPlateThickness = topInnerPlateThickness;
            m_bottomOuterPlateThickness = bottomOuterPlateThickness;
            m_bottomInnerPlateThickness = bottomInnerPlateThickness;
            m_TopBoltsCols = TopBoltsCols;
            m_BottomBoltsCols = BottomBoltsCols;
        }

        public Double TopOuterPlateThickness { get { return m_topOuterPlateThickness; } }
        public Double TopInnerPlateThickness { get { return m_topInnerPlateThickness; } }
        public Double BottomOuterPlateThickness { get { return m_bottomOuterPlateThickness; } }
        public Double BottomInnerPlateThickness { get { return m_bottomInnerPlateThickness; } }
        public int TopBoltsCols { get { return m_TopBoltsCols; } }
        public int BottomBoltsCols { get { return m_BottomBoltsCols; } }
    }
    // Parameters to instantiate a member in a design
    //  - plate or section within filets and coped, and associated section properties
    internal partial struct MemberDesignInfo
    {
        /// <summary>
        /// Section and material supply every property for rolled members; for plate girders only
        /// Depth-related values and tw are read from the section at construction.
        /// </summary>
        private readonly Section m_section;
        private readonly Material m_material;
        private readonly HoleTypes m_holeTypeTop;
        private readonly SlotDirection m_slotDirectionTop;
        private readonly HoleTypes m_holeTypeBottom;
        private readonly SlotDirection m_slotDirectionBottom;
        private readonly Double m_gap;
        /// <summary>
        /// All deck, rebar, haunch and tub data used by the composite and tub calculations below
        /// comes from this object.
        /// </summary>
        private readonly ConnectionDesignFramework.Joint.DesignParametersAASHTO m_designParameters;
        private readonly AASHTODesignCode m_designCodeType;

        /// <summary>
        /// materialTopPlate, materialBotPlate and materialWebPlate are kept only when the
        /// parameters mark the splice as plate girders; otherwise they are discarded and material
        /// alone supplies Fy, Fu and E.
        /// </summary>
        public MemberDesignInfo(Section section, Material material,
            Material materialTopPlate, Material materialBotPlate, Material materialWebPlate,
            HoleTypes holeTypeTop, SlotDirection vertSlotTop, HoleTypes holeTypeBottom, SlotDirection vertSlotBottom,
            Double Gap, ConnectionDesignFramework.Joint.DesignParametersAASHTO designParameters, AASHTODesignCode designCodeType)
            : this()
        {
            // The this() chain runs before this body and zero-initializes every field and
            // auto-property, so IsPlateGirderSection starts false and the PG values stay zero or
            // null for members that are not plate girders.
            m_section = section;
            m_material = material;
            m_holeTypeTop = holeTypeTop;
            m_slotDirectionTop = vertSlotTop;
            m_holeTypeBottom = holeTypeBottom;
            m_slotDirectionBottom = vertSlotBottom;
            m_gap = Gap;
            m_designParameters = designParameters;
            m_designCodeType = designCodeType;
            // This block must run before the composite defaults below, because Area, CGy, Ixx and
            // Iyy switch to the PG values as soon as IsPlateGirderSection is true.
            if (designParameters.SpliceMemberType == SpliceMembersType.PlateGirders)
            {
                IsPlateGirderSection = true;
                PGTopFlangeWidth = m_section.bfTop;
                PGTopFlangeTh = m_section.tfTop;
                PGBotFlangeWidth = m_section.bfBot;
                PGBotFlangeTh = m_section.tfBot;
                // The web depth is the overall depth minus both flange thicknesses, for example
                // Depth 42.25 with tfTop 1 and tfBot 1.25 gives 40.
                PGWebPlateDepth = m_section.Depth - m_section.tfTop - m_section.tfBot;
                PGWebPlateTh = m_section.tw;
                PGTopFlangeMaterial = materialTopPlate;
                PGBotFlangeMaterial = materialBotPlate;
                PGWebPlateMaterial = materialWebPlate;
            }

            // default.... not composite properties -> same as bare properties
            CompositeArea = Area;
            CompositeCG = CGy;
            CompositeIxx = Ixx;
            CompositeIyy = Iyy;
            // With no slab yet, the slab-top modulus starts equal to the top-flange-top modulus,
            // so it keeps a usable value if the composite branch below is skipped.
            CompositeSxxSlabTop = SxxTopFlangeTop;
            CompositeSxxTopFlangeTop = SxxTopFlangeTop;
            CompositeSxxMidFlangeThicknessTop = SxxMidFlangeThicknessTop;
            CompositeSxxTopWeb = SxxTopWeb;
            CompositeSxxBotWeb = SxxBotWeb;
            CompositeSxxMidFlangeThicknessBottom = SxxMidFlangeThicknessBottom;
            CompositeSxxBotFlangeBottom = SxxBotFlangeBottom;

            // This runs the concrete branch with factor 1. If the parameters are not composite, it
            // only reapplies bare values, and if the concrete E is not positive, the seeded values
            // above stay.
            CalculateCompositeSectionProperties(1, false);
        }
        /// <summary>
        /// These have public setters and are overwritten on every
        /// CalculateCompositeSectionProperties call, so any value set directly lasts only until the
        /// next call.
        /// </summary>
        public Double CompositeArea { set; get; }
        public Double CompositeCG { set; get; }
        public Double CompositeIxx { set; get; }
        public Double CompositeIyy { set; get; }
        public Double CompositeSxxTopFlangeTop { set; get; }
        public Double CompositeSxxMidFlangeThicknessTop { set; get; }
        public Double CompositeSxxTopWeb { set; get; }
        public Double CompositeSxxBotWeb { set; get; }
        public Double CompositeSxxMidFlangeThicknessBottom { set; get; }
        public Double CompositeSxxBotFlangeBottom { set; get; }
        public Double CompositeSxxSlabTop { set; get; }

        // plate girder properties
        public bool IsPlateGirderSection { set; get; }
        /// <summary>
        /// These values mean something only while IsPlateGirderSection is true; the getters below
        /// consult them only in that case.
        /// </summary>
        public double PGTopFlangeWidth { set; get; }
        public double PGTopFlangeTh { set; get; }
        public double PGBotFlangeWidth { set; get; }
        public double PGBotFlangeTh { set; get; }
        public double PGWebPlateDepth { set; get; }
        public double PGWebPlateTh { set; get; }
        public Material PGTopFlangeMaterial { set; get; }
        public Material PGBotFlangeMaterial { set; get; }
        public Material PGWebPlateMaterial { set; get; }

        public ConnectionDesignFramework.Joint.DesignParametersAASHTO Parameters
        {
            get { return m_designParameters; }
        }

        /// <summary>
        /// Recomputes the Composite properties by the transformed-section method: the deck area is
        /// divided by factor times the modular ratio (steel E over deck E), then the centroid and
        /// Ixx are combined with the parallel-axis theorem. Deck items enter the centroid with a
        /// negative offset. Because this is a struct, only the instance called on changes, not
        /// copies of it.
        /// </summary>
        public void CalculateCompositeSectionProperties(double factor, bool includeSteelRebarOnly = false)
        {
            if (Parameters.IsCompositeSection)
            {
                // The rebar path needs both the flag and a positive rebar E; if the flag is true
                // but the rebar E is not positive, control falls to the concrete branch instead.
                if (includeSteelRebarOnly && Parameters.DeckRebarMaterial.E > 0) // Steel Rebar
                {
                    // factor "Z" only applies to concrete
                    if (factor <= 0)
                    {
                        // A zero or negative factor is replaced by 1 so the divisor factor *
                        // withModularRatio stays positive.
                        factor = 1;
                    }

                    // first, consider retangular deck slab transformed as steel equivalent
                    // transform from concrete into steel, divide by modular ratio
                    double withModularRatio = m_material.E / Parameters.DeckRebarMaterial.E;
                    // Example: with equal steel and rebar E the ratio is 1, so with factor 1 a
                    // DeckRebarArea of 4 adds 4 to the area.
                    double withModularRatioFactored = Parameters.DeckRebarArea / (factor * withModularRatio);
                    CompositeArea = Area + withModularRatioFactored;
                    // Example: Area 20, CGy 10, transformed rebar 4 and DeckRebarPosition - tf
                    // equal to 5 give (200 - 20) / 24 = 7.5.
                    CompositeCG = (Area * CGy - withModularRatioFactored * (Parameters.DeckRebarPosition - tf)) / CompositeArea;
                    // The rebar is treated as a concentrated area with no inertia about its own
                    // axis. In the example the terms are 20 * 2.5² = 125 and 4 * 12.5² = 625.
                    CompositeIxx = Ixx + Area * (CGy - CompositeCG) * (CGy - CompositeCG) +
                        withModularRatioFactored * (CompositeCG + (Parameters.DeckRebarPosition - tf)) * (CompositeCG + (Parameters.DeckRebarPosition - tf));
                    // Rebar is taken to add nothing to Iyy, so the bare value is kept.
                    CompositeIyy = Iyy;

                    // force compression sign for top flange (negative CG)
                    CompositeSxxSlabTop = -Math.Abs(CompositeIxx / (CompositeCG + Parameters.HaunchThickness - tf + Parameters.DeckConcreteThickness));
                    CompositeSxxTopFlangeTop = -Math.Abs(CompositeIxx / CompositeCG);
                    CompositeSxxMidFlangeThicknessTop = -Math.Abs(CompositeIxx / (CompositeCG - tf / 2));
                    CompositeSxxTopWeb = -Math.Abs(CompositeIxx / (CompositeCG - tf));
                    // Bottom moduli are forced positive with Math.Abs whatever the sign of the
                    // distance, matching the negative-top and positive-bottom convention of the
                    // bare getters.
                    CompositeSxxBotWeb = Math.Abs(CompositeIxx / (Depth - CompositeCG - bt));
                    CompositeSxxMidFlangeThicknessBottom = Math.Abs(CompositeIxx / (Depth - CompositeCG - bt / 2));
                    CompositeSxxBotFlangeBottom = Math.Abs(CompositeIxx / (Depth - CompositeCG));
                }
                else
                {
                    // If factor is zero or negative, or the concrete E is not positive, nothing is
                    // assigned and the Composite properties keep whatever they held before, such
                    // as the constructor's bare defaults.
                    if (factor > 0 && Parameters.DeckConcreteMaterial.E > 0)
                    {
                        // Example: steel E 29000 over concrete E 3625 gives a modular ratio of 8.
                        double withModularRatio = m_material.E / Parameters.DeckConcreteMaterial.E;

                        // The slab width is divided by factor * ratio. With width 96, thickness 8,
                        // ratio 8 and factor 1, the transformed width is 12 and adds 96 to the
                        // area; with factor 3 it is 4 and adds 32.
                        CompositeArea = Area + Parameters.DeckConcreteWidth * Parameters.DeckConcreteThickness / (factor * withModularRatio);
                        // The slab centroid sits at HaunchThickness - tf + DeckConcreteThickness /
                        // 2 on the negative side, so a larger slab pulls CompositeCG toward that
                        // side.
                        CompositeCG = (Area * CGy -
                            Parameters.DeckConcreteWidth / (factor * withModularRatio) * Parameters.DeckConcreteThickness *
                            (Parameters.HaunchThickness - tf + Parameters.DeckConcreteThickness / 2)) / CompositeArea;
                        // Besides the steel's shift term, the slab adds its own transformed-width
                        // * t³ / 12 and its area times the squared distance from its centroid to
                        // CompositeCG.
                        CompositeIxx = Ixx + Area * (CGy - CompositeCG) * (CGy - CompositeCG) +
                            Parameters.DeckConcreteWidth / (factor * withModularRatio) * Parameters.DeckConcreteThickness * Parameters.DeckConcreteThickness * Parameters.DeckConcreteThickness / 12 +
                            Parameters.DeckConcreteWidth / (factor * withModularRatio) * Parameters.DeckConcreteThickness *
                                (Parameters.HaunchThickness - tf + Parameters.DeckConcreteThickness / 2 + CompositeCG) *
                                (Parameters.HaunchThickness - tf + Parameters.DeckConcreteThickness / 2 + CompositeCG);
                        // For Iyy, the slab adds t * (transformed width)³ / 12 about the shared
                        // vertical axis.
                        CompositeIyy = Iyy + Parameters.DeckConcreteWidth / (factor * withModularRatio) * (Parameters.DeckConcreteWidth / (factor * withModularRatio)) *
                            (Parameters.DeckConcreteWidth / (factor * withModularRatio)) * Parameters.DeckConcreteThickness / 12;

                        // force compression sign for top flange (negative CG)
                        CompositeSxxSlabTop = -Math.Abs(CompositeIxx / (CompositeCG + Parameters.HaunchThickness - tf + Parameters.DeckConcreteThickness));
                        CompositeSxxTopFlangeTop = -Math.Abs(CompositeIxx / CompositeCG);
                        CompositeSxxMidFlangeThicknessTop = -Math.Abs(CompositeIxx / (CompositeCG - tf / 2));
                        CompositeSxxTopWeb = -Math.Abs(CompositeIxx / (CompositeCG - tf));
                        CompositeSxxBotWeb = Math.Abs(CompositeIxx / (Depth - CompositeCG - bt));
                        CompositeSxxMidFlangeThicknessBottom = Math.Abs(CompositeIxx / (Depth - CompositeCG - bt / 2));
                        CompositeSxxBotFlangeBottom = Math.Abs(CompositeIxx / (Depth - CompositeCG));
                    }
                }
            }
            else
            {
                // No composite section properties, assign bare properties
                CompositeArea = Area;
                CompositeCG = CGy;
                CompositeIxx = Ixx;
                CompositeIyy = Iyy;
                // Unlike the other bare values, the mid-flange moduli are recomputed here with a
                // forced sign instead of copied from the signed getters.
                CompositeSxxMidFlangeThicknessTop = -Math.Abs(Ixx / (CGy - tf / 2));
                CompositeSxxMidFlangeThicknessBottom = Math.Abs(Ixx / (Depth - CGy - bt / 2));

                // With no slab, the slab-top modulus is the top-flange-top modulus.
                CompositeSxxSlabTop = SxxTopFlangeTop;
                CompositeSxxTopFlangeTop = SxxTopFlangeTop;
                CompositeSxxTopWeb = SxxTopWeb;
                CompositeSxxBotWeb = SxxBotWeb;
                CompositeSxxBotFlangeBottom = SxxBotFlangeBottom;
            }
        }

        /// <summary>
        /// Reads the section in both cases, unlike tw, which switches to the plate-girder web.
        /// </summary>
        public Double bf { get { return m_section.bf; } }
        public Double tw { get
            {
                if (IsPlateGirderSection) { return PGWebPlateTh; }
                return m_section.tw;
            } }
        /// <summary>
        /// Plate girders have no value from the section's k, so 0 is returned.
        /// </summary>
        public Double K { get {
                if (IsPlateGirderSection) { return 0.0; }
                return m_section.k; } }
        /// <summary>
        /// Example plate girder: top 12 x 1, web 40 x 0.5 and bottom 14 x 1.25 give 12 + 20 + 17.5
        /// = 49.5.
        /// </summary>
        public Double Area { get {
                if (IsPlateGirderSection)
                {
                    return PGTopFlangeWidth * PGTopFlangeTh + PGWebPlateDepth * PGWebPlateTh + PGBotFlangeWidth * PGBotFlangeTh;
                }
                return m_section.Area;
            } }
        /// <summary>
        /// Measured downward from the top. For the example above with Depth 42.25: (6 + 20 * 21 +
        /// 17.5 * 41.625) / 49.5 ≈ 23.32.
        /// </summary>
        public Double CGy { get {
                if (IsPlateGirderSection)
                {
                    return (PGTopFlangeWidth * PGTopFlangeTh * (PGTopFlangeTh / 2) +
                        PGWebPlateDepth * PGWebPlateTh * (PGTopFlangeTh + PGWebPlateDepth / 2) +
                        PGBotFlangeWidth * PGBotFlangeTh * (Depth - PGBotFlangeTh / 2))
                        / (Area);
                }
                // For rolled members, the centroid comes from BfTop, tf, ClearDepth, tw, BfBot and
                // bt, not from the section's own stored centroid.
                return (BfTop * tf * tf / 2 + ClearDepth * tw * (tf + ClearDepth /
                    2) + BfBot * bt * (Depth - bt / 2)) / (Area);
            } }
        public Double CGx { get {
                if (IsPlateGirderSection) { return 0d; }
                return m_section.cgx;
            } }
        /// <summary>
        /// Plate-girder Ixx sums each plate's own bh³/12 and its area times the squared distance
        /// from its centroid to CGy.
        /// </summary>
        public Double Ixx { get {
                if (IsPlateGirderSection)
                {
                    return PGTopFlangeWidth * Math.Pow(PGTopFlangeTh, 3) / (12) +
                        PGTopFlangeWidth * PGTopFlangeTh * (CGy - PGTopFlangeTh / 2) * (CGy - PGTopFlangeTh / 2) +
                        PGBotFlangeWidth * Math.Pow(PGBotFlangeTh, 3) / (12) +
                    PGBotFlangeWidth * PGBotFlangeTh * (Depth - PGBotFlangeTh / 2 - CGy) * (Depth - PGBotFlangeTh / 2 - CGy) +
                    PGWebPlateTh * Math.Pow(PGWebPlateDepth, 3) / (12) +
                    PGWebPlateTh * PGWebPlateDepth * (CGy - PGTopFlangeTh - PGWebPlateDepth / 2) * (CGy - PGTopFlangeTh - PGWebPlateDepth / 2);
                }

                return m_section.Ixx;
            } }
        /// <summary>
        /// Plate girders return 0 here, so callers get no plastic modulus for them; Zyy below does
        /// the same.
        /// </summary>
        public Double Zxx { get {
                if (IsPlateGirderSection)
                {
                    return 0d;
                }
                return m_section.Zxx;
            } }
        public Double Sxx { get {
                // The smaller of the top and bottom elastic moduli is returned, since the fibre
                // farther from CGy governs.
                if (IsPlateGirderSection) { return Math.Min(Ixx / CGy, Ixx / (Depth - CGy)); }
                return m_section.Sxx;
            } }
        /// <summary>
        /// Top-side moduli are negative and bottom-side ones positive, each Ixx divided by the
        /// distance from CGy to that fibre.
        /// </summary>
        public Double SxxTopFlangeTop { get { return -(Ixx / CGy); } }
        public Double SxxMidFlangeThicknessTop { get { return -(Ixx / (CGy - tf / 2)); } }
        public Double SxxTopWeb { get { return -(Ixx / (CGy - tf)); } }
        public Double SxxBotWeb { get { return (Ixx / (Depth - CGy - bt)); } }
        public Double SxxMidFlangeThicknessBottom { get {
                return (Ixx / (Depth - CGy - bt / 2)); } }
        public Double SxxBotFlangeBottom { get { return (Ixx / (Depth - CGy)); } }
        public Double Iyy { get {
                if (IsPlateGirderSection)
                {
                    // Only the plates' own hb³/12 terms are summed with no offset terms, so all
                    // three plates are taken as centred on one vertical axis.
                    return PGTopFlangeTh * Math.Pow(PGTopFlangeWidth, 3) / (12) +
                        PGBotFlangeTh * Math.Pow(PGBotFlangeWidth, 3) / (12) +
                        PGWebPlateDepth * Math.Pow(PGWebPlateTh, 3) / (12);
                }
                return m_section.Iyy;
            } }
        public Double Zyy { get {
                if (IsPlateGirderSection) { return 0d; }
                return m_section.Zyy;
            } }
        public Double Syy { get {
                // Divides Iyy by the wider of BfTop and BfBot, for rolled and plate-girder members
                // alike.
                return Iyy / Math.Max(BfTop, BfBot);
            } }
        public double fynPGTop { get {
                // Plate girders use the top flange plate's material; other members fall back to
                // the member material. The bottom and web getters below follow the same rule.
                if (IsPlateGirderSection) { return PGTopFlangeMaterial.Fy; }
                return m_material.Fy; } }
        public double funPGTop {
            get {
                if (IsPlateGirderSection) { return PGTopFlangeMaterial.Fu; }
                return m_material.Fu; 
            } }
        public double EPGTop
        {
            get
            {
                if (IsPlateGirderSection) { return PGTopFlangeMaterial.E; }
                return m_material.E;
            }
        }
        public double fynPGBot {
            get {
                if (IsPlateGirderSection) { return PGBotFlangeMaterial.Fy; }
                return m_material.Fy; } }
        public double funPGBot {
            get {
                if (IsPlateGirderSection) { return PGBotFlangeMaterial.Fu; }
                return m_material.Fu; } }
        public double EPGBot
        {
            get
            {
                if (IsPlateGirderSection) { return PGBotFlangeMaterial.E; }
                return m_material.E;
            }
        }

        public double fynPGweb {
            get {
                if (IsPlateGirderSection) { return PGWebPlateMaterial.Fy; }
                return m_material.Fy; } }
        public double funPGWeb {
            get {
                if (IsPlateGirderSection) { return PGWebPlateMaterial.Fu; }
                return m_material.Fu; } }
        public double EPGWeb
        {
            get
            {
                if (IsPlateGirderSection) { return PGWebPlateMaterial.E; }
                return m_material.E;
            }
        }

        /// <summary>
        /// These always read the member material, even for plate girders, whose plates may have
        /// other materials.
        /// </summary>
        public Double fyn { get { return m_material.Fy; } }
        public Double fun { get { return m_material.Fu; } }
        public Double E {  get { return m_material.E; } }
        public string MaterialName { get {
                // Plate girders have no catalogue material name, so an empty string is returned;
                // SectionName does the same.
                if (IsPlateGirderSection) {
                    return string.Empty;
                }
                else
                {
                    return m_material.Name;
                }
            } }
        public HoleTypes HoleTypeTop { get { return m_holeTypeTop; } }
        public SlotDirection SlotDirectionTop { get { return m_slotDirectionTop; } }

        public HoleTypes HoleTypeBottom { get { return m_holeTypeBottom; } }
        public SlotDirection SlotDirectionBottom { get { return m_slotDirectionBottom; } }
        public Double Gap { get { return m_gap; } }
        /// <summary>
        /// Read from the section even for plate girders, whose plate thicknesses are not consulted
        /// here.
        /// </summary>
        public Double ThickestElement { get { return m_section.ThickestElement; } }

        public string SectionName
        {
            get
            {
                if (IsPlateGirderSection) { return string.Empty; }
                return m_section.Name;
            }
        }

        /// <summary>
        /// Leading constant "A" for Torsional constant
        /// </summary>
        public double LeftMemberA0Tub
        {
            get
            {
                // Members that are not tub girders get 0 instead of an area.
                if (!m_designParameters.IsTubGirder) { return 0; }
                // h is the web height plus half of each flange thickness, and the result equals
                // (2·bottom offset + 2·top offset) / 2 · h, a trapezoid area. Example: offsets 30
                // and 40, web 50 and flanges 1 and 2 give h = 51.5 and 140 * 25.75 = 3605.
                double areaTub = (m_designParameters.LeftBeamTubWebBottomOffset + m_designParameters.LeftBeamTubWebBottomOffset +
                    m_designParameters.LeftBeamTubWebTopOffset + m_designParameters.LeftBeamTubWebTopOffset) *
                    ((m_designParameters.LeftBeamTubWebHeight + m_designParameters.LeftBeamTubTopFlangeThickness / 2 +
                    m_designParameters.LeftBeamTubBottomFlangeThickness / 2) / 2);
                return areaTub;
            }
        }

        public double RightMemberA0Tub
        {
            get
            {
                if (!m_designParameters.IsTubGirder) { return 0; }
                // Same trapezoid formula as LeftMemberA0Tub, fed with the right beam's tub
                // dimensions.
                double areaTub = (m_designParameters.RightBeamTubWebBottomOffset + m_designParameters.RightBeamTubWebBottomOffset +
                    m_designParameters.RightBeamTubWebTopOffset + m_designParameters.RightBeamTubWebTopOffset) *
                    ((m_designParameters.RightBeamTubWebHeight + m_designParameters.RightBeamTubTopFlangeThickness / 2 +
                    m_designParameters.RightBeamTubBottomFlangeThickness / 2) / 2);
                return areaTub;
            }
        }

        public double LeftMemberA0TubN
        {
            get
            {
                if (!m_designParameters.IsTubGirder) { return 0; }
                // Here offsetN replaces the top-flange half thickness in the height. Example: deck
                // 8, haunch 2 and web 50 give offsetN = 4 + 2 + 25 = 31.
                double offsetN = m_designParameters.DeckConcreteThickness / 2 + m_designParameters.HaunchThickness +
                    m_designParameters.LeftBeamTubWebHeight / 2;
                // Continuing the example with bottom flange 2 and offsets 30 and 40: the height is
                // 50 + 31 + 1 = 82, so the result is 140 * 41 = 5740.
                double areaTubN = (m_designParameters.LeftBeamTubWebBottomOffset + m_designParameters.LeftBeamTubWebBottomOffset +
                    m_designParameters.LeftBeamTubWebTopOffset + m_designParameters.LeftBeamTubWebTopOffset) *
                    ((m_designParameters.LeftBeamTubWebHeight + offsetN + m_designParameters.LeftBeamTubBottomFlangeThickness / 2) / 2);
                return areaTubN;
            }
        }

        public double RightMemberA0TubN
        {
            get
            {
                // Returns 0 for members that are not tub girders, like the other tub getters.
                if (!m_designParameters.IsTubGirder) { return 0; }
                // Same construction as LeftMemberA0TubN, using the right beam's web height and
                // bottom flange thickness with the shared deck and haunch values.
                double offsetN = m_designParameters.DeckConcreteThickness / 2 + m_designParameters.HaunchThickness +
                    m_designParameters.RightBeamTubWebHeight / 2;
                double areaTubN = (m_designParameters.RightBeamTubWebBottomOffset + m_designParameters.RightBeamTubWebBottomOffset +
                    m_designParameters.RightBeamTubWebTopOffset + m_designParameters.RightBeamTubWebTopOffset) *
                    ((m_designParameters.RightBeamTubWebHeight + offsetN + m_designParameters.RightBeamTubBottomFlangeThickness / 2) / 2);
                return areaTubN;
            }
        }
    }
}
