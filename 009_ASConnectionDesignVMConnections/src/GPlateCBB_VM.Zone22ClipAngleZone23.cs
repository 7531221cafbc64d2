/*
 * Exposes fields of a steel connection object to a property-editor UI as typed properties, grouped
 * into zone view models and tagged with attributes that give each one a numeric id, a label key
 * and an order. Every property getter reads straight from the connection, and every setter writes
 * back only when the value differs, then calls NotifyPropertiesChanged. Each property has an
 * IsVisible companion that asks the connection whether that id is active, and enum-backed fields
 * appear as ints with a list property supplying the dropdown keys. Zone23 builds a steel-only
 * material factory in its constructor, which its article method queries. Zone24 holds article
 * factories typed by material, section, weld and bolt.
 */
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using General.ControlsBuilder;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using System.Xml.Serialization;
using ASConnectionDesign.LanguageStrings;
using ASConnectionDesign.Connections;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        //------------------------------------------------
        // OGS
        //------------------------------------------------

        private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
        {
            /// <summary>
            /// The id passed to Property is the key that links this property to its PropertyValues
            /// list and PropertyVisible flag, so all three attributes must use the same Ids member.
            /// OrderIndex runs from 38 to 48 across this zone and sets the display order.
            /// </summary>
            [Property((int)Ids.LLBeamCnx_CA_BP_bolts_bolt_HT   , "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBeamCnx_CA_BP_bolts_bolt_HT
            {
                // Convert.ToInt32 on an enum returns its underlying number, so the editor works
                // with plain ints. A stored HoleTypes value with number 2 reads back as 2 and
                // matches the list entry keyed 2.
                get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    // The incoming int is cast to the enum before comparing, so the no-change
                    // check happens in enum terms. A C# enum cast does not range-check, so an int
                    // with no matching member still passes through to the connection.
                    if (mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value)
                        return;
                    // The write happens before NotifyPropertiesChanged, so anything that refreshes
                    // in response reads the new value rather than the old one.
                    mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues uses the same id as the property above, which binds this array to it
            /// as its dropdown choices. The getter builds a fresh array on every read, and the
            /// stored value is expected to be one of these keys, 0 to 3.
            /// </summary>
            [PropertyValues((int)Ids.LLBeamCnx_CA_BP_bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D), // None
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E), // Standard
                        new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F), // OverSize
                        new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010), // ShortSlot
                    };
                }
            }

            /// <summary>
            /// Visibility is not stored here; it is recomputed on each read from
            /// mConnection.IsActive, so it follows whatever state the connection holds at that
            /// moment.
            /// </summary>
            [PropertyVisible((int)Ids.LLBeamCnx_CA_BP_bolts_bolt_HT)   ]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive((int)Ids.LLBeamCnx_CA_BP_bolts_bolt_HT);

            /// <summary>
            /// Backed by the SlotDirection enum and converted the same way as the hole type: the
            /// getter returns the enum's number and the setter casts the int back.
            /// </summary>
            [Property((int)Ids.LLBeamCnx_CA_BP_bolts_bolt_VertSlot , "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value)
                        return;
                    mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers only keys 0 and 1, so a selection of 1 is cast to the SlotDirection member
            /// with value 1.
            /// </summary>
            [PropertyValues((int)Ids.LLBeamCnx_CA_BP_bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005B), // Vertical
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005C), // Horizontal
                    };
                }
            }

            [PropertyVisible((int)Ids.LLBeamCnx_CA_BP_bolts_bolt_VertSlot)   ]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive((int)Ids.LLBeamCnx_CA_BP_bolts_bolt_VertSlot);

            /// <summary>
            /// Row and column counts are plain ints passed through unchanged. No range check
            /// happens here, so zero or negative values reach the connection as given.
            /// </summary>
            [Property((int)Ids.LLBeamCnx_CA_BP_bolts_nrow  , "LABEL_SER_00000130", typeof(ASStrings), OrderIndex = 40, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBeamCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.LLBeamCnx_CA_BP_bolts_nrow; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_nrow == value)
                        return;
                    mConnection.LLBeamCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)Ids.LLBeamCnx_CA_BP_bolts_nrow)  ]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_nrow => mConnection.IsActive((int)Ids.LLBeamCnx_CA_BP_bolts_nrow);

            [Property((int)Ids.LLBeamCnx_CA_BP_bolts_ncol  , "LABEL_SER_00000128", typeof(ASStrings), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBeamCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.LLBeamCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_ncol == value)
                        return;
                    mConnection.LLBeamCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)Ids.LLBeamCnx_CA_BP_bolts_ncol)  ]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_ncol => mConnection.IsActive((int)Ids.LLBeamCnx_CA_BP_bolts_ncol);

            /// <summary>
            /// Spacings, edge distances and lengths are Quantity values. The no-change test uses
            /// Quantity's equality operator, so whether two values in different units count as
            /// equal depends on that type.
            /// </summary>
            [Property((int)Ids.LLBeamCnx_CA_BP_bolts_spaH  , "LABEL_SER_0000019F", typeof(ASStrings), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLBeamCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.LLBeamCnx_CA_BP_bolts_spaH; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_spaH == value)
                        return;
                    mConnection.LLBeamCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)Ids.LLBeamCnx_CA_BP_bolts_spaH)  ]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_spaH  => mConnection.IsActive((int)Ids.LLBeamCnx_CA_BP_bolts_spaH);

            [Property((int)Ids.LLBeamCnx_CA_BP_bolts_spaV  , "LABEL_SER_000001A0", typeof(ASStrings), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLBeamCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.LLBeamCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_spaV == value)
                        return;
                    mConnection.LLBeamCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)Ids.LLBeamCnx_CA_BP_bolts_spaV)  ]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_spaV  => mConnection.IsActive((int)Ids.LLBeamCnx_CA_BP_bolts_spaV);

            /// <summary>
            /// Same read, compare, write and notify pattern as the spacings, applied to the Leh
            /// distance. OrderIndex 44 places it after spaV and before Lev.
            /// </summary>
            [Property((int)Ids.LLBeamCnx_CA_BP_Leh         , "LABEL_SER_0000017E", typeof(ASStrings), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LLBeamCnx_CA_BP_Leh
            {
                get { return mConnection.LLBeamCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_Leh == value)
                        return;
                    mConnection.LLBeamCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)Ids.LLBeamCnx_CA_BP_Leh)         ]
            public bool IsVisibleLLBeamCnx_CA_BP_Leh         => mConnection.IsActive((int)Ids.LLBeamCnx_CA_BP_Leh);

            [Property((int)Ids.LLBeamCnx_CA_BP_Lev         , "LABEL_SER_0000017B", typeof(ASStrings), OrderIndex = 45, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LLBeamCnx_CA_BP_Lev
            {
                get { return mConnection.LLBeamCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_Lev == value)
                        return;
                    mConnection.LLBeamCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)Ids.LLBeamCnx_CA_BP_Lev)         ]
            public bool IsVisibleLLBeamCnx_CA_BP_Lev         => mConnection.IsActive((int)Ids.LLBeamCnx_CA_BP_Lev);

            /// <summary>
            /// The weld is held as a string. The C# string == compares contents, and two nulls are
            /// equal, so assigning null when the value is already null raises no notification.
            /// </summary>
            [Property((int)Ids.LLBeamCnx_CA_BP_welds_Weld  , "LABEL_SER_00000138", typeof(ASStrings), OrderIndex = 46, Html = "FilletWeldsAS", IsLeading = false)]
            public string LLBeamCnx_CA_BP_welds_Weld
            {
                get { return mConnection.LLBeamCnx_CA_BP_welds_Weld; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_welds_Weld == value)
                        return;
                    mConnection.LLBeamCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)Ids.LLBeamCnx_CA_BP_welds_Weld)  ]
            public bool IsVisibleLLBeamCnx_CA_BP_welds_Weld  => mConnection.IsActive((int)Ids.LLBeamCnx_CA_BP_welds_Weld);

            /// <summary>
            /// Paired with the weld string above through the shared Html tag, but stored and
            /// compared as a separate Quantity.
            /// </summary>
            [Property((int)Ids.LLBeamCnx_CA_BP_welds_Weld_Size, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity LLBeamCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.LLBeamCnx_CA_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_welds_Weld_Size == value)
                        return;
                    mConnection.LLBeamCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)Ids.LLBeamCnx_CA_BP_welds_Weld_Size)]
            public bool IsVisibleLLBeamCnx_CA_BP_welds_Weld_Size => mConnection.IsActive((int)Ids.LLBeamCnx_CA_BP_welds_Weld_Size);

            /// <summary>
            /// Last property of the zone at OrderIndex 48, and the only one here with a different
            /// Html tag from the bolt and weld groups.
            /// </summary>
            [Property((int)Ids.LLBeamCnx_CA_SP_L           , "LABEL_SER_00000180", typeof(ASStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]
            public Bentley.Structural.Units.Quantity LLBeamCnx_CA_SP_L
            {
                get { return mConnection.LLBeamCnx_CA_SP_L; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_L == value)
                        return;
                    mConnection.LLBeamCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)Ids.LLBeamCnx_CA_SP_L)           ]
            public bool IsVisibleLLBeamCnx_CA_SP_L => mConnection.IsActive((int)Ids.LLBeamCnx_CA_SP_L);
        } // end class GPlateCBB_VM_Zone22
        // OGE
        //------------------------------------------------

        //------------------------------------------------
        // OGS
        //------------------------------------------------

        [PropertyGroup("LABEL_SER_00000050" , typeof(ASStrings), 0, 4)] // Bolted connection components
        private class GPlateCBB_VM_Zone23 : RegionZoneViewModel
        {
            /// <summary>
            /// Both references are readonly and set only by the constructor, so every property in
            /// this zone reads and writes the same connection instance for its lifetime.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Stores the connection and database first, because the factory built next reads
            /// mDatabase.Materials and would fail if that assignment came later.
            /// </summary>
            public GPlateCBB_VM_Zone23(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The predicate is called with an item key, looks that key up in
                // mDatabase.Materials and keeps the item only when its MaterialType is Steel. The
                // material list offered for the gusset plate therefore never shows non-steel
                // entries.
                mArticleFactoryLRBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
            }

            /// <summary>
            /// Returns true as soon as one listed id is active and false only when all five are
            /// inactive. The order of the ids only changes how soon the loop stops, not the result.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // This list must match the IDs of the properties declared in this zone. An id left
                // out here does not count toward IsAnyDataActive even when its own visibility flag
                // is true.
                int[] ids = new int[]
                {
                     (int)Ids.LRBrace_GussetPlate_t       
                   , (int)Ids.LRBrace_GussetPlate_Material
                   , (int)Ids.LRGussetPlateType           
                   , (int)Ids.LRBrace_GussetPlate_VerLength
                   , (int)Ids.LRBrace_GussetPlate_HorLength
                };
                // Each id is checked through the same mConnection.IsActive call the IsVisible
                // properties use, so this result agrees with the per-field visibility flags for
                // these five ids.
                foreach (int p in ids)
                {
                    if (mConnection.IsActive(p))
                        return true;
                }
                return false;
            }

            /// <summary>
            /// Assigned once in the constructor and read only by the article content method below.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_GussetPlate_Material;
            /// <summary>
            /// The PropertyArticleItemsValues attribute links this method to the material property
            /// by its id. The editor can call it with optional criteria to get the name and image
            /// pairs to show.
            /// </summary>
            [PropertyArticleItemsValues((int)Ids.LRBrace_GussetPlate_Material, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LRBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                // Null criteria give the unfiltered collection. One element filters by
                // Criteria[0]. Two or more elements use only the first two, so with three elements
                // the third is ignored.
                if (Criteria == null)
                    return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection();
                else
                    if (Criteria.Length <= 1) return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
                else
                        return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// OrderIndex starts again at 0 in this zone and runs to 4, the same span as the
            /// numbers on the zone's PropertyGroup attribute.
            /// </summary>
            [Property((int)Ids.LRBrace_GussetPlate_t        , "LABEL_SER_00000181", typeof(ASStrings), OrderIndex = 0, Html = "GussetAS", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_t
            {
                get { return mConnection.LRBrace_GussetPlate_t; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_t == value)
                        return;
                    mConnection.LRBrace_GussetPlate_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)Ids.LRBrace_GussetPlate_t        )   ]
            public bool IsVisibleLRBrace_GussetPlate_t => mConnection.IsActive((int)Ids.LRBrace_GussetPlate_t);

            /// <summary>
            /// The setter accepts any string; the steel-only rule applies to the listed choices
            /// from the factory, not to values assigned here directly.
            /// </summary>
            [Property((int)Ids.LRBrace_GussetPlate_Material , "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LRBrace_GussetPlate_Material
            {
                get { return mConnection.LRBrace_GussetPlate_Material; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_Material == value)
                        return;
                    mConnection.LRBrace_GussetPlate_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)Ids.LRBrace_GussetPlate_Material)  ]
            public bool IsVisibleLRBrace_GussetPlate_Material => mConnection.IsActive((int)Ids.LRBrace_GussetPlate_Material);

            /// <summary>
            /// Stored as the PlateComponentType enum and surfaced as its number, so the dropdown
            /// keys 0 and 1 below are cast straight to that enum on assignment.
            /// </summary>
            [Property((int)Ids.LRGussetPlateType           , "LABEL_SER_000000C1", typeof(ASStrings), OrderIndex = 2, Html = "PlateComponentType", IsLeading = false)]
            public int LRGussetPlateType
            {
                get { return Convert.ToInt32(mConnection.LRGussetPlateType); }
                set
                {
                    if (mConnection.LRGussetPlateType == (SteelFrameConnectionElements.PlateComponentType)value)
                        return;
                    mConnection.LRGussetPlateType = (SteelFrameConnectionElements.PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Supplies the two choices for the plate type; a key outside 0 and 1 would not come
            /// from this list.
            /// </summary>
            [PropertyValues((int)Ids.LRGussetPlateType)]
            public DisplayedKeyValuePair<int>[] LRGussetPlateTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043), // VERTICAL
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044), // HORIZONTAL
                    };
                }
            }

            [PropertyVisible((int)Ids.LRGussetPlateType)]
            public bool IsVisibleLRGussetPlateType => mConnection.IsActive((int)Ids.LRGussetPlateType);

            /// <summary>
            /// The vertical and horizontal gusset lengths are separate Quantity fields, with no
            /// check here that ties one to the other or to the plate type.
            /// </summary>
            [Property((int)Ids.LRBrace_GussetPlate_VerLength, "LABEL_SER_00000182", typeof(ASStrings), OrderIndex = 3, Html = "GussetAS", IsLeading = false)]
            [QuantitySpecifications("400 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_VerLength
            {
                get { return mConnection.LRBrace_GussetPlate_VerLength; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_VerLength == value)
                        return;
                    mConnection.LRBrace_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Both length fields carry their own visibility id, so the connection can show one
            /// length and hide the other depending on its state.
            /// </summary>
            [PropertyVisible((int)Ids.LRBrace_GussetPlate_VerLength)]
            public bool IsVisibleLRBrace_GussetPlate_VerLength => mConnection.IsActive((int)Ids.LRBrace_GussetPlate_VerLength);

            [Property((int)Ids.LRBrace_GussetPlate_HorLength, "LABEL_SER_00000183", typeof(ASStrings), OrderIndex = 4, Html = "GussetAS", IsLeading = false)]
            [QuantitySpecifications("400 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_HorLength
            {
                get { return mConnection.LRBrace_GussetPlate_HorLength; }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_HorLength == value)
                        return;
                    mConnection.LRBrace_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)Ids.LRBrace_GussetPlate_HorLength)]
            public bool IsVisibleLRBrace_GussetPlate_HorLength => mConnection.IsActive((int)Ids.LRBrace_GussetPlate_HorLength);

        } // end class GPlateCBB_VM_Zone23
        // OGE
        //------------------------------------------------



        //------------------------------------------------
        // OGS
        //------------------------------------------------

        [PropertyGroup("LABEL_SER_00000050" , typeof(ASStrings), 0, 50)]  // Bolted connection components
        [PropertyGroup("LABEL_SER_0000022B" , typeof(ASStrings), 51, 62)] // Connection Components
        [PropertyGroup("LABEL_SER_0000022C" , typeof(ASStrings), 63, 76)] // Design Code Parameters
        private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
        {
            /// <summary>
            /// Readonly like Zone23's references. The three PropertyGroup attributes on this class
            /// carry contiguous number ranges, 0 to 50, 51 to 62 and 63 to 76.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Each factory is typed by the kind of database article it lists. Fourteen factories
            /// cover four kinds: materials, sections, welds and bolts.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_EndWeld;
            /// <summary>
            /// Bolt factories use the Bolt and BoltFilter pair, while the weld factories next to
            /// them use Weld and WeldFilter, so each list draws from its own kind of database
            /// article.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_Weld;
            /// <summary>
            /// The claw angle uses a Section factory rather than a Material one, so its choices are
            /// section profiles, while the claw material is listed separately.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_Claw_Bolts_bolt;
            /// <summary>
            /// The splice has its own material and bolt factories, apart from those of the claw and
            /// the end connectors.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_Splice_Bolts_bolt;
        } // end class GPlateCBB_VM_Zone24
        // OGE
        //------------------------------------------------

    } // end public partial class GPlateCBB_VM : IConnectionViewModel

} // end namespace ASConnectionDesignVM.Connections
