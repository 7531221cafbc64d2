/*
 * Presents connection inputs to a property editor: the nested Zone14 view model turns each
 * LLBranch claw and splice field of mConnection into a property whose getter reads the field and
 * whose setter writes it back and then calls NotifyPropertiesChanged. Each of these properties
 * carries a numeric ID from 386 to 403, and that ID also marks a PropertyVisible member that asks
 * mConnection.IsActive with the same number. For the enum-backed properties, a PropertyValues
 * member supplies the dropdown's key/label pairs. Enum fields are exposed as int, so the dropdown
 * keys are cast in both directions. Zone15 declares PropertyGroup ranges, read-only references to
 * the connection and database, and article collection factories.
 */
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesignVM.Connections
{
  public partial class GussetPlateTGB_VM
  {
  
    private partial class GussetPlateTGB_VM_Zone14 : RegionZoneViewModel
    {
      /// <summary>
      /// The slot direction is stored as SlotDirection but exposed as int so it can bind to the
      /// integer keys in LLBranch_Claw_Bolts_bolt_VertSlotList. The shared ID 386 pairs this
      /// property with that list and with IsVisibleLLBranch_Claw_Bolts_bolt_VertSlot.
      /// </summary>
      [Property(386, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 58, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LLBranch_Claw_Bolts_bolt_VertSlot { 
        // Convert.ToInt32 returns the enum's underlying number, so the matching key is shown; for
        // example, an underlying value of 1 selects the list's second entry.
        get { return Convert.ToInt32(mConnection.LLBranch_Claw_Bolts_bolt_VertSlot); }
        // The int is cast to SlotDirection before the comparison. C# does not range-check this
        // cast, so an int other than the listed keys 0 and 1 is still stored. An equal value
        // returns early and raises no notification.
        set { if (mConnection.LLBranch_Claw_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) return;
              mConnection.LLBranch_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
              // Notification happens only after the field has been written, so listeners that
              // re-read properties see the new value.
              NotifyPropertiesChanged(); } 
      }
    
      [PropertyValues(386)]
      public DisplayedKeyValuePair<int>[] LLBranch_Claw_Bolts_bolt_VertSlotList { get {
        // A fresh array is built on every read. Keys 0 and 1 must stay aligned with the
        // SlotDirection numbers that the setter casts to, or a selection would store a different
        // direction than the label shows.
        return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005C),
            new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005B)
        };
      } }
    
      /// <summary>
      /// Visibility is not cached here: each read calls mConnection.IsActive(386), so it always
      /// reflects the connection's current state.
      /// </summary>
      [PropertyVisible(386)]
      public bool IsVisibleLLBranch_Claw_Bolts_bolt_VertSlot { get { return mConnection.IsActive(386); } }
    
      [Property(387, "LABEL_SER_00000194", typeof(ASStrings), OrderIndex = 59, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("40 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_Claw_Leh { 
        // The Quantity is handed through as is, with no unit conversion or range check in this
        // class.
        get { return mConnection.LLBranch_Claw_Leh; }
        // The early return relies on Quantity's own == operator, so whether a value counts as a
        // change is decided by that type.
        set { if (mConnection.LLBranch_Claw_Leh == value) return;
              mConnection.LLBranch_Claw_Leh = value;
              NotifyPropertiesChanged(); } 
      }
    
      [PropertyVisible(387)]
      public bool IsVisibleLLBranch_Claw_Leh { get { return mConnection.IsActive(387); } }
    
      [Property(388, "LABEL_SER_0000022A", typeof(ASStrings), OrderIndex = 60, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("40 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_Claw_Lev { 
        // Like the claw's Leh property, this getter passes the stored Quantity straight through.
        get { return mConnection.LLBranch_Claw_Lev; }
        set { if (mConnection.LLBranch_Claw_Lev == value) return;
              mConnection.LLBranch_Claw_Lev = value;
              NotifyPropertiesChanged(); } 
      }
    
      [PropertyVisible(388)]
      public bool IsVisibleLLBranch_Claw_Lev { get { return mConnection.IsActive(388); } }
    
      /// <summary>
      /// This property shares label LABEL_SER_00000174 with the splice eccentricity (ID 403); the
      /// two are distinguished only by ID and by OrderIndex, 61 versus 75.
      /// </summary>
      [Property(389, "LABEL_SER_00000174", typeof(ASStrings), OrderIndex = 61, Html = "ConnEccCBB", IsLeading = false)]
      [QuantitySpecifications("0.0 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_Claw_Ecc { 
        get { return mConnection.LLBranch_Claw_Ecc; }
        set { if (mConnection.LLBranch_Claw_Ecc == value) return;
              mConnection.LLBranch_Claw_Ecc = value;
              NotifyPropertiesChanged(); } 
      }
    
      [PropertyVisible(389)]
      public bool IsVisibleLLBranch_Claw_Ecc { get { return mConnection.IsActive(389); } }
    
      [Property(390, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 62, Html = "MaterialAS-NZS", IsLeading = false)]
      public string LLBranch_Splice_Material { 
        // Material is a plain string name, so null or an empty string is forwarded to mConnection
        // unchanged.
        get { return mConnection.LLBranch_Splice_Material; }
        // String == is ordinal and case-sensitive, so changing only the letter case counts as a
        // change and triggers notification.
        set { if (mConnection.LLBranch_Splice_Material == value) return;
              mConnection.LLBranch_Splice_Material = value;
              NotifyPropertiesChanged(); } 
      }
    
      [PropertyVisible(390)]
      public bool IsVisibleLLBranch_Splice_Material { get { return mConnection.IsActive(390); } }
    
      [Property(391, "LABEL_SER_000000C1", typeof(ASStrings), OrderIndex = 63, Html = "PlateComponentType", IsLeading = false)]
      public int LLBranch_Splice_PlatesComponentType { 
        // This uses the same int-to-enum pattern, here with PlateComponentType; the getter's
        // number selects a key from LLBranch_Splice_PlatesComponentTypeList.
        get { return Convert.ToInt32(mConnection.LLBranch_Splice_PlatesComponentType); }
        // The unchecked cast means any int is stored, not only the keys 0 and 1 offered by the
        // list.
        set { if (mConnection.LLBranch_Splice_PlatesComponentType == (SteelFrameConnectionElements.PlateComponentType)value) return;
              mConnection.LLBranch_Splice_PlatesComponentType = (SteelFrameConnectionElements.PlateComponentType)value;
              NotifyPropertiesChanged(); } 
      }
    
      [PropertyValues(391)]
      public DisplayedKeyValuePair<int>[] LLBranch_Splice_PlatesComponentTypeList { get {
        // The keys here must match the numbers of PlateComponentType that the setter casts to.
        return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000043),
            new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000044)
        };
      } }
    
      [PropertyVisible(391)]
      public bool IsVisibleLLBranch_Splice_PlatesComponentType { get { return mConnection.IsActive(391); } }
    
      /// <summary>
      /// The bolt is held as a string, and no check against the available bolts happens here.
      /// </summary>
      [Property(392, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 64, Html = "BoltsAS", IsLeading = false)]
      public string LLBranch_Splice_Bolts_bolt { 
        get { return mConnection.LLBranch_Splice_Bolts_bolt; }
        set { if (mConnection.LLBranch_Splice_Bolts_bolt == value) return;
              mConnection.LLBranch_Splice_Bolts_bolt = value;
              NotifyPropertiesChanged(); } 
      }
    
      [PropertyVisible(392)]
      public bool IsVisibleLLBranch_Splice_Bolts_bolt { get { return mConnection.IsActive(392); } }
    
      [Property(393, "LABEL_SER_00000191", typeof(ASStrings), OrderIndex = 65, Html = "BoltsGroupAS", IsLeading = false)]
      public int LLBranch_Splice_Bolts_ncol { 
        get { return mConnection.LLBranch_Splice_Bolts_ncol; }
        // The column count is a raw int with no range check here, so zero or negative values reach
        // mConnection unchanged.
        set { if (mConnection.LLBranch_Splice_Bolts_ncol == value) return;
              mConnection.LLBranch_Splice_Bolts_ncol = value;
              NotifyPropertiesChanged(); } 
      }
    
      [PropertyVisible(393)]
      public bool IsVisibleLLBranch_Splice_Bolts_ncol { get { return mConnection.IsActive(393); } }
    
      [Property(394, "LABEL_SER_00000192", typeof(ASStrings), OrderIndex = 66, Html = "BoltsGroupAS", IsLeading = false)]
      public int LLBranch_Splice_Bolts_nrow { 
        get { return mConnection.LLBranch_Splice_Bolts_nrow; }
        // The row count follows the same rule as ncol: whatever int the editor supplies is stored.
        set { if (mConnection.LLBranch_Splice_Bolts_nrow == value) return;
              mConnection.LLBranch_Splice_Bolts_nrow = value;
              NotifyPropertiesChanged(); } 
      }
    
      [PropertyVisible(394)]
      public bool IsVisibleLLBranch_Splice_Bolts_nrow { get { return mConnection.IsActive(394); } }
    
      [Property(395, "LABEL_SER_00000121", typeof(ASStrings), OrderIndex = 67, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("70 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_Splice_Bolts_spaH { 
        // Horizontal spacing is passed through as a Quantity; only Quantity's equality decides
        // whether to notify.
        get { return mConnection.LLBranch_Splice_Bolts_spaH; }
        set { if (mConnection.LLBranch_Splice_Bolts_spaH == value) return;
              mConnection.LLBranch_Splice_Bolts_spaH = value;
              NotifyPropertiesChanged(); } 
      }
    
      [PropertyVisible(395)]
      public bool IsVisibleLLBranch_Splice_Bolts_spaH { get { return mConnection.IsActive(395); } }
    
      [Property(396, "LABEL_SER_00000193", typeof(ASStrings), OrderIndex = 68, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("70 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_Splice_Bolts_spaV { 
        // Vertical spacing follows the same pass-through pattern as spaH.
        get { return mConnection.LLBranch_Splice_Bolts_spaV; }
        set { if (mConnection.LLBranch_Splice_Bolts_spaV == value) return;
              mConnection.LLBranch_Splice_Bolts_spaV = value;
              NotifyPropertiesChanged(); } 
      }
    
      [PropertyVisible(396)]
      public bool IsVisibleLLBranch_Splice_Bolts_spaV { get { return mConnection.IsActive(396); } }
    
      /// <summary>
      /// This reuses the edge-distance label that property 387 uses for the claw angle. The two
      /// stay distinct only through their IDs and their OrderIndex.
      /// </summary>
      [Property(397, "LABEL_SER_00000194", typeof(ASStrings), OrderIndex = 69, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("40 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_Splice_Leh { 
        // This reads and writes LLBranch_Splice_Leh, not LLBranch_Claw_Leh, even though the editor
        // shows both under the same caption.
        get { return mConnection.LLBranch_Splice_Leh; }
        set { if (mConnection.LLBranch_Splice_Leh == value) return;
              mConnection.LLBranch_Splice_Leh = value;
              NotifyPropertiesChanged(); } 
      }
    
      [PropertyVisible(397)]
      public bool IsVisibleLLBranch_Splice_Leh { get { return mConnection.IsActive(397); } }
    
      [Property(398, "LABEL_SER_00000195", typeof(ASStrings), OrderIndex = 70, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("40 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_Splice_Lev { 
        // Unlike the claw's Lev (label LABEL_SER_0000022A), this property uses LABEL_SER_00000195,
        // so the two Lev entries carry different captions.
        get { return mConnection.LLBranch_Splice_Lev; }
        set { if (mConnection.LLBranch_Splice_Lev == value) return;
              mConnection.LLBranch_Splice_Lev = value;
              NotifyPropertiesChanged(); } 
      }
    
      [PropertyVisible(398)]
      public bool IsVisibleLLBranch_Splice_Lev { get { return mConnection.IsActive(398); } }
    
      [Property(399, "LABEL_SER_0000018B", typeof(ASStrings), OrderIndex = 71, Html = "GussetSplices", IsLeading = false)]
      [QuantitySpecifications("10 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_Splice_t { 
        // The splice thickness is forwarded as a Quantity, with no minimum enforced in this class.
        get { return mConnection.LLBranch_Splice_t; }
        set { if (mConnection.LLBranch_Splice_t == value) return;
              mConnection.LLBranch_Splice_t = value;
              NotifyPropertiesChanged(); } 
      }
    
      [PropertyVisible(399)]
      public bool IsVisibleLLBranch_Splice_t { get { return mConnection.IsActive(399); } }
    
      [Property(400, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 72, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LLBranch_Splice_Bolts_bolt_HT { 
        // The hole type is exposed as the int value of HoleTypes; the list below offers keys 0
        // through 3.
        get { return Convert.ToInt32(mConnection.LLBranch_Splice_Bolts_bolt_HT); }
        // As with the other enum setters, the cast is unchecked, so an int beyond 3 would be
        // stored rather than rejected.
        set { if (mConnection.LLBranch_Splice_Bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) return;
              mConnection.LLBranch_Splice_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
              NotifyPropertiesChanged(); } 
      }
    
      [PropertyValues(400)]
      public DisplayedKeyValuePair<int>[] LLBranch_Splice_Bolts_bolt_HTList { get {
        // Four entries are built per read, and their keys 0 to 3 must line up with the HoleTypes
        // numbers that the setter produces.
        return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000D),
            new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000E),
            new DisplayedKeyValuePair<int>(2, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000F),
            new DisplayedKeyValuePair<int>(3, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000010)
        };
      } }
    
      /// <summary>
      /// ID 400 here must match the Property and PropertyValues IDs on the hole-type members so
      /// that all three refer to the same input.
      /// </summary>
      [PropertyVisible(400)]
      public bool IsVisibleLLBranch_Splice_Bolts_bolt_HT { get { return mConnection.IsActive(400); } }
    
      [Property(401, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 73, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LLBranch_Splice_Bolts_bolt_VertSlot { 
        // This uses the same label and dropdown contents as property 386, but it reads and writes
        // the splice bolts' field instead of the claw bolts' field.
        get { return Convert.ToInt32(mConnection.LLBranch_Splice_Bolts_bolt_VertSlot); }
        set { if (mConnection.LLBranch_Splice_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) return;
              mConnection.LLBranch_Splice_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
              NotifyPropertiesChanged(); } 
      }
    
      [PropertyValues(401)]
      public DisplayedKeyValuePair<int>[] LLBranch_Splice_Bolts_bolt_VertSlotList { get {
        // This list repeats the claw slot list key for key, so both slot properties map 0 and 1 to
        // the same captions.
        return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005C),
            new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005B)
        };
      } }
    
      /// <summary>
      /// The splice slot's visibility is queried separately, through ID 401, from the claw slot's
      /// ID 386.
      /// </summary>
      [PropertyVisible(401)]
      public bool IsVisibleLLBranch_Splice_Bolts_bolt_VertSlot { get { return mConnection.IsActive(401); } }
    
      [Property(402, "LABEL_SER_000001D1", typeof(ASStrings), OrderIndex = 74, Html = "GussetSplices", IsLeading = false)]
      public bool LLBranch_Splice_Double { 
        // A bool is exposed directly, so it needs no values list and no cast.
        get { return mConnection.LLBranch_Splice_Double; }
        set { if (mConnection.LLBranch_Splice_Double == value) return;
              mConnection.LLBranch_Splice_Double = value;
              NotifyPropertiesChanged(); } 
      }
    
      [PropertyVisible(402)]
      public bool IsVisibleLLBranch_Splice_Double { get { return mConnection.IsActive(402); } }
    
      [Property(403, "LABEL_SER_00000174", typeof(ASStrings), OrderIndex = 75, Html = "ConnEccCBB", IsLeading = false)]
      [QuantitySpecifications("0.0 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_Splice_Ecc { 
        // The splice eccentricity passes through like the claw eccentricity, under a shared
        // caption but a different ID and field.
        get { return mConnection.LLBranch_Splice_Ecc; }
        set { if (mConnection.LLBranch_Splice_Ecc == value) return;
              mConnection.LLBranch_Splice_Ecc = value;
              NotifyPropertiesChanged(); } 
      }
    
      /// <summary>
      /// ID 403 is the last ID and OrderIndex 75 the highest order index in this zone.
      /// </summary>
      [PropertyVisible(403)]
      public bool IsVisibleLLBranch_Splice_Ecc { get { return mConnection.IsActive(403); } }
    }
  
    [PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 49)]
    [PropertyGroup("LABEL_SER_0000022B", typeof(ASStrings), 50, 61)]
    [PropertyGroup("LABEL_SER_0000022C", typeof(ASStrings), 62, 75)]
    private partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel
    {
      /// <summary>
      /// The PropertyGroup ranges above split 0 to 75 into 0–49, 50–61 and 62–75 with no gap or
      /// overlap. Zone14's OrderIndex values 58–61 fall in the second range and 62–75 in the third.
      /// This readonly reference can be assigned only in a constructor or initializer.
      /// </summary>
      private readonly ASConnectionDesign.Connections.IGussetPlateTGB mConnection;
      /// <summary>
      /// The database reference is readonly as well, so it is fixed for the view model's lifetime
      /// once set.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;
      
      /// <summary>
      /// Each factory is typed by an article kind and its matching filter, such as Material with
      /// MaterialFilter. These fields are not readonly, so they can be assigned after construction.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_DC_EndTeeConnectorMaterial;
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLBranch_DC_EndTeeSection;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_DC_EndPlateMaterial;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_DC_CoverPlatesMaterial;
      /// <summary>
      /// The weld factories use Weld with WeldFilter, and this class holds three such fields.
      /// </summary>
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLBranch_DC_EndWeld;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLBranch_DC_Bolts_bolt;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_DC_TieRod_PlateMaterial;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLBranch_DC_TieRod_Weld;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLBranch_DC_Weld;
      /// <summary>
      /// The claw angle uses the Section/SectionFilter pairing, the same one used for the end tee
      /// section.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLBranch_Claw_Angle;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_Claw_Material;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLBranch_Claw_Bolts_bolt;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_Splice_Material;
      /// <summary>
      /// The splice bolt factory shares the Bolt/BoltFilter type with the other two bolt factories;
      /// only the field name tells them apart.
      /// </summary>
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLBranch_Splice_Bolts_bolt;
    }
  }
}
