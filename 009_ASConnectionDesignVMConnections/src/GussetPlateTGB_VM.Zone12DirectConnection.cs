/*
 * Exposes one zone of the GussetPlateTGB_VM property editor, covering attribute IDs 180 to 206, as
 * properties that read and write straight through to mConnection. Each editable row is a property
 * tagged with PropertyAttribute. Its getter returns the connection's value, and its setter returns
 * early on an equal value, otherwise writing the value and then calling NotifyPropertiesChanged.
 * Every row has a PropertyVisible getter that asks mConnection.IsActive with the same ID, so
 * visibility is computed on demand and never stored here. Enum-backed rows are exposed as int: a
 * PropertyValues array supplies the keys the editor may pick, the setter casts the key to the
 * enum, and the getter turns it back with Convert.ToInt32. These members hold no values of their
 * own, so every read and write lands on mConnection.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace ASConnectionDesignVM.Connections
{
   public partial class GussetPlateTGB_VM : IConnectionViewModel
   {
      #region Nested Classes
      private partial class GussetPlateTGB_VM_Zone12 : RegionZoneViewModel
      {
         #region U branch gusset splices with angles settings
         /// <summary>
         /// The visibility getter for id 180 has no editable property with id 180 in this region.
         /// The number on PropertyVisible, PropertyAttribute and PropertyValues is what ties a row,
         /// its choices and its visibility together, so IDs must stay unique and matched.
         /// </summary>
         [PropertyVisible(180)]
         public bool IsVisibleUBranch_WithAngles
         {
            // The flag is read from mConnection on every call, with no caching, so the row's
            // visibility follows whatever state the connection holds at the moment it is asked.
            get { return mConnection.IsActive(180); }
         }
         #endregion


         #region U branch gusset splices with plates settings
         /// <summary>
         /// OrderIndex rises by one with each ID in this region, from 5 at ID 181 to 30 at ID 206.
         /// A row inserted between them needs its own value, and the later ones must shift to keep
         /// that one-to-one run.
         /// </summary>
         [PropertyAttribute(181, "LABEL_SER_00000186", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 5, Html = "GussetSplices", IsLeading = false)]
         public bool UBranch_WithPlates
         {
            // The flag comes straight from mConnection, so a change made to the connection
            // elsewhere shows here without any copy to refresh.
            get
            {
               return mConnection.UBranch_WithPlates;
            }
            set
            {
               // Assigning the current value returns before any write, so a binding that pushes
               // back an unchanged value raises no change notification.
               if (mConnection.UBranch_WithPlates == value) { return; }
               mConnection.UBranch_WithPlates = value;
               // Notification comes after the write, so any listener that reads back through these
               // getters sees the new value and not the old one.
               NotifyPropertiesChanged();
            }
         }
         /// <summary>
         /// Visibility for the plates toggle comes only from IsActive(181); the toggle's own value
         /// plays no part in it within this class.
         /// </summary>
         [PropertyVisible(181)]
         public bool IsVisibleUBranch_WithPlates
         {
            get { return mConnection.IsActive(181); }
         }

         /// <summary>
         /// The value is stored as an EndTeeConnectorType on mConnection but exposed as int, so it
         /// can bind to the keyed list under PropertyValues(182).
         /// </summary>
         [PropertyAttribute(182, "LABEL_SER_00000188", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
         public int UBranch_DC_EndTeeConnectorType
         {
            get
            {
               // Convert.ToInt32 yields the enum's number, which is the key the editor matches
               // against the list. For example, a stored value of 1 selects the entry keyed 1.
               return Convert.ToInt32(mConnection.UBranch_DC_EndTeeConnectorType);
            }
            set
            {
               // The incoming int is cast before comparing, so the check runs against enum values.
               // The cast itself takes any int, while the list below offers only 0 and 1.
               if (mConnection.UBranch_DC_EndTeeConnectorType == (EndTeeConnectorType)value) { return; }
               mConnection.UBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
               NotifyPropertiesChanged();
            }
         }
         /// <summary>
         /// Keys here must equal the numbers the setter casts to EndTeeConnectorType. The resource
         /// text beside each key is only what the editor shows for it.
         /// </summary>
         [PropertyValues(182)]
         public General.Core.DisplayedKeyValuePair<int>[] UBranch_DC_EndTeeConnectorTypeList
         {
            get
            {
               // A new array is built on every get, so no caller shares or can alter a cached
               // list.
               return new General.Core.DisplayedKeyValuePair<int>[] {
               new General.Core.DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000066),
               new General.Core.DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000067)
               };
            }
         }
         /// <summary>
         /// IsActive(182) decides visibility on its own; the current connector type chosen in this
         /// row does not feed into it here.
         /// </summary>
         [PropertyVisible(182)]
         public bool IsVisibleUBranch_DC_EndTeeConnectorType
         {
            get { return mConnection.IsActive(182); }
         }

         /// <summary>
         /// Material is text passed through as given. The same label resource is reused by the
         /// end-plate material row at ID 187.
         /// </summary>
         [PropertyAttribute(183, "LABEL_SER_00000033", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 7, Html = "MaterialAS-NZS", IsLeading = false)]
         public string UBranch_DC_EndTeeConnectorMaterial
         {
            get
            {
               return mConnection.UBranch_DC_EndTeeConnectorMaterial;
            }
            set
            {
               // String == compares contents, so re-entering identical text, or null over null,
               // returns early without notifying.
               if (mConnection.UBranch_DC_EndTeeConnectorMaterial == value) { return; }
               mConnection.UBranch_DC_EndTeeConnectorMaterial = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(183)]
         public bool IsVisibleUBranch_DC_EndTeeConnectorMaterial
         {
            get { return mConnection.IsActive(183); }
         }

         /// <summary>
         /// No lookup or check of the section name happens here; the text reaches mConnection
         /// exactly as entered.
         /// </summary>
         [PropertyAttribute(184, "LABEL_SER_00000076", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 8, Html = "SectionTEN", IsLeading = false)]
         public string UBranch_DC_EndTeeSection
         {
            get
            {
               return mConnection.UBranch_DC_EndTeeSection;
            }
            set
            {
               if (mConnection.UBranch_DC_EndTeeSection == value) { return; }
               mConnection.UBranch_DC_EndTeeSection = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(184)]
         public bool IsVisibleUBranch_DC_EndTeeSection
         {
            get { return mConnection.IsActive(184); }
         }

         /// <summary>
         /// The setter's early return relies on Quantity's == operator to decide whether the
         /// thickness has changed.
         /// </summary>
         [QuantitySpecifications("10 mm")]
         [PropertyAttribute(185, "LABEL_SER_00000189", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
         public Quantity UBranch_DC_EndTeePlateThickness
         {
            get
            {
               return mConnection.UBranch_DC_EndTeePlateThickness;
            }
            set
            {
               // Whether a thickness given in another unit counts as equal here is up to
               // Quantity's == operator, not this code.
               if (mConnection.UBranch_DC_EndTeePlateThickness == value) { return; }
               mConnection.UBranch_DC_EndTeePlateThickness = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(185)]
         public bool IsVisibleUBranch_DC_EndTeePlateThickness
         {
            get { return mConnection.IsActive(185); }
         }

         /// <summary>
         /// Same pass-through pattern as the tee plate thickness, tied to ID 186. Its
         /// QuantitySpecifications text is 12 mm where the neighbouring thickness rows carry 10 mm.
         /// </summary>
         [QuantitySpecifications("12 mm")]
         [PropertyAttribute(186, "LABEL_SER_0000018A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
         public Quantity UBranch_DC_EndFlangePlateThickness
         {
            get
            {
               return mConnection.UBranch_DC_EndFlangePlateThickness;
            }
            set
            {
               if (mConnection.UBranch_DC_EndFlangePlateThickness == value) { return; }
               mConnection.UBranch_DC_EndFlangePlateThickness = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(186)]
         public bool IsVisibleUBranch_DC_EndFlangePlateThickness
         {
            get { return mConnection.IsActive(186); }
         }

         /// <summary>
         /// Shares label resource LABEL_SER_00000033 with the tee material row at ID 183, but
         /// writes to its own field on mConnection.
         /// </summary>
         [PropertyAttribute(187, "LABEL_SER_00000033", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 11, Html = "MaterialAS-NZS", IsLeading = false)]
         public string UBranch_DC_EndPlateMaterial
         {
            get
            {
               return mConnection.UBranch_DC_EndPlateMaterial;
            }
            set
            {
               if (mConnection.UBranch_DC_EndPlateMaterial == value) { return; }
               mConnection.UBranch_DC_EndPlateMaterial = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(187)]
         public bool IsVisibleUBranch_DC_EndPlateMaterial
         {
            get { return mConnection.IsActive(187); }
         }

         /// <summary>
         /// Pairs with ID 187's material. Each has its own visibility ID, so mConnection can show
         /// one without the other.
         /// </summary>
         [QuantitySpecifications("10 mm")]
         [PropertyAttribute(188, "LABEL_SER_0000018B", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false)]
         public Quantity UBranch_DC_EndPlateThickness
         {
            get
            {
               return mConnection.UBranch_DC_EndPlateThickness;
            }
            set
            {
               if (mConnection.UBranch_DC_EndPlateThickness == value) { return; }
               mConnection.UBranch_DC_EndPlateThickness = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(188)]
         public bool IsVisibleUBranch_DC_EndPlateThickness
         {
            get { return mConnection.IsActive(188); }
         }

         /// <summary>
         /// PlateComponentType is exposed as int. The same two-key list is offered again for the
         /// cover plates row at ID 193.
         /// </summary>
         [PropertyAttribute(189, "LABEL_SER_000000C1", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 13, Html = "PlateComponentType", IsLeading = false)]
         public int UPlateType
         {
            get
            {
               // The value returned is the enum's number. For example, a stored value of 0
               // highlights the entry keyed 0 in UPlateTypeList.
               return Convert.ToInt32(mConnection.UPlateType);
            }
            set
            {
               // The cast maps the chosen key straight onto PlateComponentType. Picking the entry
               // keyed 1 stores (PlateComponentType)1, and the getter then returns 1.
               if (mConnection.UPlateType == (PlateComponentType)value) { return; }
               mConnection.UPlateType = (PlateComponentType)value;
               NotifyPropertiesChanged();
            }
         }
         /// <summary>
         /// The entries match UBranch_DC_CoverPlatesComponentTypeList. Editing one list without the
         /// other makes the two rows offer different choices over the same enum.
         /// </summary>
         [PropertyValues(189)]
         public General.Core.DisplayedKeyValuePair<int>[] UPlateTypeList
         {
            get
            {
               return new General.Core.DisplayedKeyValuePair<int>[] {
               new General.Core.DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000043),
               new General.Core.DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000044)
               };
            }
         }
         [PropertyVisible(189)]
         public bool IsVisibleUPlateType
         {
            get { return mConnection.IsActive(189); }
         }

         /// <summary>
         /// Cover plate material is free text like the other material rows, with its own label and
         /// visibility ID 190.
         /// </summary>
         [PropertyAttribute(190, "LABEL_SER_00000222", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 14, Html = "MaterialAS-NZS", IsLeading = false)]
         public string UBranch_DC_CoverPlatesMaterial
         {
            get
            {
               return mConnection.UBranch_DC_CoverPlatesMaterial;
            }
            set
            {
               if (mConnection.UBranch_DC_CoverPlatesMaterial == value) { return; }
               mConnection.UBranch_DC_CoverPlatesMaterial = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(190)]
         public bool IsVisibleUBranch_DC_CoverPlatesMaterial
         {
            get { return mConnection.IsActive(190); }
         }

         /// <summary>
         /// The splice gap goes through unchanged; the setter checks no range, so a zero gap is
         /// stored as given.
         /// </summary>
         [QuantitySpecifications("10 mm")]
         [PropertyAttribute(191, "LABEL_SER_0000021A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 15, Html = "EndConnectionType", IsLeading = false)]
         public Quantity UBranch_DC_CoverPlatesSpliceGap
         {
            get
            {
               return mConnection.UBranch_DC_CoverPlatesSpliceGap;
            }
            set
            {
               if (mConnection.UBranch_DC_CoverPlatesSpliceGap == value) { return; }
               mConnection.UBranch_DC_CoverPlatesSpliceGap = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(191)]
         public bool IsVisibleUBranch_DC_CoverPlatesSpliceGap
         {
            get { return mConnection.IsActive(191); }
         }

         /// <summary>
         /// The thickness goes to mConnection as given, with only the equality check in between.
         /// </summary>
         [QuantitySpecifications("10 mm")]
         [PropertyAttribute(192, "LABEL_SER_0000021C", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 16, Html = "EndConnectionType", IsLeading = false)]
         public Quantity UBranch_DC_CoverPlatesThickness
         {
            get
            {
               return mConnection.UBranch_DC_CoverPlatesThickness;
            }
            set
            {
               if (mConnection.UBranch_DC_CoverPlatesThickness == value) { return; }
               mConnection.UBranch_DC_CoverPlatesThickness = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(192)]
         public bool IsVisibleUBranch_DC_CoverPlatesThickness
         {
            get { return mConnection.IsActive(192); }
         }

         /// <summary>
         /// Converted to and from PlateComponentType in the same way as UPlateType, but it targets
         /// the cover plates field.
         /// </summary>
         [PropertyAttribute(193, "LABEL_SER_00000223", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 17, Html = "PlateComponentType", IsLeading = false)]
         public int UBranch_DC_CoverPlatesComponentType
         {
            get
            {
               return Convert.ToInt32(mConnection.UBranch_DC_CoverPlatesComponentType);
            }
            set
            {
               // Cast first and then compared, so an int with no matching list entry is still
               // written if it differs from the stored enum value.
               if (mConnection.UBranch_DC_CoverPlatesComponentType == (PlateComponentType)value) { return; }
               mConnection.UBranch_DC_CoverPlatesComponentType = (PlateComponentType)value;
               NotifyPropertiesChanged();
            }
         }
         /// <summary>
         /// Keys 0 and 1 must line up with PlateComponentType numbers, as in UPlateTypeList.
         /// </summary>
         [PropertyValues(193)]
         public General.Core.DisplayedKeyValuePair<int>[] UBranch_DC_CoverPlatesComponentTypeList
         {
            get
            {
               return new General.Core.DisplayedKeyValuePair<int>[] {
               new General.Core.DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000043),
               new General.Core.DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000044)
               };
            }
         }
         [PropertyVisible(193)]
         public bool IsVisibleUBranch_DC_CoverPlatesComponentType
         {
            get { return mConnection.IsActive(193); }
         }

         /// <summary>
         /// The weld is held as text. The setter does nothing to check that the weld size row at ID
         /// 195 agrees with it.
         /// </summary>
         [PropertyAttribute(194, "LABEL_SER_0000008E", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
         public string UBranch_DC_EndWeld
         {
            get
            {
               return mConnection.UBranch_DC_EndWeld;
            }
            set
            {
               if (mConnection.UBranch_DC_EndWeld == value) { return; }
               mConnection.UBranch_DC_EndWeld = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(194)]
         public bool IsVisibleUBranch_DC_EndWeld
         {
            get { return mConnection.IsActive(194); }
         }

         /// <summary>
         /// Weld size is a separate Quantity row. It is not derived from the weld text above, so
         /// the two can be set independently.
         /// </summary>
         [QuantitySpecifications("6 mm")]
         [PropertyAttribute(195, "LABEL_SER_00000245", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 19, Html = "FilletWeldsAS", IsLeading = false)]
         public Quantity UBranch_DC_EndWeldSize
         {
            get
            {
               return mConnection.UBranch_DC_EndWeldSize;
            }
            set
            {
               if (mConnection.UBranch_DC_EndWeldSize == value) { return; }
               mConnection.UBranch_DC_EndWeldSize = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(195)]
         public bool IsVisibleUBranch_DC_EndWeldSize
         {
            get { return mConnection.IsActive(195); }
         }

         /// <summary>
         /// This row's PropertyAttribute carries no Html value, unlike the rest of the region. The
         /// int is converted to and from WeldTypeDraw.
         /// </summary>
         [PropertyAttribute(196, "LABEL_SER_00000219", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 20, IsLeading = false)]
         public int UBranch_DC_EndWeldType
         {
            get
            {
               return Convert.ToInt32(mConnection.UBranch_DC_EndWeldType);
            }
            set
            {
               // The cast to WeldTypeDraw takes place before the comparison, so choosing the key
               // already stored returns early.
               if (mConnection.UBranch_DC_EndWeldType == (WeldTypeDraw)value) { return; }
               mConnection.UBranch_DC_EndWeldType = (WeldTypeDraw)value;
               NotifyPropertiesChanged();
            }
         }
         /// <summary>
         /// Two keys, 0 and 1, which the setter casts straight to WeldTypeDraw.
         /// </summary>
         [PropertyValues(196)]
         public General.Core.DisplayedKeyValuePair<int>[] UBranch_DC_EndWeldTypeList
         {
            get
            {
               return new General.Core.DisplayedKeyValuePair<int>[] {
               new General.Core.DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000002F),
               new General.Core.DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000030)
               };
            }
         }
         [PropertyVisible(196)]
         public bool IsVisibleUBranch_DC_EndWeldType
         {
            get { return mConnection.IsActive(196); }
         }

         /// <summary>
         /// Stem-to-flange weld size for the tee, passed to mConnection without any link to the end
         /// weld size row.
         /// </summary>
         [QuantitySpecifications("8 mm")]
         [PropertyAttribute(197, "LABEL_SER_0000018D", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 21, Html = "FilletWeldsAS", IsLeading = false)]
         public Quantity UBranch_DC_EndTeeStemFlangeWeldSize
         {
            get
            {
               return mConnection.UBranch_DC_EndTeeStemFlangeWeldSize;
            }
            set
            {
               if (mConnection.UBranch_DC_EndTeeStemFlangeWeldSize == value) { return; }
               mConnection.UBranch_DC_EndTeeStemFlangeWeldSize = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(197)]
         public bool IsVisibleUBranch_DC_EndTeeStemFlangeWeldSize
         {
            get { return mConnection.IsActive(197); }
         }

         /// <summary>
         /// Clearance is a Quantity like the sizes. Zero or any other value reaches mConnection as
         /// given.
         /// </summary>
         [QuantitySpecifications("5 mm")]
         [PropertyAttribute(198, "LABEL_SER_0000018E", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 22, Html = "FilletWeldsAS", IsLeading = false)]
         public Quantity UBranch_DC_EndPlateBraceWeldClearance
         {
            get
            {
               return mConnection.UBranch_DC_EndPlateBraceWeldClearance;
            }
            set
            {
               if (mConnection.UBranch_DC_EndPlateBraceWeldClearance == value) { return; }
               mConnection.UBranch_DC_EndPlateBraceWeldClearance = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(198)]
         public bool IsVisibleUBranch_DC_EndPlateBraceWeldClearance
         {
            get { return mConnection.IsActive(198); }
         }

         /// <summary>
         /// A plain flag with its own visibility ID 199. Toggling it notifies listeners but does
         /// not change any other property here.
         /// </summary>
         [PropertyAttribute(199, "LABEL_SER_0000018F", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 23, Html = "WeldReturn", IsLeading = false)]
         public bool UBranchDirectlyWeldReturn
         {
            get
            {
               return mConnection.UBranchDirectlyWeldReturn;
            }
            set
            {
               if (mConnection.UBranchDirectlyWeldReturn == value) { return; }
               mConnection.UBranchDirectlyWeldReturn = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(199)]
         public bool IsVisibleUBranchDirectlyWeldReturn
         {
            get { return mConnection.IsActive(199); }
         }

         /// <summary>
         /// Slotted weld length goes through unchanged. Whether it is shown depends on
         /// IsActive(200) alone.
         /// </summary>
         [QuantitySpecifications("100 mm")]
         [PropertyAttribute(200, "LABEL_SER_00000246", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 24, Html = "SlottedWeldLength", IsLeading = false)]
         public Quantity UBranchDirectlyBoltedEndPlateSlottedWeldLength
         {
            get
            {
               return mConnection.UBranchDirectlyBoltedEndPlateSlottedWeldLength;
            }
            set
            {
               if (mConnection.UBranchDirectlyBoltedEndPlateSlottedWeldLength == value) { return; }
               mConnection.UBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(200)]
         public bool IsVisibleUBranchDirectlyBoltedEndPlateSlottedWeldLength
         {
            get { return mConnection.IsActive(200); }
         }

         /// <summary>
         /// The bolt is held as text. The hole type and slot rows that follow use their own IDs and
         /// fields and are not derived from it.
         /// </summary>
         [PropertyAttribute(201, "LABEL_SER_0000003A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 25, Html = "BoltsAS", IsLeading = false)]
         public string UBranch_DC_Bolts_bolt
         {
            get
            {
               return mConnection.UBranch_DC_Bolts_bolt;
            }
            set
            {
               if (mConnection.UBranch_DC_Bolts_bolt == value) { return; }
               mConnection.UBranch_DC_Bolts_bolt = value;
               NotifyPropertiesChanged();
            }
         }
         [PropertyVisible(201)]
         public bool IsVisibleUBranch_DC_Bolts_bolt
         {
            get { return mConnection.IsActive(201); }
         }

         /// <summary>
         /// HoleTypes is exposed as int with four keys, 0 to 3. The gusset hole type at ID 204
         /// offers the same four entries.
         /// </summary>
         [PropertyAttribute(202, "LABEL_SER_00000177", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
         public int UBranch_DC_Bolts_bolt_HT
         {
            get
            {
               // For example, a stored HoleTypes value of 2 returns 2, which selects the third
               // entry in UBranch_DC_Bolts_bolt_HTList.
               return Convert.ToInt32(mConnection.UBranch_DC_Bolts_bolt_HT);
            }
            set
            {
               // Picking the entry keyed 2 stores (HoleTypes)2. Reading back gives 2 again, so the
               // editor keeps showing that entry.
               if (mConnection.UBranch_DC_Bolts_bolt_HT == (HoleTypes)value) { return; }
               mConnection.UBranch_DC_Bolts_bolt_HT = (HoleTypes)value;
               NotifyPropertiesChanged();
            }
         }
         /// <summary>
         /// Keys 0 to 3 must equal HoleTypes numbers. Adding a hole type means adding an entry here
         /// and in UGusset_DC_Bolts_bolt_HTList.
         /// </summary>
         [PropertyValues(202)]
         public General.Core.DisplayedKeyValuePair<int>[] UBranch_DC_Bolts_bolt_HTList
         {
            get
            {
               return new General.Core.DisplayedKeyValuePair<int>[] {
               new General.Core.DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000D),
               new General.Core.DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000E),
               new General.Core.DisplayedKeyValuePair<int>(2, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000F),
               new General.Core.DisplayedKeyValuePair<int>(3, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000010)
               };
            }
         }
         [PropertyVisible(202)]
         public bool IsVisibleUBranch_DC_Bolts_bolt_HT
         {
            get { return mConnection.IsActive(202); }
         }

         /// <summary>
         /// SlotDirection is exposed as int through a two-key list, in the same way for the branch
         /// bolts and for the gusset bolts at ID 205.
         /// </summary>
         [PropertyAttribute(203, "LABEL_SER_00000178", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
         public int UBranch_DC_Bolts_bolt_VertSlot
         {
            get
            {
               return Convert.ToInt32(mConnection.UBranch_DC_Bolts_bolt_VertSlot);
            }
            set
            {
               // Cast first and then compared; an unchanged key returns before any write or
               // notification.
               if (mConnection.UBranch_DC_Bolts_bolt_VertSlot == (SlotDirection)value) { return; }
               mConnection.UBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
               NotifyPropertiesChanged();
            }
         }
         /// <summary>
         /// The stored SlotDirection follows each entry's key, not its position, so reordering the
         /// entries leaves stored values unchanged.
         /// </summary>
         [PropertyValues(203)]
         public General.Core.DisplayedKeyValuePair<int>[] UBranch_DC_Bolts_bolt_VertSlotList
         {
            get
            {
               return new General.Core.DisplayedKeyValuePair<int>[] {
               new General.Core.DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005C),
               new General.Core.DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005B)
               };
            }
         }
         [PropertyVisible(203)]
         public bool IsVisibleUBranch_DC_Bolts_bolt_VertSlot
         {
            get { return mConnection.IsActive(203); }
         }

         /// <summary>
         /// The gusset side has its own hole type field on mConnection. Changing the branch hole
         /// type at ID 202 leaves this one as it was.
         /// </summary>
         [PropertyAttribute(204, "LABEL_SER_00000224", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
         public int UGusset_DC_Bolts_bolt_HT
         {
            get
            {
               return Convert.ToInt32(mConnection.UGusset_DC_Bolts_bolt_HT);
            }
            set
            {
               // Same cast-and-compare as the branch hole type, applied to
               // UGusset_DC_Bolts_bolt_HT.
               if (mConnection.UGusset_DC_Bolts_bolt_HT == (HoleTypes)value) { return; }
               mConnection.UGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
               NotifyPropertiesChanged();
            }
         }
         /// <summary>
         /// Must list the same keys as the branch hole list if both sides are to offer the same
         /// choices.
         /// </summary>
         [PropertyValues(204)]
         public General.Core.DisplayedKeyValuePair<int>[] UGusset_DC_Bolts_bolt_HTList
         {
            get
            {
               return new General.Core.DisplayedKeyValuePair<int>[] {
               new General.Core.DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000D),
               new General.Core.DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000E),
               new General.Core.DisplayedKeyValuePair<int>(2, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000F),
               new General.Core.DisplayedKeyValuePair<int>(3, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000010)
               };
            }
         }
         [PropertyVisible(204)]
         public bool IsVisibleUGusset_DC_Bolts_bolt_HT
         {
            get { return mConnection.IsActive(204); }
         }

         /// <summary>
         /// The gusset slot direction is stored apart from the branch slot direction at ID 203.
         /// </summary>
         [PropertyAttribute(205, "LABEL_SER_00000225", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 29, Html = "HoleSlotAllCodes", IsLeading = false)]
         public int UGusset_DC_Bolts_bolt_VertSlot
         {
            get
            {
               return Convert.ToInt32(mConnection.UGusset_DC_Bolts_bolt_VertSlot);
            }
            set
            {
               // The chosen key becomes a SlotDirection by a plain cast, so key 1 stores
               // (SlotDirection)1.
               if (mConnection.UGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value) { return; }
               mConnection.UGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
               NotifyPropertiesChanged();
            }
         }
         /// <summary>
         /// Same two entries and key order as UBranch_DC_Bolts_bolt_VertSlotList.
         /// </summary>
         [PropertyValues(205)]
         public General.Core.DisplayedKeyValuePair<int>[] UGusset_DC_Bolts_bolt_VertSlotList
         {
            get
            {
               return new General.Core.DisplayedKeyValuePair<int>[] {
               new General.Core.DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005C),
               new General.Core.DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005B)
               };
            }
         }
         [PropertyVisible(205)]
         public bool IsVisibleUGusset_DC_Bolts_bolt_VertSlot
         {
            get { return mConnection.IsActive(205); }
         }

         /// <summary>
         /// The column count is a plain int with no enum or list. The setter applies no bounds, so
         /// 0 or a negative count reaches mConnection as given.
         /// </summary>
         [PropertyAttribute(206, "LABEL_SER_00000191", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
         public int UBranch_DC_Bolts_ncol
         {
            get
            {
               return mConnection.UBranch_DC_Bolts_ncol;
            }
            set
            {
               // Only an unchanged count returns early. Any other int is written and then
               // announced through NotifyPropertiesChanged.
               if (mConnection.UBranch_DC_Bolts_ncol == value) { return; }
               mConnection.UBranch_DC_Bolts_ncol = value;
               NotifyPropertiesChanged();
            }
         }
         /// <summary>
         /// IsActive(206) is the last visibility check in this region. IDs above 206 belong to
         /// other zones or are not used here.
         /// </summary>
         [PropertyVisible(206)]
         public bool IsVisibleUBranch_DC_Bolts_ncol
         {
            get { return mConnection.IsActive(206); }
         }
         #endregion


      }
      #endregion
   }
}
