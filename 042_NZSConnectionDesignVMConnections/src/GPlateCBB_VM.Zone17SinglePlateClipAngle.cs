/*
 * Binds IDs 519 through 546 of a connection's inputs to a property editor by forwarding every
 * property to the same-named member of mConnection, so the properties keep no state of their own.
 * Each editable row carries a Property attribute with its ID, a label key in NZSStrings, an
 * OrderIndex and an Html key. It is followed by an IsVisible getter whose PropertyVisible
 * attribute repeats that ID and passes the same number to mConnection.IsActive. Setters skip
 * unchanged values; otherwise they write through and then call NotifyPropertiesChanged. Enum-typed
 * inputs are exposed as int, alongside a PropertyValues list of allowed keys and display strings.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace NZSConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM
	{
		private partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
		{
			/// <summary>
			/// Visibility for row 519 is computed from mConnection.IsActive(519) on every read
			/// rather than stored, so it follows whatever the connection reports at the moment the
			/// editor asks.
			/// </summary>
			[PropertyVisible(519)]
			public bool IsVisibleULColCnx_SP_BP_Lev
			{
				get { return (mConnection.IsActive(519)); }
			}

		    /// <summary>
		    /// OrderIndex tracks the ID at ID minus 507 throughout this class: 520 gives 13, 530
		    /// gives 23 and 546 gives 39. Keep that offset in mind when adding or moving rows.
		    /// QuantitySpecifications carries a text with a length unit, here 35.0 mm.
		    /// </summary>
		    [Property(520, "LABEL_CAR_00000027", typeof(NZSStrings), OrderIndex=13, Html="WSPlateAS", IsLeading=false), QuantitySpecifications("35.0 mm")]
		    public Quantity ULColCnx_SP_BP_Leh
			{
				get => mConnection.ULColCnx_SP_BP_Leh;
			    set
				{
					// Equal values return before the write, so re-assigning the current value
					// neither touches mConnection nor raises a change notification.
					if (mConnection.ULColCnx_SP_BP_Leh == value)
						return;
					mConnection.ULColCnx_SP_BP_Leh = value;
					// The notification follows the write. Anything that re-reads these getters in
					// response, including the IsVisible ones that ask IsActive, already sees the
					// new value.
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(520)]
			public bool IsVisibleULColCnx_SP_BP_Leh
			{
				get { return (mConnection.IsActive(520)); }
			}

		    [Property(521, "LABEL_CAR_00000168", typeof(NZSStrings), OrderIndex=14, Html="WSPlateAS", IsLeading=false), QuantitySpecifications("70.0 mm")]
		    public Quantity ULColCnx_SP_a
			{
				// The getter reads straight from mConnection each time, so a change made to the
				// connection elsewhere shows up here without this class being told.
				get => mConnection.ULColCnx_SP_a;
			    set
				{
					if (mConnection.ULColCnx_SP_a == value)
						return;
					mConnection.ULColCnx_SP_a = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(521)]
			public bool IsVisibleULColCnx_SP_a
			{
				get { return (mConnection.IsActive(521)); }
			}

		    /// <summary>
		    /// String rows compare with ==, which in C# compares text by value. An identical string
		    /// from a different source still counts as no change, and null equals null in the same
		    /// way.
		    /// </summary>
		    [Property(522, "LABEL_CAR_00000032", typeof(NZSStrings), OrderIndex=15, Html="FilletWeldsAS", IsLeading=false)]
		    public string ULColCnx_SP_SP_welds_Weld
			{
				get => mConnection.ULColCnx_SP_SP_welds_Weld;
			    set
				{
					if (mConnection.ULColCnx_SP_SP_welds_Weld == value)
						return;
					mConnection.ULColCnx_SP_SP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(522)]
			public bool IsVisibleULColCnx_SP_SP_welds_Weld
			{
				get { return (mConnection.IsActive(522)); }
			}

		    /// <summary>
		    /// The text 3.0 mm is shared by all three weld-size rows in this class: 523, 526 and
		    /// 543.
		    /// </summary>
		    [Property(523, "LABEL_JOA_0000001F", typeof(NZSStrings), OrderIndex=16, Html="FilletWeldsAS", IsLeading=false), QuantitySpecifications("3.0 mm")]
		    public Quantity ULColCnx_SP_SP_welds_Weld_Size
			{
				get => mConnection.ULColCnx_SP_SP_welds_Weld_Size;
			    set
				{
					if (mConnection.ULColCnx_SP_SP_welds_Weld_Size == value)
						return;
					mConnection.ULColCnx_SP_SP_welds_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(523)]
			public bool IsVisibleULColCnx_SP_SP_welds_Weld_Size
			{
				get { return (mConnection.IsActive(523)); }
			}

		    /// <summary>
		    /// This label is shared with ULColCnx_CA_Eccentricity. The two rows are told apart by
		    /// their IDs and by OrderIndex 17 and 23.
		    /// </summary>
		    [Property(524, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex=17, Html="ConnEccCBB", IsLeading=false), QuantitySpecifications("0.0 mm")]
		    public Quantity ULColCnx_SP_Eccentricity
			{
				get => mConnection.ULColCnx_SP_Eccentricity;
			    set
				{
					// This setter has no sign or range check, so a negative offset reaches
					// mConnection unchanged.
					if (mConnection.ULColCnx_SP_Eccentricity == value)
						return;
					mConnection.ULColCnx_SP_Eccentricity = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(524)]
			public bool IsVisibleULColCnx_SP_Eccentricity
			{
				get { return (mConnection.IsActive(524)); }
			}

		    /// <summary>
		    /// This label is also used by ULColCnx_CA_SP_welds_Weld, while the IDs 525 and 542 keep
		    /// the two rows separate.
		    /// </summary>
		    [Property(525, "LABEL_CAR_0000010D", typeof(NZSStrings), OrderIndex=18, Html="FilletWeldsAS", IsLeading=false)]
		    public string ULColCnx_DW_BP_welds_Weld
			{
				get => mConnection.ULColCnx_DW_BP_welds_Weld;
			    set
				{
					if (mConnection.ULColCnx_DW_BP_welds_Weld == value)
						return;
					mConnection.ULColCnx_DW_BP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(525)]
			public bool IsVisibleULColCnx_DW_BP_welds_Weld
			{
				get { return (mConnection.IsActive(525)); }
			}

		    /// <summary>
		    /// Label LABEL_CAR_00000077 is also used by row 543, the weld size in the CA group. The
		    /// IDs and OrderIndex 19 and 36 keep the two rows apart.
		    /// </summary>
		    [Property(526, "LABEL_CAR_00000077", typeof(NZSStrings), OrderIndex=19, Html="FilletWeldsAS", IsLeading=false), QuantitySpecifications("3.0 mm")]
		    public Quantity ULColCnx_DW_BP_welds_Weld_Size
			{
				get => mConnection.ULColCnx_DW_BP_welds_Weld_Size;
			    set
				{
					if (mConnection.ULColCnx_DW_BP_welds_Weld_Size == value)
						return;
					mConnection.ULColCnx_DW_BP_welds_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(526)]
			public bool IsVisibleULColCnx_DW_BP_welds_Weld_Size
			{
				get { return (mConnection.IsActive(526)); }
			}

		    /// <summary>
		    /// Rows 527 to 546 all read and write ULColCnx_CA_ members of mConnection. Several of
		    /// them repeat the labels and Html keys of the SP and DW rows above.
		    /// </summary>
		    [Property(527, "LABEL_CAR_00000019", typeof(NZSStrings), OrderIndex=20, Html="AnglesGussetAS", IsLeading=false)]
		    public string ULColCnx_CA_Angle
			{
				get => mConnection.ULColCnx_CA_Angle;
			    set
				{
					if (mConnection.ULColCnx_CA_Angle == value)
						return;
					mConnection.ULColCnx_CA_Angle = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(527)]
			public bool IsVisibleULColCnx_CA_Angle
			{
				get { return (mConnection.IsActive(527)); }
			}

		    [Property(528, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex=21, Html="MaterialAS-NZS", IsLeading=false)]
		    public string ULColCnx_CA_Material
			{
				get => mConnection.ULColCnx_CA_Material;
			    set
				{
					if (mConnection.ULColCnx_CA_Material == value)
						return;
					mConnection.ULColCnx_CA_Material = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(528)]
			public bool IsVisibleULColCnx_CA_Material
			{
				get { return (mConnection.IsActive(528)); }
			}

		    /// <summary>
		    /// This is a plain bool with no PropertyValues list, unlike the int-backed choices
		    /// below, each of which pairs with one.
		    /// </summary>
		    [Property(529, "LABEL_SER_0000001F", typeof(NZSStrings), OrderIndex=22, Html="BraceLSOS", IsLeading=false)]
		    public bool ULColCnx_CA_LongSideOnSupport
			{
				get => mConnection.ULColCnx_CA_LongSideOnSupport;
			    set
				{
					if (mConnection.ULColCnx_CA_LongSideOnSupport == value)
						return;
					mConnection.ULColCnx_CA_LongSideOnSupport = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(529)]
			public bool IsVisibleULColCnx_CA_LongSideOnSupport
			{
				get { return (mConnection.IsActive(529)); }
			}

		    [Property(530, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex=23, Html="ConnEccCBB", IsLeading=false), QuantitySpecifications("0.0 mm")]
		    public Quantity ULColCnx_CA_Eccentricity
			{
				get => mConnection.ULColCnx_CA_Eccentricity;
			    set
				{
					if (mConnection.ULColCnx_CA_Eccentricity == value)
						return;
					mConnection.ULColCnx_CA_Eccentricity = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(530)]
			public bool IsVisibleULColCnx_CA_Eccentricity
			{
				get { return (mConnection.IsActive(530)); }
			}

		    /// <summary>
		    /// ConnectionTypes is shown to the editor as an int. The getter converts the enum to
		    /// its underlying number with Convert.ToInt32, and the setter compares by casting the
		    /// stored enum to int before casting the incoming int back to ConnectionTypes.
		    /// </summary>
		    [Property(531, "LABEL_SER_00000021", typeof(NZSStrings), OrderIndex=24, Html="BoltedWeldedAS-NZS", IsLeading=false)]
		    public int ULColCnx_CA_WeldedToSupport
			{
				get => Convert.ToInt32(mConnection.ULColCnx_CA_WeldedToSupport);
			    set
				{
					if ((int)mConnection.ULColCnx_CA_WeldedToSupport == value)
						return;
					// A cast from int to an enum in C# does not check that the number names a
					// defined member. Any int the editor passes, not only the 1 or 2 offered by
					// the list, is stored as given.
					mConnection.ULColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Keys here must equal the numeric values of ConnectionTypes, because the setter casts
			/// the chosen key directly: picking the entry with key 2 stores (ConnectionTypes)2. The
			/// list starts at 1, not 0, and a new array is built on every read.
			/// </summary>
			[PropertyValues(531)]
			public DisplayedKeyValuePair<int>[] ULColCnx_CA_WeldedToSupportList
			{
				get { return new[] {
				new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000009),
				new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000A),
				}; }
			}

			[PropertyVisible(531)]
			public bool IsVisibleULColCnx_CA_WeldedToSupport
			{
				get { return (mConnection.IsActive(531)); }
			}

		    [Property(532, "LABEL_SER_00000022", typeof(NZSStrings), OrderIndex=25, Html="BoltsGroupAS", IsLeading=false), QuantitySpecifications("125.0 mm")]
		    public Quantity ULColCnx_CA_Gage
			{
				get => mConnection.ULColCnx_CA_Gage;
			    set
				{
					if (mConnection.ULColCnx_CA_Gage == value)
						return;
					mConnection.ULColCnx_CA_Gage = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(532)]
			public bool IsVisibleULColCnx_CA_Gage
			{
				get { return (mConnection.IsActive(532)); }
			}

		    [Property(533, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex=26, Html="BoltsAS", IsLeading=false)]
		    public string ULColCnx_CA_SP_bolts_bolt
			{
				get => mConnection.ULColCnx_CA_SP_bolts_bolt;
			    set
				{
					if (mConnection.ULColCnx_CA_SP_bolts_bolt == value)
						return;
					mConnection.ULColCnx_CA_SP_bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(533)]
			public bool IsVisibleULColCnx_CA_SP_bolts_bolt
			{
				get { return (mConnection.IsActive(533)); }
			}

		    /// <summary>
		    /// This follows the same enum-as-int pattern as row 531, here over HoleTypes.
		    /// </summary>
		    [Property(534, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex=27, Html="HoleSlotAllCodes", IsLeading=false)]
		    public int ULColCnx_CA_SP_bolts_bolt_HT
			{
				get => Convert.ToInt32(mConnection.ULColCnx_CA_SP_bolts_bolt_HT);
			    set
				{
					if ((int)mConnection.ULColCnx_CA_SP_bolts_bolt_HT == value)
						return;
					mConnection.ULColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// There are four choices, keys 0 to 3, each cast to HoleTypes by the setter. Row 546
			/// uses an identical list with the same display strings.
			/// </summary>
			[PropertyValues(534)]
			public DisplayedKeyValuePair<int>[] ULColCnx_CA_SP_bolts_bolt_HTList
			{
				get { return new[] {
				new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
				new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
				new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
				new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E),
				}; }
			}

			[PropertyVisible(534)]
			public bool IsVisibleULColCnx_CA_SP_bolts_bolt_HT
			{
				get { return (mConnection.IsActive(534)); }
			}

		    /// <summary>
		    /// SlotDirection follows the same int conversion. Comparing by int means a stored value
		    /// and an incoming key with the same number are treated as unchanged.
		    /// </summary>
		    [Property(535, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex=28, Html="HoleSlotAllCodes", IsLeading=false)]
		    public int ULColCnx_CA_SP_bolts_bolt_VertSlot
			{
				get => Convert.ToInt32(mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot);
			    set
				{
					if ((int)mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot == value)
						return;
					mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// There are two keys, 0 and 1, cast to SlotDirection; like the other lists, this one
			/// is rebuilt on each get.
			/// </summary>
			[PropertyValues(535)]
			public DisplayedKeyValuePair<int>[] ULColCnx_CA_SP_bolts_bolt_VertSlotList
			{
				get { return new[] {
				new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000005F),
				new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000060),
				}; }
			}

			[PropertyVisible(535)]
			public bool IsVisibleULColCnx_CA_SP_bolts_bolt_VertSlot
			{
				get { return (mConnection.IsActive(535)); }
			}

		    /// <summary>
		    /// The row count passes through as a plain int with no list and no range check here, so
		    /// zero or a negative number goes to mConnection as entered.
		    /// </summary>
		    [Property(536, "LABEL_CAR_000000F5", typeof(NZSStrings), OrderIndex=29, Html="BoltsGroupAS", IsLeading=false)]
		    public int ULColCnx_CA_SP_bolts_nrow
			{
				get => mConnection.ULColCnx_CA_SP_bolts_nrow;
			    set
				{
					if (mConnection.ULColCnx_CA_SP_bolts_nrow == value)
						return;
					mConnection.ULColCnx_CA_SP_bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(536)]
			public bool IsVisibleULColCnx_CA_SP_bolts_nrow
			{
				get { return (mConnection.IsActive(536)); }
			}

		    /// <summary>
		    /// The column count follows the same rules as nrow. Both share the BoltsGroupAS Html
		    /// key with the gage, spacing and edge-distance rows.
		    /// </summary>
		    [Property(537, "LABEL_CAR_000000FF", typeof(NZSStrings), OrderIndex=30, Html="BoltsGroupAS", IsLeading=false)]
		    public int ULColCnx_CA_SP_bolts_ncol
			{
				get => mConnection.ULColCnx_CA_SP_bolts_ncol;
			    set
				{
					if (mConnection.ULColCnx_CA_SP_bolts_ncol == value)
						return;
					mConnection.ULColCnx_CA_SP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(537)]
			public bool IsVisibleULColCnx_CA_SP_bolts_ncol
			{
				get { return (mConnection.IsActive(537)); }
			}

		    /// <summary>
		    /// Horizontal and vertical spacing, spaH here and spaV below, both carry 70.0 mm but
		    /// are stored in separate members of mConnection. Setting one leaves the other as it
		    /// was.
		    /// </summary>
		    [Property(538, "LABEL_CAR_00000024", typeof(NZSStrings), OrderIndex=31, Html="BoltsGroupAS", IsLeading=false), QuantitySpecifications("70.0 mm")]
		    public Quantity ULColCnx_CA_SP_bolts_spaH
			{
				get => mConnection.ULColCnx_CA_SP_bolts_spaH;
			    set
				{
					if (mConnection.ULColCnx_CA_SP_bolts_spaH == value)
						return;
					mConnection.ULColCnx_CA_SP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(538)]
			public bool IsVisibleULColCnx_CA_SP_bolts_spaH
			{
				get { return (mConnection.IsActive(538)); }
			}

		    [Property(539, "LABEL_CAR_00000025", typeof(NZSStrings), OrderIndex=32, Html="BoltsGroupAS", IsLeading=false), QuantitySpecifications("70.0 mm")]
		    public Quantity ULColCnx_CA_SP_bolts_spaV
			{
				get => mConnection.ULColCnx_CA_SP_bolts_spaV;
			    set
				{
					if (mConnection.ULColCnx_CA_SP_bolts_spaV == value)
						return;
					mConnection.ULColCnx_CA_SP_bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(539)]
			public bool IsVisibleULColCnx_CA_SP_bolts_spaV
			{
				get { return (mConnection.IsActive(539)); }
			}

		    /// <summary>
		    /// Both edge-distance rows in this group, Leh and Lev, carry 35.0 mm, the same text as
		    /// row 520.
		    /// </summary>
		    [Property(540, "LABEL_JOA_00000013", typeof(NZSStrings), OrderIndex=33, Html="BoltsGroupAS", IsLeading=false), QuantitySpecifications("35.0 mm")]
		    public Quantity ULColCnx_CA_SP_Leh
			{
				get => mConnection.ULColCnx_CA_SP_Leh;
			    set
				{
					if (mConnection.ULColCnx_CA_SP_Leh == value)
						return;
					mConnection.ULColCnx_CA_SP_Leh = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(540)]
			public bool IsVisibleULColCnx_CA_SP_Leh
			{
				get { return (mConnection.IsActive(540)); }
			}

		    [Property(541, "LABEL_JOA_00000014", typeof(NZSStrings), OrderIndex=34, Html="BoltsGroupAS", IsLeading=false), QuantitySpecifications("35.0 mm")]
		    public Quantity ULColCnx_CA_SP_Lev
			{
				get => mConnection.ULColCnx_CA_SP_Lev;
			    set
				{
					if (mConnection.ULColCnx_CA_SP_Lev == value)
						return;
					mConnection.ULColCnx_CA_SP_Lev = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(541)]
			public bool IsVisibleULColCnx_CA_SP_Lev
			{
				get { return (mConnection.IsActive(541)); }
			}

		    [Property(542, "LABEL_CAR_0000010D", typeof(NZSStrings), OrderIndex=35, Html="FilletWeldsAS", IsLeading=false)]
		    public string ULColCnx_CA_SP_welds_Weld
			{
				get => mConnection.ULColCnx_CA_SP_welds_Weld;
			    set
				{
					if (mConnection.ULColCnx_CA_SP_welds_Weld == value)
						return;
					mConnection.ULColCnx_CA_SP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(542)]
			public bool IsVisibleULColCnx_CA_SP_welds_Weld
			{
				get { return (mConnection.IsActive(542)); }
			}

		    [Property(543, "LABEL_CAR_00000077", typeof(NZSStrings), OrderIndex=36, Html="FilletWeldsAS", IsLeading=false), QuantitySpecifications("3.0 mm")]
		    public Quantity ULColCnx_CA_SP_welds_Weld_Size
			{
				get => mConnection.ULColCnx_CA_SP_welds_Weld_Size;
			    set
				{
					if (mConnection.ULColCnx_CA_SP_welds_Weld_Size == value)
						return;
					mConnection.ULColCnx_CA_SP_welds_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(543)]
			public bool IsVisibleULColCnx_CA_SP_welds_Weld_Size
			{
				get { return (mConnection.IsActive(543)); }
			}

		    /// <summary>
		    /// This row reuses the exact list of row 531, keys 1 and 2 with the same display
		    /// strings. It writes ULColCnx_CA_WeldedToBeam, though, so the two choices are set
		    /// independently.
		    /// </summary>
		    [Property(544, "LABEL_SER_0000005F", typeof(NZSStrings), OrderIndex=37, Html="BoltedWeldedAS-NZS", IsLeading=false)]
		    public int ULColCnx_CA_WeldedToBeam
			{
				get => Convert.ToInt32(mConnection.ULColCnx_CA_WeldedToBeam);
			    set
				{
					if ((int)mConnection.ULColCnx_CA_WeldedToBeam == value)
						return;
					mConnection.ULColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(544)]
			public DisplayedKeyValuePair<int>[] ULColCnx_CA_WeldedToBeamList
			{
				get { return new[] {
				new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000009),
				new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000A),
				}; }
			}

			[PropertyVisible(544)]
			public bool IsVisibleULColCnx_CA_WeldedToBeam
			{
				get { return (mConnection.IsActive(544)); }
			}

		    /// <summary>
		    /// This row shares label LABEL_CAR_00000021 with row 533. IDs 533 and 545 and
		    /// OrderIndex 26 and 38 keep the rows apart, and each writes its own member.
		    /// </summary>
		    [Property(545, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex=38, Html="BoltsAS", IsLeading=false)]
		    public string ULColCnx_CA_BP_bolts_bolt
			{
				get => mConnection.ULColCnx_CA_BP_bolts_bolt;
			    set
				{
					if (mConnection.ULColCnx_CA_BP_bolts_bolt == value)
						return;
					mConnection.ULColCnx_CA_BP_bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(545)]
			public bool IsVisibleULColCnx_CA_BP_bolts_bolt
			{
				get { return (mConnection.IsActive(545)); }
			}

		    /// <summary>
		    /// This is the second hole-type row in the CA group, using the same HoleTypes cast and
		    /// the same four keys as row 534.
		    /// </summary>
		    [Property(546, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex=39, Html="HoleSlotAllCodes", IsLeading=false)]
		    public int ULColCnx_CA_BP_bolts_bolt_HT
			{
				get => Convert.ToInt32(mConnection.ULColCnx_CA_BP_bolts_bolt_HT);
			    set
				{
					if ((int)mConnection.ULColCnx_CA_BP_bolts_bolt_HT == value)
						return;
					mConnection.ULColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(546)]
			public DisplayedKeyValuePair<int>[] ULColCnx_CA_BP_bolts_bolt_HTList
			{
				get { return new[] {
				new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
				new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
				new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
				new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E),
				}; }
			}

			/// <summary>
			/// This is the last row in this zone. Like every other IsVisible getter here, it asks
			/// mConnection about visibility with the row's own ID.
			/// </summary>
			[PropertyVisible(546)]
			public bool IsVisibleULColCnx_CA_BP_bolts_bolt_HT
			{
				get { return (mConnection.IsActive(546)); }
			}
		}
	}
}
