/*
 * Presents one zone of the GPlateCBB_VM property editor: twenty-five editable values, ids 219 to
 * 243, each read from and written to the connection object held in mConnection. Every editable
 * property carries a Property attribute whose first number also appears on a PropertyVisible
 * member and, for enum-backed choices, on a PropertyValues list. Visibility comes from
 * mConnection.IsActive with that same number. Setters return early on an equal value and otherwise
 * store the value on the connection, then call NotifyPropertiesChanged, so this nested class keeps
 * no state of its own beyond mConnection.
 */
namespace NZSConnectionDesignVM.Connections
{
	using System;

    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFrameworkVM;

    using General.Core;
    using General.DesktopControls.PropertyEditor;

    using NZSConnectionDesign.LanguageStrings;
    using NZSConnectionDesign.Connections;
    
    using General.ControlsBuilder;

    using Bentley.Structural.Units;
    using SteelFrameConnectionElements;

 
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone10 - Region Zone

        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// The id 219 is the key that links this entry to PropertyVisible(219) and to
            /// IsActive(219) below. OrderIndex rises by one with each id in this zone, from 56 here
            /// to 80 at id 243, so it always equals the id minus 163.
            /// </summary>
            [Property(219, "LABEL_JOA_00000015", typeof(NZSStrings), OrderIndex = 56, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LeftColumnBeamTopFlangeWeldSize
            {
                // Reads straight through to mConnection and caches nothing here, so a value
                // changed on the connection by other code shows on the next read.
                get { return this.mConnection.LeftColumnBeamTopFlangeWeldSize; }
                set
                {
                    // An equal value returns before any write, so setting the current size again
                    // neither touches the connection nor calls NotifyPropertiesChanged. Equality
                    // here is whatever Quantity's == operator defines.
                    if (this.mConnection.LeftColumnBeamTopFlangeWeldSize == value)
                        return;
                    this.mConnection.LeftColumnBeamTopFlangeWeldSize = value;
                    // The connection is written first, so anything reacting to this call already
                    // sees the new value when it reads back through the getter.
                    this.NotifyPropertiesChanged();
                }
            }
		
			/// <summary>
			/// Only a bool is exposed, and no rule is added here: the answer is exactly what
			/// mConnection.IsActive(219) returns.
			/// </summary>
			[PropertyVisible(219)]
			public bool IsVisibleLeftColumnBeamTopFlangeWeldSize
			{
			  get { return this.mConnection.IsActive(219); }
			}
		
            /// <summary>
            /// The connection stores a WeldTypeDraw enum, but the editor works with int keys. The
            /// getter and setter convert between the two, so the keys in the list at id 220 match
            /// the enum's underlying numbers.
            /// </summary>
            [Property(220, "LABEL_SER_00000033", typeof(NZSStrings), OrderIndex = 57, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public int LeftColumnBeamBottomFlangeWeldType
            {
                // Convert.ToInt32 boxes the enum and returns its underlying number, which is the
                // form the dropdown keys use.
                get { return Convert.ToInt32(this.mConnection.LeftColumnBeamBottomFlangeWeldType); }
                set
                {
                    // The comparison is on the underlying number, so choosing the entry that is
                    // already selected returns early without a write or a notification.
                    if ((int)this.mConnection.LeftColumnBeamBottomFlangeWeldType == value)
                        return;                   
                    // A C# cast from int to an enum does not check that the number names a defined
                    // member. The int is stored as given, and the list below offers only keys 0, 1
                    // and 2.
                    this.mConnection.LeftColumnBeamBottomFlangeWeldType = (WeldTypeDraw)value; 
                    this.NotifyPropertiesChanged();
                }
            }
		
			/// <summary>
			/// A new array is built on every read, and its display texts come from NZSStrings at
			/// that moment.
			/// </summary>
			[PropertyValues(220)]
			public DisplayedKeyValuePair<int>[] LeftColumnBeamBottomFlangeWeldTypeList
			{
				// Example: choosing the entry with key 1 passes 1 to the setter, which stores
				// (WeldTypeDraw)1. The getter then returns Convert.ToInt32 of that value, which is
				// 1 again, so the same entry stays selected.
				get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000002F), new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000030), new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_00000066) }; } 
			}
			[PropertyVisible(220)]
			public bool IsVisibleLeftColumnBeamBottomFlangeWeldType
			{
			  // The same number 220 links the dropdown, its list and this flag.
			  get { return this.mConnection.IsActive(220); }
			}
		
            /// <summary>
            /// A plain string pass-through. The string == operator compares content, and two nulls
            /// count as equal, so reassigning null over a stored null also returns early.
            /// </summary>
            [Property(221, "LABEL_SER_00000034", typeof(NZSStrings), OrderIndex = 58, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string LeftColumnBeamBottomFlangeWeld
            {
                get { return this.mConnection.LeftColumnBeamBottomFlangeWeld; }
                set
                {
                    // Strings with the same content but different case are not equal under ==, so
                    // a case-only change is written and notified.
                    if (this.mConnection.LeftColumnBeamBottomFlangeWeld == value)
                        return;
                    this.mConnection.LeftColumnBeamBottomFlangeWeld = value;
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyVisible(221)]
			public bool IsVisibleLeftColumnBeamBottomFlangeWeld
			{
			  get { return this.mConnection.IsActive(221); }
			}
		
            /// <summary>
            /// Follows the same pattern as id 219 with the same 10 mm specification. It sits at
            /// OrderIndex 59, which is 222 minus 163.
            /// </summary>
            [Property(222, "LABEL_JOA_00000016", typeof(NZSStrings), OrderIndex = 59, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LeftColumnBeamBottomFlangeWeldSize
            {
                get { return this.mConnection.LeftColumnBeamBottomFlangeWeldSize; }
                set
                {
                    // The skip-on-equal rule here, as in every setter in this zone, means
                    // notifications fire only when the stored value actually changes.
                    if (this.mConnection.LeftColumnBeamBottomFlangeWeldSize == value)
                        return;
                    this.mConnection.LeftColumnBeamBottomFlangeWeldSize = value;
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyVisible(222)]
			public bool IsVisibleLeftColumnBeamBottomFlangeWeldSize
			{
			  get { return this.mConnection.IsActive(222); }
			}
		
            /// <summary>
            /// A second free-text weld entry, id 223, handled like id 221. Its Html topic is the
            /// same one shared by ids 219 to 224.
            /// </summary>
            [Property(223, "LABEL_CAR_00000178", typeof(NZSStrings), OrderIndex = 60, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string LeftColumnWebShearWeld
            {
                get { return this.mConnection.LeftColumnWebShearWeld; }
                set
                {
                    // Equality is by string content, so an identical string typed again causes no
                    // write.
                    if (this.mConnection.LeftColumnWebShearWeld == value)
                        return;
                    this.mConnection.LeftColumnWebShearWeld = value;
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyVisible(223)]
			public bool IsVisibleLeftColumnWebShearWeld
			{
			  get { return this.mConnection.IsActive(223); }
			}
		
            /// <summary>
            /// Its specification string is 8 mm, not the 10 mm used on ids 219 and 222. Otherwise
            /// it follows the same read-through and skip-on-equal pattern.
            /// </summary>
            [Property(224, "LABEL_CAR_000000BB", typeof(NZSStrings), OrderIndex = 61, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity LeftColumnWebShearWeldSize
            {
                get { return this.mConnection.LeftColumnWebShearWeldSize; }
                set
                {
                    // Returns early on an equal Quantity, so reassigning the current value never
                    // reaches the connection.
                    if (this.mConnection.LeftColumnWebShearWeldSize == value)
                        return;
                    this.mConnection.LeftColumnWebShearWeldSize = value;
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyVisible(224)]
			public bool IsVisibleLeftColumnWebShearWeldSize
			{
			  get { return this.mConnection.IsActive(224); }
			}
		
            /// <summary>
            /// A free-text entry whose Html topic, BoltsAS, differs from the other entries in this
            /// zone. The topic is only passed through in the attribute and is not used by this
            /// code.
            /// </summary>
            [Property(225, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 62, Html = "BoltsAS", IsLeading = false)]
            public string LeftColumnBolt
            {
                get { return this.mConnection.LeftColumnBolt; }
                set
                {
                    // The same string comparison as ids 221 and 223. A changed value is stored and
                    // then notified.
                    if (this.mConnection.LeftColumnBolt == value)
                        return;
                    this.mConnection.LeftColumnBolt = value;
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyVisible(225)]
			public bool IsVisibleLeftColumnBolt
			{
			  get { return this.mConnection.IsActive(225); }
			}
		
            /// <summary>
            /// Converts between int keys and the HoleTypes enum, following the same scheme as id
            /// 220. The list at id 226 offers keys 0 to 3.
            /// </summary>
            [Property(226, "LABEL_CAR_00000030", typeof(NZSStrings), OrderIndex = 63, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnColumnPlateBoltsBoltHT
            {
                get { return Convert.ToInt32(this.mConnection.LeftColumnColumnPlateBoltsBoltHT); }
                set
                {
                    // Compared as the underlying int, so reselecting the current hole type does
                    // nothing.
                    if ((int)this.mConnection.LeftColumnColumnPlateBoltsBoltHT == value)
                        return;                   
                    // The cast does not validate the int. Only the four list keys are offered.
                    this.mConnection.LeftColumnColumnPlateBoltsBoltHT = (HoleTypes)value; 
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyValues(226)]
			public DisplayedKeyValuePair<int>[] LeftColumnColumnPlateBoltsBoltHTList
			{
				// This list has the same four entries, in the same order, as the list for id 228.
				// Keeping the two in step means both hole-type fields show the same choices for
				// the same key.
				get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B), new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C), new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D), new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E) }; } 
			}
			[PropertyVisible(226)]
			public bool IsVisibleLeftColumnColumnPlateBoltsBoltHT
			{
			  // The visibility of id 226 depends only on mConnection.IsActive(226).
			  get { return this.mConnection.IsActive(226); }
			}
		
            /// <summary>
            /// Maps to the SlotDirection enum through the int conversion used for ids 220 and 226.
            /// Its list offers two keys, 0 and 1.
            /// </summary>
            [Property(227, "LABEL_CAR_00000031", typeof(NZSStrings), OrderIndex = 64, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnColumnPlateBoltsBoltVertSlot
            {
                get { return Convert.ToInt32(this.mConnection.LeftColumnColumnPlateBoltsBoltVertSlot); }
                set
                {
                    // A number equal to the stored enum's underlying value returns early.
                    if ((int)this.mConnection.LeftColumnColumnPlateBoltsBoltVertSlot == value)
                        return;                   
                    // The cast stores whatever int arrives. The list's keys are 0 and 1.
                    this.mConnection.LeftColumnColumnPlateBoltsBoltVertSlot = (SlotDirection)value; 
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyValues(227)]
			public DisplayedKeyValuePair<int>[] LeftColumnColumnPlateBoltsBoltVertSlotList
			{
				// The same two entries as the list for id 229, so both slot fields give the same
				// meaning to each key.
				get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000F), new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000010) }; } 
			}
			[PropertyVisible(227)]
			public bool IsVisibleLeftColumnColumnPlateBoltsBoltVertSlot
			{
			  get { return this.mConnection.IsActive(227); }
			}
		
            /// <summary>
            /// The end-plate counterpart of id 226. It uses the same HoleTypes conversion and an
            /// identical four-entry list.
            /// </summary>
            [Property(228, "LABEL_CAR_000000FA", typeof(NZSStrings), OrderIndex = 65, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnEndPlateBoltsBoltHT
            {
                get { return Convert.ToInt32(this.mConnection.LeftColumnEndPlateBoltsBoltHT); }
                set
                {
                    // Skip-on-equal compares underlying ints, as in the other enum-backed setters.
                    if ((int)this.mConnection.LeftColumnEndPlateBoltsBoltHT == value)
                        return;                   
                    // Stored without a range check. Keys 0 to 3 are the ones listed at id 228.
                    this.mConnection.LeftColumnEndPlateBoltsBoltHT = (HoleTypes)value; 
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyValues(228)]
			public DisplayedKeyValuePair<int>[] LeftColumnEndPlateBoltsBoltHTList
			{
				// Built anew on each read, with the same entries as the list at id 226.
				get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B), new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C), new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D), new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E) }; } 
			}
			[PropertyVisible(228)]
			public bool IsVisibleLeftColumnEndPlateBoltsBoltHT
			{
			  get { return this.mConnection.IsActive(228); }
			}
		
            /// <summary>
            /// The end-plate counterpart of id 227. It uses SlotDirection with keys 0 and 1.
            /// </summary>
            [Property(229, "LABEL_CAR_000000FB", typeof(NZSStrings), OrderIndex = 66, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnEndPlateBoltsBoltVertSlot
            {
                get { return Convert.ToInt32(this.mConnection.LeftColumnEndPlateBoltsBoltVertSlot); }
                set
                {
                    if ((int)this.mConnection.LeftColumnEndPlateBoltsBoltVertSlot == value)
                        return;                   
                    // As with every enum cast here, an int outside the listed keys is not rejected
                    // by the cast itself.
                    this.mConnection.LeftColumnEndPlateBoltsBoltVertSlot = (SlotDirection)value; 
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyValues(229)]
			public DisplayedKeyValuePair<int>[] LeftColumnEndPlateBoltsBoltVertSlotList
			{
				// A fresh two-entry array on each read, matching the list at id 227.
				get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000F), new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000010) }; } 
			}
			[PropertyVisible(229)]
			public bool IsVisibleLeftColumnEndPlateBoltsBoltVertSlot
			{
			  get { return this.mConnection.IsActive(229); }
			}
		
            /// <summary>
            /// From id 230 onward the Html topics change to BoltedEndPlateNZS and then
            /// GussetBoltedEndPlateBoltsNZS. The read/write pattern is the same as for the weld
            /// sizes.
            /// </summary>
            [Property(230, "LABEL_CAR_000000AB", typeof(NZSStrings), OrderIndex = 67, Html = "BoltedEndPlateNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnSpaH
            {
                get { return this.mConnection.LeftColumnSpaH; }
                set
                {
                    // An equal Quantity returns early, so no notification is raised.
                    if (this.mConnection.LeftColumnSpaH == value)
                        return;
                    this.mConnection.LeftColumnSpaH = value;
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyVisible(230)]
			public bool IsVisibleLeftColumnSpaH
			{
			  get { return this.mConnection.IsActive(230); }
			}
		
            /// <summary>
            /// Its specification string is 50 mm, at OrderIndex 68. It follows the same
            /// pass-through pattern as id 230.
            /// </summary>
            [Property(231, "LABEL_JOA_00000017", typeof(NZSStrings), OrderIndex = 68, Html = "BoltedEndPlateNZS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LeftColumnLev
            {
                get { return this.mConnection.LeftColumnLev; }
                set
                {
                    // Writes and notifies only when the Quantity differs from the stored one.
                    if (this.mConnection.LeftColumnLev == value)
                        return;
                    this.mConnection.LeftColumnLev = value;
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyVisible(231)]
			public bool IsVisibleLeftColumnLev
			{
			  get { return this.mConnection.IsActive(231); }
			}
		
            /// <summary>
            /// Its specification string is 55 mm, at OrderIndex 69.
            /// </summary>
            [Property(232, "LABEL_JOA_00000018", typeof(NZSStrings), OrderIndex = 69, Html = "BoltedEndPlateNZS", IsLeading = false)]
            [QuantitySpecifications("55 mm")]
            public Quantity LeftColumnLeh
            {
                get { return this.mConnection.LeftColumnLeh; }
                set
                {
                    // Same skip-on-equal guard as the other Quantity setters.
                    if (this.mConnection.LeftColumnLeh == value)
                        return;
                    this.mConnection.LeftColumnLeh = value;
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyVisible(232)]
			public bool IsVisibleLeftColumnLeh
			{
			  get { return this.mConnection.IsActive(232); }
			}
		
            /// <summary>
            /// A plain int with no PropertyValues list, so the editor has no fixed choices for it.
            /// No range check is made here, and zero, negative or large numbers are passed to the
            /// connection unchanged.
            /// </summary>
            [Property(233, "LABEL_JOA_00000019", typeof(NZSStrings), OrderIndex = 70, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int LeftColumnOuterTopBoltRow
            {
                get { return this.mConnection.LeftColumnOuterTopBoltRow; }
                set
                {
                    // Integer equality, so only a different number leads to a write and a
                    // notification.
                    if (this.mConnection.LeftColumnOuterTopBoltRow == value)
                        return;
                    this.mConnection.LeftColumnOuterTopBoltRow = value;
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyVisible(233)]
			public bool IsVisibleLeftColumnOuterTopBoltRow
			{
			  get { return this.mConnection.IsActive(233); }
			}
		
            /// <summary>
            /// A Quantity with a 90 mm specification string. It is listed directly after the int at
            /// id 233, at OrderIndex 71.
            /// </summary>
            [Property(234, "LABEL_SER_0000003B", typeof(NZSStrings), OrderIndex = 71, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnOuterTopBoltSpaV
            {
                get { return this.mConnection.LeftColumnOuterTopBoltSpaV; }
                set
                {
                    // An unchanged spacing returns before reaching the connection.
                    if (this.mConnection.LeftColumnOuterTopBoltSpaV == value)
                        return;
                    this.mConnection.LeftColumnOuterTopBoltSpaV = value;
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyVisible(234)]
			public bool IsVisibleLeftColumnOuterTopBoltSpaV
			{
			  get { return this.mConnection.IsActive(234); }
			}
		
            /// <summary>
            /// Its specification string is 40 mm, while ids 237 and 240 use 60 mm.
            /// </summary>
            [Property(235, "LABEL_SER_0000003C", typeof(NZSStrings), OrderIndex = 72, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LeftColumnOuterTopBoltBeamFlangeDistance
            {
                get { return this.mConnection.LeftColumnOuterTopBoltBeamFlangeDistance; }
                set
                {
                    // Writes only on a changed Quantity.
                    if (this.mConnection.LeftColumnOuterTopBoltBeamFlangeDistance == value)
                        return;
                    this.mConnection.LeftColumnOuterTopBoltBeamFlangeDistance = value;
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyVisible(235)]
			public bool IsVisibleLeftColumnOuterTopBoltBeamFlangeDistance
			{
			  get { return this.mConnection.IsActive(235); }
			}
		
            /// <summary>
            /// The second of the four int row entries at ids 233, 236, 239 and 242. Like the
            /// others, it has no list and no range check.
            /// </summary>
            [Property(236, "LABEL_JOA_0000001A", typeof(NZSStrings), OrderIndex = 73, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int LeftColumnInnerTopBoltRow
            {
                get { return this.mConnection.LeftColumnInnerTopBoltRow; }
                set
                {
                    // The same integer skip-on-equal check as id 233.
                    if (this.mConnection.LeftColumnInnerTopBoltRow == value)
                        return;
                    this.mConnection.LeftColumnInnerTopBoltRow = value;
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyVisible(236)]
			public bool IsVisibleLeftColumnInnerTopBoltRow
			{
			  get { return this.mConnection.IsActive(236); }
			}
		
            /// <summary>
            /// Listed before its spacing at id 238, so the pattern at id 233 (int, then spacing,
            /// then distance) differs in order from this group (int, then distance, then spacing).
            /// </summary>
            [Property(237, "LABEL_SER_0000003E", typeof(NZSStrings), OrderIndex = 74, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Quantity LeftColumnInnerTopBoltBeamFlangeDistance
            {
                get { return this.mConnection.LeftColumnInnerTopBoltBeamFlangeDistance; }
                set
                {
                    // An equal value returns early.
                    if (this.mConnection.LeftColumnInnerTopBoltBeamFlangeDistance == value)
                        return;
                    this.mConnection.LeftColumnInnerTopBoltBeamFlangeDistance = value;
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyVisible(237)]
			public bool IsVisibleLeftColumnInnerTopBoltBeamFlangeDistance
			{
			  get { return this.mConnection.IsActive(237); }
			}
		
            /// <summary>
            /// Its specification string is 90 mm, like ids 234, 241 and 243.
            /// </summary>
            [Property(238, "LABEL_SER_0000003F", typeof(NZSStrings), OrderIndex = 75, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnInnerTopBoltSpaV
            {
                get { return this.mConnection.LeftColumnInnerTopBoltSpaV; }
                set
                {
                    // Only a changed Quantity is written and notified.
                    if (this.mConnection.LeftColumnInnerTopBoltSpaV == value)
                        return;
                    this.mConnection.LeftColumnInnerTopBoltSpaV = value;
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyVisible(238)]
			public bool IsVisibleLeftColumnInnerTopBoltSpaV
			{
			  get { return this.mConnection.IsActive(238); }
			}
		
            /// <summary>
            /// The third int row entry, passed through unchanged with no list or range check.
            /// </summary>
            [Property(239, "LABEL_JOA_0000001B", typeof(NZSStrings), OrderIndex = 76, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int LeftColumnInnerBottomBoltRow
            {
                get { return this.mConnection.LeftColumnInnerBottomBoltRow; }
                set
                {
                    // Integer comparison. An equal number does nothing.
                    if (this.mConnection.LeftColumnInnerBottomBoltRow == value)
                        return;
                    this.mConnection.LeftColumnInnerBottomBoltRow = value;
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyVisible(239)]
			public bool IsVisibleLeftColumnInnerBottomBoltRow
			{
			  get { return this.mConnection.IsActive(239); }
			}
		
            /// <summary>
            /// Its specification string is 60 mm, matching id 237. It keeps the int, distance,
            /// spacing order of that group.
            /// </summary>
            [Property(240, "LABEL_SER_00000041", typeof(NZSStrings), OrderIndex = 77, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Quantity LeftColumnInnerBottomBoltBeamFlangeDistance
            {
                get { return this.mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance; }
                set
                {
                    // Same skip-on-equal guard.
                    if (this.mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance == value)
                        return;
                    this.mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance = value;
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyVisible(240)]
			public bool IsVisibleLeftColumnInnerBottomBoltBeamFlangeDistance
			{
			  get { return this.mConnection.IsActive(240); }
			}
		
            /// <summary>
            /// Its specification string is 90 mm. It closes the group that begins at id 239.
            /// </summary>
            [Property(241, "LABEL_SER_00000042", typeof(NZSStrings), OrderIndex = 78, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnInnerBottomBoltSpaV
            {
                get { return this.mConnection.LeftColumnInnerBottomBoltSpaV; }
                set
                {
                    // An unchanged value never reaches the connection.
                    if (this.mConnection.LeftColumnInnerBottomBoltSpaV == value)
                        return;
                    this.mConnection.LeftColumnInnerBottomBoltSpaV = value;
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyVisible(241)]
			public bool IsVisibleLeftColumnInnerBottomBoltSpaV
			{
			  get { return this.mConnection.IsActive(241); }
			}
		
            /// <summary>
            /// The last int row entry. Unlike the earlier groups, its group has no distance entry,
            /// only the spacing at id 243.
            /// </summary>
            [Property(242, "LABEL_JOA_0000001C", typeof(NZSStrings), OrderIndex = 79, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int LeftColumnOuterBottomBoltRow
            {
                get { return this.mConnection.LeftColumnOuterBottomBoltRow; }
                set
                {
                    // Integer equality decides whether the write and notification happen.
                    if (this.mConnection.LeftColumnOuterBottomBoltRow == value)
                        return;
                    this.mConnection.LeftColumnOuterBottomBoltRow = value;
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyVisible(242)]
			public bool IsVisibleLeftColumnOuterBottomBoltRow
			{
			  get { return this.mConnection.IsActive(242); }
			}
		
            /// <summary>
            /// The last editable entry in the zone: id 243 at OrderIndex 80, which is 243 minus
            /// 163, the end of the range that begins at id 219 and OrderIndex 56.
            /// </summary>
            [Property(243, "LABEL_SER_00000044", typeof(NZSStrings), OrderIndex = 80, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnOuterBottomBoltSpaV
            {
                get { return this.mConnection.LeftColumnOuterBottomBoltSpaV; }
                set
                {
                    // Same skip-on-equal guard as every other setter in this zone.
                    if (this.mConnection.LeftColumnOuterBottomBoltSpaV == value)
                        return;
                    this.mConnection.LeftColumnOuterBottomBoltSpaV = value;
                    this.NotifyPropertiesChanged();
                }
            }
		
			[PropertyVisible(243)]
			public bool IsVisibleLeftColumnOuterBottomBoltSpaV
			{
			  // As for every entry here, visibility is decided only by the connection, through
			  // IsActive(243).
			  get { return this.mConnection.IsActive(243); }
			}
		}
        #endregion
    }
}
