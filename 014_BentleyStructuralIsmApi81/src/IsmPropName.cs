/*
 * Declares string constants naming ISM properties, plus one method that lists the constants by
 * reflection. In every constant shown, the value spells its own identifier exactly. Because the
 * filters in this document match property names with string keys, these constants give callers one
 * spelling to use in calls such as IsmModelFilterByMap.AddKeeperProperty or
 * KeepObjectTypeProperty. GetAllPropertyNames does not read the values. It collects the field
 * names, and the result matches the values only because of that name-equals-value rule.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// The class is static and has only const members plus one method, so it has no state and no
    /// instances. Each const becomes a literal public static field, and that is the form
    /// GetAllPropertyNames filters for.
    /// </summary>
    public static class IsmPropName
    {
        /// <summary>
        /// Each const is copied into any assembly that uses it when that assembly is compiled. If a
        /// value here changes, code built against the old value keeps the old string until it is
        /// rebuilt. Keep each value identical to its identifier, or the names from
        /// GetAllPropertyNames stop matching the strings callers pass.
        /// </summary>
        public const string ActuatorLength = "ActuatorLength";
        public const string ActuatorWeight = "ActuatorWeight";
        public const string AnalysisKind = "AnalysisKind";
        public const string Angle = "Angle";
        public const string Area = "Area";
        public const string AssignedToSubStructures = "AssignedToSubStructures";
        public const string AttachmentId = "AttachmentId";
        /// <summary>
        /// The Auto-prefixed names are separate strings from their plain forms. For example,
        /// AutoLength and Length are different keys. A map-based filter that keeps one does not
        /// keep the other, and the other is cleared if it is clearable.
        /// </summary>
        public const string AutoArea = "AutoArea";
        public const string AutoBarCount = "AutoBarCount";
        public const string AutoDetailedLength = "AutoDetailedLength";
        public const string AutoLayoutLength = "AutoLayoutLength";
        public const string AutoLength = "AutoLength";
        public const string AutoGroupBarWeight = "AutoGroupBarWeight";
        public const string AutoVolume = "AutoVolume";
        public const string AutoWeight = "AutoWeight";
        public const string AxialBehavior = "AxialBehavior";
        public const string AxisGroup = "AxisGroup";
        /// <summary>
        /// AxisGroup and AxisGroups differ only by a trailing "s". They are two distinct keys:
        /// matching is exact and case-sensitive, because the filter dictionaries use the default
        /// string comparer.
        /// </summary>
        public const string AxisGroups = "AxisGroups";
        public const string BarCount = "BarCount";
        public const string BarDirection = "BarDirection";
        public const string BarLength = "BarLength";
        public const string BarPositions = "BarPositions";
        public const string Bars = "Bars";
        public const string BarShape = "BarShape";
        public const string BarSpacing = "BarSpacing";
        public const string BarsPerLayer = "BarsPerLayer";
        public const string Bearing = "Bearing";
        public const string BendingBehavior = "BendingBehavior";
        public const string BendType = "BendType";
        public const string BoltNutWeight = "BoltNutWeight";
        public const string BottomBarCount = "BottomBarCount";
        public const string BottomHorizontalWidth = "BottomHorizontalWidth";
        public const string Boundaries = "Boundaries";
        public const string BuiltUpSection = "BuiltUpSection";
        public const string Cage = "Cage";
        public const string Camber = "Camber";
        public const string CatalogName = "CatalogName";
        public const string CircularStiffness = "CircularStiffness";
        public const string Coating = "Coating";
        public const string Components = "Components";
        public const string ComponentWeight = "ComponentWeight";
        public const string CompressiveStrength = "CompressiveStrength";
        public const string CompressiveStrengthTest = "CompressiveStrengthTest";
        public const string Concrete = "Concrete";
        public const string ConsiderMemberOpenings = "ConsiderMemberOpenings";
        public const string Coordinate = "Coordinate";
        public const string CornerBarCount = "CornerBarCount";
        public const string CustomBendRadii = "CustomBendRadii";
        public const string CustomEndHookExtension = "CustomEndHookExtension";
        public const string CustomEndHookRadius = "CustomEndHookRadius";
        public const string CustomStartHookExtension = "CustomStartHookExtension";
        public const string CustomStartHookRadius = "CustomStartHookRadius";
        public const string CustomProperties = "CustomProperties";
        public const string Description = "Description";
        public const string DetailingCode = "DetailingCode";
        public const string DiagonalWidth = "DiagonalWidth";
        public const string Depth = "Depth";
        public const string DesignMethod = "DesignMethod";
        public const string Diameter = "Diameter";
        public const string Direction = "Direction";
        public const string ElasticModulus = "ElasticModulus";
        public const string ElasticModulusCalc = "ElasticModulusCalc";
        public const string EndAndSideCover = "EndAndSideCover";
        public const string EndBranchingType = "EndBranchingType";
        public const string EndBubble = "EndBubble";
        public const string EndBubbleOffset = "EndBubbleOffset";
        public const string EndDiameter = "EndDiameter";
        public const string EndHook = "EndHook";
        public const string EndHookDirection = "EndHookDirection";
        public const string EndHookDirections = "EndHookDirections";
        public const string EndNode = "EndNode";
        public const string EndNominalDiameter = "EndNominalDiameter";
        public const string EndPoint = "EndPoint";
        public const string EndSection = "EndSection";
        public const string Features = "Features";
        public const string FirstLoadCompressiveStrength = "FirstLoadCompressiveStrength";
        public const string FirstLoadSpecifiedElasticModulus = "FirstLoadSpecifiedElasticModulus";
        public const string FirstLoadSpecifiedTensileStrength = "FirstLoadSpecifiedTensileStrength";
        public const string FlangeThickness = "FlangeThickness";
        public const string FlangeType = "FlangeType";
        public const string FlangeWidth = "FlangeWidth";
        public const string FlexibilityMethod = "FlexibilityMethod";
        public const string Force = "Force";
        /// <summary>
        /// Force, Force0, Force1 and Force2 are four independent names; the numeric suffix is part
        /// of the string. GetAllPropertyNames lists all four separately.
        /// </summary>
        public const string Force0 = "Force0";
        public const string Force1 = "Force1";
        public const string Force2 = "Force2";
        public const string FrictionCoefficient = "FrictionCoefficient";
        /// <summary>
        /// The Gap names form a family of seven strings sharing one prefix. Nothing here groups
        /// them. A caller that wants all of them must name each one or filter the list from
        /// GetAllPropertyNames by prefix.
        /// </summary>
        public const string GapBackward = "GapBackward";
        public const string GapDown = "GapDown";
        public const string GapForward = "GapForward";
        public const string GapLeft = "GapLeft";
        public const string GapRight = "GapRight";
        public const string GapType = "GapType";
        public const string GapUp = "GapUp";
        public const string Grid = "Grid";
        public const string Grids = "Grids";
        public const string GridLineKind = "GridLineKind";
        public const string GridLines = "GridLines";
        public const string HangerCount = "HangerCount";
        public const string HasActuator = "HasActuator";
        public const string IncludesSelfWeightLoads = "IncludesSelfWeightLoads";
        public const string InPlaneStressIntensificationFactor = "InPlaneStressIntensificationFactor";
        /// <summary>
        /// Lookups use the exact text. "Id" and "ShortId" are unrelated keys, and "id" in another
        /// case would match neither.
        /// </summary>
        public const string Id = "Id";
        public const string Index = "Index";
        public const string IsConnectedToGround = "IsConnectedToGround";
        public const string IsDesigned = "IsDesigned";
        public const string IsMajor = "IsMajor";
        public const string IsNodalLoad = "IsNodalLoad";
        public const string IsRigid = "IsRigid";
        public const string JoistName = "JoistName";
        public const string JointStressIntensificationFactor = "JointStressIntensificationFactor";
        public const string JointType = "JointType";
        public const string LayerCount = "LayerCount";
        public const string LayoutBoundary = "LayoutBoundary";
        public const string LayoutDirection = "LayoutDirection";
        public const string LayoutPath = "LayoutPath";
        public const string LayoutPoint = "LayoutPoint";
        public const string LeftBarCount = "LeftBarCount";
        public const string Length = "Length";
        public const string LipLength = "LipLength";
        public const string LoadCase = "LoadCase";
        public const string LoadCause = "LoadCause";
        public const string LoadKind = "LoadKind";
        public const string LoadResistance = "LoadResistance";
        /// <summary>
        /// The order of declarations has no effect. Lookups go by string value, and
        /// GetAllPropertyNames takes whatever order reflection returns, so where a constant sits in
        /// this list changes no behaviour.
        /// </summary>
        public const string IsReaction = "IsReaction";
        public const string Load = "Load";
        public const string Loads = "Loads";
        public const string LoadVariationRatio = "LoadVariationRatio";
        public const string Location = "Location";
        public const string LongitudinalStiffness = "LongitudinalStiffness";
        public const string Manufacturer = "Manufacturer";
        public const string Material = "Material";
        public const string MaximumAngle = "MaximumAngle";
        public const string MaximumExtent = "MaximumExtent";
        public const string MaximumRadius = "MaximumRadius";
        public const string MaximumVerticalTravelRange = "MaximumVerticalTravelRange";
        public const string Member = "Member";
        public const string Members = "Members";
        public const string MembersOn = "MembersOn";
        public const string MinimumAngle = "MinimumAngle";
        public const string MinimumExtent = "MinimumExtent";
        public const string MinimumRadius = "MinimumRadius";
        public const string MirrorShapeAboutYAxis = "MirrorShapeAboutYAxis";
        public const string ModificationPriority = "ModificationPriority";
        public const string Modifiers = "Modifiers";
        public const string Moment = "Moment";
        /// <summary>
        /// Moment, Moment0, Moment1 and Moment2 follow the same suffix pattern as the Force names,
        /// and each is matched on its own.
        /// </summary>
        public const string Moment0 = "Moment0";
        public const string Moment1 = "Moment1";
        public const string Moment2 = "Moment2";
        public const string MovementDistance = "MovementDistance";
        public const string Name = "Name";
        public const string Nodes = "Nodes";
        public const string NominalDiameter = "NominalDiameter";
        public const string Objects = "Objects";
        public const string Offset = "Offset";
        public const string OffsetAverage = "OffsetAverage";
        public const string OffsetJoint = "OffsetJoint";
        public const string OffsetMaximum = "OffsetMaximum";
        public const string Openings = "Openings";
        public const string Organization = "Organization";
        public const string Orientation = "Orientation";
        public const string Origin = "Origin";
        public const string OutPlaneStressIntensificationFactor = "OutPlaneStressIntensificationFactor";
        public const string OverlapWidth = "OverlapWidth";
        public const string ParametricShapeKind = "ParametricShapeKind";
        public const string PipingLine = "PipingLine";
        public const string PipeDiameter = "PipeDiameter";
        public const string Placement = "Placement";
        public const string PlacementPoint = "PlacementPoint";
        public const string PlacementSurface = "PlacementSurface";
        public const string PointLoad = "PointLoad";
        public const string PoissonsRatio = "PoissonsRatio";
        public const string Priority = "Priority";
        public const string Profile = "Profile";
        public const string ProfileName = "ProfileName";
        public const string ProxyType = "ProxyType";
        public const string PressureRating = "PressureRating";
        public const string RadialStiffness = "RadialStiffness";
        public const string Radius = "Radius";
        /// <summary>
        /// The RAxis names have base, 1 and 2 variants for the rotation and translation fixity
        /// entries. In IsmModelFilterImp.FilterModel, a clearable property is cleared unless its
        /// exact name is kept. So keeping only RAxisRotationFixity still clears
        /// RAxisRotationFixity1 and RAxisRotationFixity2.
        /// </summary>
        public const string RAxis = "RAxis";
        public const string RAxisOrientation = "RAxisOrientation";
        public const string RAxisRotationFixity = "RAxisRotationFixity";
        public const string RAxisRotationFixity1 = "RAxisRotationFixity1";
        public const string RAxisRotationFixity2 = "RAxisRotationFixity2";
        public const string RAxisRotationStiffness = "RAxisRotationStiffness";
        public const string RAxisTranslationDirection = "RAxisTranslationDirection";
        public const string RAxisTranslationFixity = "RAxisTranslationFixity";
        public const string RAxisTranslationFixity1 = "RAxisTranslationFixity1";
        public const string RAxisTranslationFixity2 = "RAxisTranslationFixity2";
        public const string RAxisTranslationStiffness = "RAxisTranslationStiffness";
        public const string ReactionForceAtEnd = "ReactionForceAtEnd";
        public const string ReactionForceAtStart = "ReactionForceAtStart";
        public const string ReactionLimitState = "ReactionLimitState";
        public const string ReactionMomentAtEnd = "ReactionMomentAtEnd";
        public const string ReactionMomentAtStart = "ReactionMomentAtStart";
        public const string Rebars = "Rebars";
        public const string ReferenceElevation = "ReferenceElevation";
        /// <summary>
        /// ReferencePoint0, ReferencePoint1 and ReferencePoint2 are three separate names with no
        /// unsuffixed ReferencePoint constant among them.
        /// </summary>
        public const string ReferencePoint0 = "ReferencePoint0";
        public const string ReferencePoint1 = "ReferencePoint1";
        public const string ReferencePoint2 = "ReferencePoint2";
        public const string RepresentedMembers = "RepresentedMembers";
        public const string RepresentedBySupports = "RepresentedBySupports";
        public const string Revision = "Revision";
        public const string RightBarCount = "RightBarCount";
        public const string Rotation = "Rotation";
        /// <summary>
        /// The SAxis block repeats the RAxis pattern name for name, with only the first letter
        /// changed, so each axis needs its own keeper entries.
        /// </summary>
        public const string SAxis = "SAxis";
        public const string SAxisRotationFixity = "SAxisRotationFixity";
        public const string SAxisRotationFixity1 = "SAxisRotationFixity1";
        public const string SAxisRotationFixity2 = "SAxisRotationFixity2";
        public const string SAxisRotationStiffness = "SAxisRotationStiffness";
        public const string SAxisTranslationDirection = "SAxisTranslationDirection";
        public const string SAxisTranslationFixity = "SAxisTranslationFixity";
        public const string SAxisTranslationFixity1 = "SAxisTranslationFixity1";
        public const string SAxisTranslationFixity2 = "SAxisTranslationFixity2";
        public const string SAxisTranslationStiffness = "SAxisTranslationStiffness";
        public const string Segments = "Segments";
        public const string Section = "Section";
        public const string SectionName = "SectionName";
        public const string Series = "Series";
        public const string Shape = "Shape";
        public const string ShearStudZones = "ShearStudZones";
        public const string ShortId = "ShortId";
        public const string Spaces = "Spaces";
        public const string Spacing = "Spacing";
        public const string Span = "Span";
        public const string SpecifiedElasticModulus = "SpecifiedElasticModulus";
        public const string SpecifiedTensileStrength = "SpecifiedTensileStrength";
        public const string SpringFigure = "SpringFigure";
        public const string SpringSize = "SpringSize";
        public const string SpringType = "SpringType";
        public const string StaggerLength = "StaggerLength";
        public const string StandardsOrganization = "StandardsOrganization";
        public const string StartBranchingType = "StartBranchingType";
        public const string StartBubble = "StartBubble";
        public const string StartBubbleOffset = "StartBubbleOffset";
        public const string StartHook = "StartHook";
        public const string StartHookDirection = "StartHookDirection";
        public const string StartHookDirections = "StartHookDirections";
        public const string StartNode = "StartNode";
        public const string StartPoint = "StartPoint";
        public const string StartSection = "StartSection";
        public const string SteelConnectionTagAtEnd = "SteelConnectionTagAtEnd";
        public const string SteelConnectionTagAtStart = "SteelConnectionTagAtStart";
        public const string SteelDeck = "SteelDeck";
        public const string Stiffness = "Stiffness";
        public const string Story = "Story";
        public const string StressIntensificationFactor = "StressIntensificationFactor";
        public const string StudCount = "StudCount";
        public const string StudDiameter = "StudDiameter";
        public const string StudLength = "StudLength";
        public const string StudTensileStrength = "StudTensileStrength";
        public const string Surface = "Surface";
        public const string SurfaceMember = "SurfaceMember";
        public const string SurfaceOffset = "SurfaceOffset";
        public const string SyncId = "SyncId";
        public const string SystemKind = "SystemKind";
        public const string Tag = "Tag";
        /// <summary>
        /// The TAxis block again repeats the same suffixes. A filter that keeps a property on all
        /// three axes needs three AddKeeperProperty calls, one for each prefix.
        /// </summary>
        public const string TAxis = "TAxis";
        public const string TAxisRotationFixity = "TAxisRotationFixity";
        public const string TAxisRotationFixity1 = "TAxisRotationFixity1";
        public const string TAxisRotationFixity2 = "TAxisRotationFixity2";
        public const string TAxisRotationStiffness = "TAxisRotationStiffness";
        public const string TAxisTranslationDirection = "TAxisTranslationDirection";
        public const string TAxisTranslationFixity = "TAxisTranslationFixity";
        public const string TAxisTranslationFixity1 = "TAxisTranslationFixity1";
        public const string TAxisTranslationFixity2 = "TAxisTranslationFixity2";
        public const string TAxisTranslationStiffness = "TAxisTranslationStiffness";
        public const string TensileStrength = "TensileStrength";
        public const string TensileStrengthCalc = "TensileStrengthCalc";
        public const string ThermalExpansionCoefficient = "ThermalExpansionCoefficient";
        public const string Thickness = "Thickness";
        public const string TopBarCount = "TopBarCount";
        public const string TopHorizontalWidth = "TopHorizontalWidth";
        public const string Transition = "Transition";
        public const string UnitMass = "UnitMass";
        public const string UnitMassForLoads = "UnitMassForLoads";
        public const string Use = "Use";
        /// <summary>
        /// The UsedBy names are distinct keys. Some come in AtStart and AtEnd pairs, which must
        /// each be kept on their own.
        /// </summary>
        public const string UsedByNodeLinksAtEnd = "UsedByNodeLinksAtEnd";
        public const string UsedByNodeLinksAtStart = "UsedByNodeLinksAtStart";
        public const string UsedByBars = "UsedByBars";
        public const string UsedByCompositeDecks = "UsedByCompositeDecks";
        public const string UsedByCurveMembers = "UsedByCurveMembers";
        public const string UsedByBuiltUpSectionComponents = "UsedByBuiltUpSectionComponents";
        public const string UsedByFeatures = "UsedByFeatures";
        public const string UsedByStories = "UsedByStories";
        public const string UsedByPipingMembers = "UsedByPipingMembers";
        public const string UsedByVaryingSectionSegmentsAtEnd = "UsedByVaryingSectionSegmentsAtEnd";
        public const string UsedByVaryingSectionSegmentsAtStart = "UsedByVaryingSectionSegmentsAtStart";
        public const string UsedBySurfaceMembers = "UsedBySurfaceMembers";
        public const string UsedBySurfaceMemberModifiers = "UsedBySurfaceMemberModifiers";
        public const string UseProjectedScale = "UseProjectedScale";
        public const string ValveType = "ValveType";
        public const string ValveWeight = "ValveWeight";
        public const string VaryingSection = "VaryingSection";
        public const string VesselDiameter = "VesselDiameter";
        public const string VesselDirection = "VesselDirection";
        public const string VStopType = "VStopType";
        public const string WallThickness = "WallThickness";
        public const string WaveLength = "WaveLength";
        public const string WebThickness = "WebThickness";
        public const string WebThicknessBottom = "WebThicknessBottom";
        public const string WebThicknessTop = "WebThicknessTop";
        public const string Weight = "Weight";
        public const string WeldSize = "WeldSize";
        public const string Width = "Width";
        public const string YieldStress = "YieldStress";
        /// <summary>
        /// When adding a property name, declare it as a public const string whose value equals the
        /// identifier. A static readonly field, or a const of another type, would compile but would
        /// be left out by GetAllPropertyNames.
        /// </summary>
        public const string ZoneLength = "ZoneLength";

        /// <summary>
        /// Builds a new list on every call, so a caller can change the returned list without
        /// affecting later calls. The list holds field names, not values, and its order is whatever
        /// reflection yields, not alphabetical.
        /// </summary>
        public static IList<string> GetAllPropertyNames()
        {
            // Static is required because const fields are static, and without that flag the call
            // would return none of them. DeclaredOnly limits the search to this type's own fields.
            // As a static class it inherits none, so the flag only guards against inherited ones.
            FieldInfo[] declaredConstants = typeof(IsmPropName).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.DeclaredOnly);

            // The capacity is set to the number of public static fields found. Every such field
            // here is a string literal, so the list fills to exactly that size. For example, 10
            // fields that all pass the check give a list of 10 with no regrowth.
            var constants = new List<string>(declaredConstants.Length);

            // The string type is fetched once, outside the loop, and each field's type is compared
            // against it.
            var type = typeof(string);

            // Every public static field is checked, and non-literal or non-string fields are
            // skipped, not treated as an error.
            foreach (FieldInfo fi in declaredConstants)
            {
                // IsLiteral is true only for const fields, so a static readonly string fails this
                // test and is omitted. The type check also drops a const of another type, such as
                // an int.
                if (fi.IsLiteral && fi.FieldType == type)
                {
                    // This adds the identifier, not the stored value. The two are the same only
                    // because each constant's value spells its name. If a value ever differed,
                    // this list would disagree with the strings callers actually pass.
                    constants.Add(fi.Name);
                }
            }


            // The method returns a List<string> typed as IList<string>. It is empty, not null, if
            // no field passes the check.
            return constants;
        }

    }
}
