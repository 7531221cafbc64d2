/*
 * Exposes a connection's data to a property editor as view-model zones. Each property reads and
 * writes a field on an IGPlateCBB connection and carries an attribute with a numeric ID, a label
 * key and an ordering. Each property is paired with a visibility flag that asks the connection
 * whether that ID is active. Setters skip unchanged values; otherwise they write through and raise
 * a change notification. In its constructor, zone 19 also builds article factories from the
 * connection database, filtering materials to steel, serves their lists for IDs 513 and 520, and
 * reports through IsAnyDataActive whether any of IDs 512 to 521 is active. Zone 20 declares its
 * connection, database and factory fields, grouped by three PropertyGroup ranges.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using GBConnectionDesign.LanguageStrings;
using GBConnectionDesign.Connections;
using System;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region PropertyZoneZone18
        partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
        {
            #region property of Vertical slot

            /// <summary>
            /// Builds a new two-element array on every read, pairing key 0 with the
            /// DROPDOWN_RCL_00000011 text and key 1 with the DROPDOWN_RCL_00000012 text from
            /// GBStrings. The PropertyValues(502) attribute ties this list to editor ID 502, so a
            /// stored value other than 0 or 1 matches no pair in it.
            /// </summary>
            [PropertyValues(502)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_BP_bolts_bolt_VertSlotList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000011), new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000012) }; } }
            /// <summary>
            /// Visibility for ID 502 is not stored in the view model; it is asked of the connection
            /// on each read, so it follows whatever IsActive reports at that moment.
            /// </summary>
            [PropertyVisible(502)]
            public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(502); } }

            #endregion property of Vertical slot
            #region property of Number of row
            /// <summary>
            /// Gets and sets DataStoreInteger503 (LABEL_RCL_00000060)
            /// </summary>
            [Property(503, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex =40, Html ="BoltsGroup", IsLeading =false)]
            public int ULBeamCnx_CA_BP_bolts_nrow
            {
                // The view model keeps no copy of the row count: reads and writes go straight to
                // the connection's ULBeamCnx_CA_BP_bolts_nrow, so a change made directly on the
                // connection shows up on the next read.
                get { return mConnection.ULBeamCnx_CA_BP_bolts_nrow; }
                set
                {
                    // Returning early on an equal value means that assigning the current count
                    // again neither touches the connection nor raises NotifyPropertiesChanged;
                    // only a real change, for example from 2 rows to 3, goes through both steps.
                    if (mConnection.ULBeamCnx_CA_BP_bolts_nrow == value) return;
                    // The write comes before the notification, so the getter, which reads straight
                    // from the connection, already returns the new count when the change is
                    // announced.
                    mConnection.ULBeamCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets and sets Visibility of DataStoreInteger503
            /// </summary>
            [PropertyVisible(503)]
            public bool IsVisibleULBeamCnx_CA_BP_bolts_nrow
            {
                // The shared number 503 in the Property and PropertyVisible attributes is what
                // links this flag to the row count, so the two must be changed together.
                get { return mConnection.IsActive(503); }
            }
            #endregion property of Number of row

            #region property of Number of column
            /// <summary>
            /// Gets and sets DataStoreInteger504 (LABEL_RCL_0000005F)
            /// </summary>
            [Property(504, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
            public int ULBeamCnx_CA_BP_bolts_ncol
            {
                // Column count, ID 504 at OrderIndex 41, follows the row count at 40 in the same
                // "BoltsGroup" Html group; the int is passed through with no range check here, so
                // zero or negative counts reach the connection as given.
                get { return mConnection.ULBeamCnx_CA_BP_bolts_ncol; }
                set
                {
                    // Same equality guard as the row count: an unchanged int leaves the connection
                    // and listeners untouched.
                    if (mConnection.ULBeamCnx_CA_BP_bolts_ncol == value) return;
                    mConnection.ULBeamCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets and sets Visibility of DataStoreInteger504
            /// </summary>
            [PropertyVisible(504)]
            public bool IsVisibleULBeamCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.IsActive(504); }
            }
            #endregion property of Number of column

            #region property of Horizontal spacing

            /// <summary>
            /// Gets and sets DataStoreLength505 (LABEL_RCL_00000061)
            /// </summary>
            [Property(505, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_BP_bolts_spaH
            {
                // Horizontal spacing is a Quantity from Bentley.Structural.Units rather than a
                // bare number, so its unit travels with the value; it carries
                // QuantitySpecifications("76 mm"), as does the vertical spacing at ID 506.
                get { return mConnection.ULBeamCnx_CA_BP_bolts_spaH; }
                set
                {
                    // The guard relies on the == operator of Quantity, so whether two values in
                    // different units but of the same length count as equal is decided by that
                    // type, not here.
                    if (mConnection.ULBeamCnx_CA_BP_bolts_spaH == value) return;
                    mConnection.ULBeamCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets and sets Visibility of DataStoreLength505
            /// </summary>
            [PropertyVisible(505)]
            public bool IsVisibleULBeamCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.IsActive(505); }
            }
            #endregion property of Horizontal spacing

            #region property of Vertical spacing
            /// <summary>
            /// Gets and sets DataStoreLength506 (LABEL_RCL_00000062)
            /// </summary>
            [Property(506, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_BP_bolts_spaV
            {
                // Vertical spacing, ID 506, mirrors the horizontal spacing at 505 member for
                // member; only the connection field and OrderIndex 43 differ.
                get { return mConnection.ULBeamCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_bolts_spaV == value) return;
                    mConnection.ULBeamCnx_CA_BP_bolts_spaV = value;
                    // NotifyPropertiesChanged is called with no property name, so each setter in
                    // these zones makes the same call regardless of which value moved.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets and sets Visibility of DataStoreLength506
            /// </summary>
            [PropertyVisible(506)]
            public bool IsVisibleULBeamCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.IsActive(506); }
            }
            #endregion property of Vertical spacing

            #region property of Horizontal end distance
            /// <summary>
            /// Gets and sets DataStoreLength507 (LABEL_RCL_000001BB)
            /// </summary>
            [Property(507, "LABEL_RCL_000001BB", typeof(GBStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("35 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_BP_Leh
            {
                // End distance, ID 507, and edge distance, ID 508, both carry a "35 mm"
                // QuantitySpecifications and sit at OrderIndex 44 and 45, closing the "BoltsGroup"
                // run that starts at 40.
                get { return mConnection.ULBeamCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_Leh == value) return;
                    mConnection.ULBeamCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets and sets Visibility of DataStoreLength507
            /// </summary>
            [PropertyVisible(507)]
            public bool IsVisibleULBeamCnx_CA_BP_Leh
            {
                get { return mConnection.IsActive(507); }
            }
            #endregion property of Horizontal end distance

            #region property of Vertical edge distance
            /// <summary>
            /// Gets and sets DataStoreLength508 (LABEL_RCL_000001BC)
            /// </summary>
            [Property(508, "LABEL_RCL_000001BC", typeof(GBStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("35 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_BP_Lev
            {
                // Like the other lengths, the edge distance is written to the connection as given;
                // no comparison with the bolt spacings is made here.
                get { return mConnection.ULBeamCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_Lev == value) return;
                    mConnection.ULBeamCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets and sets Visibility of DataStoreLength508
            /// </summary>
            [PropertyVisible(508)]
            public bool IsVisibleULBeamCnx_CA_BP_Lev
            {
                get { return mConnection.IsActive(508); }
            }
            #endregion property of Vertical edge distance

            #region property Weld
            /// <summary>
            /// Gets and sets DataStoreString509 (LABEL_RCL_000001BE)
            /// </summary>
            [Property(509, "LABEL_RCL_000001BE", typeof(GBStrings), OrderIndex =46, Html = "FilletWeld", IsLeading = false)]//Weld; web fillets
            public string ULBeamCnx_CA_BP_welds_Weld
            {
                // The weld is held as a string and compared with C# string equality in the setter,
                // which is ordinal, so a change in letter case alone counts as a new value and is
                // written and notified.
                get { return mConnection.ULBeamCnx_CA_BP_welds_Weld; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_welds_Weld == value) return;
                    mConnection.ULBeamCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets and sets Visibility of DataStoreString509
            /// </summary>
            [PropertyVisible(509)]
            public bool IsVisibleULBeamCnx_CA_BP_welds_Weld
            {
                get { return mConnection.IsActive(509); }
            }
            #endregion property Weld

            #region property Weld size
            /// <summary>
            /// Gets and sets DataStoreInteger510 (LABEL_RCL_000001FC)
            /// </summary>
            [Property(510, "LABEL_RCL_000001FC", typeof(GBStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
            public Int32 ULBeamCnx_CA_BP_welds_Weld_D
            {
                // Weld size is an Int32, ID 510, in the same "FilletWeld" Html group as the weld
                // at 509, at OrderIndex 47 directly after it.
                get { return mConnection.ULBeamCnx_CA_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_welds_Weld_D == value) return;
                    mConnection.ULBeamCnx_CA_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets and sets Visibility of DataStoreInteger510
            /// </summary>
            [PropertyVisible(510)]
            public bool IsVisibleULBeamCnx_CA_BP_welds_Weld_D
            {
                get { return mConnection.IsActive(510); }
            }
            #endregion property Weld size

            #region property Length
            /// <summary>
            /// Gets and sets DataStoreLength511 (LABEL_RCL_000001BF)
            /// </summary>
            [Property(511, "LABEL_RCL_000001BF", typeof(GBStrings), OrderIndex = 48, Html ="LengthCnx", IsLeading = false)]
            [QuantitySpecifications("250.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_L
            {
                // Length, ID 511, is the last property of the zone at OrderIndex 48 and the only
                // one in the "LengthCnx" Html group; its QuantitySpecifications is "250.0 mm", the
                // same as the reinforcement length at ID 519.
                get { return mConnection.ULBeamCnx_CA_SP_L; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_SP_L == value) return;
                    // A Quantity that equals the stored one by its == operator stops here;
                    // otherwise the connection takes the new length and the change is announced.
                    mConnection.ULBeamCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets and sets Visibility of DataStoreLength511
            /// </summary>
            [PropertyVisible(511)]
            public bool IsVisibleULBeamCnx_CA_SP_L
            {
                // Visibility is computed on each read, so the editor gets a fresh IsActive(511)
                // answer rather than a cached flag.
                get { return mConnection.IsActive(511); }
            }
            #endregion property of Length

        }

        #endregion
        #region PropertyZoneZone19
        /// <summary>
        /// The two PropertyGroup ranges line up with the OrderIndex values below: 0 to 4 holds the
        /// thickness, material, two lengths and reinforcement toggle, and 5 to 9 holds the
        /// reinforcement thickness, height, length, weld and weld size.
        /// </summary>
        [PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 4)] // StructuralMember
        [PropertyGroup("LABEL_RCL_000001C7", typeof(GBStrings), 5, 9)] // LBraceGussetPlate
        class GPlateCBB_VM_Zone19 : RegionZoneViewModel
        {
            #region constructor
            /// <summary>
            /// Constrution of the class 
            /// </summary>
            /// <param name="Connection">Instance of a connection</param>
            /// <param name="Database">Instance of the database</param>
            public GPlateCBB_VM_Zone19(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // Both arguments are stored before the factories are built; the material factory
                // below dereferences mDatabase.Materials while it is being constructed, so
                // mDatabase must already be assigned.
                mConnection = Connection;
                mDatabase = Database;

                // The predicate receives an item key, looks it up again in mDatabase.Materials and
                // accepts only entries whose MaterialType is Steel, so the filter given to this
                // factory admits steel materials only.
                mArticleFactoryLLBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // The weld factory is built over mDatabase.Welds and gets null where the material
                // factory gets a predicate.
                mArticleFactoryLLBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }
            #endregion

            #region private fields
            /// <summary>
            /// Readonly, set once in the constructor, and shared by every property, every
            /// visibility flag and IsAnyDataActive.
            /// </summary>
            readonly IGPlateCBB mConnection;
            readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Built in the constructor and read by the two article content methods: the method for
            /// ID 513 uses the material factory, and the method for ID 520 uses the weld factory.
            /// </summary>
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_GussetPlate_Material;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_ReinforcementWeld;
            #endregion

            #region abstract implementation

            /// <summary>
            /// Returns whether any data of this group is active
            /// </summary>
            /// <returns>True if at least one data of this group is active</returns>
            public override bool IsAnyDataActive()
            {
                // These IDs must stay in step with the Property attributes of this zone, 512 to
                // 521. A field added to the zone but left out here will not, on its own, keep the
                // zone shown.
                int[] Indexes = new int[] { 512, 513, 514, 515, 516, 517, 518, 519, 520, 521 };

                // Checks the IDs in order and stops at the first active one; for example, if only
                // 517 is active, the loop calls IsActive six times, for 512 through 517, then
                // returns true.
                foreach (int Index in Indexes)
                {
                    if (mConnection.IsActive(Index)) return true;
                }
                // Reached only after all ten IDs report inactive.
                return false;
            }

            #endregion
            #region article collection

            /// <summary>
            /// Gets the contents of the gusset plate material combo box
            /// </summary>
            /// <param name="Criteria">Criteria for the list box content</param>
            /// <returns>Contents of the gusset plate material</returns>
            [PropertyArticleItemsValues(513, "LABEL_RCL_00000042", typeof(GBStrings))]
            public NameImagePair[] LLBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                // Criteria picks the CreateCollection overload. Null calls the overload with no
                // arguments, and a one-element array {a} calls CreateCollection(a). An array {a,
                // b, c} calls CreateCollection(a, b), so elements beyond the second are ignored.
                // The attribute's ID 513 matches the gusset material property, which ties this
                // list to that field.
                if (Criteria == null) return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Gets the contents of the reinforcement weld combo box
            /// </summary>
            /// <param name="Criteria">Criteria for the list box content</param>
            /// <returns>Contents of the reinforcement weld</returns>
            [PropertyArticleItemsValues(520, "LABEL_RCL_00000045", typeof(GBStrings))]
            public NameImagePair[] LLBrace_ReinforcementWeldArticleContent(string[] Criteria)
            {
                // Same branching as the material list, but against the weld factory and tied to ID
                // 520, the reinforcement weld property.
                if (Criteria == null) return mArticleFactoryLLBrace_ReinforcementWeld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLLBrace_ReinforcementWeld.CreateCollection(Criteria[0]);
                else return mArticleFactoryLLBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region properties

            #region property for thickness of collbrace_gusset
            /// <summary>
            /// Gets and sets LBraceGussetPlate_Thickness (LABEL_RCL_000000BF)
            /// </summary>
            [Property(512, "LABEL_RCL_000000BF", typeof(GBStrings), OrderIndex = 0, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_t
            {
                // Gusset thickness, ID 512, is the first ID checked by IsAnyDataActive and sits at
                // OrderIndex 0; like every setter here, it writes to the connection only when the
                // value differs.
                get { return mConnection.LLBrace_GussetPlate_t; }
                set
                {
                    // An equal Quantity returns before any write or notification.
                    if (mConnection.LLBrace_GussetPlate_t == value) return;
                    mConnection.LLBrace_GussetPlate_t = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets and sets Visibility of LBraceGussetPlate_Thickness
            /// </summary>
            [PropertyVisible(512)]
            public bool IsVisibleLLBrace_GussetPlate_t
            {
                get { return mConnection.IsActive(512); }
            }
            #endregion

            #region propery for material of collbrace_gusset
            /// <summary>
            /// Gets and sets LBraceGussetPlate_Material (LABEL_RCL_0000001F)
            /// </summary>
            [Property(513, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]
            public string LLBrace_GussetPlate_Material
            {
                // The material is stored as a string; the setter does no lookup against the
                // steel-only list from LLBrace_GussetPlate_MaterialArticleContent, so any string
                // assigned here reaches the connection.
                get { return mConnection.LLBrace_GussetPlate_Material; }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_Material == value) return;
                    mConnection.LLBrace_GussetPlate_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets and sets Visibility of LBraceGussetPlate_Material
            /// </summary>
            [PropertyVisible(513)]
            public bool IsVisibleLLBrace_GussetPlate_Material
            {
                get { return mConnection.IsActive(513); }
            }
            #endregion

            #region property for vertical lengths of collbrace_gusset
            /// <summary>
            /// Gets and sets LBraceGussetPlate_VerLength (LABEL_RCL_00000199)
            /// </summary>
            [Property(514, "LABEL_RCL_00000199", typeof(GBStrings), OrderIndex = 2, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("800.0 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_VerLength
            {
                // Vertical length (ID 514, "800.0 mm") and horizontal length (ID 515, "950.0 mm")
                // share the "Gusset" Html group with the thickness, while the material uses the
                // "Material" group.
                get { return mConnection.LLBrace_GussetPlate_VerLength; }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_VerLength == value) return;
                    mConnection.LLBrace_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets and sets Visibility of LBraceGussetPlate_VerLength
            /// </summary>
            [PropertyVisible(514)]
            public bool IsVisibleLLBrace_GussetPlate_VerLength
            {
                get { return mConnection.IsActive(514); }
            }
            #endregion

            #region property for horizontal lengths of collbrace_gusset
            /// <summary>
            /// Gets and sets LBraceGussetPlate_HorLength (LABEL_RCL_000001F3)
            /// </summary>
            [Property(515, "LABEL_RCL_000001F3", typeof(GBStrings), OrderIndex = 3, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("950.0 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_HorLength
            {
                get { return mConnection.LLBrace_GussetPlate_HorLength; }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_HorLength == value) return;
                    mConnection.LLBrace_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets and sets Visibility of LBraceGussetPlate_HorLength
            /// </summary>
            [PropertyVisible(515)]
            public bool IsVisibleLLBrace_GussetPlate_HorLength
            {
                get { return mConnection.IsActive(515); }
            }
            #endregion

            #region property for option of presence of reinforcement area
            /// <summary>
            /// Gets and sets LBrace_WithReinforcementArea (LABEL_RCL_0000019B)
            /// </summary>
            [Property(516, "LABEL_RCL_0000019B", typeof(GBStrings), OrderIndex = 4, Html = "BraceReinforcement", IsLeading = false)]
            public bool LLBrace_WithReinforcementArea
            {
                // The reinforcement toggle, ID 516, is a bool at OrderIndex 4 in the first group,
                // while the reinforcement values 517 to 521 fill the second group; their
                // visibility is still read from IsActive for each ID, not from this flag in the
                // view model.
                get { return mConnection.LLBrace_WithReinforcementArea; }
                set
                {
                    if (mConnection.LLBrace_WithReinforcementArea == value) return;
                    mConnection.LLBrace_WithReinforcementArea = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets and sets Visibility of LBrace_WithReinforcementArea
            /// </summary>
            [PropertyVisible(516)]
            public bool IsVisibleLLBrace_WithReinforcementArea
            {
                get { return mConnection.IsActive(516); }
            }
            #endregion

            #region poperty for reinforcement thickness
            /// <summary>
            /// Gets and sets LBrace_ReinforcementThickness (LABEL_RCL_0000019C)
            /// </summary>
            [Property(517, "LABEL_RCL_0000019C", typeof(GBStrings), OrderIndex = 5, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_ReinforcementThickness
            {
                // Reinforcement thickness, ID 517 with "6 mm", opens the "BraceReinforcementData"
                // Html group that the next four properties share.
                get { return mConnection.LLBrace_ReinforcementThickness; }
                set
                {
                    if (mConnection.LLBrace_ReinforcementThickness == value) return;
                    mConnection.LLBrace_ReinforcementThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets and sets Visibility of LBrace_ReinforcementThickness
            /// </summary>
            [PropertyVisible(517)]
            public bool IsVisibleLLBrace_ReinforcementThickness
            {
                get { return mConnection.IsActive(517); }
            }
            #endregion

            #region poperty for reinforcement height
            /// <summary>
            /// Gets and sets LBrace_ReinforcementHeight (LABEL_RCL_0000019D)
            /// </summary>
            [Property(518, "LABEL_RCL_0000019D", typeof(GBStrings), OrderIndex = 6, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_ReinforcementHeight
            {
                // Height (ID 518, "76 mm") and length (ID 519, "250.0 mm") follow at OrderIndex 6
                // and 7; each is a separate Quantity on the connection, with no check between them
                // here.
                get { return mConnection.LLBrace_ReinforcementHeight; }
                set
                {
                    if (mConnection.LLBrace_ReinforcementHeight == value) return;
                    mConnection.LLBrace_ReinforcementHeight = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets and sets Visibility of LBrace_ReinforcementHeight
            /// </summary>
            [PropertyVisible(518)]
            public bool IsVisibleLLBrace_ReinforcementHeight
            {
                get { return mConnection.IsActive(518); }
            }
            #endregion

            #region poperty for reinforcement length
            /// <summary>
            /// Gets and sets LBrace_ReinforcementLength (LABEL_RCL_0000019E)
            /// </summary>
            [Property(519, "LABEL_RCL_0000019E", typeof(GBStrings), OrderIndex = 7, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("250.0 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_ReinforcementLength
            {
                get { return mConnection.LLBrace_ReinforcementLength; }
                set
                {
                    if (mConnection.LLBrace_ReinforcementLength == value) return;
                    mConnection.LLBrace_ReinforcementLength = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets and sets Visibility of LBrace_ReinforcementLength
            /// </summary>
            [PropertyVisible(519)]
            public bool IsVisibleLLBrace_ReinforcementLength
            {
                get { return mConnection.IsActive(519); }
            }
            #endregion

            #region propery for weld type
            /// <summary>
            /// Gets and sets LBrace_ReinforcementWeld (LABEL_RCL_00000157)
            /// </summary>
            [Property(520, "LABEL_RCL_00000157", typeof(GBStrings), OrderIndex = 8, Html = "BraceReinforcementData", IsLeading = false)]
            public string LLBrace_ReinforcementWeld
            {
                // The reinforcement weld string, ID 520, is the value whose choices come from
                // LLBrace_ReinforcementWeldArticleContent, which carries the same ID.
                get { return mConnection.LLBrace_ReinforcementWeld; }
                set
                {
                    if (mConnection.LLBrace_ReinforcementWeld == value) return;
                    mConnection.LLBrace_ReinforcementWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets and sets Visibility of LBrace_ReinforcementWeld
            /// </summary>
            [PropertyVisible(520)]
            public bool IsVisibleLLBrace_ReinforcementWeld
            {
                get { return mConnection.IsActive(520); }
            }
            #endregion

            #region property for weld size
            /// <summary>
            /// Gets and sets DataStoreInteger521 (LABEL_RCL_000001FD)
            /// </summary>
            [Property(521, "LABEL_RCL_000001FD", typeof(GBStrings), OrderIndex = 9, Html = "BraceReinforcementData", IsLeading = false)]
            public Int32 LLBrace_ReinforcementWeldD
            {
                // Weld size, ID 521, is the last ID in IsAnyDataActive's list and, at OrderIndex
                // 9, the end of the second group.
                get { return mConnection.LLBrace_ReinforcementWeldD; }
                set
                {
                    // Same guard as the other setters: assigning the current size again does
                    // nothing.
                    if (mConnection.LLBrace_ReinforcementWeldD == value) return;
                    mConnection.LLBrace_ReinforcementWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets and sets Visibility of DataStoreInteger521
            /// </summary>
            [PropertyVisible(521)]
            public bool IsVisibleLLBrace_ReinforcementWeldD
            {
                get { return mConnection.IsActive(521); }
            }
            #endregion

            #endregion

        }
        #endregion
        #region PropertyZoneZone20
        [PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 27)] // StructuralMember
        [PropertyGroup("LABEL_RCL_000001C8", typeof(GBStrings), 28, 39)] // TopTToTwoMembers 
        [PropertyGroup("LABEL_RCL_000001C9", typeof(GBStrings), 40, 52)] // TopTToTwoMembersCha
        partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
        {
            #region private fields
            /// <summary>
            /// Zone 20 holds the same connection and database pair as zone 19, readonly so that
            /// only a constructor of this class can set them.
            /// </summary>
            readonly IGPlateCBB mConnection;
            readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// As in zone 19, each factory field is typed by an article kind and its filter type:
            /// Bolt with BoltFilter, Weld with WeldFilter, Section with SectionFilter, and Material
            /// with MaterialFilter.
            /// </summary>
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_DC_Bolts_bolt;

            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_Weld;

            //fill the list box contents for the TeeConnector detailing
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial;
            /// <summary>
            /// The end tee set holds one factory each for the connector material, the tee section,
            /// the end plate material and the end weld.
            /// </summary>
            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_DC_EndTeeSection;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndPlateMaterial;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_EndWeld;

            //data for claw 
            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Claw_Angle;
            /// <summary>
            /// The claw set pairs a Section factory for the angle with Material and Bolt factories.
            /// </summary>
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Claw_Material;
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_Claw_Bolts_bolt;

            //data for splice
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Splice_Material;
            /// <summary>
            /// The splice set has a Material factory and a Bolt factory, the third Bolt factory in
            /// this zone after the ones for DC bolts and claw bolts.
            /// </summary>
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_Splice_Bolts_bolt;
            #endregion
        }
        #endregion
    }
}
