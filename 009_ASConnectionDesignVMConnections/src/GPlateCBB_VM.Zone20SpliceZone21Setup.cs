/*
 * Supplies the property-editor view models for two GPlateCBB input pages: zone 20 edits the
 * LLBrace splice plate and bolt settings, and zone 21 decides whether its page has any active
 * field and feeds article pick lists for the LLColCnx fields. Zone 20 properties read from and
 * write to mConnection directly, keeping no copy; setters skip unchanged values and otherwise
 * notify. Attributes link each property, its value list and its visibility flag through one shared
 * numeric ID, which the visibility flag passes to mConnection.IsActive. Zone 21 builds its article
 * factories once from the database, and its ArticleContent methods route criteria to them.
 */
using System;
using System.Linq;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region >> Zone 20 : Input : Page : LL Brace Splice Plates

        private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
        {
            #region >> Group : LL Brace Splice Plates

            /// <summary>
            /// 677 : BHSPC : Plates Component Type
            /// </summary> 
            [PropertyAttribute(677, "LABEL_SER_000000C1", typeof(ASStrings), OrderIndex = 64, Html = "PlateComponentType", IsLeading = false)]
            public int LLBrace_Splice_PlatesComponentType
            {
                get
                {
                    // Convert.ToInt32 turns the stored PlateComponentType enum into its numeric
                    // value, which is the key the editor matches against the entries of
                    // LLBrace_Splice_PlatesComponentTypeList.
                    return Convert.ToInt32(mConnection.LLBrace_Splice_PlatesComponentType);
                } //PlateComponentType
                set
                {
                    // Compares numerically before assigning, so picking the entry that is already
                    // selected returns early and raises no change notification.
                    if ((int)mConnection.LLBrace_Splice_PlatesComponentType == value) return;
                    // The cast keeps the editor's integer as it is, so the dropdown keys 0 and 1
                    // must equal the numeric values of the matching PlateComponentType members;
                    // key 1 becomes (PlateComponentType)1.
                    mConnection.LLBrace_Splice_PlatesComponentType = (PlateComponentType)value;
                    // Raised only after the write, so any handler that reads back from mConnection
                    // sees the new value rather than the old one.
                    base.NotifyPropertiesChanged();
                }

            } //PlateComponentType

            /// <summary>
            /// 677 : BHSPC : Plates Component Type : Values
            /// </summary> 
            [PropertyValues(677)]
            public DisplayedKeyValuePair<int>[] LLBrace_Splice_PlatesComponentTypeList
            {
                get
                {
                    // A new array is built on every read. Its keys, 0 and 1, are the values the
                    // setter casts to PlateComponentType, and the labels come from ASStrings.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043) ,           //'Top chord/Stud'
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044) ,           //'Web'
                    };
                }
            }

            /// <summary>
            /// 677 : BHSPC : Plates Component Type : Visible
            /// </summary> 
            [PropertyVisible(677)]
            public bool IsVisibleLLBrace_Splice_PlatesComponentType
            {
                // Visibility is not stored in the view model; it is asked of the connection on
                // each read with the same ID 677 used by the PropertyAttribute and PropertyValues,
                // so the three stay linked only through that number.
                get { return mConnection.IsActive(677); }
            }


            /// <summary>
            /// 678 : BHS : Bolts Description
            /// </summary> 
            [PropertyAttribute(678, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 65, Html = "BoltsAS", IsLeading = false)]
            public string LLBrace_Splice_Bolts_bolt
            {
                get
                {
                    // Hands back the bolt description string as the connection holds it; no lookup
                    // or check happens in the view model.
                    return mConnection.LLBrace_Splice_Bolts_bolt;
                } //Bolts Description
                set
                {
                    // String == compares by value in C#, so entering the same text again writes
                    // nothing and raises no notification.
                    if (mConnection.LLBrace_Splice_Bolts_bolt == value) return;
                    mConnection.LLBrace_Splice_Bolts_bolt = value;
                    base.NotifyPropertiesChanged();
                }

            } //Bolts Description

            /// <summary>
            /// 678 : BHS : Bolts Description : Visible
            /// </summary> 
            [PropertyVisible(678)]
            public bool IsVisibleLLBrace_Splice_Bolts_bolt
            {
                // Same pattern as the other flags: ID 678 matches the PropertyAttribute above, and
                // the answer comes from the connection on every read.
                get { return mConnection.IsActive(678); }
            }

            /// <summary>
            /// 679 : BHS1 :  Number of bolt columns
            /// </summary> 
            [PropertyAttribute(679, "LABEL_SER_00000191", typeof(ASStrings), OrderIndex = 66, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBrace_Splice_Bolts_ncol
            {
                get
                {
                    // The column count is passed through as a plain int with no conversion, unlike
                    // the enum-backed dropdown properties.
                    return mConnection.LLBrace_Splice_Bolts_ncol;
                } //Column
                set
                {
                    // Any integer, zero included, is written through as given; the view model
                    // applies no limit of its own.
                    if (mConnection.LLBrace_Splice_Bolts_ncol == value) return;
                    mConnection.LLBrace_Splice_Bolts_ncol = value;
                    base.NotifyPropertiesChanged();
                }

            } //Column

            /// <summary>
            /// 679 : BHS1 :  Number of bolt columns : Visible
            /// </summary> 
            [PropertyVisible(679)]
            public bool IsVisibleLLBrace_Splice_Bolts_ncol
            {
                get { return mConnection.IsActive(679); }
            }

            /// <summary>
            /// 680 : BHS2 :  Number of bolt rows
            /// </summary> 
            [PropertyAttribute(680, "LABEL_SER_00000192", typeof(ASStrings), OrderIndex = 67, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBrace_Splice_Bolts_nrow
            {
                get
                {
                    return mConnection.LLBrace_Splice_Bolts_nrow;
                } //Bolts Number of rows
                set
                {
                    // Rows here and columns under ID 679 are separate writes with a notification
                    // after each, so setting a 2 by 3 group takes two edits and the connection
                    // briefly holds the mixed pair between them.
                    if (mConnection.LLBrace_Splice_Bolts_nrow == value) return;
                    mConnection.LLBrace_Splice_Bolts_nrow = value;
                    base.NotifyPropertiesChanged();
                }

            } //Bolts Number of rows

            /// <summary>
            /// 680 : BHS2 :  Number of bolt rows : Visible
            /// </summary> 
            [PropertyVisible(680)]
            public bool IsVisibleLLBrace_Splice_Bolts_nrow
            {
                // Tied to ID 680; the rows field shows or hides independently of the columns
                // field, since each asks IsActive with its own ID.
                get { return mConnection.IsActive(680); }
            }

            /// <summary>
            /// 681 : BHS3 :  Distance in plan between bolt columns
            /// </summary> 
            [PropertyAttribute(681, "LABEL_SER_00000121", typeof(ASStrings), OrderIndex = 68, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LLBrace_Splice_Bolts_spaH
            {
                get
                {
                    // Returns the stored Quantity; the 70 mm in QuantitySpecifications is not
                    // applied by this getter.
                    return mConnection.LLBrace_Splice_Bolts_spaH;
                } //Bolts Spa H Direction
                set
                {
                    // The early return depends on the == operator defined for Quantity; when it
                    // reports the two as equal, nothing is written or notified.
                    if (mConnection.LLBrace_Splice_Bolts_spaH == value) return;
                    mConnection.LLBrace_Splice_Bolts_spaH = value;
                    base.NotifyPropertiesChanged();
                }

            } //Bolts Spa H Direction

            /// <summary>
            /// 681 : BHS3 :  Distance in plan between bolt columns: Visible
            /// </summary> 
            [PropertyVisible(681)]
            public bool IsVisibleLLBrace_Splice_Bolts_spaH
            {
                get { return mConnection.IsActive(681); }
            }

            /// <summary>
            /// 682 : BHS4 :  Center-to-center vertical distance between bolt rows
            /// </summary> 
            [PropertyAttribute(682, "LABEL_SER_00000193", typeof(ASStrings), OrderIndex = 69, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LLBrace_Splice_Bolts_spaV
            {
                get
                {
                    // Vertical spacing between rows, read from the connection like the horizontal
                    // spacing under ID 681 but kept as its own value.
                    return mConnection.LLBrace_Splice_Bolts_spaV;
                } //Bolts Spa V Direction
                set
                {
                    // Same equality guard as the horizontal spacing, so both spacings notify only
                    // when their own value changes.
                    if (mConnection.LLBrace_Splice_Bolts_spaV == value) return;
                    mConnection.LLBrace_Splice_Bolts_spaV = value;
                    base.NotifyPropertiesChanged();
                }

            } //Bolts Spa V Direction

            /// <summary>
            /// 682 : BHS4 :  Center-to-center vertical distance between bolt rows : Visible
            /// </summary> 
            [PropertyVisible(682)]
            public bool IsVisibleLLBrace_Splice_Bolts_spaV
            {
                get { return mConnection.IsActive(682); }
            }

            /// <summary>
            /// 683 : BHS5 :  Horizontal end distance from center of bolt holes to plate edge
            /// </summary> 
            [PropertyAttribute(683, "LABEL_SER_00000194", typeof(ASStrings), OrderIndex = 70, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBrace_Splice_Leh
            {
                get
                {
                    // End distance measured horizontally from hole centre to plate edge, returned
                    // as stored.
                    return mConnection.LLBrace_Splice_Leh;
                }
                set
                {
                    // Guarded by Quantity equality; an unchanged distance leaves the connection
                    // untouched and raises no notification.
                    if (mConnection.LLBrace_Splice_Leh == value) return;
                    mConnection.LLBrace_Splice_Leh = value;
                    base.NotifyPropertiesChanged();
                }

            }

            /// <summary>
            /// 683 : BHS5 :  Horizontal end distance from center of bolt holes to plate edge : Visible
            /// </summary> 
            [PropertyVisible(683)]
            public bool IsVisibleLLBrace_Splice_Leh
            {
                get { return mConnection.IsActive(683); }
            }

            /// <summary>
            /// 684 : BHS6 :  Vertical end distance from center of bolt holes to plate edge
            /// </summary> 
            [PropertyAttribute(684, "LABEL_SER_00000195", typeof(ASStrings), OrderIndex = 71, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBrace_Splice_Lev
            {
                get
                {
                    // Vertical counterpart of LLBrace_Splice_Leh, stored in a separate field of
                    // the connection.
                    return mConnection.LLBrace_Splice_Lev;
                }
                set
                {
                    // Writing this value does not touch the horizontal end distance; the two are
                    // set and notified independently.
                    if (mConnection.LLBrace_Splice_Lev == value) return;
                    mConnection.LLBrace_Splice_Lev = value;
                    base.NotifyPropertiesChanged();
                }

            }

            /// <summary>
            /// 684 : BHS6 :  Vertical end distance from center of bolt holes to plate edge : Visible
            /// </summary> 
            [PropertyVisible(684)]
            public bool IsVisibleLLBrace_Splice_Lev
            {
                get { return mConnection.IsActive(684); }
            }

            /// <summary>
            /// 685 : BHSThk : Plate thickness
            /// </summary> 
            [PropertyAttribute(685, "LABEL_SER_0000018B", typeof(ASStrings), OrderIndex = 72, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LLBrace_Splice_t
            {
                get
                {
                    // Plate thickness is read from the connection; this zone keeps no value of its
                    // own.
                    return mConnection.LLBrace_Splice_t;
                } //Plate.Thickness
                set
                {
                    // Only a changed thickness reaches the connection and triggers
                    // NotifyPropertiesChanged.
                    if (mConnection.LLBrace_Splice_t == value) return;
                    mConnection.LLBrace_Splice_t = value;
                    base.NotifyPropertiesChanged();
                }

            } //Plate.Thickness

            /// <summary>
            /// 685 : BHSThk : Plate thickness : Visible
            /// </summary> 
            [PropertyVisible(685)]
            public bool IsVisibleLLBrace_Splice_t
            {
                get { return mConnection.IsActive(685); }
            }

            /// <summary>
            /// 686 : BHSHT : Bolt hole type AS1554
            /// </summary> 
            [PropertyAttribute(686, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 73, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Splice_Bolts_bolt_HT
            {
                get
                {
                    // Returns the HoleTypes enum as an int so it lines up with keys 0 to 3 of
                    // LLBrace_Splice_Bolts_bolt_HTList.
                    return Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_HT);
                } //Hole Type
                set
                {
                    if ((int)mConnection.LLBrace_Splice_Bolts_bolt_HT == value) return;
                    // The chosen key is cast straight to HoleTypes, so the list keys must keep
                    // matching the enum's numeric values.
                    mConnection.LLBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    base.NotifyPropertiesChanged();
                }

            } //Hole Type

            /// <summary>
            /// 686 : BHSHT : Bolt hole type AS1554 : Values
            /// </summary> 
            [PropertyValues(686)]
            public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    // Four keys, 0 to 3, in order; the setter casts the chosen key directly, so
                    // picking key 2 stores the HoleTypes member whose value is 2.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D) ,           //'-1 Sqaure hole'
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E) ,           //'-2 Round hole'
                        new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F) ,           //'-3 Long slot hole'
                        new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010) ,           //'-4 Short slot hole'
                    };
                }
            }

            /// <summary>
            /// 686 : BHSHT : Bolt hole type AS1554 : Visible
            /// </summary> 
            [PropertyVisible(686)]
            public bool IsVisibleLLBrace_Splice_Bolts_bolt_HT
            {
                // Asked per read with ID 686, the same ID as the hole type property and its value
                // list.
                get { return mConnection.IsActive(686); }
            }

            /// <summary>
            /// 687 : BHSVER : Hole slot direction
            /// </summary> 
            [PropertyAttribute(687, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 74, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    // The slot direction enum is turned into an int to match the keys of
                    // LLBrace_Splice_Bolts_bolt_VertSlotList.
                    return Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_VertSlot);
                } //Direction of the short.Codee side V long slot hole
                set
                {
                    if ((int)mConnection.LLBrace_Splice_Bolts_bolt_VertSlot == value) return;
                    // Cast back to SlotDirection without a range check, so the enum must accept
                    // the keys the list offers.
                    mConnection.LLBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    base.NotifyPropertiesChanged();
                }

            } //Direction of the short.Codee side V long slot hole

            /// <summary>
            /// 687 : BHSVER : Hole slot direction : Values
            /// </summary> 
            [PropertyValues(687)]
            public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Only keys 0 and 1 are offered; choosing key 1 stores (SlotDirection)1
                    // through the setter.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005C) ,           //'H'
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005B) ,           //'V'
                    };
                }
            }

            /// <summary>
            /// 687 : BHSVER : Hole slot direction : Visible
            /// </summary> 
            [PropertyVisible(687)]
            public bool IsVisibleLLBrace_Splice_Bolts_bolt_VertSlot
            {
                // Uses ID 687, shared with the slot direction property and its value list.
                get { return mConnection.IsActive(687); }
            }

            /// <summary>
            /// 688 : SpLLBrace2 :  Double gusset plates
            /// </summary> 
            [PropertyAttribute(688, "LABEL_SER_000001D1", typeof(ASStrings), OrderIndex = 75, Html = "GussetSplices", IsLeading = false)]
            public bool LLBrace_Splice_Double
            {
                get
                {
                    // A plain bool, so the editor can bind it directly with no conversion step.
                    return mConnection.LLBrace_Splice_Double;
                } //Double plate
                set
                {
                    // Toggling to the current state returns early, so no notification is raised
                    // for an unchanged flag.
                    if (mConnection.LLBrace_Splice_Double == value) return;
                    mConnection.LLBrace_Splice_Double = value;
                    base.NotifyPropertiesChanged();
                }

            } //Double plate

            /// <summary>
            /// 688 : SpLLBrace2 :  Double gusset plates : Visible
            /// </summary> 
            [PropertyVisible(688)]
            public bool IsVisibleLLBrace_Splice_Double
            {
                // Visibility for the double plate flag comes from IsActive(688) on every read.
                get { return mConnection.IsActive(688); }
            }

            /// <summary>
            /// 689 : BHECC : Connection eccentricity for braces
            /// </summary> 
            [PropertyAttribute(689, "LABEL_SER_00000174", typeof(ASStrings), OrderIndex = 76, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LLBrace_Splice_Ecc
            {
                get
                {
                    // The eccentricity Quantity is returned as stored; the 0.0 mm in its attribute
                    // is not applied here.
                    return mConnection.LLBrace_Splice_Ecc;
                } //Bolt Gusset Horizontal Eccentricity
                set
                {
                    // Same Quantity equality guard as the other lengths in this zone before the
                    // write and the notification.
                    if (mConnection.LLBrace_Splice_Ecc == value) return;
                    mConnection.LLBrace_Splice_Ecc = value;
                    base.NotifyPropertiesChanged();
                }

            } //Bolt Gusset Horizontal Eccentricity

            /// <summary>
            /// 689 : BHECC : Connection eccentricity for braces : Visible
            /// </summary> 
            [PropertyVisible(689)]
            public bool IsVisibleLLBrace_Splice_Ecc
            {
                // ID 689 is the last one in this zone; zone 21 uses the next block of IDs.
                get { return mConnection.IsActive(689); }
            }



            #endregion
        }

        #endregion

        #region >> Zone 21 : Input : Page : 

        [PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 1)]
        [PropertyGroup("LABEL_SER_00000206", typeof(ASStrings), 2, 17)]
        [PropertyGroup("LABEL_SER_000001A5", typeof(ASStrings), 18, 19)]
        [PropertyGroup("LABEL_SER_000001A6", typeof(ASStrings), 20, 23)]
        [PropertyGroup("LABEL_SER_000001A4", typeof(ASStrings), 24, 36)]
        [PropertyGroup("LABEL_SER_000001A7", typeof(ASStrings), 37, 49)]
        private partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel
        {
            #region Fields
            /// <summary>
            /// Set once in the constructor and never reassigned; IsAnyDataActive asks it which IDs
            /// are active.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Kept for the filter delegates below, which index into it by item name each time they
            /// run, not only at construction.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            //Variables defining properties
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLColCnx_SP_Material;
            /// <summary>
            /// Each factory wraps one database table, is built once in the constructor, and is
            /// reused on later calls of its ArticleContent method.
            /// </summary>
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLColCnx_SP_BP_bolts_bolt;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_SP_SP_welds_Weld;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_DW_BP_welds_Weld;
            /// <summary>
            /// Filled from Sections rather than Materials, with its own shape filter set in the
            /// constructor.
            /// </summary>
            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLColCnx_CA_Angle;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLColCnx_CA_Material;
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLColCnx_CA_SP_bolts_bolt;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_CA_SP_welds_Weld;
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLColCnx_CA_BP_bolts_bolt;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_CA_BP_welds_Weld;


            #endregion

            /// <summary>
            /// Both parameters are stored before any factory is made, because the constructor calls
            /// and the filter delegates read mDatabase.
            /// </summary>
            public GPlateCBB_VM_Zone21(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The delegate keeps only items whose MaterialType is Steel; it indexes
                // mDatabase.Materials by item name, so it relies on each name it is given being
                // present in that table.
                mArticleFactoryLLColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Bolt and weld factories receive null instead of a filter delegate.
                mArticleFactoryLLColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLLColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // A separate weld factory on the same Welds table, so its list is built
                // independently of the one above.
                mArticleFactoryLLColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // An item passes when its shape is either SectionShapes.L or SectionShapes.Angle;
                // a section tagged with either one appears in the list.
                mArticleFactoryLLColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.Angle; });
                // Same steel-only rule as the plate material factory, but held as its own
                // instance.
                mArticleFactoryLLColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryLLColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLLColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLLColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLLColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }


            /// <summary>
            /// Returns true as soon as one ID in the zone's block is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Scans IDs 690 to 739 inclusive, which is 50 IDs (739 - 690 + 1). The page groups
                // above span order indices 0 to 49, also 50 slots. If IDs are added to or removed
                // from this zone, both ranges need to move together, or the page will show or hide
                // on the wrong fields.
                for (int row = 690; row <= 739; row++)
                {
                    // Stops at the first hit: if 690 is active the loop makes one IsActive call,
                    // while a zone with nothing active makes all 50.
                    if (mConnection.IsActive(row)) return true;
                }

                // Reached only when none of the 50 IDs is active. The zone then reports no data.
                return false;
            }

            /// <summary>
            /// 694 : LLColCnx_SP : 
            /// </summary> 
            [PropertyArticleItemsValues(694, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LLColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // Picks the overload by criteria count: null calls CreateCollection with no
                // argument, one entry passes Criteria[0], and two or more pass the first two, so a
                // three-entry array ignores its third entry.
                if (Criteria == null) return mArticleFactoryLLColCnx_SP_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLLColCnx_SP_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryLLColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// 695 : LLColCnx_SP_BP : 
            /// </summary> 
            [PropertyArticleItemsValues(695, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] LLColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Same three-way dispatch, here on the bolt factory that was built with a null
                // filter.
                if (Criteria == null) return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// 705 : LLColCnx_SP_SP : 
            /// </summary> 
            [PropertyArticleItemsValues(705, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] LLColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Weld list for ID 705, using the same criteria routing as the methods above.
                if (Criteria == null) return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// 708 : LLColCnx_DW_BP : 
            /// </summary> 
            [PropertyArticleItemsValues(708, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] LLColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // ID 708 has its own weld factory instance, although it draws on the same Welds
                // table as ID 705.
                if (Criteria == null) return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// 710 : LLColCnx_CA : 
            /// </summary> 
            [PropertyArticleItemsValues(710, "LABEL_SER_00000052", typeof(ASStrings))]
            public NameImagePair[] LLColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                // The section list is limited to L and Angle shapes by the factory's filter before
                // any criteria are applied.
                if (Criteria == null) return mArticleFactoryLLColCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLLColCnx_CA_Angle.CreateCollection(Criteria[0]);
                else return mArticleFactoryLLColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// 711 : LLColCnx_CA : 
            /// </summary> 
            [PropertyArticleItemsValues(711, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] LLColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                // Steel materials for ID 711, served by a separate factory from the one used by ID
                // 694.
                if (Criteria == null) return mArticleFactoryLLColCnx_CA_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLLColCnx_CA_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryLLColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// 716 : LLColCnx_CA_SP : 
            /// </summary> 
            [PropertyArticleItemsValues(716, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] LLColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                // Bolt list for ID 716, routed by criteria count in the same way as ID 695.
                if (Criteria == null) return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
        }

        #endregion

    }
}
