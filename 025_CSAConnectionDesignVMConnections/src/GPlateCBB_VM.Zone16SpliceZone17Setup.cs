/*
 * Supplies the property-editor view models for two zones of the GPlateCBB connection: the nested
 * Zone16 class and the Zone17 class. Each editable property reads from and writes to the
 * connection object in mConnection. A setter returns early on an equal value; otherwise it writes
 * and re-notifies the zone. Attributes tie each property to a numeric id: the PropertyVisible
 * getter with the same id asks mConnection.IsActive whether to show it, and PropertyValues getters
 * supply dropdown choices for that id. Zone17 builds its article factories from the database in
 * its constructor, and its article-content methods read them later.
 */
using System;

using Bentley.Structural.Units;

using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using SteelFrameConnectionElements;

using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesignVM.Connections
{
	#region Generated code
    /// <summary>
	/// Description of GPlateCBBVM
	/// </summary>
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		#region PropertyZone16: Upper Brace => Column Connection => Ucw
        partial class GPlateCBB_VM_Zone16 : RegionZoneViewModel
        {
			#region Properties

			#region UL_Brace_Claw_Bolts_Bolt_VertSlot
            
            /// <summary>
            /// Offers the two slot-direction choices for id 477. Each choice pairs a SlotDirection
            /// value cast to int with its display string, so the editor works with the int key. The
            /// array is built anew on every read, so each caller gets its own array.
            /// </summary>
            [PropertyValues(477)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_VertSlotList 
            { 
	            get
	            { 
                    // The size of 2 must match the number of assignments below; an extra
                    // assignment would throw IndexOutOfRangeException, and a missing one would
                    // leave a default entry in the list.
                    DisplayedKeyValuePair<int>[] values = new DisplayedKeyValuePair<int>[2];
                    values[0] = new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000068);
                    values[1] = new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000067);
                    return values;
	            } 
            }
            
            /// <summary>
            /// Visibility is not stored in this class. Each read asks mConnection.IsActive(477), so
            /// the result follows whatever the connection reports at that moment, including after
            /// another setter in the zone has changed its state.
            /// </summary>
            [PropertyVisible(477)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_VertSlot
            { 
	            get
	            { 
		            return mConnection.IsActive(477);
	            } 
            }
			#endregion
			
			#region UL_Brace_Claw_leh
            
            /// <summary>
            /// In this zone the OrderIndex is always the id minus 420: 478 gives 58, and 493 gives
            /// 73. A property added here needs both numbers chosen so the sequence stays
            /// consistent.
            /// </summary>
            [PropertyAttribute(478, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex=58, Html="BoltsGroupAS", IsLeading=false)]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBrace_Claw_Leh
            { 
	            get
	            { 
		             return mConnection.ULBrace_Claw_Leh;
	            } 
	            set 
	            { 
		             // If the new Quantity equals the stored one, the setter returns before
		             // writing. Re-entering the current value therefore raises no notification and
		             // does not refresh every property in the zone.
		             if (mConnection.ULBrace_Claw_Leh == value) return;
		             mConnection.ULBrace_Claw_Leh = value;
		             // Every property is re-notified after the write, because a change here can
		             // switch other IDs active or inactive.
		             NotifyPropertiesChanged();
	            }
            }
            
            [PropertyVisible(478)]
            public bool IsVisibleULBrace_Claw_Leh
            { 
	            get
	            { 
		            return mConnection.IsActive(478);
	            } 
            }
			#endregion
			
			#region UL_Brace_Claw_lev
            
            /// <summary>
            /// Follows the same pattern as the horizontal value above, but under its own id 479.
            /// Changing one of them never writes the other.
            /// </summary>
            [PropertyAttribute(479, "LABEL_CAR_00000033", typeof(CSAStrings), OrderIndex=59, Html="BoltsGroupAS", IsLeading=false)]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBrace_Claw_Lev
            { 
	            get
	            { 
		             return mConnection.ULBrace_Claw_Lev;
	            } 
	            set 
	            { 
		             if (mConnection.ULBrace_Claw_Lev == value) return;
		             mConnection.ULBrace_Claw_Lev = value;
		             NotifyPropertiesChanged();
	            }
            }
            
            [PropertyVisible(479)]
            public bool IsVisibleULBrace_Claw_Lev
            { 
	            get
	            { 
		            return mConnection.IsActive(479);
	            } 
            }
			#endregion
			
			#region UL_Brace_Claw_ecc
            
            /// <summary>
            /// The eccentricity uses its own id 480. It is visible only while
            /// mConnection.IsActive(480) is true, whatever value is stored.
            /// </summary>
            [PropertyAttribute(480, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex=60, Html="ConnEccCBB", IsLeading=false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity ULBrace_Claw_Ecc
            { 
	            get
	            { 
		             return mConnection.ULBrace_Claw_Ecc;
	            } 
	            set 
	            { 
		             if (mConnection.ULBrace_Claw_Ecc == value) return;
		             mConnection.ULBrace_Claw_Ecc = value;
		             NotifyPropertiesChanged();
	            }
            }
            
            [PropertyVisible(480)]
            public bool IsVisibleULBrace_Claw_Ecc
            { 
	            get
	            { 
		            return mConnection.IsActive(480);
	            } 
            }
			#endregion
			
			#region UL_Brace_Splice_Material
            
            /// <summary>
            /// The material is kept as a plain string. For strings, == compares by value, so
            /// retyping the same name returns early without notifying.
            /// </summary>
            [PropertyAttribute(481, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex=61, Html="MaterialAS-NZS", IsLeading=false)]
            public string ULBrace_Splice_Material
            { 
	            get
	            { 
		             return mConnection.ULBrace_Splice_Material;
	            } 
	            set 
	            { 
		             // The string is written as given. The setter checks nothing but equality, so
		             // an empty or null name reaches mConnection unchanged.
		             if (mConnection.ULBrace_Splice_Material == value) return;
		             mConnection.ULBrace_Splice_Material = value;
		             NotifyPropertiesChanged();
	            }
            }
            
            [PropertyVisible(481)]
            public bool IsVisibleULBrace_Splice_Material
            { 
	            get
	            { 
		            return mConnection.IsActive(481);
	            } 
            }
			#endregion
			
			#region UL_Brace_Splice_Bolts_Bolt
            
            /// <summary>
            /// The bolt is also held as a string under id 482, with the same equality-by-value
            /// early return as the material above.
            /// </summary>
            [PropertyAttribute(482, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex=62, Html="BoltsAS", IsLeading=false)]
            public string ULBrace_Splice_Bolts_bolt
            { 
	            get
	            { 
		             return mConnection.ULBrace_Splice_Bolts_bolt;
	            } 
	            set 
	            { 
		             if (mConnection.ULBrace_Splice_Bolts_bolt == value) return;
		             mConnection.ULBrace_Splice_Bolts_bolt = value;
		             NotifyPropertiesChanged();
	            }
            }

            [PropertyVisible(482)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt
            { 
	            get
	            { 
		            return mConnection.IsActive(482);
	            } 
            }
			#endregion
			
			#region UL_Brace_Splice_Bolts_Ncol
            
            /// <summary>
            /// The column count is written as given. The setter checks only equality, so zero or a
            /// negative count reaches mConnection unchanged.
            /// </summary>
            [PropertyAttribute(483, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex=63, Html="BoltsGroupAS", IsLeading=false)]
            public int ULBrace_Splice_Bolts_ncol
            { 
	            get
	            { 
		             return mConnection.ULBrace_Splice_Bolts_ncol;
	            } 
	            set 
	            { 
		             if (mConnection.ULBrace_Splice_Bolts_ncol == value) return;
		             mConnection.ULBrace_Splice_Bolts_ncol = value;
		             NotifyPropertiesChanged();
	            }
            }
            
            [PropertyVisible(483)]
            public bool IsVisibleULBrace_Splice_Bolts_ncol
            { 
	            get
	            { 
		            return mConnection.IsActive(483);
	            } 
            }
			#endregion
			
			#region UL_Brace_Splice_Bolts_Nrow
            
            /// <summary>
            /// The row count follows the same rule as the column count: only equality is checked
            /// before the write under id 484.
            /// </summary>
            [PropertyAttribute(484, "LABEL_SER_00000057", typeof(CSAStrings), OrderIndex=64, Html="BoltsGroupAS", IsLeading=false)]
            public int ULBrace_Splice_Bolts_nrow
            { 
	            get
	            { 
		             return mConnection.ULBrace_Splice_Bolts_nrow;
	            } 
	            set 
	            { 
		             if (mConnection.ULBrace_Splice_Bolts_nrow == value) return;
		             mConnection.ULBrace_Splice_Bolts_nrow = value;
		             NotifyPropertiesChanged();
	            }
            }
            
            [PropertyVisible(484)]
            public bool IsVisibleULBrace_Splice_Bolts_nrow
            { 
	            get
	            { 
		            return mConnection.IsActive(484);
	            } 
            }
			#endregion
			
			#region UL_Brace_Splice_Bolts_SpaH
            
            /// <summary>
            /// The horizontal and vertical spacings have separate ids, 485 and 486, and separate
            /// setters. Changing one leaves the other as stored.
            /// </summary>
            [PropertyAttribute(485, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex=65, Html="BoltsGroupAS", IsLeading=false)]
            [QuantitySpecifications("70 mm")]
            public Quantity ULBrace_Splice_Bolts_spaH
            { 
	            get
	            { 
		             return mConnection.ULBrace_Splice_Bolts_spaH;
	            } 
	            set 
	            { 
		             if (mConnection.ULBrace_Splice_Bolts_spaH == value) return;
		             mConnection.ULBrace_Splice_Bolts_spaH = value;
		             NotifyPropertiesChanged();
	            }
            }
            
            [PropertyVisible(485)]
            public bool IsVisibleULBrace_Splice_Bolts_spaH
            { 
	            get
	            { 
		            return mConnection.IsActive(485);
	            } 
            }
			#endregion
			
			#region UL_Brace_Splice_Bolts_SpaV
            
            [PropertyAttribute(486, "LABEL_SER_00000059", typeof(CSAStrings), OrderIndex=66, Html="BoltsGroupAS", IsLeading=false)]
            [QuantitySpecifications("70 mm")]
            public Quantity ULBrace_Splice_Bolts_spaV
            { 
	            get
	            { 
		             return mConnection.ULBrace_Splice_Bolts_spaV;
	            } 
	            set 
	            { 
		             if (mConnection.ULBrace_Splice_Bolts_spaV == value) return;
		             mConnection.ULBrace_Splice_Bolts_spaV = value;
		             NotifyPropertiesChanged();
	            }
            }
            
            [PropertyVisible(486)]
            public bool IsVisibleULBrace_Splice_Bolts_spaV
            { 
	            get
	            { 
		            return mConnection.IsActive(486);
	            } 
            }
			#endregion
			
			#region UL_Brace_Splice_Leh
            
            /// <summary>
            /// The splice edge distances reuse the label keys and the "40 mm" spec of the claw
            /// properties, but they map to separate connection members and ids 487 and 488.
            /// </summary>
            [PropertyAttribute(487, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex=67, Html="BoltsGroupAS", IsLeading=false)]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBrace_Splice_Leh
            { 
	            get
	            { 
		             return mConnection.ULBrace_Splice_Leh;
	            } 
	            set 
	            { 
		             if (mConnection.ULBrace_Splice_Leh == value) return;
		             mConnection.ULBrace_Splice_Leh = value;
		             NotifyPropertiesChanged();
	            }
            }
            
            [PropertyVisible(487)]
            public bool IsVisibleULBrace_Splice_Leh
            { 
	            get
	            { 
		            return mConnection.IsActive(487);
	            } 
            }
			#endregion
			
			#region UL_Brace_Splice_Lev
            
            [PropertyAttribute(488, "LABEL_SER_0000005B", typeof(CSAStrings), OrderIndex=68, Html="BoltsGroupAS", IsLeading=false)]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBrace_Splice_Lev
            { 
	            get
	            { 
		             return mConnection.ULBrace_Splice_Lev;
	            } 
	            set 
	            { 
		             if (mConnection.ULBrace_Splice_Lev == value) return;
		             mConnection.ULBrace_Splice_Lev = value;
		             NotifyPropertiesChanged();
	            }
            }
            
            [PropertyVisible(488)]
            public bool IsVisibleULBrace_Splice_Lev
            { 
	            get
	            { 
		            return mConnection.IsActive(488);
	            } 
            }
			#endregion
			
			#region UL_Brace_Splice_T
            
            /// <summary>
            /// The thickness under id 489 is grouped with the Double flag below through the shared
            /// Html key "GussetSplices".
            /// </summary>
            [PropertyAttribute(489, "LABEL_DEP_00000105", typeof(CSAStrings), OrderIndex=69, Html="GussetSplices", IsLeading=false)]
            [QuantitySpecifications("10 mm")]
            public Quantity ULBrace_Splice_t
            { 
	            get
	            { 
		             return mConnection.ULBrace_Splice_t;
	            } 
	            set 
	            { 
		             if (mConnection.ULBrace_Splice_t == value) return;
		             mConnection.ULBrace_Splice_t = value;
		             NotifyPropertiesChanged();
	            }
            }
            
            [PropertyVisible(489)]
            public bool IsVisibleULBrace_Splice_t
            { 
	            get
	            { 
		            return mConnection.IsActive(489);
	            } 
            }
			#endregion
			
			#region UL_Brace_Splice_Bolts_Bolt_HT
            
            /// <summary>
            /// Shows the HoleTypes enum to the editor as an int. The getter converts the enum to an
            /// int, and the setter casts the int back before comparing and storing.
            /// </summary>
            [PropertyAttribute(490, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex=70, Html="HoleSlotAllCodes", IsLeading=false)]
            public int ULBrace_Splice_Bolts_bolt_HT
            { 
	            get
	            { 
		            // Convert.ToInt32 on an enum value returns its underlying integer. That
		            // integer is the same key used by the entries in
		            // ULBrace_Splice_Bolts_bolt_HTList.
		            return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_HT);
	            } 
	            set 
	            { 
		            // The incoming int is cast to HoleTypes before the comparison, so equality is
		            // tested on the enum. A C# int-to-enum cast does not check that the value
		            // names a defined member.
		            if (mConnection.ULBrace_Splice_Bolts_bolt_HT == (HoleTypes)value) return;
		            mConnection.ULBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
		            NotifyPropertiesChanged();
	            }
            }
            
            /// <summary>
            /// Four hole-type choices for id 490, listed as Standard, Slotted, Oversize and
            /// ShortSlot. Each key is the enum's int value, so the position of an entry in the list
            /// does not change what gets stored.
            /// </summary>
            [PropertyValues(490)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_HTList 
            { 
	            get
	            { 
                    // The length 4 must equal the number of entries assigned below.
                    DisplayedKeyValuePair<int>[] values = new DisplayedKeyValuePair<int>[4];
                    values[0] = new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C);
                    values[1] = new DisplayedKeyValuePair<int>((int)HoleTypes.Slotted, CSAStrings.DROPDOWN_DEP_0000000D);
                    values[2] = new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000E);
                    values[3] = new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000F);
                    return values;
	            } 
            }
            
            [PropertyVisible(490)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_HT
            { 
	            get
	            { 
		            return mConnection.IsActive(490);
	            } 
            }
			#endregion
			
			#region UL_Brace_Splice_Bolts_Bolt_VertSlot
            
            /// <summary>
            /// Follows the int-over-enum pattern of the hole type above, but for SlotDirection
            /// under id 491.
            /// </summary>
            [PropertyAttribute(491, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex=71, Html="HoleSlotAllCodes", IsLeading=false)]
            public int ULBrace_Splice_Bolts_bolt_VertSlot
            { 
	            get
	            { 
		            // Returns the integer of the stored SlotDirection. It matches a key in
		            // ULBrace_Splice_Bolts_bolt_VertSlotList only while the stored value is
		            // Vertical or Horizontal.
		            return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_VertSlot);
	            } 
	            set 
	            { 
		            if (mConnection.ULBrace_Splice_Bolts_bolt_VertSlot == (SlotDirection)value) return;
		            mConnection.ULBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
		            NotifyPropertiesChanged();
	            }
            }
            
            /// <summary>
            /// Holds the same two choices in the same order as the list for id 477, built
            /// separately on each read.
            /// </summary>
            [PropertyValues(491)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_VertSlotList 
            { 
	            get
	            { 
                    DisplayedKeyValuePair<int>[] values = new DisplayedKeyValuePair<int>[2];
                    values[0] = new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000068);
                    values[1] = new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000067);
                    return values;
	            } 
            }
            
            [PropertyVisible(491)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_VertSlot
            { 
	            get
	            { 
		            return mConnection.IsActive(491);
	            } 
            }
			#endregion
			
			#region UL_Brace_Splice_Double
            
            /// <summary>
            /// A change to this flag re-notifies the whole zone, so other ids whose IsActive result
            /// depends on it can appear or disappear at once.
            /// </summary>
            [PropertyAttribute(492, "LABEL_DEP_00000161", typeof(CSAStrings), OrderIndex=72, Html="GussetSplices", IsLeading=false)]
            public bool ULBrace_Splice_Double
            { 
	            get
	            { 
		             return mConnection.ULBrace_Splice_Double;
	            } 
	            set 
	            { 
		             if (mConnection.ULBrace_Splice_Double == value) return;
		             mConnection.ULBrace_Splice_Double = value;
		             NotifyPropertiesChanged();
	            }
            }

            [PropertyVisible(492)]
            public bool IsVisibleULBrace_Splice_Double
            { 
	            get
	            { 
		            return mConnection.IsActive(492);
	            } 
            }
			#endregion
			
			#region UL_Brace_Splice_Ecc
            
            /// <summary>
            /// The splice eccentricity has its own id 493, the last id in this zone, with
            /// OrderIndex 73.
            /// </summary>
            [PropertyAttribute(493, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex=73, Html="ConnEccCBB", IsLeading=false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity ULBrace_Splice_Ecc
            { 
	            get
	            { 
		             return mConnection.ULBrace_Splice_Ecc;
	            } 
	            set 
	            { 
		             if (mConnection.ULBrace_Splice_Ecc == value) return;
		             mConnection.ULBrace_Splice_Ecc = value;
		             NotifyPropertiesChanged();
	            }
            }
            
            [PropertyVisible(493)]
            public bool IsVisibleULBrace_Splice_Ecc
            { 
	            get
	            { 
		            return mConnection.IsActive(493);
	            } 
            }
			#endregion

			#endregion
		}
		#endregion
		
		#region PropertyZone17: Upper Brace => Column Connection
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 1)]
        [PropertyGroup("LABEL_MAR_00000001", typeof(CSAStrings), 2, 16)]
        [PropertyGroup("LABEL_SER_0000006F", typeof(CSAStrings), 17, 18)]
        [PropertyGroup("LABEL_SER_00000070", typeof(CSAStrings), 19, 22)]
        [PropertyGroup("LABEL_SER_00000069", typeof(CSAStrings), 23, 35)]
        [PropertyGroup("LABEL_SER_00000071", typeof(CSAStrings), 36, 48)]
        partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
        {
			#region Properties
			/// <summary>
			/// This field is shared by every property, visibility check and IsAnyDataActive in this
			/// zone. It is assigned once in the constructor.
			/// </summary>
			CSAConnectionDesign.Connections.IGPlateCBB mConnection;
			/// <summary>
			/// Kept so the filter delegates can look up an item by name each time they run.
			/// </summary>
			ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
			
			#region UL_ColCnx_SP_Material Article Factory
			/// <summary>
			/// Each factory pairs one database table with an optional name filter and serves the
			/// article list for one property. Several factories read the same table, some with the
			/// same filter, as separate instances.
			/// </summary>
			ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULColCnx_SP_Material;
			#endregion
			
			#region UL_ColCnx_SP_BP_bolts_Bolt Article Factory
			ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_SP_BP_bolts_bolt;
			#endregion
			
			#region UL_ColCnx_SP_SP_welds_Weld Article Factory
			ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_SP_SP_welds_Weld;
			#endregion
			
			#region UL_ColCnx_DW_BP_welds_Weld Article Factory
			ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_DW_BP_welds_Weld;
			#endregion
			
			#region UL_ColCnx_CA_Angle Article Factory
			/// <summary>
			/// The angle factory draws from the sections table rather than from materials, bolts or
			/// welds.
			/// </summary>
			ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter> mArticleFactoryULColCnx_CA_Angle;
			#endregion
			
			#region UL_ColCnx_CA_Material Article Factory
			ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULColCnx_CA_Material;
			#endregion
			
			#region UL_ColCnx_CA_SP_bolts_Bolt Article Factory
			ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_CA_SP_bolts_bolt;
			#endregion
			
			#region UL_ColCnx_CA_SP_welds_Weld Article Factory
			ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_CA_SP_welds_Weld;
			#endregion
			
			#region UL_ColCnx_CA_BP_bolts_Bolt Article Factory
			ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_CA_BP_bolts_bolt;
			#endregion
			
			#region UL_ColCnx_CA_BP_welds_Weld Article Factory
			ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_CA_BP_welds_Weld;
			#endregion

			#endregion
			
			#region Constructor
			/// <summary>
			/// Both arguments are stored before any factory is built. Each factory call reads a
			/// table from mDatabase, so building a factory earlier would dereference a null field.
			/// </summary>
			public GPlateCBB_VM_Zone17(CSAConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				
				#region UL_ColCnx_SP_Material Article Factory
				// The anonymous method reads mDatabase and looks up the material by the item's
				// name each time it runs. A material is kept only when its MaterialType is Steel.
				mArticleFactoryULColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item){return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;});
				#endregion
				
				#region UL_ColCnx_SP_BP_bolts_Bolt Article Factory
				// Bolt and weld factories are given null in place of a filter delegate.
				mArticleFactoryULColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				#endregion
				
				#region UL_ColCnx_SP_SP_welds_Weld Article Factory
				mArticleFactoryULColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				#endregion
				
				#region UL_ColCnx_DW_BP_welds_Weld Article Factory
				mArticleFactoryULColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				#endregion
				
				#region UL_ColCnx_CA_Angle Article Factory
				// A section passes when its Shape is L or S; a section of any other shape is left
				// out. When the first test fails, the name is looked up a second time for the
				// second test.
				mArticleFactoryULColCnx_CA_Angle = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter>(mDatabase.Sections, delegate(string Item){return mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.S;});
				#endregion
				
				#region UL_ColCnx_CA_Material Article Factory
				// Applies the same steel-only test as the first material factory, but as a
				// separate instance for the material property with id 497's counterpart in this
				// group.
				mArticleFactoryULColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item){return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;});
				#endregion
				
				#region UL_ColCnx_CA_SP_bolts_Bolt Article Factory
				mArticleFactoryULColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				#endregion
				
				#region UL_ColCnx_CA_SP_welds_Weld Article Factory
				mArticleFactoryULColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				#endregion
				
				#region UL_ColCnx_CA_BP_bolts_Bolt Article Factory
				mArticleFactoryULColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				#endregion
				
				#region UL_ColCnx_CA_BP_welds_Weld Article Factory
				mArticleFactoryULColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				#endregion
			}
			#endregion

			#region Methods
			/// <summary>
			/// The PropertyGroup attributes on this class cover positions 0 to 48 in contiguous,
			/// non-overlapping ranges. That is 49 positions, the same count as the ids listed in
			/// this method.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// Each id here must match a PropertyAttribute id in this zone (494 to 542, 49
				// IDs). A property added to the zone without its id here will not count towards
				// this check. The loop returns true at the first active id and false only when
				// none is active.
				foreach (int i in new int[] {494,495,496,497,498,499,500,501,502,503,504,505,506,507,508,509,510,511,512,513,514,515,516,517,518,519,520,521,522,523,524,525,526,527,528,529,530,531,532,533,534,535,536,537,538,539,540,541,542}) 
				{
					// The loop stops at the first active id. For example, if 494 is inactive and
					// 495 is active, it returns true at 495 and never queries 496 or later.
					if (mConnection.IsActive(i)) return true;
				}
				// Reached only after all 49 ids have reported inactive.
				return false;
			}
			
			#region Articles
			
			#region UL_ColCnx_SP_Material Articles
			/// <summary>
			/// Id 497 is among the ids checked by IsAnyDataActive. The criteria handling below is
			/// repeated in every article method of this zone.
			/// </summary>
			[PropertyArticleItemsValues(497, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public NameImagePair[] ULColCnx_SP_MaterialArticleContent(string[] Criteria)
			{
				// A null Criteria asks for the whole collection. One entry is passed alone. With
				// two or more, only the first two are passed and any further entries are ignored.
				if (Criteria == null) return mArticleFactoryULColCnx_SP_Material.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryULColCnx_SP_Material.CreateCollection(Criteria[0]);
				else return mArticleFactoryULColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			
			#region UL_ColCnx_SP_BP_bolts_Bolt Articles
			/// <summary>
			/// Serves the bolt list for id 498 from the unfiltered bolt factory, using the same
			/// criteria rules as the material list.
			/// </summary>
			[PropertyArticleItemsValues(498, "LABEL_DEP_00000030", typeof(CSAStrings))]
			public NameImagePair[] ULColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
				else return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			
			#region UL_ColCnx_SP_SP_welds_Weld Articles
			/// <summary>
			/// Serves the weld list for id 508 from its own weld factory, using the same criteria
			/// rules as the material list.
			/// </summary>
			[PropertyArticleItemsValues(508, "LABEL_DEP_00000051", typeof(CSAStrings))]
			public NameImagePair[] ULColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
				else return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#endregion

			#endregion
		}
		#endregion
	}
	#endregion
}
