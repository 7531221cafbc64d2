/*
 * Exposes the connection's editable values to a property editor through two nested zone view
 * models. Zone 7 forwards the URBrace_Splice values, which are quantities, a bolt name, a hole
 * type, a slot direction and a flag. Each value is paired with a visibility flag keyed by the same
 * handle, from 146 to 155, and answered by the connection's IsActive. Zone 8 keeps the connection
 * and database and builds one article collection factory per picker in its constructor. Its
 * ArticleContent methods serve steel-material, angle, bolt and weld lists per handle, and
 * IsAnyDataActive reports whether any of handles 156 to 204 is active. Every setter writes to the
 * connection only when the value differs, then calls NotifyPropertiesChanged.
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
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using Bolt = ConnectionDesignFramework.Database.Bolt;

namespace GBConnectionDesignVM.Connections
{
  /// <summary>
  /// Represents a view model of the column/gusset plate connection.
  /// </summary>
  public partial class GPlateBP_VM : IConnectionViewModel
  {
    private partial class GPlateBP_VM_Zone7 : RegionZoneViewModel
    {
      #region IDH_URBrace_Splice_Bolts_spaH

      /// <summary>
      /// Visibility flags are matched to their editable property by the number in the attribute,
      /// and each flag asks the connection's IsActive with that same number. Keep the attribute
      /// number and the IsActive argument equal, or the flag will answer for a different entry.
      /// </summary>
      [PropertyVisible(146)]
      public bool IsVisibleURBrace_Splice_Bolts_spaH
      {
        get
        {
          // IsActive is asked again on every read, so visibility follows the connection's current
          // state rather than a value stored in the view model.
          return mConnection.IsActive(146);
        }
      }

      #region IDH_URBrace_Splice_Bolts_spaV

      // Mark visible properties with the PropertyAttribute for the Property Editor
      [Property(147, nameof(GBStrings.LABEL_RCL_00000061), typeof(GBStrings),
        OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]

      // Connection quantity properties must specify a format for display in the PropertyEditor.
      [QuantitySpecifications("3.0 in")]
      public Quantity URBrace_Splice_Bolts_spaV
      {
        // The getter reads straight from the connection and the view model holds no copy, so the
        // editor shows whatever the connection currently stores.
        get { return mConnection.URBrace_Splice_Bolts_spaV; }
        set
        {
          // Quantity equality lets an unchanged value skip both the write and the notification.
          // For example, confirming 3.0 in over a stored 3.0 in returns here and raises nothing.
          if (mConnection.URBrace_Splice_Bolts_spaV == value)
            return;
          // The notification follows the assignment, so anything reacting to it reads the new
          // value from the connection.
          mConnection.URBrace_Splice_Bolts_spaV = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(147)]
      public bool IsVisibleURBrace_Splice_Bolts_spaV
      {
        get
        {
          // Handle 147 here matches the Property attribute on URBrace_Splice_Bolts_spaV above, and
          // both numbers must change together.
          return mConnection.IsActive(147);
        }
      }

      #endregion

      #region IDH_URBrace_Splice_Leh

      // Mark visible properties with the PropertyAttribute for the Property Editor
      [Property(148, nameof(GBStrings.LABEL_RCL_00000142), typeof(GBStrings),
        OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]

      // Connection quantity properties must specify a format for display in the PropertyEditor.
      [QuantitySpecifications("1.25 in")]
      public Quantity URBrace_Splice_Leh
      {
        get { return mConnection.URBrace_Splice_Leh; }
        set
        {
          if (mConnection.URBrace_Splice_Leh == value)
            return;
          // The same write-then-notify order as the other setters; a changed edge value can alter
          // which handles IsActive reports, and listeners see that only after the write.
          mConnection.URBrace_Splice_Leh = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(148)]
      public bool IsVisibleURBrace_Splice_Leh
      {
        get
        {
          return mConnection.IsActive(148);
        }
      }

      #endregion

      #region IDH_URBrace_Splice_Lev

      // Mark visible properties with the PropertyAttribute for the Property Editor
      [Property(149, nameof(GBStrings.LABEL_RCL_00000143), typeof(GBStrings),
        OrderIndex = 46, Html = "BoltsGroup", IsLeading = false)]

      // Connection quantity properties must specify a format for display in the PropertyEditor.
      [QuantitySpecifications("1.25 in")]
      public Quantity URBrace_Splice_Lev
      {
        get { return mConnection.URBrace_Splice_Lev; }
        set
        {
          if (mConnection.URBrace_Splice_Lev == value)
            return;
          mConnection.URBrace_Splice_Lev = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(149)]
      public bool IsVisibleURBrace_Splice_Lev
      {
        get
        {
          return mConnection.IsActive(149);
        }
      }

      #endregion

      #region IDH_URBrace_Splice_t

      // Mark visible properties with the PropertyAttribute for the Property Editor
      [Property(150, nameof(GBStrings.LABEL_RCL_0000007C), typeof(GBStrings),
        OrderIndex = 47, Html = "splatebs", IsLeading = false)]

      // Connection quantity properties must specify a format for display in the PropertyEditor.
      [QuantitySpecifications("0.375 in")]
      public Quantity URBrace_Splice_t
      {
        get { return mConnection.URBrace_Splice_t; }
        set
        {
          // Thickness uses the same equality guard, so re-entering the displayed value does not
          // trigger a notification.
          if (mConnection.URBrace_Splice_t == value)
            return;
          mConnection.URBrace_Splice_t = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(150)]
      public bool IsVisibleURBrace_Splice_t
      {
        get
        {
          return mConnection.IsActive(150);
        }
      }

      #endregion

      #region IDH_URBrace_Splice_Bolts_bolt

      // Mark visible properties with the PropertyAttribute for the Property Editor
      [Property(151, nameof(GBStrings.LABEL_RCL_0000005D), typeof(GBStrings),
        OrderIndex = 48, Html = "Bolt", IsLeading = false)]
      public string URBrace_Splice_Bolts_bolt
      {
        // The bolt is chosen by name and passed through unchanged as a string.
        get { return mConnection.URBrace_Splice_Bolts_bolt; }
        set
        {
          // String == compares by value, so re-selecting the same bolt name returns early; a null
          // arriving while the stored name is also null returns early too.
          if (mConnection.URBrace_Splice_Bolts_bolt == value)
            return;
          mConnection.URBrace_Splice_Bolts_bolt = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(151)]
      public bool IsVisibleURBrace_Splice_Bolts_bolt
      {
        get
        {
          return mConnection.IsActive(151);
        }
      }

      #endregion

      #region IDH_URBrace_Boltholetype

      // Mark visible properties with the PropertyAttribute for the Property Editor
      [Property(152, nameof(GBStrings.LABEL_RCL_000001A2), typeof(GBStrings),
        OrderIndex = 49, Html = "HTSlot", IsLeading = false)]
      // Provide int values when IsNumericProperty() is false
      public int URBrace_Splice_Bolts_bolt_HT
      {
        // Convert.ToInt32 on the enum yields its underlying number, which is the key the dropdown
        // list below uses; a stored hole type with underlying value 1 reads back as key 1.
        get { return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_HT); }
        set
        {
          // The comparison is done on the underlying number so it can be checked against the int
          // key from the editor without converting it first.
          if ((int)mConnection.URBrace_Splice_Bolts_bolt_HT == value)
            return;
          // The int key is cast straight to HoleTypes, so dropdown key 3 becomes the HoleTypes
          // member whose underlying value is 3; the list keys and the enum values must line up for
          // this to pick the intended member.
          mConnection.URBrace_Splice_Bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged();
        }
      }

      [PropertyValues(152)]
      public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_HTList
      {
        get
        {
          // A new array is built on each read. The keys 0 to 3 are the numbers the setter above
          // casts back to HoleTypes, and the display text comes from GBStrings entries.
          return new[] {
                new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018), // "Standard"
                new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019), // "Short-slotted"
                new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A), // "Long-slotted (Horizontal)"
                new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B), // "Long-slotted (Vertical)"
            };
        }
      }

      [PropertyVisible(152)]
      public bool IsVisibleURBrace_Splice_Bolts_bolt_HT
      {
        get
        {
          return mConnection.IsActive(152);
        }
      }

      // Mark visible properties with the PropertyAttribute for the Property Editor
      [Property(153, nameof(GBStrings.LABEL_RCL_000001A3), typeof(GBStrings),
        OrderIndex = 50, Html = "HTSlot", IsLeading = false)]
      // Provide int values when IsNumericProperty() is false
      public int URBrace_Splice_Bolts_bolt_VertSlot
      {
        // Reads the slot direction as its underlying number so it can match the keys 0 and 1
        // offered in the list below.
        get { return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_VertSlot); }
        set
        {
          if ((int)mConnection.URBrace_Splice_Bolts_bolt_VertSlot == value)
            return;
          // The key is cast to SlotDirection, so choosing key 1 stores the member whose underlying
          // value is 1.
          mConnection.URBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged();
        }
      }

      // Mark connection properties with the PropertyValuesAttribute for the Property Editor
      [PropertyValues(153)]
      public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_VertSlotList
      {
        get
        {
          // Only two keys are offered here, 0 and 1; the setter writes whichever of these the
          // editor sends back.
          return new[] {
                new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000012), // "Top"
                new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000011), // "Bottom"
            };
        }
      }

      [PropertyVisible(153)]
      public bool IsVisibleURBrace_Splice_Bolts_bolt_VertSlot
      {
        get
        {
          return mConnection.IsActive(153);
        }
      }

      #endregion

      #region IDH_URBrace_NumBolts

      // Mark visible properties with the PropertyAttribute for the Property Editor
      [Property(154, nameof(GBStrings.LABEL_RCL_0000012F), typeof(GBStrings),
        OrderIndex = 51, Html = "splatebs", IsLeading = false)]
      // Provide bool values when IsNumericProperty() is false and HasStringRepresentation() is true
      public bool URBrace_Splice_Double
      {
        // A bool property; the existing attribute comment describes how the editor shows it, and
        // the setter follows the same guard-then-notify pattern as the quantities.
        get { return mConnection.URBrace_Splice_Double; }
        set
        {
          if (mConnection.URBrace_Splice_Double == value)
            return;
          mConnection.URBrace_Splice_Double = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(154)]
      public bool IsVisibleURBrace_Splice_Double
      {
        get
        {
          return mConnection.IsActive(154);
        }
      }

      #endregion

      #region IDH_URBrace_Splice_Ecc

      // Mark visible properties with the PropertyAttribute for the Property Editor
      [Property(155, nameof(GBStrings.LABEL_RCL_000001B0), typeof(GBStrings),
        OrderIndex = 52, Html = "ConnEccCBB", IsLeading = false)]

      // Connection quantity properties must specify a format for display in the PropertyEditor.
      [QuantitySpecifications("0.0 in")]
      public Quantity URBrace_Splice_Ecc
      {
        // The quantity format here is 0.0 in, unlike the other spacing values in this zone.
        get { return mConnection.URBrace_Splice_Ecc; }
        set
        {
          if (mConnection.URBrace_Splice_Ecc == value)
            return;
          mConnection.URBrace_Splice_Ecc = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(155)]
      public bool IsVisibleURBrace_Splice_Ecc
      {
        get
        {
          return mConnection.IsActive(155);
        }
      }

      #endregion

      #endregion
    }

    [PropertyGroup(nameof(GBStrings.LABEL_RCL_0000006C), typeof(GBStrings), 0, 1)]
    [PropertyGroup(nameof(GBStrings.LABEL_RCL_0000014E), typeof(GBStrings), 2, 16)]
    [PropertyGroup(nameof(GBStrings.LABEL_RCL_000001CA), typeof(GBStrings), 17, 18)]
    [PropertyGroup(nameof(GBStrings.LABEL_RCL_000001CB), typeof(GBStrings), 19, 22)]
    [PropertyGroup(nameof(GBStrings.LABEL_RCL_000001CC), typeof(GBStrings), 23, 35)]
    [PropertyGroup(nameof(GBStrings.LABEL_RCL_000001CD), typeof(GBStrings), 36, 48)]
    private partial class GPlateBP_VM_Zone8 : RegionZoneViewModel
    {
      #region Private member fields

      /// <summary>
      /// The connection that every property in this zone reads and writes, and whose IsActive
      /// decides visibility and IsAnyDataActive; it is assigned once, in the constructor.
      /// </summary>
      private readonly IGPlateBP mConnection;
      /// <summary>
      /// Source of the Materials, Bolts, Welds and Sections collections that the factories wrap and
      /// that the filter lambdas look names up in.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// Each picker has its own factory, and each factory is assigned once in the constructor. The
      /// matching ArticleContent method then reuses it on every call.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter>
        mArticleFactoryURColCnx_SP_Material;
      private ArticleCollectionFactory<Bolt, BoltFilter>
        mArticleFactoryURColCnx_SP_BP_bolts_bolt;
      private ArticleCollectionFactory<Weld, WeldFilter>
        mArticleFactoryURColCnx_SP_SP_welds_Weld;
      private ArticleCollectionFactory<Weld, WeldFilter>
        mArticleFactoryURColCnx_DW_BP_welds_Weld;
      private ArticleCollectionFactory<Section, SectionFilter>
        mArticleFactoryURColCnx_CA_Angle;
      private ArticleCollectionFactory<Material, MaterialFilter>
        mArticleFactoryURColCnx_CA_Material;
      private ArticleCollectionFactory<Bolt, BoltFilter>
        mArticleFactoryURColCnx_CA_SP_bolts_bolt;
      private ArticleCollectionFactory<Weld, WeldFilter>
        mArticleFactoryURColCnx_CA_SP_welds_Weld;
      private ArticleCollectionFactory<Bolt, BoltFilter>
        mArticleFactoryURColCnx_CA_BP_bolts_bolt;
      private ArticleCollectionFactory<Weld, WeldFilter>
        mArticleFactoryURColCnx_CA_BP_welds_Weld;

      #endregion

      #region Constructors

      public GPlateBP_VM_Zone8(IGPlateBP Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        // mDatabase must be assigned before the factories below are built, because their
        // constructor arguments read mDatabase.Materials, Bolts, Welds and Sections.
        mDatabase = Database;

        mArticleFactoryURColCnx_SP_Material =
            new ArticleCollectionFactory<Material, MaterialFilter>(
                mDatabase.Materials,
                (string Item) =>
                {
                  // The filter keeps a material name only when its database entry is of type
                  // Steel. The lookup runs each time the filter is called, so it uses whatever
                  // entry the name maps to at that moment.
                  return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                }
            );
        // Bolt and weld factories receive only their collection, without the filter delegate that
        // the material and angle factories are given.
        mArticleFactoryURColCnx_SP_BP_bolts_bolt =
            new ArticleCollectionFactory<Bolt, BoltFilter>(
                mDatabase.Bolts
            );
        mArticleFactoryURColCnx_SP_SP_welds_Weld =
            new ArticleCollectionFactory<Weld, WeldFilter>(
                mDatabase.Welds
            );
        // This weld factory wraps the same mDatabase.Welds collection as the one above but is a
        // separate instance, used by a different handle.
        mArticleFactoryURColCnx_DW_BP_welds_Weld =
            new ArticleCollectionFactory<Weld, WeldFilter>(
                mDatabase.Welds
            );
        mArticleFactoryURColCnx_CA_Angle =
            new ArticleCollectionFactory<Section, SectionFilter>(
                mDatabase.Sections,
                (string Item) =>
                {
                  // The filter keeps sections whose shape is L or T2L and excludes every other
                  // SectionShapes value. Each call indexes mDatabase.Sections up to twice for the
                  // same name.
                  return mDatabase.Sections[Item].Shape == SectionShapes.L
                      || mDatabase.Sections[Item].Shape == SectionShapes.T2L;
                }
            );
        mArticleFactoryURColCnx_CA_Material =
            new ArticleCollectionFactory<Material, MaterialFilter>(
                mDatabase.Materials,
                (string Item) =>
                {
                  return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                }
            );
        mArticleFactoryURColCnx_CA_SP_bolts_bolt =
            new ArticleCollectionFactory<Bolt, BoltFilter>(
                mDatabase.Bolts
            );
        mArticleFactoryURColCnx_CA_SP_welds_Weld =
            new ArticleCollectionFactory<Weld, WeldFilter>(
                mDatabase.Welds
            );
        mArticleFactoryURColCnx_CA_BP_bolts_bolt =
            new ArticleCollectionFactory<Bolt, BoltFilter>(
                mDatabase.Bolts
            );
        mArticleFactoryURColCnx_CA_BP_welds_Weld =
            new ArticleCollectionFactory<Weld, WeldFilter>(
                mDatabase.Welds
            );
      }

      #endregion

      #region Public methods and operators

      /// <summary>
      /// Scans handles 156 through 204, which is 49 numbers, and returns true at the first active
      /// one. It returns false only when all 49 are inactive. For example, if only 190 is active,
      /// the loop checks 156 up to 190 and returns there.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // The handle array is rebuilt on every call. Any new property added to this zone needs its
        // handle added here, or the zone will not count it as active.
        int[] lAllHandles = new[] {
                156, 157, 158, 159, 160, 161, 162, 163, 164,
                165, 166, 167, 168, 169, 170, 171, 172, 173, 174,
                175, 176, 177, 178, 179, 180, 181, 182, 183, 184,
                185, 186, 187, 188, 189, 190, 191, 192, 193, 194,
                195, 196, 197, 198, 199, 200, 201, 202, 203, 204
            };
        foreach (int lHandle in lAllHandles)
        {
          if (mConnection.IsActive(lHandle))
          {
            return true;
          }
        }
        return false;
      }

      #endregion

      #region Bolts and Plates


      #region URColCnx_SP_Material

      /// <summary>
      /// Provides article item values for a handle of type connection article item.
      /// </summary>
      /// <param name="Criteria">The ordered criteria to resolve an article item list of a handle.</param>
      /// <returns>An array of name-image pairs of the requested article item list.</returns>
      [PropertyArticleItemsValues(159, nameof(GBStrings.LABEL_RCL_00000042), typeof(GBStrings))]
      public NameImagePair[] URColCnx_SP_MaterialArticleContent(string[] Criteria)
      {
        // A null Criteria array asks the factory for its collection with no criteria.
        if (Criteria == null)
          return mArticleFactoryURColCnx_SP_Material.CreateCollection();
        // A non-null array is expected to hold at least one element, because both branches read
        // Criteria[0]. With ["X"], CreateCollection("X") is called; with ["X", "Y", "Z"], only X
        // and Y are passed and Z is ignored.
        if (Criteria.Length <= 1)
          return mArticleFactoryURColCnx_SP_Material.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
      }

      #endregion


      /// <summary>
      /// Handle 167 is the number this bolt list is registered under in the attribute. The null,
      /// one-criterion and two-criteria dispatch is the same as in the material method above.
      /// </summary>
      [PropertyArticleItemsValues(167, nameof(GBStrings.LABEL_RCL_0000005D), typeof(GBStrings))]
      public NameImagePair[] URColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection();
        if (Criteria.Length <= 1)
          return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }


      /// <summary>
      /// Weld list for handle 170, served by its own factory; the two-criteria limit and the
      /// first-element requirement also apply here.
      /// </summary>
      [PropertyArticleItemsValues(170, nameof(GBStrings.LABEL_RCL_00000045), typeof(GBStrings))]
      public NameImagePair[] URColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection();
        if (Criteria.Length <= 1)
          return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Weld list for handle 173, backed by a separate factory over the same Welds collection as
      /// handle 170.
      /// </summary>
      [PropertyArticleItemsValues(173, nameof(GBStrings.LABEL_RCL_00000045), typeof(GBStrings))]
      public NameImagePair[] URColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection();
        if (Criteria.Length <= 1)
          return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
      }

      #endregion

      #region Connection CA

      /// <summary>
      /// Provides article item values for a handle of type connection article item.
      /// </summary>
      /// <param name="Criteria">The ordered criteria to resolve an article item list of a handle.</param>
      /// <returns>An array of name-image pairs of the requested article item list.</returns>
      [PropertyArticleItemsValues(175, nameof(GBStrings.LABEL_RCL_00000041), typeof(GBStrings))]
      public NameImagePair[] URColCnx_CA_AngleArticleContent(string[] Criteria)
      {
        // Served by the factory whose filter keeps only L and T2L sections, so this list offers
        // angle-type shapes only.
        if (Criteria == null)
          return mArticleFactoryURColCnx_CA_Angle.CreateCollection();
        if (Criteria.Length <= 1)
          return mArticleFactoryURColCnx_CA_Angle.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Uses the CA material factory, which has its own Steel filter rather than sharing the SP
      /// material factory.
      /// </summary>
      [PropertyArticleItemsValues(176, nameof(GBStrings.LABEL_RCL_00000042), typeof(GBStrings))]
      public NameImagePair[] URColCnx_CA_MaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURColCnx_CA_Material.CreateCollection();
        if (Criteria.Length <= 1)
          return mArticleFactoryURColCnx_CA_Material.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Bolt list for handle 187, served by the CA_SP bolt factory with the same criteria dispatch
      /// as the others.
      /// </summary>
      [PropertyArticleItemsValues(187, nameof(GBStrings.LABEL_RCL_0000005D), typeof(GBStrings))]
      public NameImagePair[] URColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection();
        if (Criteria.Length <= 1)
          return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Weld list for handle 190, served by the CA_SP weld factory.
      /// </summary>
      [PropertyArticleItemsValues(190, nameof(GBStrings.LABEL_RCL_00000045), typeof(GBStrings))]
      public NameImagePair[] URColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection();
        if (Criteria.Length <= 1)
          return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Bolt list for handle 199, served by its own CA_BP factory even though it wraps the same
      /// mDatabase.Bolts collection as handle 187.
      /// </summary>
      [PropertyArticleItemsValues(199, nameof(GBStrings.LABEL_RCL_0000005D), typeof(GBStrings))]
      public NameImagePair[] URColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection();
        if (Criteria.Length <= 1)
          return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Weld list for handle 202, the highest article handle in this zone and still inside the
      /// IsAnyDataActive range.
      /// </summary>
      [PropertyArticleItemsValues(202, nameof(GBStrings.LABEL_RCL_00000045), typeof(GBStrings))]
      public NameImagePair[] URColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection();
        if (Criteria.Length <= 1)
          return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
      }
      #endregion

      #region IDH_URColCnx_ClipType

      // Mark visible properties with the PropertyAttribute for the Property Editor
      [Property(156, nameof(GBStrings.LABEL_RCL_000001B3), typeof(GBStrings),
        OrderIndex = 0, IsLeading = false, Html = "CnxType")]
      // Provide int values when IsNumericProperty() is false
      public int URColCnx_ClipType
      {
        // Returns the underlying number of the stored GussetConnectorType, which is compared
        // against the keys 1 to 3 in the list below.
        get { return Convert.ToInt32(mConnection.URColCnx_ClipType); }
        set
        {
          if ((int)mConnection.URColCnx_ClipType == value)
            return;
          // The key is cast directly to GussetConnectorType, so key 2 stores the member whose
          // underlying value is 2.
          mConnection.URColCnx_ClipType = (GussetConnectorType)value; NotifyPropertiesChanged();
        }
      }

      [PropertyValues(156)]
      public DisplayedKeyValuePair<int>[] URColCnx_ClipTypeList
      {
        get
        {
          // The keys start at 1 and no entry has key 0. A stored connector type whose underlying
          // number is 0 reads back as 0, which has no matching entry here.
          return new[] {
                new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000084), // "Gusset Both Sides"
                new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_00000085), // "Gusset Top Only"
                new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_00000086), // "Gusset Bottom Only"
            };
        }
      }

      [PropertyVisible(156)]
      public bool IsVisibleURColCnx_ClipType
      {
        get
        {
          // Handle 156 is the first number in IsAnyDataActive, so if this property is active, the
          // zone counts as active.
          return mConnection.IsActive(156);
        }
      }

      #endregion

      #region IDH_URColCnx_sC

      // Mark visible properties with the PropertyAttribute for the Property Editor
      [Property(157, nameof(GBStrings.LABEL_RCL_000001B4), typeof(GBStrings),
        OrderIndex = 1, IsLeading = false, Html = "Setback")]

      // Connection quantity properties must specify a format for display in the PropertyEditor.
      [QuantitySpecifications("1.5 in")]
      public Quantity URBrace_GussetPlate_sC
      {
        // Registered under handle 157, inside the IsAnyDataActive range, but it reads and writes
        // the connection's URBrace_GussetPlate_sC member.
        get { return mConnection.URBrace_GussetPlate_sC; }
        set
        {
          if (mConnection.URBrace_GussetPlate_sC == value)
            return;
          mConnection.URBrace_GussetPlate_sC = value; NotifyPropertiesChanged();
        }
      }

      #endregion

    }
  }
}
