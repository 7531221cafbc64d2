/*
 * Exposes one zone of the gusset plate connection inputs as editable properties, each one passing
 * straight through to the shared mConnection object. Each value property's getter reads the member
 * of the same name on mConnection. Its setter writes the value back only when it differs, then
 * calls NotifyPropertiesChanged. The numeric id in each Property attribute is reused by a
 * PropertyVisible member that asks mConnection.IsActive for that id, and by a PropertyValues list
 * for enum-backed inputs. Enum members are exposed as int, so their values line up with the
 * integer keys of those lists.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using LanguageStrings = ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesignVM.Connections
{
	public partial class GussetPlateTGB_VM : IConnectionViewModel
	{
        private partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel
        {
            
            #region CustomProperties
            
            #region LBranch_DC_EndTeeConnectorMaterial
            
  			/// <summary>
  			/// Only the visibility flag for id 411 is declared in this region. It returns whatever
  			/// mConnection.IsActive(411) gives and is recomputed on every read, because it is an
  			/// expression-bodied property with no stored field.
  			/// </summary>
  			[PropertyVisible(411)]
			public bool IsVisibleLBranch_DC_EndTeeConnectorMaterial => mConnection.IsActive(411);
            #endregion LBranch_DC_EndTeeConnectorMaterial

            #region LBranch_DC_EndTeeSection
            
            /// <summary>
            /// OrderIndex starts at 8 for id 412 and rises by one per id, so through id 438
            /// OrderIndex equals the id minus 404; for example, 429 gives 25.
            /// </summary>
            [Property(412, "LABEL_SER_00000076", typeof(LanguageStrings.ASStrings), OrderIndex = 8, Html = "SectionTEN", IsLeading = false)]
			public string LBranch_DC_EndTeeSection
			{
				// Nothing is cached in this view model, so every read goes to mConnection and sees
				// any change made there directly on the next access.
				get => mConnection.LBranch_DC_EndTeeSection;
	            
				set {
                // String == compares by value, so assigning the same text, or null when null is
                // already stored, returns here without writing or notifying.
                if (mConnection.LBranch_DC_EndTeeSection == value) return;

					mConnection.LBranch_DC_EndTeeSection = value;
					// The write comes before the notification, so any handler that re-reads
					// properties during NotifyPropertiesChanged already sees the new value.
					NotifyPropertiesChanged();
				}
			}
            
  			/// <summary>
  			/// Visibility for id 412 is taken from mConnection.IsActive(412) at the moment of
  			/// reading; nothing is stored here.
  			/// </summary>
  			[PropertyVisible(412)]
			public bool IsVisibleLBranch_DC_EndTeeSection => mConnection.IsActive(412);
            #endregion LBranch_DC_EndTeeSection

            #region LBranch_DC_EndTeePlateThickness
            
            /// <summary>
            /// QuantitySpecifications carries a millimetre string, here 10 mm, for this Quantity
            /// input. Every Quantity property in this region carries one, each with its own figure.
            /// </summary>
            [Property(413, "LABEL_SER_00000189", typeof(LanguageStrings.ASStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Quantity LBranch_DC_EndTeePlateThickness
			{
				// The Quantity is handed back exactly as mConnection returns it; no unit
				// conversion happens in this layer.
				get => mConnection.LBranch_DC_EndTeePlateThickness;
	            
				set {
                // Equality here uses Quantity's == operator, so whether two quantities count as
                // equal is decided by that type, not by this setter.
                if (mConnection.LBranch_DC_EndTeePlateThickness == value) return;

					mConnection.LBranch_DC_EndTeePlateThickness = value;
					NotifyPropertiesChanged();
				}
			}
            
  			[PropertyVisible(413)]
			public bool IsVisibleLBranch_DC_EndTeePlateThickness => mConnection.IsActive(413);
            #endregion LBranch_DC_EndTeePlateThickness

            #region LBranch_DC_EndFlangePlateThickness
            
            /// <summary>
            /// Follows the same pattern as the tee plate thickness, with 12 mm in its
            /// QuantitySpecifications and id 414 shared by the input and its visibility flag.
            /// </summary>
            [Property(414, "LABEL_SER_0000018A", typeof(LanguageStrings.ASStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
			[QuantitySpecifications("12 mm")]
			public Quantity LBranch_DC_EndFlangePlateThickness
			{
				get => mConnection.LBranch_DC_EndFlangePlateThickness;
	            
				set {
                if (mConnection.LBranch_DC_EndFlangePlateThickness == value) return;

					mConnection.LBranch_DC_EndFlangePlateThickness = value;
					NotifyPropertiesChanged();
				}
			}
            
  			[PropertyVisible(414)]
			public bool IsVisibleLBranch_DC_EndFlangePlateThickness => mConnection.IsActive(414);
            #endregion LBranch_DC_EndFlangePlateThickness

            #region LBranch_DC_EndPlateMaterial
            
            /// <summary>
            /// Id 415 at OrderIndex 11. Its Html value is the same one used by the cover plates
            /// material at id 418.
            /// </summary>
            [Property(415, "LABEL_SER_00000033", typeof(LanguageStrings.ASStrings), OrderIndex = 11, Html = "MaterialAS-NZS", IsLeading = false)]
			public string LBranch_DC_EndPlateMaterial
			{
				get => mConnection.LBranch_DC_EndPlateMaterial;
	            
				set {
                if (mConnection.LBranch_DC_EndPlateMaterial == value) return;

					mConnection.LBranch_DC_EndPlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}
            
  			[PropertyVisible(415)]
			public bool IsVisibleLBranch_DC_EndPlateMaterial => mConnection.IsActive(415);
            #endregion LBranch_DC_EndPlateMaterial

            #region LBranch_DC_EndPlateThickness
            
            [Property(416, "LABEL_SER_0000018B", typeof(LanguageStrings.ASStrings), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Quantity LBranch_DC_EndPlateThickness
			{
				// Reads and writes use the end plate member on mConnection, which is separate from
				// the tee and flange plate thickness members above.
				get => mConnection.LBranch_DC_EndPlateThickness;
	            
				set {
                if (mConnection.LBranch_DC_EndPlateThickness == value) return;

					mConnection.LBranch_DC_EndPlateThickness = value;
					NotifyPropertiesChanged();
				}
			}
            
  			[PropertyVisible(416)]
			public bool IsVisibleLBranch_DC_EndPlateThickness => mConnection.IsActive(416);
            #endregion LBranch_DC_EndPlateThickness

            #region LPlateType
            
            /// <summary>
            /// Exposed as int to match the integer keys in LPlateTypeList; the getter casts the
            /// stored PlateComponentType to its underlying number.
            /// </summary>
            [Property(417, "LABEL_SER_000000C1", typeof(LanguageStrings.ASStrings), OrderIndex = 13, Html = "PlateComponentType", IsLeading = false)]
			public int LPlateType
			{
				get => (int)mConnection.LPlateType;
				set {
					// The comparison uses the integer form, so setting the key that is already
					// stored (for example 1 when LPlateType is already 1) returns early.
					if ((int)mConnection.LPlateType == value) return;

					// A C# cast from int to an enum performs no range check, so a key other than
					// the listed 0 and 1 is stored unchanged as an undefined PlateComponentType
					// value.
					mConnection.LPlateType = (SteelFrameConnectionElements.PlateComponentType)value;
					NotifyPropertiesChanged();
				}
			}
        
            /// <summary>
            /// PropertyValues(417) links this list to LPlateType by id. Each read builds a new
            /// two-entry array of keys paired with localized labels.
            /// </summary>
            [PropertyValues(417)]
			public DisplayedKeyValuePair<int>[] LPlateTypeList
			{
				get
				{
					// Keys 0 and 1 are the integers that the LPlateType setter casts back into
					// PlateComponentType.
					return new DisplayedKeyValuePair<int>[]
					{
	                      new DisplayedKeyValuePair<int>( 0, LanguageStrings.ASStrings.DROPDOWN_SER_00000043),
	                      new DisplayedKeyValuePair<int>( 1, LanguageStrings.ASStrings.DROPDOWN_SER_00000044)
	                };
				}
			}

  			[PropertyVisible(417)]
			public bool IsVisibleLPlateType => mConnection.IsActive(417);
            #endregion LPlateType

            #region LBranch_DC_CoverPlatesMaterial
            
            /// <summary>
            /// A string pass-through like the end plate material, for id 418 at OrderIndex 14.
            /// </summary>
            [Property(418, "LABEL_SER_00000222", typeof(LanguageStrings.ASStrings), OrderIndex = 14, Html = "MaterialAS-NZS", IsLeading = false)]
			public string LBranch_DC_CoverPlatesMaterial
			{
				get => mConnection.LBranch_DC_CoverPlatesMaterial;
	            
				set {
                if (mConnection.LBranch_DC_CoverPlatesMaterial == value) return;

					mConnection.LBranch_DC_CoverPlatesMaterial = value;
					NotifyPropertiesChanged();
				}
			}
            
  			[PropertyVisible(418)]
			public bool IsVisibleLBranch_DC_CoverPlatesMaterial => mConnection.IsActive(418);
            #endregion LBranch_DC_CoverPlatesMaterial

            #region LBranch_DC_CoverPlatesSpliceGap
            
            /// <summary>
            /// Id 419 at OrderIndex 15. The setter keeps the same order as the other Quantity
            /// inputs: skip if equal, write, then notify.
            /// </summary>
            [Property(419, "LABEL_SER_0000021A", typeof(LanguageStrings.ASStrings), OrderIndex = 15, Html = "EndConnectionType", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Quantity LBranch_DC_CoverPlatesSpliceGap
			{
				get => mConnection.LBranch_DC_CoverPlatesSpliceGap;
	            
				set {
                if (mConnection.LBranch_DC_CoverPlatesSpliceGap == value) return;

					mConnection.LBranch_DC_CoverPlatesSpliceGap = value;
					NotifyPropertiesChanged();
				}
			}
            
  			[PropertyVisible(419)]
			public bool IsVisibleLBranch_DC_CoverPlatesSpliceGap => mConnection.IsActive(419);
            #endregion LBranch_DC_CoverPlatesSpliceGap

            #region LBranch_DC_CoverPlatesThickness
            
            [Property(420, "LABEL_SER_0000021C", typeof(LanguageStrings.ASStrings), OrderIndex = 16, Html = "EndConnectionType", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Quantity LBranch_DC_CoverPlatesThickness
			{
				// Thickness is read straight from mConnection. This layer applies no lower or
				// upper limit, so a zero or negative Quantity passes through to the model.
				get => mConnection.LBranch_DC_CoverPlatesThickness;
	            
				set {
                if (mConnection.LBranch_DC_CoverPlatesThickness == value) return;

					mConnection.LBranch_DC_CoverPlatesThickness = value;
					NotifyPropertiesChanged();
				}
			}
            
  			[PropertyVisible(420)]
			public bool IsVisibleLBranch_DC_CoverPlatesThickness => mConnection.IsActive(420);
            #endregion LBranch_DC_CoverPlatesThickness

            #region LBranch_DC_CoverPlatesComponentType
            
            /// <summary>
            /// Uses the same PlateComponentType cast and the same two dropdown labels as
            /// LPlateType, but reads and writes a separate member on mConnection.
            /// </summary>
            [Property(421, "LABEL_SER_00000223", typeof(LanguageStrings.ASStrings), OrderIndex = 17, Html = "PlateComponentType", IsLeading = false)]
			public int LBranch_DC_CoverPlatesComponentType
			{
				get => (int)mConnection.LBranch_DC_CoverPlatesComponentType;
				set {
					if ((int)mConnection.LBranch_DC_CoverPlatesComponentType == value) return;

					mConnection.LBranch_DC_CoverPlatesComponentType = (SteelFrameConnectionElements.PlateComponentType)value;
					NotifyPropertiesChanged();
				}
			}
        
            /// <summary>
            /// Rebuilt on every read like LPlateTypeList, and its entries match that list key for
            /// key.
            /// </summary>
            [PropertyValues(421)]
			public DisplayedKeyValuePair<int>[] LBranch_DC_CoverPlatesComponentTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
	                      new DisplayedKeyValuePair<int>( 0, LanguageStrings.ASStrings.DROPDOWN_SER_00000043),
	                      new DisplayedKeyValuePair<int>( 1, LanguageStrings.ASStrings.DROPDOWN_SER_00000044)
	                };
				}
			}

  			[PropertyVisible(421)]
			public bool IsVisibleLBranch_DC_CoverPlatesComponentType => mConnection.IsActive(421);
            #endregion LBranch_DC_CoverPlatesComponentType

            #region LBranch_DC_EndWeld
            
            /// <summary>
            /// Weld inputs 422 to 426 share the FilletWeldsAS Html value, except 424, whose
            /// Property attribute sets no Html at all.
            /// </summary>
            [Property(422, "LABEL_SER_0000008E", typeof(LanguageStrings.ASStrings), OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
			public string LBranch_DC_EndWeld
			{
				get => mConnection.LBranch_DC_EndWeld;
	            
				set {
                if (mConnection.LBranch_DC_EndWeld == value) return;

					mConnection.LBranch_DC_EndWeld = value;
					NotifyPropertiesChanged();
				}
			}
            
  			/// <summary>
  			/// Visibility for the end weld follows mConnection.IsActive(422) and is independent of
  			/// the flags for the weld size and weld type.
  			/// </summary>
  			[PropertyVisible(422)]
			public bool IsVisibleLBranch_DC_EndWeld => mConnection.IsActive(422);
            #endregion LBranch_DC_EndWeld

            #region LBranch_DC_EndWeldSize
            
            [Property(423, "LABEL_SER_00000245", typeof(LanguageStrings.ASStrings), OrderIndex = 19, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecifications("6 mm")]
			public Quantity LBranch_DC_EndWeldSize
			{
				get => mConnection.LBranch_DC_EndWeldSize;
	            
				set {
                if (mConnection.LBranch_DC_EndWeldSize == value) return;

					mConnection.LBranch_DC_EndWeldSize = value;
					NotifyPropertiesChanged();
				}
			}
            
  			[PropertyVisible(423)]
			public bool IsVisibleLBranch_DC_EndWeldSize => mConnection.IsActive(423);
            #endregion LBranch_DC_EndWeldSize

            #region LBranch_DC_EndWeldType
            
            /// <summary>
            /// No Html is given here, unlike the neighbouring inputs. The int is cast to
            /// WeldTypeDraw rather than PlateComponentType.
            /// </summary>
            [Property(424, "LABEL_SER_00000219", typeof(LanguageStrings.ASStrings), OrderIndex = 20, IsLeading = false)]
			public int LBranch_DC_EndWeldType
			{
				get => (int)mConnection.LBranch_DC_EndWeldType;
				set {
					if ((int)mConnection.LBranch_DC_EndWeldType == value) return;

					// As with the other enum setters, the cast accepts any int, including values
					// other than the 0 and 1 offered in LBranch_DC_EndWeldTypeList.
					mConnection.LBranch_DC_EndWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
					NotifyPropertiesChanged();
				}
			}
        
            [PropertyValues(424)]
			public DisplayedKeyValuePair<int>[] LBranch_DC_EndWeldTypeList
			{
				get
				{
					// Two options with keys 0 and 1, each paired with a localized dropdown string.
					return new DisplayedKeyValuePair<int>[]
					{
	                      new DisplayedKeyValuePair<int>( 0, LanguageStrings.ASStrings.DROPDOWN_SER_0000002F),
	                      new DisplayedKeyValuePair<int>( 1, LanguageStrings.ASStrings.DROPDOWN_SER_00000030)
	                };
				}
			}

  			[PropertyVisible(424)]
			public bool IsVisibleLBranch_DC_EndWeldType => mConnection.IsActive(424);
            #endregion LBranch_DC_EndWeldType

            #region LBranch_DC_EndTeeStemFlangeWeldSize
            
            [Property(425, "LABEL_SER_0000018D", typeof(LanguageStrings.ASStrings), OrderIndex = 21, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecifications("8 mm")]
			public Quantity LBranch_DC_EndTeeStemFlangeWeldSize
			{
				get => mConnection.LBranch_DC_EndTeeStemFlangeWeldSize;
	            
				set {
                if (mConnection.LBranch_DC_EndTeeStemFlangeWeldSize == value) return;

					mConnection.LBranch_DC_EndTeeStemFlangeWeldSize = value;
					NotifyPropertiesChanged();
				}
			}
            
  			[PropertyVisible(425)]
			public bool IsVisibleLBranch_DC_EndTeeStemFlangeWeldSize => mConnection.IsActive(425);
            #endregion LBranch_DC_EndTeeStemFlangeWeldSize

            #region LBranch_DC_EndPlateBraceWeldClearance
            
            [Property(426, "LABEL_SER_0000018E", typeof(LanguageStrings.ASStrings), OrderIndex = 22, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecifications("5 mm")]
			public Quantity LBranch_DC_EndPlateBraceWeldClearance
			{
				get => mConnection.LBranch_DC_EndPlateBraceWeldClearance;
	            
				set {
                if (mConnection.LBranch_DC_EndPlateBraceWeldClearance == value) return;

					mConnection.LBranch_DC_EndPlateBraceWeldClearance = value;
					NotifyPropertiesChanged();
				}
			}
            
  			[PropertyVisible(426)]
			public bool IsVisibleLBranch_DC_EndPlateBraceWeldClearance => mConnection.IsActive(426);
            #endregion LBranch_DC_EndPlateBraceWeldClearance

            #region LBranchDirectlyWeldReturn
            
            /// <summary>
            /// A bool input. Only a change from true to false or from false to true gets past the
            /// comparison to the write and the notification.
            /// </summary>
            [Property(427, "LABEL_SER_0000018F", typeof(LanguageStrings.ASStrings), OrderIndex = 23, Html = "WeldReturn", IsLeading = false)]
			public bool LBranchDirectlyWeldReturn
			{
				get => mConnection.LBranchDirectlyWeldReturn;
	            
				set {
                if (mConnection.LBranchDirectlyWeldReturn == value) return;

					mConnection.LBranchDirectlyWeldReturn = value;
					NotifyPropertiesChanged();
				}
			}
            
  			[PropertyVisible(427)]
			public bool IsVisibleLBranchDirectlyWeldReturn => mConnection.IsActive(427);
            #endregion LBranchDirectlyWeldReturn

            #region LBranchDirectlyBoltedEndPlateSlottedWeldLength
            
            /// <summary>
            /// Id 428 carries 100 mm in QuantitySpecifications, the largest figure in this region.
            /// </summary>
            [Property(428, "LABEL_SER_00000246", typeof(LanguageStrings.ASStrings), OrderIndex = 24, Html = "SlottedWeldLength", IsLeading = false)]
			[QuantitySpecifications("100 mm")]
			public Quantity LBranchDirectlyBoltedEndPlateSlottedWeldLength
			{
				get => mConnection.LBranchDirectlyBoltedEndPlateSlottedWeldLength;
	            
				set {
                if (mConnection.LBranchDirectlyBoltedEndPlateSlottedWeldLength == value) return;

					mConnection.LBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
					NotifyPropertiesChanged();
				}
			}
            
  			/// <summary>
  			/// Visibility is read from IsActive(428) whenever the editor asks, so it changes as
  			/// soon as mConnection reports a different activity state.
  			/// </summary>
  			[PropertyVisible(428)]
			public bool IsVisibleLBranchDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(428);
            #endregion LBranchDirectlyBoltedEndPlateSlottedWeldLength

            #region LBranch_DC_Bolts_bolt
            
            /// <summary>
            /// Bolt selection is a plain string pass-through; the hole type and slot direction for
            /// this bolt follow at ids 430 and 431.
            /// </summary>
            [Property(429, "LABEL_SER_0000003A", typeof(LanguageStrings.ASStrings), OrderIndex = 25, Html = "BoltsAS", IsLeading = false)]
			public string LBranch_DC_Bolts_bolt
			{
				get => mConnection.LBranch_DC_Bolts_bolt;
	            
				set {
                if (mConnection.LBranch_DC_Bolts_bolt == value) return;

					mConnection.LBranch_DC_Bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}
            
  			[PropertyVisible(429)]
			public bool IsVisibleLBranch_DC_Bolts_bolt => mConnection.IsActive(429);
            #endregion LBranch_DC_Bolts_bolt

            #region LBranch_DC_Bolts_bolt_HT
            
            /// <summary>
            /// Stores a HoleTypes value. Its companion list offers four keys, 0 to 3, the same as
            /// the gusset hole type list at id 432.
            /// </summary>
            [Property(430, "LABEL_SER_00000177", typeof(LanguageStrings.ASStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LBranch_DC_Bolts_bolt_HT
			{
				// The getter casts the stored HoleTypes to int, so the editor receives the same
				// number that appears as a key in LBranch_DC_Bolts_bolt_HTList.
				get => (int)mConnection.LBranch_DC_Bolts_bolt_HT;
				set {
					if ((int)mConnection.LBranch_DC_Bolts_bolt_HT == value) return;

					mConnection.LBranch_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}
        
            [PropertyValues(430)]
			public DisplayedKeyValuePair<int>[] LBranch_DC_Bolts_bolt_HTList
			{
				get
				{
					// Four entries with keys 0 to 3 and the same labels as
					// LGusset_DC_Bolts_bolt_HTList, so both hole type inputs offer the same
					// choices.
					return new DisplayedKeyValuePair<int>[]
					{
	                      new DisplayedKeyValuePair<int>( 0, LanguageStrings.ASStrings.DROPDOWN_SER_0000000D),
	                      new DisplayedKeyValuePair<int>( 1, LanguageStrings.ASStrings.DROPDOWN_SER_0000000E),
	                      new DisplayedKeyValuePair<int>( 2, LanguageStrings.ASStrings.DROPDOWN_SER_0000000F),
	                      new DisplayedKeyValuePair<int>( 3, LanguageStrings.ASStrings.DROPDOWN_SER_00000010)
	                };
				}
			}

  			[PropertyVisible(430)]
			public bool IsVisibleLBranch_DC_Bolts_bolt_HT => mConnection.IsActive(430);
            #endregion LBranch_DC_Bolts_bolt_HT

            #region LBranch_DC_Bolts_bolt_VertSlot
            
            /// <summary>
            /// Cast to SlotDirection on write. The list below maps key 0 to DROPDOWN_SER_0000005C
            /// and key 1 to DROPDOWN_SER_0000005B, which is the reverse of their label order.
            /// </summary>
            [Property(431, "LABEL_SER_00000178", typeof(LanguageStrings.ASStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LBranch_DC_Bolts_bolt_VertSlot
			{
				get => (int)mConnection.LBranch_DC_Bolts_bolt_VertSlot;
				set {
					if ((int)mConnection.LBranch_DC_Bolts_bolt_VertSlot == value) return;

					mConnection.LBranch_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
        
            [PropertyValues(431)]
			public DisplayedKeyValuePair<int>[] LBranch_DC_Bolts_bolt_VertSlotList
			{
				get
				{
					// C# allows a trailing comma after the last entry of an array initializer and
					// adds no element for it, so this array still has two entries.
					return new DisplayedKeyValuePair<int>[]
					{
	                      new DisplayedKeyValuePair<int>( 0, LanguageStrings.ASStrings.DROPDOWN_SER_0000005C),
	                      new DisplayedKeyValuePair<int>( 1, LanguageStrings.ASStrings.DROPDOWN_SER_0000005B),
	                };
				}
			}

  			[PropertyVisible(431)]
			public bool IsVisibleLBranch_DC_Bolts_bolt_VertSlot => mConnection.IsActive(431);
            #endregion LBranch_DC_Bolts_bolt_VertSlot

            #region LGusset_DC_Bolts_bolt_HT
            
            /// <summary>
            /// The gusset-side counterpart of the branch hole type at id 430. It writes
            /// LGusset_DC_Bolts_bolt_HT on mConnection and offers the same four options.
            /// </summary>
            [Property(432, "LABEL_SER_00000224", typeof(LanguageStrings.ASStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LGusset_DC_Bolts_bolt_HT
			{
				get => (int)mConnection.LGusset_DC_Bolts_bolt_HT;
				set {
					if ((int)mConnection.LGusset_DC_Bolts_bolt_HT == value) return;

					mConnection.LGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}
        
            [PropertyValues(432)]
			public DisplayedKeyValuePair<int>[] LGusset_DC_Bolts_bolt_HTList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
	                      new DisplayedKeyValuePair<int>( 0, LanguageStrings.ASStrings.DROPDOWN_SER_0000000D),
	                      new DisplayedKeyValuePair<int>( 1, LanguageStrings.ASStrings.DROPDOWN_SER_0000000E),
	                      new DisplayedKeyValuePair<int>( 2, LanguageStrings.ASStrings.DROPDOWN_SER_0000000F),
	                      new DisplayedKeyValuePair<int>( 3, LanguageStrings.ASStrings.DROPDOWN_SER_00000010)
	                };
				}
			}

  			[PropertyVisible(432)]
			public bool IsVisibleLGusset_DC_Bolts_bolt_HT => mConnection.IsActive(432);
            #endregion LGusset_DC_Bolts_bolt_HT

            #region LGusset_DC_Bolts_bolt_VertSlot
            
            /// <summary>
            /// The gusset slot direction at id 433 mirrors id 431 and shares its two dropdown
            /// labels and keys.
            /// </summary>
            [Property(433, "LABEL_SER_00000225", typeof(LanguageStrings.ASStrings), OrderIndex = 29, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LGusset_DC_Bolts_bolt_VertSlot
			{
				get => (int)mConnection.LGusset_DC_Bolts_bolt_VertSlot;
				set {
					if ((int)mConnection.LGusset_DC_Bolts_bolt_VertSlot == value) return;

					mConnection.LGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
        
            [PropertyValues(433)]
			public DisplayedKeyValuePair<int>[] LGusset_DC_Bolts_bolt_VertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
	                      new DisplayedKeyValuePair<int>( 0, LanguageStrings.ASStrings.DROPDOWN_SER_0000005C),
	                      new DisplayedKeyValuePair<int>( 1, LanguageStrings.ASStrings.DROPDOWN_SER_0000005B),
	                };
				}
			}

  			[PropertyVisible(433)]
			public bool IsVisibleLGusset_DC_Bolts_bolt_VertSlot => mConnection.IsActive(433);
            #endregion LGusset_DC_Bolts_bolt_VertSlot

            #region LBranch_DC_Bolts_ncol
            
            /// <summary>
            /// The bolt column count is a plain int with no range check here. Zero or negative
            /// values go straight to mConnection whenever they differ from the stored count.
            /// </summary>
            [Property(434, "LABEL_SER_00000191", typeof(LanguageStrings.ASStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
			public int LBranch_DC_Bolts_ncol
			{
				get => mConnection.LBranch_DC_Bolts_ncol;
	            
				set {
                if (mConnection.LBranch_DC_Bolts_ncol == value) return;

					mConnection.LBranch_DC_Bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}
            
  			[PropertyVisible(434)]
			public bool IsVisibleLBranch_DC_Bolts_ncol => mConnection.IsActive(434);
            #endregion LBranch_DC_Bolts_ncol

            #region LBranch_DC_Bolts_nrow
            
            /// <summary>
            /// The row count is handled the same way as the column count at id 434, with no limit
            /// applied in this layer.
            /// </summary>
            [Property(435, "LABEL_SER_00000192", typeof(LanguageStrings.ASStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
			public int LBranch_DC_Bolts_nrow
			{
				get => mConnection.LBranch_DC_Bolts_nrow;
	            
				set {
                if (mConnection.LBranch_DC_Bolts_nrow == value) return;

					mConnection.LBranch_DC_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}
            
  			[PropertyVisible(435)]
			public bool IsVisibleLBranch_DC_Bolts_nrow => mConnection.IsActive(435);
            #endregion LBranch_DC_Bolts_nrow

            #region LBranch_DC_Bolts_spaH
            
            /// <summary>
            /// Spacing inputs 436 and 437 both carry 70 mm in QuantitySpecifications and sit in the
            /// BoltsGroupAS group with the counts above.
            /// </summary>
            [Property(436, "LABEL_SER_00000121", typeof(LanguageStrings.ASStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Quantity LBranch_DC_Bolts_spaH
			{
				get => mConnection.LBranch_DC_Bolts_spaH;
	            
				set {
                if (mConnection.LBranch_DC_Bolts_spaH == value) return;

					mConnection.LBranch_DC_Bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}
            
  			[PropertyVisible(436)]
			public bool IsVisibleLBranch_DC_Bolts_spaH => mConnection.IsActive(436);
            #endregion LBranch_DC_Bolts_spaH

            #region LBranch_DC_Bolts_spaV
            
            [Property(437, "LABEL_SER_00000193", typeof(LanguageStrings.ASStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Quantity LBranch_DC_Bolts_spaV
			{
				get => mConnection.LBranch_DC_Bolts_spaV;
	            
				set {
                if (mConnection.LBranch_DC_Bolts_spaV == value) return;

					mConnection.LBranch_DC_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
            
  			[PropertyVisible(437)]
			public bool IsVisibleLBranch_DC_Bolts_spaV => mConnection.IsActive(437);
            #endregion LBranch_DC_Bolts_spaV

            #region LBranch_DC_Leh
            
            /// <summary>
            /// Id 438 at OrderIndex 34 closes the sequence. This region declares only the value
            /// property, with no IsVisible member beside it.
            /// </summary>
            [Property(438, "LABEL_SER_00000194", typeof(LanguageStrings.ASStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity LBranch_DC_Leh
			{
				get => mConnection.LBranch_DC_Leh;
	            
				set {
                // As in every setter here, an equal value skips both the write and the
                // notification, so entering the same figure again causes no refresh.
                if (mConnection.LBranch_DC_Leh == value) return;

					mConnection.LBranch_DC_Leh = value;
					NotifyPropertiesChanged();
				}
			}
            #endregion LBranch_DC_Leh

            #endregion CustomProperties
        }
	}

}
