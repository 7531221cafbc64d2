/*
 * Declares the contract for a structural model. The model stores typed objects by string ID,
 * through a generic layer (AddObject, FindObject and GetObjects by IsmObjectType) and an
 * Add/Find/Get set for each object kind. It also declares model-wide operations: comparison with
 * another model, standards checks, node repair with distance tolerances, coordinate transforms,
 * and removal of unused materials, sections, decks and joists. A second model can be attached as
 * the shadow model. Catalog-backed kinds (table sections, table steel decks and table joists) are
 * added by catalog key instead of a caller-chosen ID, and each has query methods for checking
 * support first.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
    public interface IIsmModel
    {
        /// <summary>
        /// EquivalentTo and DifferencesFrom form a pair: one gives a yes/no answer and the other a
        /// string report. IIsmObject declares the same pair for single objects.
        /// </summary>
        bool EquivalentTo(IIsmModel otherModel);

        string DifferencesFrom(IIsmModel otherModel);

        /// <summary>
        /// IIsmObject declares the same signature, so one check can be run on the whole model or on
        /// a single object. Results come back as a list of IIsmStandardsError.
        /// </summary>
        IList<IIsmStandardsError> StandardsCheck(IEnumerable<string> skipChecks);

        /// <summary>
        /// The shadow model is described by a repository path and a filter given as an assembly
        /// path, a class name and an initializer string. IIsmModelFilter.Initialize also takes a
        /// single initializer string.
        /// </summary>
        void LoadShadowModel(string repositoryPath, string filterDllPath, string filterClassName, string filterInitializer);

        void ClearShadowModel();

        /// <summary>
        /// ShadowModel has a public setter, so it can be replaced directly as well as through
        /// LoadShadowModel and ClearShadowModel.
        /// </summary>
        IIsmModel ShadowModel { get; set; }

        void ClearAllCustomProperties();

        /// <summary>
        /// ismType is nullable, so callers may pass null. A parameterless GetObjects overload is
        /// also declared below.
        /// </summary>
        IList<IIsmObject> GetObjects(IsmObjectType? ismType);

        /// <summary>
        /// IDs of main objects must be unique within the model; see IIsmObject.Id.
        /// </summary>
        IIsmObject AddObject(IsmObjectType ismType, string id);

        /// <summary>
        /// RemoveObject takes the object itself, while RemoveAllObjectsOfType takes one
        /// IsmObjectType and needs no object references.
        /// </summary>
        void RemoveObject(IIsmObject ismObject);

        void RemoveAllObjectsOfType(IsmObjectType ismType);

        /// <summary>
        /// Per IIsmObject.Id, only main-object IDs are unique model-wide; sub-objects such as
        /// surface openings need only be unique within their parent. A lookup by ID alone is
        /// therefore unambiguous only for main objects.
        /// </summary>
        IIsmObject FindObject(string id);

        IList<IIsmObject> GetObjects();

        /// <summary>
        /// IIsmNode states that the calling application must delete the members that use a node, so
        /// removing nodes here does not cover that step.
        /// </summary>
        void RemoveNodes(bool removeNodeLinks);

        /// <summary>
        /// FixNodes takes every parameter of AddMissingNodes and RemoveBadNodes together, and it
        /// returns a node list as AddMissingNodes does.
        /// </summary>
        IList<IIsmNode> FixNodes(double connectivityTolerance, double nodeMergingTolerance, double nodeMemberSeparationFactor);

        /// <summary>
        /// The returned IList&lt;IIsmNode&gt; is the same type that MoveNodesIntoSimplifiedPlanes,
        /// AlignNodes and MergeNearbyNodes take, so a result can be passed straight to them.
        /// </summary>
        IList<IIsmNode> AddMissingNodes(double connectivityTolerance, double nodeMergingTolerance);

        /// <summary>
        /// RemoveBadNodes returns nothing, unlike the two node methods above, so callers get no
        /// list of the nodes it affected.
        /// </summary>
        void RemoveBadNodes(double connectivityTolerance, double nodeMemberSeparationFactor);

        /// <summary>
        /// Move nodes into their planes if they are nearly planar.
        /// </summary>
        /// <param name="moveableNodes">The nodes that we want to move.</param>
        /// <param name="planeTolerance">The maximum distance for a node away from its plane to be moved.</param>           
        /// <param name="nodeMergingTolerance">Nodes closer than this tolerance will be merged.</param>
        void MoveNodesIntoSimplifiedPlanes(IList<IIsmNode> moveableNodes, double planeTolerance, double nodeMergingTolerance);

        void AlignNodes(IList<IIsmNode> moveableNodes, bool considerCurveMembers, bool considerSurfaceMembers);

        /// <summary>
        /// Merge nodes that are nearly co-incident.
        /// </summary>
        /// <param name="mergeableNodes">The nodes that we want to potentially merge.</param>
        /// <param name="tolerance">The maximum distance between nodes for a pair to be merged.</param>   
        void MergeNearbyNodes(IList<IIsmNode> mergeableNodes, double tolerance);

        /// <summary>
        /// ToGlobalCoordinates and ToLocalCoordinates share one parameter, a local
        /// IIsmCoordinateSystem3D, and return nothing.
        /// </summary>
        void ToGlobalCoordinates(IIsmCoordinateSystem3D localCoordinateSystem);

        void ToLocalCoordinates(IIsmCoordinateSystem3D localCoordinateSystem);

        bool UpdateModel();

        /// <summary>
        /// The RemoveUnused methods come at two levels. RemoveUnusedMaterials,
        /// RemoveUnusedSections, RemoveUnusedSteelDecks and RemoveUnusedSteelJoists each sit beside
        /// narrower methods for the individual kinds in that family.
        /// </summary>
        void RemoveUnusedAluminums();
        void RemoveUnusedConcretes();
        void RemoveUnusedMasonries();
        void RemoveUnusedOtherMaterials();
        void RemoveUnusedSteels();
        void RemoveUnusedTimbers();
        void RemoveUnusedMaterials();
        void RemoveUnusedNodes();
        void RemoveUnusedStories();
        void RemoveUnusedLoadCases();
        void RemoveUnusedTableSections();
        void RemoveUnusedParametricSections();
        void RemoveUnusedCustomSections();
        void RemoveUnusedVaryingSections();
        void RemoveUnusedBuiltUpSections();
        void RemoveUnusedSections();
        void RemoveUnusedRebarMaterials();
        void RemoveUnusedTableSteelDecks();
        void RemoveUnusedCustomSteelDecks();
        void RemoveUnusedSteelDecks();
        void RemoveUnusedCompositeDecks();
        void RemoveUnusedTableSteelJoists();
        void RemoveUnusedSteelJoists();

        // material
        IIsmAluminum AddAluminum(string id);
        /// <summary>
        /// Materials and most kinds below share one pattern: Add takes an ID that must be unique
        /// among main objects, Find looks an object up by that ID, and Get lists every object of
        /// the kind.
        /// </summary>
        IIsmAluminum FindAluminum(string id);
        IList<IIsmAluminum> GetAluminums();

        IIsmConcrete AddConcrete(string id);
        IIsmConcrete FindConcrete(string id);
        IList<IIsmConcrete> GetConcretes();

        IIsmMasonry AddMasonry(string id);
        IIsmMasonry FindMasonry(string id);
        IList<IIsmMasonry> GetMasonries();

        IIsmSteel AddSteel(string id);
        IIsmSteel FindSteel(string id);
        IList<IIsmSteel> GetSteels();

        IIsmTimber AddTimber(string id);
        IIsmTimber FindTimber(string id);
        IList<IIsmTimber> GetTimbers();

        IIsmOtherMaterial AddOtherMaterial(string id);
        IIsmOtherMaterial FindOtherMaterial(string id);
        IList<IIsmOtherMaterial> GetOtherMaterials();

        // sections
        // Parametric sections
        IIsmParametricSection AddParametricSection(string id, IsmParametricShapeKind shapeKind);
        /// <summary>
        /// A parametric section receives its shape kind when added. Its dimensions are then set
        /// through the IIsmParametricSection Set…Dimensions method for that shape.
        /// </summary>
        IIsmParametricSection FindParametricSection(string id);
        IList<IIsmParametricSection> GetParametricSections();

        // Table sections
        IList<string> AvailableTableSectionStandardsOrganizations();
        /// <summary>
        /// Table sections are catalog entries keyed by standards organization, revision,
        /// manufacturer and section name. The lists narrow step by step: first organizations, then
        /// the section names available for one organization, revision and manufacturer.
        /// </summary>
        IList<string> AvailableTableSections(string standardsOrganization, string revision, string manufacturer);
        string GetStandardTableSectionName(string standardsOrganization, string revision, string manufacturer, string sectionName);
        /// <summary>
        /// The IsTableSectionSupported overloads mirror the AddTableSection overloads, so the same
        /// arguments can be checked before adding.
        /// </summary>
        bool IsTableSectionSupported(string standardsOrganization, string revision, string manufacturer, string sectionName);
        /// <summary>
        /// The two-argument forms here and on AddTableSection leave out revision and manufacturer.
        /// </summary>
        bool IsTableSectionSupported(string standardsOrganization, string sectionName);
        IIsmTableSection AddTableSection(string standardsOrganization, string revision, string manufacturer, string sectionName);
        IIsmTableSection AddTableSection(string standardsOrganization, string sectionName);
        /// <summary>
        /// The shadow variants take only a section name, with no organization, revision or
        /// manufacturer.
        /// </summary>
        bool IsShadowTableSectionSupported(string sectionName);
        IIsmTableSection AddShadowTableSection(string sectionName);
        /// <summary>
        /// FindTableSection can look up either by object ID or by the four-part catalog key.
        /// </summary>
        IIsmTableSection FindTableSection(string id);
        IIsmTableSection FindTableSection(string standardsOrganization, string revision, string manufacturer, string sectionName);
        IList<IIsmTableSection> GetTableSections();

        // Custom sections
        IIsmCustomSection AddCustomSection(string id);
        IIsmCustomSection FindCustomSection(string id);
        IList<IIsmCustomSection> GetCustomSections();

        // Built-up sections
        IIsmBuiltUpSection AddBuiltUpSection(string id);
        IIsmBuiltUpSection FindBuiltUpSection(string id);
        IList<IIsmBuiltUpSection> GetBuiltUpSections();
        /// <summary>
        /// Built-up section components and varying section segments can be found and listed here
        /// but have no Add method on the model.
        /// </summary>
        IIsmBuiltUpSectionComponent FindBuiltUpSectionComponent(string id);
        IList<IIsmBuiltUpSectionComponent> GetBuiltUpSectionComponents();

        // Varying sections
        IIsmVaryingSection AddVaryingSection(string id);
        IIsmVaryingSection FindVaryingSection(string id);
        IList<IIsmVaryingSection> GetVaryingSections();
        IIsmVaryingSectionSegment FindVaryingSectionSegment(string id);
        IList<IIsmVaryingSectionSegment> GetVaryingSectionSegments();

        // Shadow model fitting
        void MakeSectionsShadowModelCompatible(double distanceTolerance, double thicknessTolerance, double angleTolerance);

        // Story related
        IIsmStory AddStory(string id);
        IIsmStory FindStory(string id);
        IList<IIsmStory> GetStories();

        // Curve member
        IIsmCurveMember AddCurveMember(string id);
        IIsmCurveMember FindCurveMember(string id);
        IList<IIsmCurveMember> GetCurveMembers();

        // Surface member
        IIsmSurfaceMember AddSurfaceMember(string id);
        IIsmSurfaceMember FindSurfaceMember(string id);
        IList<IIsmSurfaceMember> GetSurfaceMembers();
        // Surface member opening
        IIsmSurfaceMemberOpening FindSurfaceMemberOpening(string id);
        /// <summary>
        /// Openings, modifiers, member loads, rebars, grid lines and several other kinds below can
        /// be found and listed here but have no Add method. IIsmObject names surface openings as
        /// sub-objects whose IDs need only be unique within their parent.
        /// </summary>
        IList<IIsmSurfaceMemberOpening> GetSurfaceMemberOpenings();
        // Surface member modifier
        IIsmSurfaceMemberModifier FindSurfaceMemberModifier(string id);
        IList<IIsmSurfaceMemberModifier> GetSurfaceMemberModifiers();

        // Load cases
        IIsmLoadCase AddLoadCase(string id);
        IIsmLoadCase FindLoadCase(string id);
        IList<IIsmLoadCase> GetLoadCases();
        // Point force member load
        IIsmPointForceMemberLoad FindPointForceMemberLoad(string id);
        /// <summary>
        /// The point, curve and surface force member loads have no Add on the model, while load
        /// cases do.
        /// </summary>
        IList<IIsmPointForceMemberLoad> GetPointForceMemberLoads();
        // Curve force member load
        IIsmCurveForceMemberLoad FindCurveForceMemberLoad(string id);
        IList<IIsmCurveForceMemberLoad> GetCurveForceMemberLoads();
        // Surface force member load
        IIsmSurfaceForceMemberLoad FindSurfaceForceMemberLoad(string id);
        IList<IIsmSurfaceForceMemberLoad> GetSurfaceForceMemberLoads();

        // Proxies
        IIsmProxy AddProxy(string id);
        IIsmProxy FindProxy(string id);
        IList<IIsmProxy> GetProxies();

        // Rebar materials
        IIsmRebarMaterial AddRebarMaterial(string id);
        IIsmRebarMaterial FindRebarMaterial(string id);
        IList<IIsmRebarMaterial> GetRebarMaterials();

        // Rebar cages
        IIsmRebarCage AddRebarCage(string id);
        IIsmRebarCage FindRebarCage(string id);
        IList<IIsmRebarCage> GetRebarCages();

        // Cartesian grids
        IIsmCartesianGrid AddCartesianGrid(string id);
        IIsmCartesianGrid FindCartesianGrid(string id);
        IList<IIsmCartesianGrid> GetCartesianGrids();
        /// <summary>
        /// Cartesian, radial and custom grids are added here, but their lines can only be found and
        /// listed.
        /// </summary>
        IIsmCartesianGridLine FindCartesianGridLine(string id);
        IList<IIsmCartesianGridLine> GetCartesianGridLines();

        // Radial grids
        IIsmRadialGrid AddRadialGrid(string id);
        IIsmRadialGrid FindRadialGrid(string id);
        IList<IIsmRadialGrid> GetRadialGrids();
        IIsmRadialGridLine FindRadialGridLine(string id);
        IList<IIsmRadialGridLine> GetRadialGridLines();
        IIsmCircularGridLine FindCircularGridLine(string id);
        IList<IIsmCircularGridLine> GetCircularGridLines();

        // Custom grids
        IIsmCustomGrid AddCustomGrid(string id);
        IIsmCustomGrid FindCustomGrid(string id);
        IList<IIsmCustomGrid> GetCustomGrids();
        IIsmCustomGridLine FindCustomGridLine(string id);
        IList<IIsmCustomGridLine> GetCustomGridLines();

        // Shear stud zones
        IIsmShearStudZone FindShearStudZone(string id);
        IList<IIsmShearStudZone> GetShearStudZones();

        // Composite decks
        IIsmCompositeDeck AddCompositeDeck(string id);
        IIsmCompositeDeck FindCompositeDeck(string id);
        IList<IIsmCompositeDeck> GetCompositeDecks();

        // Steel decks
        // Steel sine-wave decks
        IIsmSineWaveSteelDeck AddSineWaveSteelDeck(string id);
        IIsmSineWaveSteelDeck FindSineWaveSteelDeck(string id);
        IList<IIsmSineWaveSteelDeck> GetSineWaveSteelDecks();

        // Steel standard decks
        IIsmStandardSteelDeck AddStandardSteelDeck(string id);
        IIsmStandardSteelDeck FindStandardSteelDeck(string id);
        IList<IIsmStandardSteelDeck> GetStandardSteelDecks();

        // Custom metal decks
        IIsmCustomSteelDeck AddCustomSteelDeck(string id);
        IIsmCustomSteelDeck FindCustomSteelDeck(string id);
        IList<IIsmCustomSteelDeck> GetCustomSteelDecks();

        // Table metal decks
        IList<string> AvailableTableSteelDeckOrganizations();
        /// <summary>
        /// Table steel decks are chosen by narrowing: organizations, then the revisions of one
        /// organization, then profiles, then the thicknesses for one profile.
        /// </summary>
        IList<string> AvailableTableSteelDeckRevisions(string organization);
        IList<string> AvailableTableSteelDeckProfiles(string organization, string revision);
        IList<double> AvailableTableSteelDeckThicknesses(string organization, string revision, string profile);
        /// <summary>
        /// All four arguments are ref, so callers must pass variables, and any values the method
        /// assigns are visible to the caller after it returns.
        /// </summary>
        bool IsTableSteelDeckSupported(ref string organization, ref string revision, ref string profile, ref double thickness);
        bool IsTableSteelDeckSupported(ref string organization, ref string profile, ref double thickness);
        /// <summary>
        /// AddTableSteelDeck takes plain values. Its two-argument form leaves out revision, as the
        /// matching IsTableSteelDeckSupported overload does.
        /// </summary>
        IIsmTableSteelDeck AddTableSteelDeck(string organization, string revision, string profile, double thickness);
        IIsmTableSteelDeck AddTableSteelDeck(string organization, string profile, double thickness);
        /// <summary>
        /// The shadow deck check needs only a profile and a thickness, with no organization or
        /// revision.
        /// </summary>
        bool IsShadowTableSteelDeckSupported(string profile, double thickness);
        IIsmTableSteelDeck AddShadowTableSteelDeck(string profile, double thickness);
        IIsmTableSteelDeck FindTableSteelDeck(string id);
        IList<IIsmTableSteelDeck> GetTableSteelDecks();

        // Steel Joist

        // Steel parallel chord joist
        IIsmParallelChordSteelJoist AddParallelChordSteelJoist(string id);
        IIsmParallelChordSteelJoist FindParallelChordSteelJoist(string id);
        IList<IIsmParallelChordSteelJoist> GetParallelChordSteelJoists();

        // SJI parallel chord joist girder
        IIsmSjiParallelChordJoistGirder AddSjiParallelChordJoistGirder(string id);
        IIsmSjiParallelChordJoistGirder FindSjiParallelChordJoistGirder(string id);
        IList<IIsmSjiParallelChordJoistGirder> GetSjiParallelChordJoistGirders();

        // Table steel joist
        IList<string> AvailableTableSteelJoistOrganizations();
        /// <summary>
        /// Table joists narrow the same way as decks: organizations, then revisions, then joist
        /// names.
        /// </summary>
        IList<string> AvailableTableSteelJoistRevisions(string organization);
        IList<string> AvailableTableSteelJoists(string organization, string revision);
        /// <summary>
        /// The arguments are ref and may come back changed. Bearing is not part of this check,
        /// although AddTableSteelJoist and both shadow joist methods require one.
        /// </summary>
        bool IsTableSteelJoistSupported(ref string organization, ref string revision, ref string joistName);
        bool IsTableSteelJoistSupported(ref string organization, ref string joistName);
        IIsmTableSteelJoist AddTableSteelJoist(string organization, string revision, string joistName, IsmSteelJoistBearing bearing);
        IIsmTableSteelJoist AddTableSteelJoist(string organization, string joistName, IsmSteelJoistBearing bearing);
        bool IsShadowTableSteelJoistSupported(string joistName, IsmSteelJoistBearing bearing);
        IIsmTableSteelJoist AddShadowTableSteelJoist(string joistName, IsmSteelJoistBearing bearing);
        IIsmTableSteelJoist FindTableSteelJoist(string id);
        IList<IIsmTableSteelJoist> GetTableSteelJoists();

        // Rebars
        // Area surface rebar
        IIsmAreaSurfaceRebar FindAreaSurfaceRebar(string id);
        IList<IIsmAreaSurfaceRebar> GetAreaSurfaceRebars();
        // Concentrated surface rebar
        IIsmConcentratedSurfaceRebar FindConcentratedSurfaceRebar(string id);
        IList<IIsmConcentratedSurfaceRebar> GetConcentratedSurfaceRebars();
        // Circle parallel rebar
        IIsmCircleParallelRebar FindCircleParallelRebar(string id);
        IList<IIsmCircleParallelRebar> GetCircleParallelRebars();
        // Grid parallel rebar
        IIsmGridParallelRebar FindGridParallelRebar(string id);
        IList<IIsmGridParallelRebar> GetGridParallelRebars();
        // Layer parallel rebar
        IIsmLayerParallelRebar FindLayerParallelRebar(string id);
        IList<IIsmLayerParallelRebar> GetLayerParallelRebars();
        // Rectangle parallel rebar
        IIsmRectangleParallelRebar FindRectangleParallelRebar(string id);
        IList<IIsmRectangleParallelRebar> GetRectangleParallelRebars();
        // Custom parallel rebar
        IIsmCustomParallelRebar FindCustomParallelRebar(string id);
        IList<IIsmCustomParallelRebar> GetCustomParallelRebars();
        // Single rebar
        IIsmSingleRebar FindSingleRebar(string id);
        IList<IIsmSingleRebar> GetSingleRebars();
        // Spiral tie rebar
        IIsmSpiralTieRebar FindSpiralTieRebar(string id);
        IList<IIsmSpiralTieRebar> GetSpiralTieRebars();
        // Circle tie rebar
        IIsmCircleTieRebar FindCircleTieRebar(string id);
        IList<IIsmCircleTieRebar> GetCircleTieRebars();
        // Rectangle tie rebar
        IIsmRectangleTieRebar FindRectangleTieRebar(string id);
        IList<IIsmRectangleTieRebar> GetRectangleTieRebars();
        // Lapped top rectangle tie rebar
        IIsmLappedTopRectangleTieRebar FindLappedTopRectangleTieRebar(string id);
        IList<IIsmLappedTopRectangleTieRebar> GetLappedTopRectangleTieRebars();
        // Diamond tie rebar
        IIsmDiamondTieRebar FindDiamondTieRebar(string id);
        IList<IIsmDiamondTieRebar> GetDiamondTieRebars();
        // Straight perpendicular rebar
        IIsmStraightPerpendicularRebar FindStraightPerpendicularRebar(string id);
        IList<IIsmStraightPerpendicularRebar> GetStraightPerpendicularRebars();
        // Open u tie rebar
        IIsmOpenUTieRebar FindOpenUTieRebar(string id);
        IList<IIsmOpenUTieRebar> GetOpenUTieRebars();
        // Custom perpendicular rebar
        IIsmCustomPerpendicularRebar FindCustomPerpendicularRebar(string id);
        IList<IIsmCustomPerpendicularRebar> GetCustomPerpendicularRebars();

        // Nodes
        IIsmNode AddNode(string id);
        IIsmNode FindNode(string id);
        IList<IIsmNode> GetNodes();
        // Piping nodes
        IIsmPipingNode AddPipingNode(string id);
        IIsmPipingNode FindPipingNode(string id);
        IList<IIsmPipingNode> GetPipingNodes();

        // Node links
        IIsmNodeLink AddNodeLink(string id);
        IIsmNodeLink FindNodeLink(string id);
        IList<IIsmNodeLink> GetNodeLinks();

        // Supports
        // Point supports
        IIsmPointSupport AddPointSupport(string id);
        IIsmPointSupport FindPointSupport(string id);
        IList<IIsmPointSupport> GetPointSupports();

        // Curve supports
        IIsmCurveSupport AddCurveSupport(string id);
        IIsmCurveSupport FindCurveSupport(string id);
        IList<IIsmCurveSupport> GetCurveSupports();

        // Feature additions
        IIsmFeatureAddition FindFeatureAddition(string id);
        IList<IIsmFeatureAddition> GetFeatureAdditions();
        // Feature subtraction
        IIsmFeatureSubtraction FindFeatureSubtraction(string id);
        IList<IIsmFeatureSubtraction> GetFeatureSubtractions();

        // substructures
        IIsmSubStructure AddSubStructure(string id);
        IIsmSubStructure FindSubStructure(string id);
        IList<IIsmSubStructure> GetSubStructures();

        /// <summary>
        /// Get the substructrures that do not have any parent sub-structures
        /// </summary>
        /// <returns>A list of the substructures</returns>
        IList<IIsmSubStructure> GetTopLevelSubStructures();

        /// <summary>
        /// ActiveSubStructure is a settable model-level property, separate from the per-object
        /// AssignToSubStructure and RemoveFromSubStructure on IIsmObject.
        /// </summary>
        IIsmSubStructure ActiveSubStructure { get; set; }

        // Piping lines
        IIsmPipingLine AddPipingLine(string id);
        /// <summary>
        /// Piping lines can be added, while piping members can only be found and listed.
        /// </summary>
        IIsmPipingLine FindPipingLine(string id);
        IList<IIsmPipingLine> GetPipingLines();
        // Piping members
        IIsmPipingMember FindPipingMember(string id);
        IList<IIsmPipingMember> GetPipingMembers();

    }
}
