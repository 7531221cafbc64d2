/*
 * Forwards one zone of the GPlateCBB_VM connection's property rows to mConnection. mConnection
 * holds every value, and the nested view-model stores none of its own. Each editable property
 * carries a Property attribute with an integer ID, a label resource key, an OrderIndex and a help
 * topic. Most rows also have an IsVisible member tagged with the same ID, which asks
 * mConnection.IsActive(id) whether the row applies. Setters compare with the stored value first,
 * and write and call NotifyPropertiesChanged only when the value differs. Enum-typed fields are
 * exposed as int, and a PropertyValues member with the same ID supplies their key/label choices.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using General.ControlsBuilder;
using SteelFrameConnectionElements;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;



namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
 
		#region Zone 22 Begin

        private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
        {   

		/// <summary>
		/// Rows are tied to their visibility and value-list members by this integer ID, not by
		/// name. OrderIndex rises by one with each ID across the zone, from 13 at 729 to 39 at 755,
		/// so rows sort in ID order. The QuantitySpecifications string on the next line pairs a
		/// number with a unit.
		/// </summary>
		[Property(729, "LABEL_SER_000001E4", typeof(ISStrings), OrderIndex = 13, Html="ShearPlateCSA", IsLeading = false)]
		[QuantitySpecifications("70.0 mm")]
		public Quantity LLBeamCnx_SP_a
	    {
	        // No copy is kept in the view-model, so each read goes straight to mConnection. Any
	        // change made there by other code shows up on the next get.
	        get { return mConnection.LLBeamCnx_SP_a; }
            set
            {
                // The early return means that assigning the current value writes nothing and
                // raises no notification. For Quantity this test relies on that type's own ==
                // operator.
                if (mConnection.LLBeamCnx_SP_a == value) return;

                mConnection.LLBeamCnx_SP_a = value;
                // The notification follows the write, so anything that reacts to it reads the new
                // value back through these getters.
                NotifyPropertiesChanged();
            }
	    }

        /// <summary>
        /// Visibility is never stored. It is asked of mConnection.IsActive each time, using the
        /// same ID 729 as the Property attribute, and that shared number is what pairs the two
        /// members.
        /// </summary>
        [PropertyVisible(729)]
        public bool IsVisibleLLBeamCnx_SP_a { get { return mConnection.IsActive(729); } }
	

		/// <summary>
		/// A text row with no quantity specification. String == compares by content, so assigning
		/// an equal string returns early, and so does assigning null while null is held.
		/// </summary>
		[Property(730, "LABEL_SER_000000C7", typeof(ISStrings), OrderIndex = 14, Html="FilletWeldsCSA", IsLeading = false)]
		public string LLBeamCnx_SP_SP_welds_Weld
	    {
	        get { return mConnection.LLBeamCnx_SP_SP_welds_Weld ; }
            set
            {
                if (mConnection.LLBeamCnx_SP_SP_welds_Weld == value) return;

                mConnection.LLBeamCnx_SP_SP_welds_Weld = value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyVisible(730)]
        public bool IsVisibleLLBeamCnx_SP_SP_welds_Weld { get { return mConnection.IsActive(730); } }
	

		/// <summary>
		/// This setter writes only the size field, so editing the weld string at 730 leaves this
		/// value untouched here.
		/// </summary>
		[Property(731, "LABEL_SER_000001E5", typeof(ISStrings), OrderIndex = 15, Html="FilletWeldsCSA", IsLeading = false)]
		[QuantitySpecifications("3.0 mm")]
		public Quantity LLBeamCnx_SP_SP_welds_Weld_Size
	    {
	        get { return mConnection.LLBeamCnx_SP_SP_welds_Weld_Size; }
            set
            {
                if (mConnection.LLBeamCnx_SP_SP_welds_Weld_Size == value) return;

                mConnection.LLBeamCnx_SP_SP_welds_Weld_Size = value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyVisible(731)]
        public bool IsVisibleLLBeamCnx_SP_SP_welds_Weld_Size { get { return mConnection.IsActive(731); } }
	

		/// <summary>
		/// The label resource is shared with LLBeamCnx_CA_Eccentricity (738). The two rows are told
		/// apart only by their IDs and OrderIndex.
		/// </summary>
		[Property(732, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 16, Html="ConnEccCBB", IsLeading = false)]
		[QuantitySpecifications("0.0 mm")]
		public Quantity LLBeamCnx_SP_Eccentricity
	    {
	        get { return mConnection.LLBeamCnx_SP_Eccentricity; }
            set
            {
                if (mConnection.LLBeamCnx_SP_Eccentricity == value) return;

                mConnection.LLBeamCnx_SP_Eccentricity = value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyVisible(732)]
        public bool IsVisibleLLBeamCnx_SP_Eccentricity { get { return mConnection.IsActive(732); } }
	

		/// <summary>
		/// This row shares label resource LABEL_SER_000001E6 with LLBeamCnx_CA_SP_welds_Weld (750).
		/// The two are told apart only by ID and by OrderIndex 17 versus 34.
		/// </summary>
		[Property(733, "LABEL_SER_000001E6", typeof(ISStrings), OrderIndex = 17, Html="FilletWeldEN", IsLeading = false)]
		public string LLBeamCnx_DW_BP_welds_Weld
	    {
	        get { return mConnection.LLBeamCnx_DW_BP_welds_Weld ; }
            set
            {
                if (mConnection.LLBeamCnx_DW_BP_welds_Weld == value) return;

                mConnection.LLBeamCnx_DW_BP_welds_Weld = value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyVisible(733)]
        public bool IsVisibleLLBeamCnx_DW_BP_welds_Weld { get { return mConnection.IsActive(733); } }
	

		[Property(734, "LABEL_SER_000001E9", typeof(ISStrings), OrderIndex = 18, Html="FilletWeldEN", IsLeading = false)]
		[QuantitySpecifications("3.0 mm")]
		public Quantity LLBeamCnx_DW_BP_welds_Weld_Size
	    {
	        get { return mConnection.LLBeamCnx_DW_BP_welds_Weld_Size; }
            set
            {
                if (mConnection.LLBeamCnx_DW_BP_welds_Weld_Size == value) return;

                mConnection.LLBeamCnx_DW_BP_welds_Weld_Size = value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyVisible(734)]
        public bool IsVisibleLLBeamCnx_DW_BP_welds_Weld_Size { get { return mConnection.IsActive(734); } }
	

		/// <summary>
		/// The angle is held as free text. Unlike the enum rows below, nothing in this member
		/// limits it to a fixed list of choices.
		/// </summary>
		[Property(735, "LABEL_SER_00000131", typeof(ISStrings), OrderIndex = 19, Html="AnglesGussetInterfaces", IsLeading = false)]
		public string LLBeamCnx_CA_Angle
	    {
	        get { return mConnection.LLBeamCnx_CA_Angle ; }
            set
            {
                if (mConnection.LLBeamCnx_CA_Angle == value) return;

                mConnection.LLBeamCnx_CA_Angle = value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyVisible(735)]
        public bool IsVisibleLLBeamCnx_CA_Angle { get { return mConnection.IsActive(735); } }
	

		[Property(736, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 20, Html="MaterialIS", IsLeading = false)]
		public string LLBeamCnx_CA_Material
	    {
	        get { return mConnection.LLBeamCnx_CA_Material ; }
            set
            {
                if (mConnection.LLBeamCnx_CA_Material == value) return;

                mConnection.LLBeamCnx_CA_Material = value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyVisible(736)]
        public bool IsVisibleLLBeamCnx_CA_Material { get { return mConnection.IsActive(736); } }
	

		/// <summary>
		/// A bool row, compared by value. Setting the state already held returns early without a
		/// notification.
		/// </summary>
		[Property(737, "LABEL_SER_000001EA", typeof(ISStrings), OrderIndex = 21, Html="BraceLSOS", IsLeading = false)]
		public bool LLBeamCnx_CA_LongSideOnSupport
	    {
	        get { return mConnection.LLBeamCnx_CA_LongSideOnSupport ; }
            set
            {
                if (mConnection.LLBeamCnx_CA_LongSideOnSupport == value) return;

                mConnection.LLBeamCnx_CA_LongSideOnSupport = value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyVisible(737)]
        public bool IsVisibleLLBeamCnx_CA_LongSideOnSupport { get { return mConnection.IsActive(737); } }
	

		/// <summary>
		/// This row has the same label and help topic as 732 and is distinguished by ID 738 and
		/// OrderIndex 22. Its quantity specification is written in inches, while the other length
		/// rows in this zone use millimetres.
		/// </summary>
		[Property(738, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 22, Html="ConnEccCBB", IsLeading = false)]
		[QuantitySpecifications("0.0 in")]
		public Quantity LLBeamCnx_CA_Eccentricity
	    {
	        get { return mConnection.LLBeamCnx_CA_Eccentricity; }
            set
            {
                if (mConnection.LLBeamCnx_CA_Eccentricity == value) return;

                mConnection.LLBeamCnx_CA_Eccentricity = value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyVisible(738)]
        public bool IsVisibleLLBeamCnx_CA_Eccentricity { get { return mConnection.IsActive(738); } }
	

		/// <summary>
		/// mConnection stores this as a ConnectionTypes enum. It is exposed as int so it can be
		/// matched against the integer keys of the list for ID 739.
		/// </summary>
		[Property(739, "LABEL_SER_000001AB", typeof(ISStrings), OrderIndex = 23, Html="BoltedWeldedAS-NZS", IsLeading = false)]
		public int LLBeamCnx_CA_WeldedToSupport
	    {
	        // Convert.ToInt32 on the boxed enum returns its underlying number. A member whose
	        // value is 2 reads back as 2, which is one of the keys offered below.
	        get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_WeldedToSupport); }
            set
            {
                // The stored enum is cast to int before comparing, so picking the entry already
                // selected returns early.
                if ((int)mConnection.LLBeamCnx_CA_WeldedToSupport == value) return;

                // The int-to-enum cast does not check the number against the list. Key 1 becomes
                // the ConnectionTypes member with value 1, and any other integer is stored as it
                // stands.
                mConnection.LLBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                NotifyPropertiesChanged();
            }
	    }

        /// <summary>
        /// Row 739 is offered only keys 1 and 2, and key 0 is not among them. The same pair of keys
        /// and dropdown strings is repeated for row 752.
        /// </summary>
        [PropertyValues(739)]
        public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_WeldedToSupportList
        {
            get
            {
                // A new array is built on every read, with each display text taken from ISStrings
                // at that moment.
                return new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000052), 
                    new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000053), 
                    };
            }
        }

        [PropertyVisible(739)]
        public bool IsVisibleLLBeamCnx_CA_WeldedToSupport { get { return mConnection.IsActive(739); } }
	

		[Property(740, "LABEL_SER_000001A4", typeof(ISStrings), OrderIndex = 24, Html="BoltGroupEN", IsLeading = false)]
		[QuantitySpecifications("125.0 mm")]
		public Quantity LLBeamCnx_CA_Gage
	    {
	        get { return mConnection.LLBeamCnx_CA_Gage; }
            set
            {
                if (mConnection.LLBeamCnx_CA_Gage == value) return;

                mConnection.LLBeamCnx_CA_Gage = value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyVisible(740)]
        public bool IsVisibleLLBeamCnx_CA_Gage { get { return mConnection.IsActive(740); } }
	

		[Property(741, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 25, Html="BoltsIS", IsLeading = false)]
		public string LLBeamCnx_CA_SP_bolts_bolt
	    {
	        get { return mConnection.LLBeamCnx_CA_SP_bolts_bolt ; }
            set
            {
                if (mConnection.LLBeamCnx_CA_SP_bolts_bolt == value) return;

                mConnection.LLBeamCnx_CA_SP_bolts_bolt = value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyVisible(741)]
        public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt { get { return mConnection.IsActive(741); } }
	

		[Property(742, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 26, Html="HoleSlotAllCodes", IsLeading = false)]
		public int LLBeamCnx_CA_SP_bolts_bolt_HT
	    {
	        // This is the same int/enum bridge as row 739, here over HoleTypes. Reading uses
	        // Convert.ToInt32 and writing uses a direct cast.
	        get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT); }
            set
            {
                if ((int)mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT == value) return;

                mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyValues(742)]
        public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_SP_bolts_bolt_HTList
        {
            get
            {
                // Four hole-type keys, 0 through 3, are offered. An identical list is built for
                // the BP bolt group at 754, so a change to these choices has to be made in both
                // places.
                return new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C), 
                    new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D), 
                    new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E), 
                    new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F), 
                    };
            }
        }

        [PropertyVisible(742)]
        public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt_HT { get { return mConnection.IsActive(742); } }
	

		[Property(743, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 27, Html="HoleSlotAllCodes", IsLeading = false)]
		public int LLBeamCnx_CA_SP_bolts_bolt_VertSlot
	    {
	        // This bridge reads SlotDirection as int, so the stored member maps to key 0 or 1 in
	        // the list for 743.
	        get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot); }
            set
            {
                if ((int)mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot == value) return;

                mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyValues(743)]
        public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_SP_bolts_bolt_VertSlotList
        {
            get
            {
                // Two keys, 0 and 1, are offered here. Setting either one casts it straight to
                // SlotDirection.
                return new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000056), 
                    new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000057), 
                    };
            }
        }

        [PropertyVisible(743)]
        public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt_VertSlot { get { return mConnection.IsActive(743); } }
	

		/// <summary>
		/// The bolt row count is a plain int with no bounds check here. Zero or negative numbers
		/// pass through to mConnection unchanged.
		/// </summary>
		[Property(744, "LABEL_SER_000001A5", typeof(ISStrings), OrderIndex = 28, Html="BoltGroupEN", IsLeading = false)]
		public int LLBeamCnx_CA_SP_bolts_nrow
	    {
	        get { return mConnection.LLBeamCnx_CA_SP_bolts_nrow; }
            set
            {
                if (mConnection.LLBeamCnx_CA_SP_bolts_nrow == value) return;

                mConnection.LLBeamCnx_CA_SP_bolts_nrow = value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyVisible(744)]
        public bool IsVisibleLLBeamCnx_CA_SP_bolts_nrow { get { return mConnection.IsActive(744); } }
	

		[Property(745, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 29, Html="BoltGroupEN", IsLeading = false)]
		public int LLBeamCnx_CA_SP_bolts_ncol
	    {
	        get { return mConnection.LLBeamCnx_CA_SP_bolts_ncol; }
            set
            {
                // Same pattern as the row count at 744, so only a different column count reaches
                // the write and the notification.
                if (mConnection.LLBeamCnx_CA_SP_bolts_ncol == value) return;

                mConnection.LLBeamCnx_CA_SP_bolts_ncol = value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyVisible(745)]
        public bool IsVisibleLLBeamCnx_CA_SP_bolts_ncol { get { return mConnection.IsActive(745); } }
	

		/// <summary>
		/// The spacing and edge-distance rows 746 to 749 each carry their own specification string:
		/// 70.0 mm for 746 and 747, and 35.0 mm for 748 and 749.
		/// </summary>
		[Property(746, "LABEL_SER_000001A7", typeof(ISStrings), OrderIndex = 30, Html="BoltGroupEN", IsLeading = false)]
		[QuantitySpecifications("70.0 mm")]
		public Quantity LLBeamCnx_CA_SP_bolts_spaH
	    {
	        get { return mConnection.LLBeamCnx_CA_SP_bolts_spaH; }
            set
            {
                if (mConnection.LLBeamCnx_CA_SP_bolts_spaH == value) return;

                mConnection.LLBeamCnx_CA_SP_bolts_spaH = value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyVisible(746)]
        public bool IsVisibleLLBeamCnx_CA_SP_bolts_spaH { get { return mConnection.IsActive(746); } }
	

		[Property(747, "LABEL_SER_000001A8", typeof(ISStrings), OrderIndex = 31, Html="BoltGroupEN", IsLeading = false)]
		[QuantitySpecifications("70.0 mm")]
		public Quantity LLBeamCnx_CA_SP_bolts_spaV
	    {
	        get { return mConnection.LLBeamCnx_CA_SP_bolts_spaV; }
            set
            {
                if (mConnection.LLBeamCnx_CA_SP_bolts_spaV == value) return;

                mConnection.LLBeamCnx_CA_SP_bolts_spaV = value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyVisible(747)]
        public bool IsVisibleLLBeamCnx_CA_SP_bolts_spaV { get { return mConnection.IsActive(747); } }
	

		/// <summary>
		/// Like the other Quantity rows, this forwards the value as given, and no range or sign
		/// check is made in this member.
		/// </summary>
		[Property(748, "LABEL_SER_000001A9", typeof(ISStrings), OrderIndex = 32, Html="BoltGroupEN", IsLeading = false)]
		[QuantitySpecifications("35.0 mm")]
		public Quantity LLBeamCnx_CA_SP_Leh
	    {
	        get { return mConnection.LLBeamCnx_CA_SP_Leh; }
            set
            {
                if (mConnection.LLBeamCnx_CA_SP_Leh == value) return;

                mConnection.LLBeamCnx_CA_SP_Leh = value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyVisible(748)]
        public bool IsVisibleLLBeamCnx_CA_SP_Leh { get { return mConnection.IsActive(748); } }
	

		[Property(749, "LABEL_SER_000001AA", typeof(ISStrings), OrderIndex = 33, Html="BoltGroupEN", IsLeading = false)]
		[QuantitySpecifications("35.0 mm")]
		public Quantity LLBeamCnx_CA_SP_Lev
	    {
	        get { return mConnection.LLBeamCnx_CA_SP_Lev; }
            set
            {
                if (mConnection.LLBeamCnx_CA_SP_Lev == value) return;

                mConnection.LLBeamCnx_CA_SP_Lev = value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyVisible(749)]
        public bool IsVisibleLLBeamCnx_CA_SP_Lev { get { return mConnection.IsActive(749); } }
	

		/// <summary>
		/// Weld text for the CA/SP pair. Its size is held at 751, which has a label of its own,
		/// separate from the SP weld size at 731.
		/// </summary>
		[Property(750, "LABEL_SER_000001E6", typeof(ISStrings), OrderIndex = 34, Html="FilletWeldEN", IsLeading = false)]
		public string LLBeamCnx_CA_SP_welds_Weld
	    {
	        get { return mConnection.LLBeamCnx_CA_SP_welds_Weld ; }
            set
            {
                if (mConnection.LLBeamCnx_CA_SP_welds_Weld == value) return;

                mConnection.LLBeamCnx_CA_SP_welds_Weld = value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyVisible(750)]
        public bool IsVisibleLLBeamCnx_CA_SP_welds_Weld { get { return mConnection.IsActive(750); } }
	

		[Property(751, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 35, Html="FilletWeldEN", IsLeading = false)]
		[QuantitySpecifications("3.0 mm")]
		public Quantity LLBeamCnx_CA_SP_welds_Weld_Size
	    {
	        get { return mConnection.LLBeamCnx_CA_SP_welds_Weld_Size; }
            set
            {
                if (mConnection.LLBeamCnx_CA_SP_welds_Weld_Size == value) return;

                mConnection.LLBeamCnx_CA_SP_welds_Weld_Size = value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyVisible(751)]
        public bool IsVisibleLLBeamCnx_CA_SP_welds_Weld_Size { get { return mConnection.IsActive(751); } }
	

		/// <summary>
		/// This row reuses the ConnectionTypes keys 1 and 2 and the same two dropdown strings as
		/// 739. Only the ID and the target field in mConnection differ.
		/// </summary>
		[Property(752, "LABEL_SER_000001E7", typeof(ISStrings), OrderIndex = 36, Html="BoltedWeldedAS-NZS", IsLeading = false)]
		public int LLBeamCnx_CA_WeldedToBeam
	    {
	        get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_WeldedToBeam); }
            set
            {
                // The stored enum is cast to int for the comparison, so re-selecting the current
                // choice leaves mConnection untouched and raises nothing.
                if ((int)mConnection.LLBeamCnx_CA_WeldedToBeam == value) return;

                mConnection.LLBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                NotifyPropertiesChanged();
            }
	    }

        /// <summary>
        /// Because the list is rebuilt on each get, two reads return different array instances that
        /// hold the same pairs.
        /// </summary>
        [PropertyValues(752)]
        public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_WeldedToBeamList
        {
            get
            {
                return new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000052), 
                    new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000053), 
                    };
            }
        }

        [PropertyVisible(752)]
        public bool IsVisibleLLBeamCnx_CA_WeldedToBeam { get { return mConnection.IsActive(752); } }
	

		/// <summary>
		/// Bolt text for the BP side. It shares label LABEL_SER_00000093 with 741 and is told apart
		/// by ID 753 and OrderIndex 37.
		/// </summary>
		[Property(753, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 37, Html="BoltsIS", IsLeading = false)]
		public string LLBeamCnx_CA_BP_bolts_bolt
	    {
	        get { return mConnection.LLBeamCnx_CA_BP_bolts_bolt ; }
            set
            {
                if (mConnection.LLBeamCnx_CA_BP_bolts_bolt == value) return;

                mConnection.LLBeamCnx_CA_BP_bolts_bolt = value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyVisible(753)]
        public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt { get { return mConnection.IsActive(753); } }
	

		/// <summary>
		/// Hole type for the BP bolt group. It uses the same HoleTypes bridge as 742 but writes the
		/// BP field in mConnection.
		/// </summary>
		[Property(754, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 38, Html="HoleSlotAllCodes", IsLeading = false)]
		public int LLBeamCnx_CA_BP_bolts_bolt_HT
	    {
	        get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT); }
            set
            {
                if ((int)mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT == value) return;

                mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                NotifyPropertiesChanged();
            }
	    }

        [PropertyValues(754)]
        public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_BP_bolts_bolt_HTList
        {
            get
            {
                // Same four keys and dropdown strings as the list for 742.
                return new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C), 
                    new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D), 
                    new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E), 
                    new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F), 
                    };
            }
        }

        [PropertyVisible(754)]
        public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt_HT { get { return mConnection.IsActive(754); } }
	

		/// <summary>
		/// Last row in the zone, with OrderIndex 39. It bridges SlotDirection to int in the same
		/// way as 743, but for the BP bolt group.
		/// </summary>
		[Property(755, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 39, Html="HoleSlotAllCodes", IsLeading = false)]
		public int LLBeamCnx_CA_BP_bolts_bolt_VertSlot
	    {
	        // Reads the stored SlotDirection as its underlying number, so the value returned here
	        // is the enum's numeric value.
	        get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot); }
            set
            {
                // The comparison is done as int, so re-entering the current slot direction returns
                // before any write.
                if ((int)mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot == value) return;

                // The cast stores any integer as a SlotDirection without checking it, then the
                // notification follows the write as in every other setter here.
                mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                NotifyPropertiesChanged();
            }
	    }
        }   // Zone 22 End

		#endregion
    }
}
