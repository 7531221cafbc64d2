/*
 * A nested view model for one zone of a connection's property editor: it turns the connection's
 * clip type, gusset setback, single-plate and clip-angle settings into editor properties, dropdown
 * lists and visibility flags. The constructor stores the connection and database and builds one
 * catalog factory for each article property. The editor reaches each factory through the matching
 * ArticleContent method, which is tied to a property id by its attribute. Every setter writes
 * straight through to the connection and then calls NotifyPropertiesChanged. Each visibility flag
 * asks the connection whether its id is active, and IsAnyDataActive asks the same question for the
 * whole zone.
 */
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using SteelFrameConnectionElements;

using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// View model class to support editing a connection's properties.
    /// </summary>
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
        [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 2, 16)]
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 17, 18)]
        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 19, 22)]
        [PropertyGroup("LABEL_SCR_00000098", typeof(AISCStrings), 23, 35)]
        [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 36, 48)]
        partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection being edited; every getter, setter and visibility flag in this zone
            /// reads or writes it directly, so the view model holds no copy of the values.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// The catalog source; it supplies the collections each factory is built over, and the
            /// material and section filter predicates look items up in it again.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// One factory per article-valued property, each paired with exactly one ArticleContent
            /// method below; a factory built with a predicate offers only the catalog items that
            /// pass it.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBeamCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt;
            /// <summary>
            /// The SP and DW weld properties each get their own factory over the same weld
            /// collection, so each weld dropdown is served separately even though neither is
            /// filtered.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_DW_BP_welds_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBeamCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBeamCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_CA_BP_welds_Weld;

            /// <summary>
            /// Creates a new VM.
            /// </summary>
            /// <param name="Connection">The connection whose properties are to be edited.</param>
            public GPlateCBB_VM_Zone22(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // Both references must be stored before the factories are built, because the
                // filter lambdas below read mDatabase when they run.
                mConnection = Connection;
                mDatabase = Database;

                // The predicate looks each catalog key up in the material collection and keeps
                // only materials whose type is Steel, so the plate material dropdown never lists
                // any other material type.
                mArticleFactoryLLBeamCnx_SP_Material =
                    new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials,
                    item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);

                // No predicate is given, so this factory offers every bolt in the database.
                mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt =
                    new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts);

                // The plate's weld choice is not filtered, so every weld in the database is
                // offered.
                mArticleFactoryLLBeamCnx_SP_SP_welds_Weld =
                    new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds);

                // A separate unfiltered weld factory, serving the DW weld property alone.
                mArticleFactoryLLBeamCnx_DW_BP_welds_Weld =
                    new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds);

                // Only sections whose shape is LSlotted or TSlotted pass, so the angle dropdown
                // leaves out every other section shape in the catalog.
                mArticleFactoryLLBeamCnx_CA_Angle =
                    new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections,
                    item => mDatabase.Sections[item].Shape == SectionShapes.LSlotted || mDatabase.Sections[item].Shape == SectionShapes.TSlotted);

                // Same steel-only rule as the plate material, but a separate instance, so the
                // clip-angle material list has a factory of its own.
                mArticleFactoryLLBeamCnx_CA_Material =
                    new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials,
                    item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);

                // The three remaining clip-angle bolt and weld factories are unfiltered, like the
                // plate ones.
                mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt =
                    new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts);

                mArticleFactoryLLBeamCnx_CA_SP_welds_Weld =
                    new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds);

                mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt =
                    new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts);

                mArticleFactoryLLBeamCnx_CA_BP_welds_Weld =
                    new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds);

            }

            /// <summary>
            /// Returns true if any of a zone's data is active(shown and required).
            /// </summary>
            /// <returns>True if active, false if not.</returns>
            public override bool IsAnyDataActive()
            {
                // The zone counts as active if any one of these IDs is active on the connection.
                // An id left off this list cannot make the zone active on its own, even when its
                // property is shown, so this list must follow the properties added to or removed
                // from the zone.
                int[] ids =
                {
                    PropertyIds.LLBEAMCNX_CLIPTYPE,
                    PropertyIds.LLBRACEGUSSETPLATE_SB,
                    PropertyIds.LLBEAMCNX_SP_TP,
                    PropertyIds.LLBEAMCNX_SP_MATERIAL,
                    PropertyIds.LLBEAMCNX_SP_BP_BOLTS_BOLT,
                    PropertyIds.LLBEAMCNX_SP_BP_BOLTS_BOLT_HT,
                    PropertyIds.LLBEAMCNX_SP_BP_BOLTS_BOLT_VERTSLOT,
                    PropertyIds.LLBEAMCNX_SP_BP_BOLTS_NROW,
                    PropertyIds.LLBEAMCNX_SP_BP_BOLTS_NCOL,
                    PropertyIds.LLBEAMCNX_SP_BP_BOLTS_SPAH,
                    PropertyIds.LLBEAMCNX_SP_BP_BOLTS_SPAV,
                    PropertyIds.LLBEAMCNX_SP_BP_BOLTS_EDH,
                    PropertyIds.LLBEAMCNX_SP_BP_BOLTS_EDV,
                    PropertyIds.LLBEAMCNX_SP_BP_BOLTSORIENTATION,
                    PropertyIds.LLBEAMCNX_SP_SP_WELDS_WELD,
                    PropertyIds.LLBEAMCNX_SP_SP_WELDORIENTATION,
                    PropertyIds.LLBEAMCNX_SP_SP_WELDSIZE,
                    PropertyIds.LLBEAMCNX_DW_BP_WELDS_WELD,
                    PropertyIds.LLBEAMCNX_DW_BP_WELDSIZE,
                    PropertyIds.LLBEAMCNX_CA_ANGLE,
                    PropertyIds.LLBEAMCNX_CA_MATERIAL,
                    PropertyIds.LLBEAMCNX_CA_AH,
                    PropertyIds.LLBEAMCNX_CA_AV,
                    PropertyIds.LLBEAMCNX_CA_SP_BOLTSORIENTATION,
                    PropertyIds.LLBEAMCNX_CA_SP_WELDORIENTATION,
                    PropertyIds.LLBEAMCNX_CA_SP_BOLTS_BOLT,
                    PropertyIds.LLBEAMCNX_CA_SP_BOLTS_BOLT_HT,
                    PropertyIds.LLBEAMCNX_CA_SP_BOLTS_BOLT_VERTSLOT,
                    PropertyIds.LLBEAMCNX_CA_SP_BOLTS_NROW,
                    PropertyIds.LLBEAMCNX_CA_SP_BOLTS_NCOL,
                    PropertyIds.LLBEAMCNX_CA_SP_BOLTS_SPAH,
                    PropertyIds.LLBEAMCNX_CA_SP_BOLTS_SPAV,
                    PropertyIds.LLBEAMCNX_CA_SP_BOLTS_EDH,
                    PropertyIds.LLBEAMCNX_CA_SP_BOLTS_EDV,
                    PropertyIds.LLBEAMCNX_CA_SP_WELDS_WELD,
                    PropertyIds.LLBEAMCNX_CA_SP_WELDSIZE,
                    PropertyIds.LLBEAMCNX_CA_BP_BOLTSORIENTATION,
                    PropertyIds.LLBEAMCNX_CA_BP_BOLTS_BOLT,
                    PropertyIds.LLBEAMCNX_CA_BP_BOLTS_BOLT_HT,
                    PropertyIds.LLBEAMCNX_CA_BP_BOLTS_BOLT_VERTSLOT,
                    PropertyIds.LLBEAMCNX_CA_BP_BOLTS_NROW,
                    PropertyIds.LLBEAMCNX_CA_BP_BOLTS_NCOL,
                    PropertyIds.LLBEAMCNX_CA_BP_BOLTS_SPAH,
                    PropertyIds.LLBEAMCNX_CA_BP_BOLTS_SPAV,
                    PropertyIds.LLBEAMCNX_CA_BP_BOLTS_EDH,
                    PropertyIds.LLBEAMCNX_CA_BP_BOLTS_EDV,
                    PropertyIds.LLBEAMCNX_CA_BP_WELDS_WELD,
                    PropertyIds.LLBEAMCNX_CA_BP_WELDORIENTATION,
                    PropertyIds.LLBEAMCNX_CA_BP_WELDSIZE
                };

                // Stops at the first active id, so the order of the list only changes how many
                // checks run, never the result.
                foreach (int id in ids)
                    if (mConnection.IsActive(id))
                        return true;

                // Reached only when none of the listed ids is active, in which case the whole zone
                // counts as inactive.
                return false;
            }

            /// <summary>
            /// The attribute ties this method to the material property id and its label. The
            /// criteria are read as follows: null asks for the full filtered collection; an array
            /// of one passes its first element; an array of two or more passes only the first two,
            /// so for three strings the third is ignored. All the ArticleContent methods below
            /// follow this same pattern.
            /// </summary>
            [PropertyArticleItemsValues(PropertyIds.LLBEAMCNX_SP_MATERIAL, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // The null check must come first, because the branches after it read
                // Criteria.Length and index into the array.
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_SP_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_SP_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }



            /// <summary>
            /// Bolt list for the plate bolts; because its factory has no predicate, only the
            /// criteria narrow it.
            /// </summary>
            [PropertyArticleItemsValues(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_BOLT, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LLBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }



            /// <summary>
            /// Weld list for the plate welds; it shares its label with the DW and clip-angle weld
            /// lists but uses its own factory.
            /// </summary>
            [PropertyArticleItemsValues(PropertyIds.LLBEAMCNX_SP_SP_WELDS_WELD, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }



            /// <summary>
            /// Weld list for the DW weld property, drawn from its own unfiltered factory.
            /// </summary>
            [PropertyArticleItemsValues(PropertyIds.LLBEAMCNX_DW_BP_WELDS_WELD, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }



            /// <summary>
            /// Angle list; whatever the criteria, only the slotted L and T shapes allowed by the
            /// constructor's predicate can appear.
            /// </summary>
            [PropertyArticleItemsValues(PropertyIds.LLBEAMCNX_CA_ANGLE, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LLBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }



            /// <summary>
            /// Clip-angle material list; like the plate material, it holds only steel.
            /// </summary>
            [PropertyArticleItemsValues(PropertyIds.LLBEAMCNX_CA_MATERIAL, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_CA_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_CA_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }



            /// <summary>
            /// Bolt list for the clip-angle SP bolts, from its own unfiltered factory.
            /// </summary>
            [PropertyArticleItemsValues(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_BOLT, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LLBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }



            /// <summary>
            /// Weld list for the clip-angle SP welds.
            /// </summary>
            [PropertyArticleItemsValues(PropertyIds.LLBEAMCNX_CA_SP_WELDS_WELD, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }



            /// <summary>
            /// Bolt list for the clip-angle BP bolts; it is a separate factory from the SP bolts
            /// even though both use the same label.
            /// </summary>
            [PropertyArticleItemsValues(PropertyIds.LLBEAMCNX_CA_BP_BOLTS_BOLT, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LLBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }



            /// <summary>
            /// Weld list for the clip-angle BP welds, the last of the ArticleContent methods.
            /// </summary>
            [PropertyArticleItemsValues(PropertyIds.LLBEAMCNX_CA_BP_WELDS_WELD, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }



            /// <summary>
            /// The clip type is exposed as an int so that the dropdown keys below can bind to it;
            /// the getter and setter convert between that int and the connection's
            /// GussetConnectorType enum.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_CLIPTYPE, "LABEL_SCR_000001AC", typeof(AISCStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
            public int LLBeamCnx_ClipType
            {
                // Convert.ToInt32 gives the enum's underlying number, which must match a key in
                // LLBeamCnx_ClipTypeList for the dropdown to show the right entry.
                get { return System.Convert.ToInt32(mConnection.LLBeamCnx_ClipType); }
                set
                {
                    // If the cast value equals the current one, the setter returns early, so
                    // choosing the same item again writes nothing and sends no notifications.
                    if ((GussetConnectorType)value == mConnection.LLBeamCnx_ClipType) return;

                    // A C# cast to an enum does not check that the value is defined, so the only
                    // values that reach the connection are the ones the dropdown offers.
                    mConnection.LLBeamCnx_ClipType = (GussetConnectorType)value;
                    // A change of connection type can change which other IDs are active, so all
                    // properties are re-notified rather than only this one.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// These keys are 1, 2 and 3; no entry is keyed 0, so the dropdown cannot select an
            /// enum value of 0 even if one exists.
            /// </summary>
            [PropertyValues(PropertyIds.LLBEAMCNX_CLIPTYPE)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_ClipTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000002),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000003),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000004),
                    };
                }
            }
            /// <summary>
            /// The same IsActive test that IsAnyDataActive uses, applied to this one id, so the row
            /// is hidden whenever the connection reports it inactive.
            /// </summary>
            [PropertyVisible(PropertyIds.LLBEAMCNX_CLIPTYPE)]
            public bool IsVisibleLLBeamCnx_ClipType { get { return mConnection.IsActive(PropertyIds.LLBEAMCNX_CLIPTYPE); } }
            
            
            
            
            /// <summary>
            /// The setback is a Quantity, so its units are carried with the value rather than held
            /// in a separate field.
            /// </summary>
            [Property(PropertyIds.LLBRACEGUSSETPLATE_SB, "LABEL_SCR_000001AD", typeof(AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LLBrace_GussetPlate_sB
            {
                get{ return mConnection.LLBrace_GussetPlate_sB; }
                set
                {
                    // The comparison uses Quantity's equality, so assigning an equal value leaves
                    // the connection unchanged and raises no notification.
                    if (mConnection.LLBrace_GussetPlate_sB == value)return;
                    mConnection.LLBrace_GussetPlate_sB = value;
                    // The whole-set notification is the same as the clip type's, so visibility
                    // flags and lists get re-read after any edit in this zone.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBRACEGUSSETPLATE_SB)]
            public bool IsVisibleLLBrace_GussetPlate_sB { get { return mConnection.IsActive(PropertyIds.LLBRACEGUSSETPLATE_SB); } }
            
            
            
            
            /// <summary>
            /// Plate thickness follows the same Quantity pattern as the setback, with its own
            /// specification string.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_SP_TP, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LLBeamCnx_SP_tp
            {
                get{ return mConnection.LLBeamCnx_SP_tp; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_tp == value)return;
                    mConnection.LLBeamCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_SP_TP)]
            public bool IsVisibleLLBeamCnx_SP_tp { get { return mConnection.IsActive(PropertyIds.LLBEAMCNX_SP_TP); } }
            
            
            
            
            /// <summary>
            /// The material is stored as a plain string. The setter does not check it against the
            /// steel-only list, so the filtering only limits what the dropdown offers.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_SP_MATERIAL, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
            public string LLBeamCnx_SP_Material
            {
                // The getter returns the connection's current string, which the dropdown must find
                // among its items to show it as selected.
                get{ return mConnection.LLBeamCnx_SP_Material; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_Material == value)return;
                    mConnection.LLBeamCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_SP_MATERIAL)]
            public bool IsVisibleLLBeamCnx_SP_Material { get { return mConnection.IsActive(PropertyIds.LLBEAMCNX_SP_MATERIAL); } }
            
            
            
            
            /// <summary>
            /// The bolt is also a free string, chosen from the list built by
            /// LLBeamCnx_SP_BP_bolts_boltArticleContent.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_BOLT, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
            public string LLBeamCnx_SP_BP_bolts_bolt
            {
                get{ return mConnection.LLBeamCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_bolt == value)return;
                    mConnection.LLBeamCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_BOLT)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt { get { return mConnection.IsActive(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_BOLT); } }
            
            
            
            
            /// <summary>
            /// The hole type uses the same int-to-enum pattern as the clip type, here with
            /// HoleTypes.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_BOLT_HT, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_bolt_HT
            {
                // Gives the enum's number, which must be one of the keys 0 to 3 in the list below
                // for the dropdown to select it.
                get { return System.Convert.ToInt32(mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    // The new value is cast before comparing, so an unchanged selection returns
                    // without writing or notifying.
                    if ((HoleTypes)value == mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT) return;

                    mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Four entries keyed 0 to 3; these keys are the only hole-type values the dropdown can
            /// send to the setter.
            /// </summary>
            [PropertyValues(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_BOLT_HT)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }
            /// <summary>
            /// Hole type has its own active id, separate from the bolt it describes, so the two
            /// rows can be hidden independently.
            /// </summary>
            [PropertyVisible(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_BOLT_HT)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt_HT { get { return mConnection.IsActive(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_BOLT_HT); } }
            
            
            
            
            /// <summary>
            /// The slot direction uses the same int-to-enum pattern, with SlotDirection.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_BOLT_VERTSLOT, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    // The cast-then-compare guard skips an unchanged value, as in the other
                    // enum-backed setters.
                    if ((SlotDirection)value == mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot) return;

                    mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Only two keys are offered, 0 and 1, so those are the only SlotDirection values this
            /// editor can set.
            /// </summary>
            [PropertyValues(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_BOLT_VERTSLOT)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083),
                    };
                }
            }
            /// <summary>
            /// This flag has its own id, so the slot direction row can be hidden while the hole
            /// type row stays shown.
            /// </summary>
            [PropertyVisible(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_BOLT_VERTSLOT)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_BOLT_VERTSLOT); } }
            
            
            
            
            /// <summary>
            /// The row count is a plain int with no range check in this setter; zero or a negative
            /// value is passed to the connection as given.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_NROW, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_nrow
            {
                get{ return mConnection.LLBeamCnx_SP_BP_bolts_nrow; }
                set
                {
                    // An unchanged count returns early, so retyping the same number raises no
                    // notification.
                    if (mConnection.LLBeamCnx_SP_BP_bolts_nrow == value)return;
                    mConnection.LLBeamCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_NROW)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_nrow { get { return mConnection.IsActive(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_NROW); } }
            
            
            
            
            /// <summary>
            /// The column count follows the same unchecked int pattern as the row count.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_NCOL, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_ncol
            {
                get{ return mConnection.LLBeamCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_ncol == value)return;
                    mConnection.LLBeamCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_NCOL)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_ncol { get { return mConnection.IsActive(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_NCOL); } }
            
            
            
            
            /// <summary>
            /// The horizontal bolt spacing is a Quantity, guarded and notified like the thickness
            /// and setback.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_SPAH, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LLBeamCnx_SP_BP_bolts_spaH
            {
                get{ return mConnection.LLBeamCnx_SP_BP_bolts_spaH; }
                set
                {
                    // Quantity equality decides whether anything is written, so an equal spacing
                    // leaves the connection untouched.
                    if (mConnection.LLBeamCnx_SP_BP_bolts_spaH == value)return;
                    mConnection.LLBeamCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This visibility flag is the last one in the zone; like every other flag here, it
            /// returns the connection's IsActive answer for its own id.
            /// </summary>
            [PropertyVisible(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_SPAH)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_spaH { get { return mConnection.IsActive(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_SPAH); } }
        }
    }
}
