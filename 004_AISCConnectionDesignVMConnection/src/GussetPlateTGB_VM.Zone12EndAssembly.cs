/*
 * Exposes one group of connection inputs to a property-editor panel, through the nested partial
 * view model GussetPlateTGB_VM_Zone12, which derives from RegionZoneViewModel. Each editable
 * property reads straight from mConnection. On set, it ignores a value equal to the current one,
 * otherwise writes the value back to mConnection and then calls NotifyPropertiesChanged. Every
 * editable property carries a numeric id in its Property attribute. A companion IsVisible property
 * tagged PropertyVisible with the same id asks mConnection.IsActive(id) whether the row is shown.
 * Members of mConnection held as enums are surfaced as int, and a PropertyValues list under the
 * same id supplies the dropdown keys.
 */
using System;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;


namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    
         {
         partial class GussetPlateTGB_VM_Zone12: RegionZoneViewModel
         {
// BRANCH DC -BRANCH DC -BRANCH DC -BRANCH DC -BRANCH DC -BRANCH DC -BRANCH DC -BRANCH DC -BRANCH DC -BRANCH DC -BRANCH DC -BRANCH DC -BRANCH DC -BRANCH DC -BRANCH DC //

            #region Region Zone 20 Properties

            [PropertyVisible(178)]
            public bool IsVisibleUBranch_DC_EndTeeConnectorMaterial
            { get { return mConnection.IsActive(178); } }

            /// <summary>
            /// The first argument, 179, links this row to PropertyVisible(179) and to
            /// mConnection.IsActive(179) below. In this block the ids and OrderIndex values rise
            /// together by one, so OrderIndex is the id minus 171: 179 gives 8, and 206 gives 35.
            /// </summary>
            [Property(179, "LABEL_SCR_00000028", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 8, Html = "SectionTEN", IsLeading = false)]
			public string UBranch_DC_EndTeeSection
			{
				// The getter keeps no copy and reads mConnection each time, so the editor always
				// shows the value mConnection currently holds, even when other code has changed
				// it.
				get { return mConnection.UBranch_DC_EndTeeSection; }
				set
				{
					// String == compares contents, so retyping the same text returns here without
					// notifying. A null stored and a null assigned also count as equal.
					if (mConnection.UBranch_DC_EndTeeSection == value) return;
					// The value is stored before the notification below, so anything refreshed by
					// that call reads the new value rather than the old one.
					mConnection.UBranch_DC_EndTeeSection = value;
					// Reached only when the value really changed, so a set that changes nothing
					// never triggers a refresh.
					NotifyPropertiesChanged();
				}
			}

            /// <summary>
            /// Re-evaluated on every read through mConnection.IsActive(179), so whether the row
            /// appears can change as other inputs change, with nothing cached here.
            /// </summary>
            [PropertyVisible(179)]
            public bool IsVisibleUBranch_DC_EndTeeSection
            { get { return mConnection.IsActive(179); } }

            /// <summary>
            /// The Quantity type carries a value with its unit. The attribute below attaches the
            /// quantity string "0.375 in" to this row through General.Core.QuantitySpecifications.
            /// </summary>
            [Property(180, "LABEL_SER_0000006B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.375 in")]
			public Bentley.Structural.Units.Quantity UBranch_DC_EndTeePlateThickness
			{
				get { return mConnection.UBranch_DC_EndTeePlateThickness; }
				set
				{
					// For Quantity the equality test is whatever == the Quantity type defines;
					// only when it reports a difference does the write and notification happen.
					if (mConnection.UBranch_DC_EndTeePlateThickness == value) return;
					mConnection.UBranch_DC_EndTeePlateThickness = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(180)]
            public bool IsVisibleUBranch_DC_EndTeePlateThickness
            { get { return mConnection.IsActive(180); } }

            /// <summary>
            /// Follows the same read-through, skip-if-equal, store-then-notify pattern, with id 181
            /// and OrderIndex 10.
            /// </summary>
            [Property(181, "LABEL_SER_0000006C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.5 in")]
			public Bentley.Structural.Units.Quantity UBranch_DC_EndFlangePlateThickness
			{
				get { return mConnection.UBranch_DC_EndFlangePlateThickness; }
				set
				{
					if (mConnection.UBranch_DC_EndFlangePlateThickness == value) return;
					mConnection.UBranch_DC_EndFlangePlateThickness = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(181)]
            public bool IsVisibleUBranch_DC_EndFlangePlateThickness
            { get { return mConnection.IsActive(181); } }

            /// <summary>
            /// The label key LABEL_SCR_0000002D is also used by UBranch_DC_TieRod_PlateMaterial at
            /// id 205, so both rows show the same caption and differ only in id, order and Html
            /// group.
            /// </summary>
            [Property(182, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 11, Html = "Material", IsLeading = false)]
			public string UBranch_DC_EndPlateMaterial
			{
				get { return mConnection.UBranch_DC_EndPlateMaterial; }
				set
				{
					if (mConnection.UBranch_DC_EndPlateMaterial == value) return;
					mConnection.UBranch_DC_EndPlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(182)]
            public bool IsVisibleUBranch_DC_EndPlateMaterial
            { get { return mConnection.IsActive(182); } }

            /// <summary>
            /// Id 183 sits at OrderIndex 12, between the plate material at 11 and the cover plates
            /// material at 13.
            /// </summary>
            [Property(183, "LABEL_SCR_0000007B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.375 in")]
			public Bentley.Structural.Units.Quantity UBranch_DC_EndPlateThickness
			{
				get { return mConnection.UBranch_DC_EndPlateThickness; }
				set
				{
					if (mConnection.UBranch_DC_EndPlateThickness == value) return;
					mConnection.UBranch_DC_EndPlateThickness = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(183)]
            public bool IsVisibleUBranch_DC_EndPlateThickness
            { get { return mConnection.IsActive(183); } }

            /// <summary>
            /// Begins the cover-plate rows, ids 184 to 186, which keep consecutive OrderIndex
            /// values 13 to 15.
            /// </summary>
            [Property(184, "LABEL_SER_00000035", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 13, Html = "Material", IsLeading = false)]
			public string UBranch_DC_CoverPlatesMaterial
			{
				get { return mConnection.UBranch_DC_CoverPlatesMaterial; }
				set
				{
					if (mConnection.UBranch_DC_CoverPlatesMaterial == value) return;
					mConnection.UBranch_DC_CoverPlatesMaterial = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(184)]
            public bool IsVisibleUBranch_DC_CoverPlatesMaterial
            { get { return mConnection.IsActive(184); } }

            /// <summary>
            /// A Quantity input, like the thicknesses around it. Its setter passes any value
            /// straight to mConnection with no range check in this class.
            /// </summary>
            [Property(185, "LABEL_SER_0000006D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.375 in")]
			public Bentley.Structural.Units.Quantity UBranch_DC_CoverPlatesSpliceGap
			{
				get { return mConnection.UBranch_DC_CoverPlatesSpliceGap; }
				set
				{
					if (mConnection.UBranch_DC_CoverPlatesSpliceGap == value) return;
					mConnection.UBranch_DC_CoverPlatesSpliceGap = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(185)]
            public bool IsVisibleUBranch_DC_CoverPlatesSpliceGap
            { get { return mConnection.IsActive(185); } }

            /// <summary>
            /// Id 186, OrderIndex 15. It uses the same attribute pattern and store-then-notify
            /// setter as the splice gap above.
            /// </summary>
            [Property(186, "LABEL_SER_0000006E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 15, Html = "EndConnectionType", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.375 in")]
			public Bentley.Structural.Units.Quantity UBranch_DC_CoverPlatesThickness
			{
				get { return mConnection.UBranch_DC_CoverPlatesThickness; }
				set
				{
					if (mConnection.UBranch_DC_CoverPlatesThickness == value) return;
					mConnection.UBranch_DC_CoverPlatesThickness = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(186)]
            public bool IsVisibleUBranch_DC_CoverPlatesThickness
            { get { return mConnection.IsActive(186); } }

            /// <summary>
            /// Free-text string input; any text, including an empty string, is passed to
            /// mConnection unchanged once it differs from the stored value.
            /// </summary>
            [Property(187, "LABEL_SCR_00000153", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 16, Html = "FilletWeld", IsLeading = false)]
			public string UBranch_DC_EndWeld
			{
				get { return mConnection.UBranch_DC_EndWeld; }
				set
				{
					if (mConnection.UBranch_DC_EndWeld == value) return;
					mConnection.UBranch_DC_EndWeld = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(187)]
            public bool IsVisibleUBranch_DC_EndWeld
            { get { return mConnection.IsActive(187); } }

            /// <summary>
            /// A plain int with no bounds check here, so zero or a negative number reaches
            /// mConnection as is.
            /// </summary>
            [Property(188, "LABEL_SER_0000006F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
			public int UBranch_DC_EndWeldD
			{
				get { return mConnection.UBranch_DC_EndWeldD; }
				set
				{
					if (mConnection.UBranch_DC_EndWeldD == value) return;
					mConnection.UBranch_DC_EndWeldD = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(188)]
            public bool IsVisibleUBranch_DC_EndWeldD
            { get { return mConnection.IsActive(188); } }

            /// <summary>
            /// Unlike its neighbours, this Property attribute sets no Html value.
            /// </summary>
            [Property(189, "LABEL_SER_00000039", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 18, IsLeading = false)]
			public int UBranch_DC_EndWeldType
			{
				// Convert.ToInt32 on an enum yields its underlying number, so a stored value whose
				// number is 1 reads back as 1. That matches key 1 in UBranch_DC_EndWeldTypeList.
				get { return Convert.ToInt32(mConnection.UBranch_DC_EndWeldType); }
				set
				{
					// The int cast compares numbers, so choosing the entry whose key equals the
					// stored enum value returns without notifying.
					if ((int)mConnection.UBranch_DC_EndWeldType == value) return;
					// A C# cast to an enum does not check that the number is a defined member, so
					// any int the editor sends, such as 5, is stored as that number.
					mConnection.UBranch_DC_EndWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The id 189 pairs this list with the UBranch_DC_EndWeldType row, which has the same
			/// id, as the source of its choices.
			/// </summary>
			[PropertyValues(189)]
			public General.Core.DisplayedKeyValuePair<int>[] UBranch_DC_EndWeldTypeList
			{
				// A new array is built on every read. Its keys 0 and 1 are the ints that reach the
				// setter and become the cast enum value, while the string members only supply the
				// displayed text.
				get { return new[] { new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000033), 
				new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000034), 
 }; }
			}

            [PropertyVisible(189)]
            public bool IsVisibleUBranch_DC_EndWeldType
            { get { return mConnection.IsActive(189); } }

            /// <summary>
            /// Another unchecked int, id 190 and OrderIndex 19, stored directly on mConnection.
            /// </summary>
            [Property(190, "LABEL_SER_00000070", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 19, Html = "FilletWeld", IsLeading = false)]
			public int UBranch_DC_EndTeeStemFlangeWeldD
			{
				get { return mConnection.UBranch_DC_EndTeeStemFlangeWeldD; }
				set
				{
					if (mConnection.UBranch_DC_EndTeeStemFlangeWeldD == value) return;
					mConnection.UBranch_DC_EndTeeStemFlangeWeldD = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(190)]
            public bool IsVisibleUBranch_DC_EndTeeStemFlangeWeldD
            { get { return mConnection.IsActive(190); } }

            /// <summary>
            /// Quantity input, id 191, carrying the quantity string "0.25 in" in its
            /// QuantitySpecifications attribute.
            /// </summary>
            [Property(191, "LABEL_SER_00000032", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 20, Html = "FilletWeld", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.25 in")]
			public Bentley.Structural.Units.Quantity UBranch_DC_EndPlateBraceWeldClearance
			{
				get { return mConnection.UBranch_DC_EndPlateBraceWeldClearance; }
				set
				{
					if (mConnection.UBranch_DC_EndPlateBraceWeldClearance == value) return;
					mConnection.UBranch_DC_EndPlateBraceWeldClearance = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(191)]
            public bool IsVisibleUBranch_DC_EndPlateBraceWeldClearance
            { get { return mConnection.IsActive(191); } }

            /// <summary>
            /// The bool comparison is exact, so toggling to the current state does nothing, and
            /// each real flip stores the value and notifies once.
            /// </summary>
            [Property(192, "LABEL_SER_00000071", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 21, Html = "WeldReturn", IsLeading = false)]
			public bool UBranchDirectlyWeldReturn
			{
				get { return mConnection.UBranchDirectlyWeldReturn; }
				set
				{
					if (mConnection.UBranchDirectlyWeldReturn == value) return;
					mConnection.UBranchDirectlyWeldReturn = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(192)]
            public bool IsVisibleUBranchDirectlyWeldReturn
            { get { return mConnection.IsActive(192); } }

            /// <summary>
            /// Quantity input, id 193, OrderIndex 22, carrying "4 in" in its QuantitySpecifications
            /// attribute.
            /// </summary>
            [Property(193, "LABEL_SER_00000072", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 22, Html = "SlottedWeldLength", IsLeading = false)]
            [General.Core.QuantitySpecifications("4 in")]
			public Bentley.Structural.Units.Quantity UBranchDirectlyBoltedEndPlateSlottedWeldLength
			{
				get { return mConnection.UBranchDirectlyBoltedEndPlateSlottedWeldLength; }
				set
				{
					if (mConnection.UBranchDirectlyBoltedEndPlateSlottedWeldLength == value) return;
					mConnection.UBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(193)]
            public bool IsVisibleUBranchDirectlyBoltedEndPlateSlottedWeldLength
            { get { return mConnection.IsActive(193); } }

            /// <summary>
            /// Starts the bolt rows, ids 194 to 204. The string is passed through unchanged, with
            /// no lookup or validation in this class.
            /// </summary>
            [Property(194, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 23, Html = "Bolt", IsLeading = false)]
			public string UBranch_DC_Bolts_bolt
			{
				get { return mConnection.UBranch_DC_Bolts_bolt; }
				set
				{
					if (mConnection.UBranch_DC_Bolts_bolt == value) return;
					mConnection.UBranch_DC_Bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(194)]
            public bool IsVisibleUBranch_DC_Bolts_bolt
            { get { return mConnection.IsActive(194); } }

            /// <summary>
            /// The int is backed by SteelFrameConnectionElements.HoleTypes on mConnection and
            /// converted in both directions, like the weld type above.
            /// </summary>
            [Property(195, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int UBranch_DC_Bolts_bolt_HT
			{
				get { return Convert.ToInt32(mConnection.UBranch_DC_Bolts_bolt_HT); }
				set
				{
					if ((int)mConnection.UBranch_DC_Bolts_bolt_HT == value) return;
					// As with the weld type, the cast does not reject numbers outside the four
					// keys offered in the list below.
					mConnection.UBranch_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(195)]
			public General.Core.DisplayedKeyValuePair<int>[] UBranch_DC_Bolts_bolt_HTList
			{
				// Offers keys 0 to 3. Picking the third entry sends 2 to the setter, which stores
				// (HoleTypes)2.
				get { return new[] { new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C), 
				new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D), 
				new General.Core.DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E), 
				new General.Core.DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F), 
 }; }
			}

            [PropertyVisible(195)]
            public bool IsVisibleUBranch_DC_Bolts_bolt_HT
            { get { return mConnection.IsActive(195); } }

            /// <summary>
            /// Backed by SteelFrameConnectionElements.SlotDirection; the getter and setter convert
            /// exactly as for the hole type.
            /// </summary>
            [Property(196, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int UBranch_DC_Bolts_bolt_VertSlot
			{
				get { return Convert.ToInt32(mConnection.UBranch_DC_Bolts_bolt_VertSlot); }
				set
				{
					if ((int)mConnection.UBranch_DC_Bolts_bolt_VertSlot == value) return;
					mConnection.UBranch_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(196)]
			public General.Core.DisplayedKeyValuePair<int>[] UBranch_DC_Bolts_bolt_VertSlotList
			{
				// Which label text goes with which enum value is set only by each pair's key, 0 or
				// 1, never by its position in the source text.
				get { return new[] { new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083), 
				new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082), 
 }; }
			}

            [PropertyVisible(196)]
            public bool IsVisibleUBranch_DC_Bolts_bolt_VertSlot
            { get { return mConnection.IsActive(196); } }

            /// <summary>
            /// This row reuses the branch hole-type list strings but reads and writes
            /// UGusset_DC_Bolts_bolt_HT, a separate member of mConnection. A change here does not
            /// alter the branch setting at id 195, and the reverse also holds.
            /// </summary>
            [Property(197, "LABEL_MAR_0000003C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int UGusset_DC_Bolts_bolt_HT
			{
				get { return Convert.ToInt32(mConnection.UGusset_DC_Bolts_bolt_HT); }
				set
				{
					if ((int)mConnection.UGusset_DC_Bolts_bolt_HT == value) return;
					mConnection.UGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// This list is built separately from UBranch_DC_Bolts_bolt_HTList. Adding a key to one
			/// list does not add it to the other.
			/// </summary>
			[PropertyValues(197)]
			public General.Core.DisplayedKeyValuePair<int>[] UGusset_DC_Bolts_bolt_HTList
			{
				get { return new[] { new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C), 
				new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D), 
				new General.Core.DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E), 
				new General.Core.DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F), 
 }; }
			}

            [PropertyVisible(197)]
            public bool IsVisibleUGusset_DC_Bolts_bolt_HT
            { get { return mConnection.IsActive(197); } }

            /// <summary>
            /// The gusset counterpart of id 196. It stores its own SlotDirection value on
            /// mConnection through the same int cast.
            /// </summary>
            [Property(198, "LABEL_MAR_0000003D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int UGusset_DC_Bolts_bolt_VertSlot
			{
				get { return Convert.ToInt32(mConnection.UGusset_DC_Bolts_bolt_VertSlot); }
				set
				{
					if ((int)mConnection.UGusset_DC_Bolts_bolt_VertSlot == value) return;
					mConnection.UGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Keys 0 and 1 are again the only values this dropdown can send, and they are paired
			/// with the same label strings as the branch slot list.
			/// </summary>
			[PropertyValues(198)]
			public General.Core.DisplayedKeyValuePair<int>[] UGusset_DC_Bolts_bolt_VertSlotList
			{
				get { return new[] { new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083), 
				new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082), 
 }; }
			}

            [PropertyVisible(198)]
            public bool IsVisibleUGusset_DC_Bolts_bolt_VertSlot
            { get { return mConnection.IsActive(198); } }

            /// <summary>
            /// An int count with no check here. A value such as 0 or -1 is stored on mConnection
            /// exactly as entered.
            /// </summary>
            [Property(199, "LABEL_SER_00000073", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
			public int UBranch_DC_Bolts_ncol
			{
				get { return mConnection.UBranch_DC_Bolts_ncol; }
				set
				{
					if (mConnection.UBranch_DC_Bolts_ncol == value) return;
					mConnection.UBranch_DC_Bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(199)]
            public bool IsVisibleUBranch_DC_Bolts_ncol
            { get { return mConnection.IsActive(199); } }

            /// <summary>
            /// The row counterpart to the column count above, with id 200 and OrderIndex 29, and
            /// the same unchecked int handling.
            /// </summary>
            [Property(200, "LABEL_SER_00000074", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
			public int UBranch_DC_Bolts_nrow
			{
				get { return mConnection.UBranch_DC_Bolts_nrow; }
				set
				{
					if (mConnection.UBranch_DC_Bolts_nrow == value) return;
					mConnection.UBranch_DC_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(200)]
            public bool IsVisibleUBranch_DC_Bolts_nrow
            { get { return mConnection.IsActive(200); } }

            /// <summary>
            /// Quantity input carrying "3 in" in its QuantitySpecifications attribute, as does the
            /// vertical spacing that follows.
            /// </summary>
            [Property(201, "LABEL_SER_00000075", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("3 in")]
			public Bentley.Structural.Units.Quantity UBranch_DC_Bolts_spaH
			{
				get { return mConnection.UBranch_DC_Bolts_spaH; }
				set
				{
					if (mConnection.UBranch_DC_Bolts_spaH == value) return;
					mConnection.UBranch_DC_Bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(201)]
            public bool IsVisibleUBranch_DC_Bolts_spaH
            { get { return mConnection.IsActive(201); } }

            /// <summary>
            /// Id 202 with OrderIndex 31, keeping the one-to-one step between ids and order within
            /// the bolt group.
            /// </summary>
            [Property(202, "LABEL_SER_00000076", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("3 in")]
			public Bentley.Structural.Units.Quantity UBranch_DC_Bolts_spaV
			{
				get { return mConnection.UBranch_DC_Bolts_spaV; }
				set
				{
					if (mConnection.UBranch_DC_Bolts_spaV == value) return;
					mConnection.UBranch_DC_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(202)]
            public bool IsVisibleUBranch_DC_Bolts_spaV
            { get { return mConnection.IsActive(202); } }

            /// <summary>
            /// Quantity input carrying "1.5 in", matching the attribute string on UBranch_DC_Lev
            /// below.
            /// </summary>
            [Property(203, "LABEL_SER_00000077", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("1.5 in")]
			public Bentley.Structural.Units.Quantity UBranch_DC_Leh
			{
				get { return mConnection.UBranch_DC_Leh; }
				set
				{
					if (mConnection.UBranch_DC_Leh == value) return;
					mConnection.UBranch_DC_Leh = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(203)]
            public bool IsVisibleUBranch_DC_Leh
            { get { return mConnection.IsActive(203); } }

            /// <summary>
            /// Id 204 with OrderIndex 33. This is the last row tagged with the BoltsGroupAS Html
            /// group.
            /// </summary>
            [Property(204, "LABEL_SER_00000078", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("1.5 in")]
			public Bentley.Structural.Units.Quantity UBranch_DC_Lev
			{
				get { return mConnection.UBranch_DC_Lev; }
				set
				{
					if (mConnection.UBranch_DC_Lev == value) return;
					mConnection.UBranch_DC_Lev = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(204)]
            public bool IsVisibleUBranch_DC_Lev
            { get { return mConnection.IsActive(204); } }

            /// <summary>
            /// Starts the two TieRodBrace rows. It shares its label key with
            /// UBranch_DC_EndPlateMaterial but writes a different member of mConnection.
            /// </summary>
            [Property(205, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
			public string UBranch_DC_TieRod_PlateMaterial
			{
				get { return mConnection.UBranch_DC_TieRod_PlateMaterial; }
				set
				{
					if (mConnection.UBranch_DC_TieRod_PlateMaterial == value) return;
					mConnection.UBranch_DC_TieRod_PlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(205)]
            public bool IsVisibleUBranch_DC_TieRod_PlateMaterial
            { get { return mConnection.IsActive(205); } }

            /// <summary>
            /// The last row in this block, id 206 at OrderIndex 35. Its visibility, like every row
            /// above it, is decided by mConnection.IsActive with the same id.
            /// </summary>
            [Property(206, "LABEL_SER_0000002F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.375 in")]
			public Bentley.Structural.Units.Quantity UBranch_DC_TieRod_PlateThickness
			{
				get { return mConnection.UBranch_DC_TieRod_PlateThickness; }
				set
				{
					// The same guard as every setter above: an equal value returns before the
					// write, so NotifyPropertiesChanged runs only after an actual change.
					if (mConnection.UBranch_DC_TieRod_PlateThickness == value) return;
					mConnection.UBranch_DC_TieRod_PlateThickness = value;
					NotifyPropertiesChanged();
				}
			}

            [PropertyVisible(206)]
            public bool IsVisibleUBranch_DC_TieRod_PlateThickness
            { get { return mConnection.IsActive(206); } }

            #endregion
            }
         }
}
