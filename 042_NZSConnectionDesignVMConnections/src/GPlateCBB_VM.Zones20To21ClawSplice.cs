/*
 * Exposes connection values to a property editor through two nested zone view models of
 * GPlateCBB_VM. Each Zone20 property reads and writes the matching member of mConnection; the
 * setter returns early when the value is unchanged, otherwise it stores the value and then calls
 * NotifyPropertiesChanged. Enum-backed members are shown to the editor as ints, with a companion
 * List property that supplies fixed key/label pairs. Property, PropertyValues and PropertyVisible
 * share one number that links a value, its choices and its IsVisible flag, which asks
 * mConnection.IsActive with that same number. Zone21 declares labelled PropertyGroup ranges and
 * holds the connection, the database and several article factories.
 */
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;

using SteelFrameConnectionElements;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
    	/// View model class that deals with zone 20 of the connection.
    	private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
    	{
    		/// Handles the data of the Bolts Horizontal Spacing property.
    		[Property(668, "LABEL_CAR_000000F7", typeof(NZSStrings),OrderIndex = 56, Html="BoltsGroupAS",IsLeading=false)]
    		[QuantitySpecifications(@"70 mm")]
    		public Bentley.Structural.Units.Quantity LLBrace_Claw_Bolts_spaV
    		{
    			// The getter reads mConnection on every call and keeps no copy, so the editor
    			// shows whatever the connection holds at that moment. In this zone the number in
    			// Property runs 612 above OrderIndex, so 668 gives 56 and 687 gives 75.
    			get { return mConnection.LLBrace_Claw_Bolts_spaV; }
    			set
    			{
    				// Returning on equality skips both the write and the notification, so entering
    				// the value that is already stored causes no refresh. The comparison uses the
    				// Quantity type's own == operator.
    				if (mConnection.LLBrace_Claw_Bolts_spaV == value) return;
    				mConnection.LLBrace_Claw_Bolts_spaV = value;
    				// This call comes only after the assignment, so anything it triggers reads the
    				// new value rather than the old one.
    				NotifyPropertiesChanged();

    			}
    		}
    		/// <summary>
    		/// The number 668 here must match the one in the Property attribute and the one passed
    		/// to IsActive below. Changing one of the three without the others would link the flag
    		/// to a different property.
    		/// </summary>
    		[PropertyVisible(668)]
    		public bool IsVisibleLLBrace_Claw_Bolts_spaV
    		{
    			// Visibility is computed from mConnection.IsActive on every read rather than
    			// stored, so it follows the connection state after each change.
    			get { return mConnection.IsActive(668); }
    		}
    		/// Handles the data of the Hole Type property.
    		[Property(669, "LABEL_SER_00000023", typeof(NZSStrings),OrderIndex = 57,Html="HoleSlotAllCodes", IsLeading = false)]
    		public int LLBrace_Claw_Bolts_bolt_HT
    		{
    			// Convert.ToInt32 on an enum returns its underlying number. For example, a stored
    			// HoleTypes whose value is 2 is shown as 2, which selects the entry with key 2 in
    			// LLBrace_Claw_Bolts_bolt_HTList.
    			get { return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_HT); }
    			set
    			{
    				// The stored enum is cast to int so that it can be compared with the editor's
    				// int key. If the user picks 1 while 1 is stored, nothing is written.
    				if ((int)mConnection.LLBrace_Claw_Bolts_bolt_HT == value) return;
    				// The int from the editor is cast directly to HoleTypes, so the keys in the
    				// list below must equal the numeric values of HoleTypes.
    				mConnection.LLBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
    				NotifyPropertiesChanged();

    			}
    		}
    		/// <summary>
    		/// PropertyValues(669) attaches these choices to the Hole Type property above. Each key
    		/// is the int that the setter casts to HoleTypes, and each label comes from NZSStrings.
    		/// </summary>
    		[PropertyValues(669)]
    		public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_HTList
    		{
    			get
    			{
    				// A new array is built on every read, so callers never share or change a
    				// cached list. The keys are 0 to 3 in order.
    				return new[]
    				{
    					new DisplayedKeyValuePair<int>(0,	NZSStrings.DROPDOWN_CAR_0000000B),
    					new DisplayedKeyValuePair<int>(1,	NZSStrings.DROPDOWN_CAR_0000000C),
    					new DisplayedKeyValuePair<int>(2,	NZSStrings.DROPDOWN_CAR_0000000D),
    					new DisplayedKeyValuePair<int>(3,	NZSStrings.DROPDOWN_CAR_0000000E)
    				};
    			}
    		}
    		[PropertyVisible(669)]
    		public bool IsVisibleLLBrace_Claw_Bolts_bolt_HT
    		{
    			get { return mConnection.IsActive(669); }
    		}
    		/// Handles the data of the Slot EF property.
    		[Property(670, "LABEL_SER_00000024", typeof(NZSStrings),OrderIndex = 58,Html="HoleSlotAllCodes", IsLeading = false)]
    		public int LLBrace_Claw_Bolts_bolt_VertSlot
    		{
    			// This is the same int bridge as Hole Type, but over SlotDirection. A stored value
    			// whose number is 1 is shown as key 1.
    			get { return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_VertSlot); }
    			set
    			{
    				if ((int)mConnection.LLBrace_Claw_Bolts_bolt_VertSlot == value) return;
    				// The setter casts to SlotDirection, so keys 0 and 1 in the list below must
    				// match that enum's values.
    				mConnection.LLBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
    				NotifyPropertiesChanged();

    			}
    		}
    		/// <summary>
    		/// Two choices are offered, keys 0 and 1, each with its own NZSStrings label.
    		/// </summary>
    		[PropertyValues(670)]
    		public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_VertSlotList
    		{
    			get
    			{
    				return new[]
    				{
    					new DisplayedKeyValuePair<int>(0,	NZSStrings.DROPDOWN_CAR_00000060),
    					new DisplayedKeyValuePair<int>(1,	NZSStrings.DROPDOWN_CAR_0000005F)
    				};
    			}
    		}
    		[PropertyVisible(670)]
    		public bool IsVisibleLLBrace_Claw_Bolts_bolt_VertSlot
    		{
    			get { return mConnection.IsActive(670); }
    		}
    		/// Handles the data of the Line Spacing property.
    		[Property(671, "LABEL_SER_00000058", typeof(NZSStrings),OrderIndex = 59, Html="BoltsGroupAS",IsLeading=false)]
    		[QuantitySpecifications(@"40 mm")]
    		public Bentley.Structural.Units.Quantity LLBrace_Claw_Leh
    		{
    			// This quantity passes straight through to LLBrace_Claw_Leh and uses the same
    			// equality check and notification as the other quantities.
    			get { return mConnection.LLBrace_Claw_Leh; }
    			set
    			{
    				if (mConnection.LLBrace_Claw_Leh == value) return;
    				mConnection.LLBrace_Claw_Leh = value;
    				NotifyPropertiesChanged();

    			}
    		}
    		[PropertyVisible(671)]
    		public bool IsVisibleLLBrace_Claw_Leh
    		{
    			get { return mConnection.IsActive(671); }
    		}
    		/// Handles the data of the Line End Distance property.
    		[Property(672, "LABEL_JOA_00000010", typeof(NZSStrings),OrderIndex = 60, Html="BoltsGroupAS",IsLeading=false)]
    		[QuantitySpecifications(@"40 mm")]
    		public Bentley.Structural.Units.Quantity LLBrace_Claw_Lev
    		{
    			// The getter reads LLBrace_Claw_Lev directly from the connection.
    			get { return mConnection.LLBrace_Claw_Lev; }
    			set
    			{
    				if (mConnection.LLBrace_Claw_Lev == value) return;
    				mConnection.LLBrace_Claw_Lev = value;
    				NotifyPropertiesChanged();

    			}
    		}
    		[PropertyVisible(672)]
    		public bool IsVisibleLLBrace_Claw_Lev
    		{
    			get { return mConnection.IsActive(672); }
    		}
    		/// Handles the data of the LL Brace.. Eccentricity (Offset) property.
    		[Property(673, "LABEL_SER_00000020", typeof(NZSStrings),OrderIndex = 61, Html="ConnEccCBB",IsLeading=false)]
    		[QuantitySpecifications(@"0.0 mm")]
    		public Bentley.Structural.Units.Quantity LLBrace_Claw_Ecc
    		{
    			// The claw eccentricity is read directly from the connection.
    			get { return mConnection.LLBrace_Claw_Ecc; }
    			set
    			{
    				if (mConnection.LLBrace_Claw_Ecc == value) return;
    				mConnection.LLBrace_Claw_Ecc = value;
    				NotifyPropertiesChanged();

    			}
    		}
    		[PropertyVisible(673)]
    		public bool IsVisibleLLBrace_Claw_Ecc
    		{
    			get { return mConnection.IsActive(673); }
    		}
    		/// Handles the data of the Gusset Material property.
    		[Property(674, "LABEL_CAR_0000001A", typeof(NZSStrings),OrderIndex = 62, Html="MaterialAS-NZS",IsLeading=false)]
    		public string LLBrace_Splice_Material
    		{
    			// The material is held as a string. C# string == compares content, so the same
    			// text entered again is treated as unchanged.
    			get { return mConnection.LLBrace_Splice_Material; }
    			set
    			{
    				if (mConnection.LLBrace_Splice_Material == value) return;
    				mConnection.LLBrace_Splice_Material = value;
    				NotifyPropertiesChanged();

    			}
    		}
    		[PropertyVisible(674)]
    		public bool IsVisibleLLBrace_Splice_Material
    		{
    			get { return mConnection.IsActive(674); }
    		}
    		/// Handles the data of the Component property.
    		[Property(675, "LABEL_CAR_000000A7", typeof(NZSStrings),OrderIndex = 63, Html="PlateComponentType",IsLeading=false)]
    		public int LLBrace_Splice_PlatesComponentType
    		{
    			// PlateComponentType is exposed as its underlying int. A stored value whose number
    			// is 0 selects key 0 in the list.
    			get { return Convert.ToInt32(mConnection.LLBrace_Splice_PlatesComponentType); }
    			set
    			{
    				if ((int)mConnection.LLBrace_Splice_PlatesComponentType == value) return;
    				// The setter casts the editor's int to PlateComponentType, so list keys 0 and
    				// 1 must match that enum's values.
    				mConnection.LLBrace_Splice_PlatesComponentType = (PlateComponentType)value;
    				NotifyPropertiesChanged();

    			}
    		}
    		/// <summary>
    		/// PropertyValues(675) links these two choices to the Component property.
    		/// </summary>
    		[PropertyValues(675)]
    		public DisplayedKeyValuePair<int>[] LLBrace_Splice_PlatesComponentTypeList
    		{
    			get
    			{
    				return new[]
    				{
    					new DisplayedKeyValuePair<int>(0,	NZSStrings.DROPDOWN_CAR_00000045),
    					new DisplayedKeyValuePair<int>(1,	NZSStrings.DROPDOWN_CAR_00000046)
    				};
    			}
    		}
    		[PropertyVisible(675)]
    		public bool IsVisibleLLBrace_Splice_PlatesComponentType
    		{
    			get { return mConnection.IsActive(675); }
    		}
    		/// Handles the data of the Bolt property.
    		[Property(676, "LABEL_CAR_00000021", typeof(NZSStrings),OrderIndex = 64, Html="BoltsAS",IsLeading=false)]
    		public string LLBrace_Splice_Bolts_bolt
    		{
    			// The splice bolt is stored as a string and compared by its text.
    			get { return mConnection.LLBrace_Splice_Bolts_bolt; }
    			set
    			{
    				if (mConnection.LLBrace_Splice_Bolts_bolt == value) return;
    				mConnection.LLBrace_Splice_Bolts_bolt = value;
    				NotifyPropertiesChanged();

    			}
    		}
    		[PropertyVisible(676)]
    		public bool IsVisibleLLBrace_Splice_Bolts_bolt
    		{
    			get { return mConnection.IsActive(676); }
    		}
    		/// Handles the data of the Columns property.
    		[Property(677, "LABEL_SER_00000055", typeof(NZSStrings),OrderIndex = 65, Html="BoltsGroupAS",IsLeading=false)]
    		public int LLBrace_Splice_Bolts_ncol
    		{
    			// The column count goes to the connection without a range check in this view
    			// model, so 0 or a negative number is stored as entered.
    			get { return mConnection.LLBrace_Splice_Bolts_ncol; }
    			set
    			{
    				if (mConnection.LLBrace_Splice_Bolts_ncol == value) return;
    				mConnection.LLBrace_Splice_Bolts_ncol = value;
    				NotifyPropertiesChanged();

    			}
    		}
    		[PropertyVisible(677)]
    		public bool IsVisibleLLBrace_Splice_Bolts_ncol
    		{
    			get { return mConnection.IsActive(677); }
    		}
    		/// Handles the data of the Rows property.
    		[Property(678, "LABEL_SER_00000056", typeof(NZSStrings),OrderIndex = 66, Html="BoltsGroupAS",IsLeading=false)]
    		public int LLBrace_Splice_Bolts_nrow
    		{
    			// The row count follows the same rule as the column count: no range check here,
    			// and the value is stored as entered.
    			get { return mConnection.LLBrace_Splice_Bolts_nrow; }
    			set
    			{
    				if (mConnection.LLBrace_Splice_Bolts_nrow == value) return;
    				mConnection.LLBrace_Splice_Bolts_nrow = value;
    				NotifyPropertiesChanged();

    			}
    		}
    		[PropertyVisible(678)]
    		public bool IsVisibleLLBrace_Splice_Bolts_nrow
    		{
    			get { return mConnection.IsActive(678); }
    		}
    		/// Handles the data of the Bolts Horizontal Spacing property.
    		[Property(679, "LABEL_CAR_000000F7", typeof(NZSStrings),OrderIndex = 67, Html="BoltsGroupAS",IsLeading=false)]
    		[QuantitySpecifications(@"70 mm")]
    		public Bentley.Structural.Units.Quantity LLBrace_Splice_Bolts_spaH
    		{
    			// The splice horizontal spacing passes straight through to the connection.
    			get { return mConnection.LLBrace_Splice_Bolts_spaH; }
    			set
    			{
    				if (mConnection.LLBrace_Splice_Bolts_spaH == value) return;
    				mConnection.LLBrace_Splice_Bolts_spaH = value;
    				NotifyPropertiesChanged();

    			}
    		}
    		[PropertyVisible(679)]
    		public bool IsVisibleLLBrace_Splice_Bolts_spaH
    		{
    			get { return mConnection.IsActive(679); }
    		}
    		/// Handles the data of the Bolts Vertical Spacing property.
    		[Property(680, "LABEL_SER_00000057", typeof(NZSStrings),OrderIndex = 68, Html="BoltsGroupAS",IsLeading=false)]
    		[QuantitySpecifications(@"70 mm")]
    		public Bentley.Structural.Units.Quantity LLBrace_Splice_Bolts_spaV
    		{
    			// The splice vertical spacing is read directly from the connection.
    			get { return mConnection.LLBrace_Splice_Bolts_spaV; }
    			set
    			{
    				if (mConnection.LLBrace_Splice_Bolts_spaV == value) return;
    				mConnection.LLBrace_Splice_Bolts_spaV = value;
    				NotifyPropertiesChanged();

    			}
    		}
    		[PropertyVisible(680)]
    		public bool IsVisibleLLBrace_Splice_Bolts_spaV
    		{
    			get { return mConnection.IsActive(680); }
    		}
    		/// Handles the data of the Line Spacing property.
    		[Property(681, "LABEL_SER_00000058", typeof(NZSStrings),OrderIndex = 69, Html="BoltsGroupAS",IsLeading=false)]
    		[QuantitySpecifications(@"40 mm")]
    		public Bentley.Structural.Units.Quantity LLBrace_Splice_Leh
    		{
    			// The splice line spacing is read directly from the connection.
    			get { return mConnection.LLBrace_Splice_Leh; }
    			set
    			{
    				if (mConnection.LLBrace_Splice_Leh == value) return;
    				mConnection.LLBrace_Splice_Leh = value;
    				NotifyPropertiesChanged();

    			}
    		}
    		[PropertyVisible(681)]
    		public bool IsVisibleLLBrace_Splice_Leh
    		{
    			get { return mConnection.IsActive(681); }
    		}
    		/// Handles the data of the Line End Distance property.
    		[Property(682, "LABEL_SER_00000059", typeof(NZSStrings),OrderIndex = 70, Html="BoltsGroupAS",IsLeading=false)]
    		[QuantitySpecifications(@"40 mm")]
    		public Bentley.Structural.Units.Quantity LLBrace_Splice_Lev
    		{
    			// The splice line end distance is read directly from the connection.
    			get { return mConnection.LLBrace_Splice_Lev; }
    			set
    			{
    				if (mConnection.LLBrace_Splice_Lev == value) return;
    				mConnection.LLBrace_Splice_Lev = value;
    				NotifyPropertiesChanged();

    			}
    		}
    		[PropertyVisible(682)]
    		public bool IsVisibleLLBrace_Splice_Lev
    		{
    			get { return mConnection.IsActive(682); }
    		}
    		/// Handles the data of the Gusset Thickness property.
    		[Property(683, "LABEL_SER_0000002E", typeof(NZSStrings),OrderIndex = 71, Html="GussetSplices",IsLeading=false)]
    		[QuantitySpecifications(@"10 mm")]
    		public Bentley.Structural.Units.Quantity LLBrace_Splice_t
    		{
    			// The gusset thickness is read directly from the connection. Its setter uses the
    			// same unchanged-value check and notification as the other properties.
    			get { return mConnection.LLBrace_Splice_t; }
    			set
    			{
    				if (mConnection.LLBrace_Splice_t == value) return;
    				mConnection.LLBrace_Splice_t = value;
    				NotifyPropertiesChanged();

    			}
    		}
    		[PropertyVisible(683)]
    		public bool IsVisibleLLBrace_Splice_t
    		{
    			get { return mConnection.IsActive(683); }
    		}
    		/// Handles the data of the Hole Type property.
    		[Property(684, "LABEL_SER_00000023", typeof(NZSStrings),OrderIndex = 72,Html="HoleSlotAllCodes", IsLeading = false)]
    		public int LLBrace_Splice_Bolts_bolt_HT
    		{
    			// This works like the claw Hole Type above, but on the splice bolts member and
    			// under number 684.
    			get { return Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_HT); }
    			set
    			{
    				if ((int)mConnection.LLBrace_Splice_Bolts_bolt_HT == value) return;
    				mConnection.LLBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
    				NotifyPropertiesChanged();

    			}
    		}
    		/// <summary>
    		/// The keys and labels match the claw list, but this is a separate property.
    		/// PropertyValues(684) ties it only to the splice Hole Type, so editing one list does
    		/// not change the other.
    		/// </summary>
    		[PropertyValues(684)]
    		public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_HTList
    		{
    			get
    			{
    				return new[]
    				{
    					new DisplayedKeyValuePair<int>(0,	NZSStrings.DROPDOWN_CAR_0000000B),
    					new DisplayedKeyValuePair<int>(1,	NZSStrings.DROPDOWN_CAR_0000000C),
    					new DisplayedKeyValuePair<int>(2,	NZSStrings.DROPDOWN_CAR_0000000D),
    					new DisplayedKeyValuePair<int>(3,	NZSStrings.DROPDOWN_CAR_0000000E)
    				};
    			}
    		}
    		[PropertyVisible(684)]
    		public bool IsVisibleLLBrace_Splice_Bolts_bolt_HT
    		{
    			get { return mConnection.IsActive(684); }
    		}
    		/// Handles the data of the Slot EF property.
    		[Property(685, "LABEL_SER_00000024", typeof(NZSStrings),OrderIndex = 73,Html="HoleSlotAllCodes", IsLeading = false)]
    		public int LLBrace_Splice_Bolts_bolt_VertSlot
    		{
    			// This is the SlotDirection bridge for the splice bolts. It shows key 0 or 1
    			// according to the stored enum's number.
    			get { return Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_VertSlot); }
    			set
    			{
    				if ((int)mConnection.LLBrace_Splice_Bolts_bolt_VertSlot == value) return;
    				mConnection.LLBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
    				NotifyPropertiesChanged();

    			}
    		}
    		/// <summary>
    		/// The two choices match the claw slot list and are linked to property 685.
    		/// </summary>
    		[PropertyValues(685)]
    		public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_VertSlotList
    		{
    			get
    			{
    				return new[]
    				{
    					new DisplayedKeyValuePair<int>(0,	NZSStrings.DROPDOWN_CAR_00000060),
    					new DisplayedKeyValuePair<int>(1,	NZSStrings.DROPDOWN_CAR_0000005F)
    				};
    			}
    		}
    		[PropertyVisible(685)]
    		public bool IsVisibleLLBrace_Splice_Bolts_bolt_VertSlot
    		{
    			get { return mConnection.IsActive(685); }
    		}
    		/// Handles the data of the Is Double Sided property.
    		[Property(686, "LABEL_CAR_0000013A", typeof(NZSStrings),OrderIndex = 74, Html="GussetSplices",IsLeading=false)]
    		public bool LLBrace_Splice_Double
    		{
    			// The double-sided flag is a plain bool, compared and stored directly.
    			get { return mConnection.LLBrace_Splice_Double; }
    			set
    			{
    				if (mConnection.LLBrace_Splice_Double == value) return;
    				mConnection.LLBrace_Splice_Double = value;
    				NotifyPropertiesChanged();

    			}
    		}
    		[PropertyVisible(686)]
    		public bool IsVisibleLLBrace_Splice_Double
    		{
    			get { return mConnection.IsActive(686); }
    		}
    		/// Handles the data of the LL Brace.. Eccentricity (Offset) property.
    		[Property(687, "LABEL_SER_00000020", typeof(NZSStrings),OrderIndex = 75, Html="ConnEccCBB",IsLeading=false)]
    		[QuantitySpecifications(@"0.0 mm")]
    		public Bentley.Structural.Units.Quantity LLBrace_Splice_Ecc
    		{
    			// The splice eccentricity is read directly from the connection.
    			get { return mConnection.LLBrace_Splice_Ecc; }
    			set
    			{
    				if (mConnection.LLBrace_Splice_Ecc == value) return;
    				mConnection.LLBrace_Splice_Ecc = value;
    				NotifyPropertiesChanged();

    			}
    		}
    		[PropertyVisible(687)]
    		public bool IsVisibleLLBrace_Splice_Ecc
    		{
    			// This is the last visibility flag in Zone20, linked to number 687 like its
    			// property and the IsActive call.
    			get { return mConnection.IsActive(687); }
    		}
   
    	}


    	/// View model class that deals with zone 21 of the connection.
    	[PropertyGroup("LABEL_CAR_00000037", typeof(NZSStrings), 0 , 1)]
    	[PropertyGroup("LABEL_CAR_0000016D", typeof(NZSStrings), 2 , 17)]
    	[PropertyGroup("LABEL_SER_0000006D", typeof(NZSStrings), 18 , 19)]
    	[PropertyGroup("LABEL_SER_0000006E", typeof(NZSStrings), 20 , 23)]
    	[PropertyGroup("LABEL_SER_00000067", typeof(NZSStrings), 24 , 36)]
     	[PropertyGroup("LABEL_SER_0000006F", typeof(NZSStrings), 37 , 49)]
    	private partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel
    	{
    	    /// <summary>
    	    /// Zone21 keeps its own readonly reference to the connection, typed as IGPlateCBB. It
    	    /// cannot be replaced after construction. The class's PropertyGroup attributes give
    	    /// label keys with number ranges 0–1, 2–17, 18–19, 20–23, 24–36 and 37–49, which follow
    	    /// each other without gaps or overlaps.
    	    /// </summary>
    	    private readonly IGPlateCBB mConnection;


    		/// The database objects these controls live in.
    		readonly IConnectionDatabase mDatabase;

    		/// A factory for supplying SP material controls with items.
    		private ArticleCollectionFactory<Material, MaterialFilter>
    			mArticleFactoryLLColCnx_SP_Material;
    		/// A factory for supplying SP BP bolts bolt controls with items.
    		private ArticleCollectionFactory<Bolt, BoltFilter>
    			mArticleFactoryLLColCnx_SP_BP_bolts_bolt;
    		/// A factory for supplying SP SP welds Weld controls with items.
    		private ArticleCollectionFactory<Weld, WeldFilter>
    			mArticleFactoryLLColCnx_SP_SP_welds_Weld;
    		/// A factory for supplying DW BP welds Weld controls with items.
    		private ArticleCollectionFactory<Weld, WeldFilter>
    			mArticleFactoryLLColCnx_DW_BP_welds_Weld;
    		/// A factory for supplying CA angle controls with items.
    		private ArticleCollectionFactory<Section, SectionFilter>
    			mArticleFactoryLLColCnx_CA_Angle;
    		/// A factory for supplying CA angle material controls with items.
    		private ArticleCollectionFactory<Material, MaterialFilter>
    			mArticleFactoryLLColCnx_CA_Material;
    		/// A factory for supplying CA SP bolts bolt controls with items.
    		private ArticleCollectionFactory<Bolt, BoltFilter>
    			mArticleFactoryLLColCnx_CA_SP_bolts_bolt;
    		/// A factory for supplying CA SP welds Weld controls with items.
    		private ArticleCollectionFactory<Weld, WeldFilter>
    			mArticleFactoryLLColCnx_CA_SP_welds_Weld;
    		/// A factory for supplying CA BP bolts bolt controls with items.
    		private ArticleCollectionFactory<Bolt, BoltFilter>
    			mArticleFactoryLLColCnx_CA_BP_bolts_bolt;
    		/// A factory for supplying CA BP welds Weld controls with items.
    		private ArticleCollectionFactory<Weld, WeldFilter>
    			mArticleFactoryLLColCnx_CA_BP_welds_Weld;

    	}

    }
}
