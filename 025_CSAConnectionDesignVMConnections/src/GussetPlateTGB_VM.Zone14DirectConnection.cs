/*
 * Exposes one group of the connection's branch settings to a property editor by wrapping fields of
 * mConnection. Each editable wrapper has a getter that reads mConnection and a setter that writes
 * back only when the value differs, then calls NotifyPropertiesChanged. Attributes carrying the
 * same numeric id link each wrapper to its dropdown list (PropertyValues), its visibility test
 * (PropertyVisible) and, for text selections, an article method that builds the pick list from a
 * factory. Visibility is decided by mConnection.IsActive with that id. Enum-typed settings travel
 * to the editor as int: they are converted on read and cast back on write.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using Bentley.Structural.Units;
using General.ControlsBuilder;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace CSAConnectionDesignVM.Connections
{
  public partial class GussetPlateTGB_VM : IConnectionViewModel
  {
    private partial class GussetPlateTGB_VM_Zone14 : RegionZoneViewModel
    {
      /// <summary>
      /// The first argument, 314, ties this list to the LLBranch_DC_EndTeeConnectorMaterial
      /// property with the same id; both IDs must change together.
      /// </summary>
      [PropertyArticleItemsValues(314, "LABEL_DEP_0000004D", typeof(CSAStrings))]
      public NameImagePair[] LLBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
      {
        // Criteria chooses the factory overload. Null asks for the unfiltered collection, a single
        // entry filters by Criteria[0], and two or more entries pass only the first two. For
        // example, {"A","B","C"} calls CreateCollection("A","B") and ignores "C".
        if (Criteria == null)
          return mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial.CreateCollection();
        else if (Criteria.Length <= 1) return mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
        else return mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// Uses the same three-way dispatch as the material list above; id 315 links this list to the
      /// LLBranch_DC_EndTeeSection property below.
      /// </summary>
      [PropertyArticleItemsValues(315, "LABEL_DEP_0000004C", typeof(CSAStrings))]
      public NameImagePair[] LLBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLLBranch_DC_EndTeeSection.CreateCollection();
        else if (Criteria.Length <= 1) return mArticleFactoryLLBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
        else return mArticleFactoryLLBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// Id 318 feeds the pick list of LLBranch_DC_EndPlateMaterial. The null, one-entry and
      /// two-or-more dispatch is unchanged.
      /// </summary>
      [PropertyArticleItemsValues(318, "LABEL_DEP_0000004D", typeof(CSAStrings))]
      public NameImagePair[] LLBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLLBranch_DC_EndPlateMaterial.CreateCollection();
        else if (Criteria.Length <= 1) return mArticleFactoryLLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
        else return mArticleFactoryLLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// Id 320 feeds the pick list of LLBranch_DC_CoverPlatesMaterial.
      /// </summary>
      [PropertyArticleItemsValues(320, "LABEL_DEP_0000004D", typeof(CSAStrings))]
      public NameImagePair[] LLBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLLBranch_DC_CoverPlatesMaterial.CreateCollection();
        else if (Criteria.Length <= 1) return mArticleFactoryLLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
        else return mArticleFactoryLLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// Id 323 feeds the pick list of LLBranch_DC_EndWeld. Its label key differs from the material
      /// lists, but the factory dispatch is the same.
      /// </summary>
      [PropertyArticleItemsValues(323, "LABEL_DEP_00000051", typeof(CSAStrings))]
      public NameImagePair[] LLBranch_DC_EndWeldArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLLBranch_DC_EndWeld.CreateCollection();
        else if (Criteria.Length <= 1) return mArticleFactoryLLBranch_DC_EndWeld.CreateCollection(Criteria[0]);
        else return mArticleFactoryLLBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// Each article method is matched to its property only through the first attribute argument.
      /// Renumbering this one to 330 or away from it breaks that link silently, because nothing
      /// here checks the pairing.
      /// </summary>
      [PropertyArticleItemsValues(330, "LABEL_DEP_00000030", typeof(CSAStrings))]
      public NameImagePair[] LLBranch_DC_Bolts_boltArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLLBranch_DC_Bolts_bolt.CreateCollection();
        else if (Criteria.Length <= 1) return mArticleFactoryLLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
        else return mArticleFactoryLLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }
      [PropertyArticleItemsValues(341, "LABEL_DEP_0000004D", typeof(CSAStrings))]
      public NameImagePair[] LLBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLLBranch_DC_TieRod_PlateMaterial.CreateCollection();
        else if (Criteria.Length <= 1) return mArticleFactoryLLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
        else return mArticleFactoryLLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }
      [PropertyArticleItemsValues(344, "LABEL_DEP_00000051", typeof(CSAStrings))]
      public NameImagePair[] LLBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLLBranch_DC_TieRod_Weld.CreateCollection();
        else if (Criteria.Length <= 1) return mArticleFactoryLLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
        else return mArticleFactoryLLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
      }
      [PropertyArticleItemsValues(351, "LABEL_DEP_00000051", typeof(CSAStrings))]
      public NameImagePair[] LLBranch_DC_WeldArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLLBranch_DC_Weld.CreateCollection();
        else if (Criteria.Length <= 1) return mArticleFactoryLLBranch_DC_Weld.CreateCollection(Criteria[0]);
        else return mArticleFactoryLLBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// The remaining article methods repeat the same pattern, each with its own factory field and
      /// property id. Only the id, the label key and the factory differ between them.
      /// </summary>
      [PropertyArticleItemsValues(354, "LABEL_DEP_0000004C", typeof(CSAStrings))]
      public NameImagePair[] LLBranch_Claw_AngleArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLLBranch_Claw_Angle.CreateCollection();
        else if (Criteria.Length <= 1) return mArticleFactoryLLBranch_Claw_Angle.CreateCollection(Criteria[0]);
        else return mArticleFactoryLLBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
      }
      [PropertyArticleItemsValues(355, "LABEL_DEP_0000004D", typeof(CSAStrings))]
      public NameImagePair[] LLBranch_Claw_MaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLLBranch_Claw_Material.CreateCollection();
        else if (Criteria.Length <= 1) return mArticleFactoryLLBranch_Claw_Material.CreateCollection(Criteria[0]);
        else return mArticleFactoryLLBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
      }
      [PropertyArticleItemsValues(357, "LABEL_DEP_00000030", typeof(CSAStrings))]
      public NameImagePair[] LLBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLLBranch_Claw_Bolts_bolt.CreateCollection();
        else if (Criteria.Length <= 1) return mArticleFactoryLLBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
        else return mArticleFactoryLLBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }
      [PropertyArticleItemsValues(366, "LABEL_DEP_0000004D", typeof(CSAStrings))]
      public NameImagePair[] LLBranch_Splice_MaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLLBranch_Splice_Material.CreateCollection();
        else if (Criteria.Length <= 1) return mArticleFactoryLLBranch_Splice_Material.CreateCollection(Criteria[0]);
        else return mArticleFactoryLLBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
      }
      [PropertyArticleItemsValues(367, "LABEL_DEP_00000030", typeof(CSAStrings))]
      public NameImagePair[] LLBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLLBranch_Splice_Bolts_bolt.CreateCollection();
        else if (Criteria.Length <= 1) return mArticleFactoryLLBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
        else return mArticleFactoryLLBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Property IDs 308 to 325 in this zone are shared by the Property, PropertyValues and
      /// PropertyVisible attributes and by IsActive; OrderIndex sets display order within the zone.
      /// </summary>
      [Property(308, "LABEL_DEP_0000002F", typeof(CSAStrings), OrderIndex = 0, Html = "BoltedWelded")]
      public int LLBranch_DC_Welded
      {
        // Convert.ToInt32 on the enum yields its underlying number. That number is the key used in
        // the dropdown list below.
        get { return Convert.ToInt32(mConnection.LLBranch_DC_Welded); }
        set
        {
          // Returning early on an unchanged value keeps NotifyPropertiesChanged from firing when
          // the editor writes back the selection it already shows.
          if ((int)mConnection.LLBranch_DC_Welded == value) return;
          // The cast does not check that value is a defined ConnectionTypes member. Only keys 1
          // and 2 are offered by the list below.
          mConnection.LLBranch_DC_Welded = (ConnectionTypes)value;
          // Notification follows the write, so anything that re-reads mConnection in response sees
          // the new value. Notifying before the assignment would report stale data.
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(308)]
      public DisplayedKeyValuePair<int>[] LLBranch_DC_WeldedList
      {
        // A new array is built on every read, with each label fetched from CSAStrings at that
        // moment. The integer keys are the values the setter casts back to the enum.
        get { return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B) }; }
      }
      /// <summary>
      /// The view model does not decide visibility itself; it forwards id 308 to
      /// mConnection.IsActive on each read.
      /// </summary>
      [PropertyVisible(308)]
      public bool IsVisibleLLBranch_DC_Welded { get { return mConnection.IsActive(308); } }
      [Property(309, "LABEL_SER_0000004D", typeof(CSAStrings), OrderIndex = 1, Html = "EndConnectionType")]
      public int LLBranch_DC_EndConnectionType
      {
        // Follows the same int round trip as the welded setting, this time over
        // HollowSectionEndConnectionType.
        get { return Convert.ToInt32(mConnection.LLBranch_DC_EndConnectionType); }
        set
        {
          // Compares the stored enum as an int against the incoming key. A choice equal to the
          // current one therefore changes nothing and raises no notification.
          if ((int)mConnection.LLBranch_DC_EndConnectionType == value) return;
          mConnection.LLBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(309)]
      public DisplayedKeyValuePair<int>[] LLBranch_DC_EndConnectionTypeList
      {
        // Entries are shown in the order written, so the keys run 0, 2, 4, 1, 3, 5, 6 rather than
        // numerically. Picking the third entry, for example, stores 4, because the setter receives
        // the key and not the position.
        get { return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_MAR_00000007),new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_00000016),new DisplayedKeyValuePair<int>(4, CSAStrings.DROPDOWN_SER_00000017),new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000005),new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_00000018),new DisplayedKeyValuePair<int>(5, CSAStrings.DROPDOWN_SER_00000019),new DisplayedKeyValuePair<int>(6, CSAStrings.DROPDOWN_SER_0000001A) }; }
      }
      [PropertyVisible(309)]
      public bool IsVisibleLLBranch_DC_EndConnectionType { get { return mConnection.IsActive(309); } }
      /// <summary>
      /// Unlike the int-backed settings, this Quantity is passed through with no conversion. The
      /// "20 mm" text reaches the editor only through the QuantitySpecifications attribute.
      /// </summary>
      [Property(310, "LABEL_DEP_0000001E", typeof(CSAStrings), OrderIndex = 2, Html = "SetbackCBB", IsLeading = true)]
      [QuantitySpecifications("20 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_s
      {
        get { return mConnection.LLBranch_s; }
        set
        {
          // The early-return test relies on Quantity's own equality operator to decide whether
          // anything changed.
          if (mConnection.LLBranch_s == value) return;
          mConnection.LLBranch_s = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(310)]
      public bool IsVisibleLLBranch_s { get { return mConnection.IsActive(310); } }
      /// <summary>
      /// Boolean toggles keep the same guard, write and notify order, with no conversion in either
      /// direction.
      /// </summary>
      [Property(311, "LABEL_SER_0000004B", typeof(CSAStrings), OrderIndex = 3, Html = "GussetAngles")]
      public bool LLBranch_WithAngles
      {
        get { return mConnection.LLBranch_WithAngles; }
        set
        {
          if (mConnection.LLBranch_WithAngles == value) return;
          mConnection.LLBranch_WithAngles = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(311)]
      public bool IsVisibleLLBranch_WithAngles { get { return mConnection.IsActive(311); } }
      [Property(312, "LABEL_SER_0000004C", typeof(CSAStrings), OrderIndex = 4, Html = "GussetSplices")]
      public bool LLBranch_WithPlates
      {
        get { return mConnection.LLBranch_WithPlates; }
        set
        {
          // A repeated write of the same flag returns here, so toggling the checkbox to its
          // current state raises no notification.
          if (mConnection.LLBranch_WithPlates == value) return;
          mConnection.LLBranch_WithPlates = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(312)]
      public bool IsVisibleLLBranch_WithPlates { get { return mConnection.IsActive(312); } }
      /// <summary>
      /// The list below offers keys 0 and 1. As with the other enum settings, the setter casts
      /// whatever int it receives.
      /// </summary>
      [Property(313, "LABEL_SER_0000004E", typeof(CSAStrings), OrderIndex = 5, Html = "EndConnectionType")]
      public int LLBranch_DC_EndTeeConnectorType
      {
        get { return Convert.ToInt32(mConnection.LLBranch_DC_EndTeeConnectorType); }
        set
        {
          if ((int)mConnection.LLBranch_DC_EndTeeConnectorType == value) return;
          mConnection.LLBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(313)]
      public DisplayedKeyValuePair<int>[] LLBranch_DC_EndTeeConnectorTypeList
      {
        get { return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_SER_00000006),new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000007) }; }
      }
      [PropertyVisible(313)]
      public bool IsVisibleLLBranch_DC_EndTeeConnectorType { get { return mConnection.IsActive(313); } }
      /// <summary>
      /// Id 314 also labels the article method at the top of the class, which supplies the names
      /// this string may take.
      /// </summary>
      [Property(314, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 6, Html = "MaterialCSA")]
      public string LLBranch_DC_EndTeeConnectorMaterial
      {
        get { return mConnection.LLBranch_DC_EndTeeConnectorMaterial; }
        set
        {
          // String == compares by value, so re-selecting the same material name does not notify.
          // Two nulls also compare equal and return here.
          if (mConnection.LLBranch_DC_EndTeeConnectorMaterial == value) return;
          mConnection.LLBranch_DC_EndTeeConnectorMaterial = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(314)]
      public bool IsVisibleLLBranch_DC_EndTeeConnectorMaterial { get { return mConnection.IsActive(314); } }
      [Property(315, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 7, Html = "SectionTEN")]
      public string LLBranch_DC_EndTeeSection
      {
        get { return mConnection.LLBranch_DC_EndTeeSection; }
        set
        {
          if (mConnection.LLBranch_DC_EndTeeSection == value) return;
          mConnection.LLBranch_DC_EndTeeSection = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(315)]
      public bool IsVisibleLLBranch_DC_EndTeeSection { get { return mConnection.IsActive(315); } }
      /// <summary>
      /// Several thickness and gap quantities reuse the Html value "EndConnectionType". Each one
      /// keeps its own id, here 316, for visibility.
      /// </summary>
      [Property(316, "LABEL_SER_0000004F", typeof(CSAStrings), OrderIndex = 8, Html = "EndConnectionType")]
      [QuantitySpecifications("10 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_DC_EndTeePlateThickness
      {
        get { return mConnection.LLBranch_DC_EndTeePlateThickness; }
        set
        {
          if (mConnection.LLBranch_DC_EndTeePlateThickness == value) return;
          mConnection.LLBranch_DC_EndTeePlateThickness = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(316)]
      public bool IsVisibleLLBranch_DC_EndTeePlateThickness { get { return mConnection.IsActive(316); } }
      /// <summary>
      /// The flange plate thickness uses a "12 mm" specification while its neighbours use "10 mm".
      /// In every other respect its wrapper matches theirs.
      /// </summary>
      [Property(317, "LABEL_SER_00000050", typeof(CSAStrings), OrderIndex = 9, Html = "EndConnectionType")]
      [QuantitySpecifications("12 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_DC_EndFlangePlateThickness
      {
        get { return mConnection.LLBranch_DC_EndFlangePlateThickness; }
        set
        {
          if (mConnection.LLBranch_DC_EndFlangePlateThickness == value) return;
          mConnection.LLBranch_DC_EndFlangePlateThickness = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(317)]
      public bool IsVisibleLLBranch_DC_EndFlangePlateThickness { get { return mConnection.IsActive(317); } }
      /// <summary>
      /// This material takes its choices from the end plate material article method, which shares
      /// id 318. Changing one id without the other unpairs them.
      /// </summary>
      [Property(318, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 10, Html = "MaterialCSA")]
      public string LLBranch_DC_EndPlateMaterial
      {
        get { return mConnection.LLBranch_DC_EndPlateMaterial; }
        set
        {
          if (mConnection.LLBranch_DC_EndPlateMaterial == value) return;
          mConnection.LLBranch_DC_EndPlateMaterial = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(318)]
      public bool IsVisibleLLBranch_DC_EndPlateMaterial { get { return mConnection.IsActive(318); } }
      /// <summary>
      /// The thickness at 319 follows the material at 318 directly in OrderIndex, so the editor
      /// shows them next to each other.
      /// </summary>
      [Property(319, "LABEL_DEP_00000105", typeof(CSAStrings), OrderIndex = 11, Html = "EndConnectionType")]
      [QuantitySpecifications("10 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_DC_EndPlateThickness
      {
        get { return mConnection.LLBranch_DC_EndPlateThickness; }
        set
        {
          if (mConnection.LLBranch_DC_EndPlateThickness == value) return;
          mConnection.LLBranch_DC_EndPlateThickness = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(319)]
      public bool IsVisibleLLBranch_DC_EndPlateThickness { get { return mConnection.IsActive(319); } }
      /// <summary>
      /// Id 320 matches the cover plates material article method, so the values offered for this
      /// string come from that factory.
      /// </summary>
      [Property(320, "LABEL_SER_0000007A", typeof(CSAStrings), OrderIndex = 12, Html = "MaterialCSA")]
      public string LLBranch_DC_CoverPlatesMaterial
      {
        get { return mConnection.LLBranch_DC_CoverPlatesMaterial; }
        set
        {
          if (mConnection.LLBranch_DC_CoverPlatesMaterial == value) return;
          mConnection.LLBranch_DC_CoverPlatesMaterial = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(320)]
      public bool IsVisibleLLBranch_DC_CoverPlatesMaterial { get { return mConnection.IsActive(320); } }
      /// <summary>
      /// The gap and thickness of the cover plates sit at OrderIndex 13 and 14, right after the
      /// cover plate material.
      /// </summary>
      [Property(321, "LABEL_SER_0000007B", typeof(CSAStrings), OrderIndex = 13, Html = "EndConnectionType")]
      [QuantitySpecifications("10 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_DC_CoverPlatesSpliceGap
      {
        get { return mConnection.LLBranch_DC_CoverPlatesSpliceGap; }
        set
        {
          if (mConnection.LLBranch_DC_CoverPlatesSpliceGap == value) return;
          mConnection.LLBranch_DC_CoverPlatesSpliceGap = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(321)]
      public bool IsVisibleLLBranch_DC_CoverPlatesSpliceGap { get { return mConnection.IsActive(321); } }
      [Property(322, "LABEL_SER_0000007C", typeof(CSAStrings), OrderIndex = 14, Html = "EndConnectionType")]
      [QuantitySpecifications("10 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_DC_CoverPlatesThickness
      {
        get { return mConnection.LLBranch_DC_CoverPlatesThickness; }
        set
        {
          if (mConnection.LLBranch_DC_CoverPlatesThickness == value) return;
          mConnection.LLBranch_DC_CoverPlatesThickness = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(322)]
      public bool IsVisibleLLBranch_DC_CoverPlatesThickness { get { return mConnection.IsActive(322); } }
      /// <summary>
      /// The end weld name at 323 draws its list from the article method with the same id. Its size
      /// and type follow at 324 and 325.
      /// </summary>
      [Property(323, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex = 15, Html = "FilletWeldsCSA")]
      public string LLBranch_DC_EndWeld
      {
        get { return mConnection.LLBranch_DC_EndWeld; }
        set
        {
          if (mConnection.LLBranch_DC_EndWeld == value) return;
          mConnection.LLBranch_DC_EndWeld = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(323)]
      public bool IsVisibleLLBranch_DC_EndWeld { get { return mConnection.IsActive(323); } }
      /// <summary>
      /// The size is kept as a Quantity apart from the weld name, so changing one does not write
      /// the other.
      /// </summary>
      [Property(324, "LABEL_CAR_00000029", typeof(CSAStrings), OrderIndex = 16, Html = "FilletWeldsCSA")]
      [QuantitySpecifications("6 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_DC_EndWeldSize
      {
        get { return mConnection.LLBranch_DC_EndWeldSize; }
        set
        {
          if (mConnection.LLBranch_DC_EndWeldSize == value) return;
          mConnection.LLBranch_DC_EndWeldSize = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(324)]
      public bool IsVisibleLLBranch_DC_EndWeldSize { get { return mConnection.IsActive(324); } }
      /// <summary>
      /// This property carries no Html argument, unlike the other properties in this zone.
      /// </summary>
      [Property(325, "LABEL_SER_0000007F", typeof(CSAStrings), OrderIndex = 17)]
      public int LLBranch_DC_EndWeldType
      {
        get { return Convert.ToInt32(mConnection.LLBranch_DC_EndWeldType); }
        set
        {
          // An incoming 0 or 1 from the list below becomes a WeldTypeDraw member by plain cast.
          // Equal values return before the write.
          if ((int)mConnection.LLBranch_DC_EndWeldType == value) return;
          mConnection.LLBranch_DC_EndWeldType = (WeldTypeDraw)value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(325)]
      public DisplayedKeyValuePair<int>[] LLBranch_DC_EndWeldTypeList
      {
        // The two keys here must stay equal to the WeldTypeDraw values that the getter reports
        // through Convert.ToInt32. Otherwise the stored value matches no entry in the list.
        get { return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000030),new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000031) }; }
      }
      /// <summary>
      /// Closes the id range 308 to 325 that the zone's properties use; the visibility rule for
      /// this last id is again left to mConnection.
      /// </summary>
      [PropertyVisible(325)]
      public bool IsVisibleLLBranch_DC_EndWeldType { get { return mConnection.IsActive(325); } }
    }
  }
}
