/*
 * Exposes one section of a connection's editable inputs to a property-grid style editor: bolt
 * groups, spacings, welds, a bolted-or-welded choice and a length for the parts marked SP and BP.
 * In the Zone25 part, each editable item has a value property and an IsVisible property. The value
 * property is tagged with a numeric id, a label key, an OrderIndex and an Html group name, and the
 * IsVisible property asks the connection object whether that same id is active. Getters and
 * setters pass through to the connection object, with enums converted to int, so it holds the
 * state and the view model keeps no copy. Setters write only when the value differs and then call
 * NotifyPropertiesChanged. The Zone26 part declares the connection and database references,
 * declares article factory fields, and groups label keys over index ranges.
 */
using System;
using System.Linq.Expressions;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using General.Core;
using General.ControlsBuilder;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using SteelFrameConnectionElements;
using GBConnectionDesign.LanguageStrings;


namespace GBConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    private partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel
    {
      /// <summary>
      /// Item 763 has only a read-only visibility getter in this part; its answer comes from
      /// mConnection.IsActive with the same id, so whatever rule the connection applies to 763
      /// decides whether that row is shown.
      /// </summary>
      [PropertyVisible(763)]
      public bool IsVisibleLRColCnx_CA_SP_bolts_bolt_VertSlot
      {
        get { return mConnection.IsActive(763); }
      }

      /// <summary>
      /// The 764 in the Property attribute must match the 764 in the PropertyVisible attribute
      /// below, since the shared id is what ties a value to its visibility; OrderIndex values in
      /// this part rise by one per item, from 28 here up to 48.
      /// </summary>
      [Property(764, nameof(GBStrings.LABEL_RCL_00000060), typeof(GBStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
      public int LRColCnx_CA_SP_bolts_nrow
      {
        get { return mConnection.LRColCnx_CA_SP_bolts_nrow; }
        set
        {
          // Returning early on an equal value avoids a write and a change notification when the
          // editor pushes back the value it just read.
          if (mConnection.LRColCnx_CA_SP_bolts_nrow == value) return;
          mConnection.LRColCnx_CA_SP_bolts_nrow = value;
          // The notification comes after the assignment, so anything it prompts to read the
          // connection already sees the new value.
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(764)]
      public bool IsVisibleLRColCnx_CA_SP_bolts_nrow
      {
        get { return mConnection.IsActive(764); }
      }

      /// <summary>
      /// The SP and BP bolt groups reuse the same label keys (00000060 for rows, 0000005F for
      /// columns), so the labels alone do not tell the SP and BP rows apart.
      /// </summary>
      [Property(765, nameof(GBStrings.LABEL_RCL_0000005F), typeof(GBStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
      public int LRColCnx_CA_SP_bolts_ncol
      {
        get { return mConnection.LRColCnx_CA_SP_bolts_ncol; }
        set
        {
          if (mConnection.LRColCnx_CA_SP_bolts_ncol == value) return;
          mConnection.LRColCnx_CA_SP_bolts_ncol = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(765)]
      public bool IsVisibleLRColCnx_CA_SP_bolts_ncol
      {
        get { return mConnection.IsActive(765); }
      }

      /// <summary>
      /// QuantitySpecificationsAttribute attaches a text quantity with a unit, here "76 mm", to
      /// this Quantity property; the horizontal and vertical spacing items of both bolt groups
      /// carry the same text.
      /// </summary>
      [Property(766, nameof(GBStrings.LABEL_RCL_00000061), typeof(GBStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecificationsAttribute("76 mm")]
      public Quantity LRColCnx_CA_SP_bolts_spaH
      {
        get { return mConnection.LRColCnx_CA_SP_bolts_spaH; }
        set
        {
          // Quantity values are compared with ==, so whether the early return fires depends on how
          // Quantity defines equality.
          if (mConnection.LRColCnx_CA_SP_bolts_spaH == value) return;
          mConnection.LRColCnx_CA_SP_bolts_spaH = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(766)]
      public bool IsVisibleLRColCnx_CA_SP_bolts_spaH
      {
        get { return mConnection.IsActive(766); }
      }

      [Property(767, nameof(GBStrings.LABEL_RCL_00000062), typeof(GBStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecificationsAttribute("76 mm")]
      public Quantity LRColCnx_CA_SP_bolts_spaV
      {
        get { return mConnection.LRColCnx_CA_SP_bolts_spaV; }
        set
        {
          if (mConnection.LRColCnx_CA_SP_bolts_spaV == value) return;
          mConnection.LRColCnx_CA_SP_bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(767)]
      public bool IsVisibleLRColCnx_CA_SP_bolts_spaV
      {
        get { return mConnection.IsActive(767); }
      }

      /// <summary>
      /// The Leh and Lev items for SP carry "40 mm", while the matching BP items with ids 780 and
      /// 781 carry "35 mm"; all four share the BoltsGroup Html value with the spacing items.
      /// </summary>
      [Property(768, nameof(GBStrings.LABEL_RCL_000001BB), typeof(GBStrings), OrderIndex = 32, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecificationsAttribute("40 mm")]
      public Quantity LRColCnx_CA_SP_Leh
      {
        get { return mConnection.LRColCnx_CA_SP_Leh; }
        set
        {
          if (mConnection.LRColCnx_CA_SP_Leh == value) return;
          mConnection.LRColCnx_CA_SP_Leh = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(768)]
      public bool IsVisibleLRColCnx_CA_SP_Leh
      {
        get { return mConnection.IsActive(768); }
      }

      [Property(769, nameof(GBStrings.LABEL_RCL_000001BC), typeof(GBStrings), OrderIndex = 33, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecificationsAttribute("40 mm")]
      public Quantity LRColCnx_CA_SP_Lev
      {
        get { return mConnection.LRColCnx_CA_SP_Lev; }
        set
        {
          if (mConnection.LRColCnx_CA_SP_Lev == value) return;
          mConnection.LRColCnx_CA_SP_Lev = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(769)]
      public bool IsVisibleLRColCnx_CA_SP_Lev
      {
        get { return mConnection.IsActive(769); }
      }

      /// <summary>
      /// The weld selection is held on the connection as a string; items 770 and 771 share the
      /// FilletWeld Html value, which pairs this string with the int Weld_D that follows.
      /// </summary>
      [Property(770, nameof(GBStrings.LABEL_RCL_000001B5), typeof(GBStrings), OrderIndex = 34, Html = "FilletWeld", IsLeading = false)]
      public string LRColCnx_CA_SP_welds_Weld
      {
        get { return mConnection.LRColCnx_CA_SP_welds_Weld; }
        set
        {
          if (mConnection.LRColCnx_CA_SP_welds_Weld == value) return;
          mConnection.LRColCnx_CA_SP_welds_Weld = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(770)]
      public bool IsVisibleLRColCnx_CA_SP_welds_Weld
      {
        get { return mConnection.IsActive(770); }
      }

      [Property(771, nameof(GBStrings.LABEL_RCL_000001FC), typeof(GBStrings), OrderIndex = 35, Html = "FilletWeld", IsLeading = false)]
      public int LRColCnx_CA_SP_welds_Weld_D
      {
        get { return mConnection.LRColCnx_CA_SP_welds_Weld_D; }
        set
        {
          if (mConnection.LRColCnx_CA_SP_welds_Weld_D == value) return;
          mConnection.LRColCnx_CA_SP_welds_Weld_D = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(771)]
      public bool IsVisibleLRColCnx_CA_SP_welds_Weld_D
      {
        get { return mConnection.IsActive(771); }
      }

      /// <summary>
      /// The connection stores this choice as a ConnectionTypes enum while the editor works in
      /// ints, so the getter converts to the underlying integer and the setter casts back.
      /// </summary>
      [Property(772, nameof(GBStrings.LABEL_RCL_000001BD), typeof(GBStrings), OrderIndex = 36, Html = "boltedWelded", IsLeading = false)]
      public int LRColCnx_CA_WeldedToBeam
      {
        get { return Convert.ToInt32(mConnection.LRColCnx_CA_WeldedToBeam); }
        set
        {
          // The stored enum is cast to int so it can be matched against the incoming int before
          // any cast back to ConnectionTypes is made.
          if ((int)mConnection.LRColCnx_CA_WeldedToBeam == value) return;
          mConnection.LRColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// PropertyValues(772) ties this list to item 772, and each entry pairs the int the setter
      /// will receive with a display string. For example, picking the second entry sends
      /// (int)ConnectionTypes.Welded to the setter, which casts it to ConnectionTypes.Welded and
      /// stores it.
      /// </summary>
      [PropertyValues(772)]
      public General.Core.DisplayedKeyValuePair<int>[] LRColCnx_CA_WeldedToBeamList
      {
        get
        {
          // A new array is built on each read, so changes a caller makes to one result do not
          // reach the list seen by the next read.
          return new[]
                   {
                     //Sets the header (attribute) drop down
                     new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, GBStrings.DROPDOWN_RCL_00000089), //Bolted
                     new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, GBStrings.DROPDOWN_RCL_0000008A), //Welded
                   };
        }
      }
      [PropertyVisible(772)]
      public bool IsVisibleLRColCnx_CA_WeldedToBeam
      {
        get { return mConnection.IsActive(772); }
      }

      /// <summary>
      /// The BP items with ids 773 to 783 repeat the SP item kinds in the same order with the same
      /// property types, starting with the bolt as a string.
      /// </summary>
      [Property(773, nameof(GBStrings.LABEL_RCL_0000005D), typeof(GBStrings), OrderIndex = 37, Html = "Bolt", IsLeading = false)]
      public string LRColCnx_CA_BP_bolts_bolt
      {
        get { return mConnection.LRColCnx_CA_BP_bolts_bolt; }
        set
        {
          if (mConnection.LRColCnx_CA_BP_bolts_bolt == value) return;
          mConnection.LRColCnx_CA_BP_bolts_bolt = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(773)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_bolt
      {
        get { return mConnection.IsActive(773); }
      }

      /// <summary>
      /// The hole type follows the same enum-as-int scheme with HoleTypes.
      /// </summary>
      [Property(774, nameof(GBStrings.LABEL_RCL_000001A2), typeof(GBStrings), OrderIndex = 38, Html = "HTSlot", IsLeading = false)]
      public int LRColCnx_CA_BP_bolts_bolt_HT
      {
        get { return Convert.ToInt32(mConnection.LRColCnx_CA_BP_bolts_bolt_HT); }
        set
        {
          if ((int)mConnection.LRColCnx_CA_BP_bolts_bolt_HT == value) return;
          mConnection.LRColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Four hole types are offered: Standard, OVR, ShortSlot and LongSlot. An int outside these
      /// comes only from a caller that bypasses the list.
      /// </summary>
      [PropertyValues(774)]
      public General.Core.DisplayedKeyValuePair<int>[] LRColCnx_CA_BP_bolts_bolt_HTList
      {
        get
        {
          return new[]
                   {
                     //Sets the header (attribute) drop down
                     new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, GBStrings.DROPDOWN_RCL_00000018), //STD
                     new DisplayedKeyValuePair<int>((int)HoleTypes.OVR, GBStrings.DROPDOWN_RCL_00000019), //OVR
                     new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, GBStrings.DROPDOWN_RCL_0000001A), //SSLT
                     new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, GBStrings.DROPDOWN_RCL_0000001B), //LSLT
                   };
        }
      }
      [PropertyVisible(774)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_bolt_HT
      {
        get { return mConnection.IsActive(774); }
      }

      /// <summary>
      /// The slot direction uses SlotDirection and, like the hole type, sits under the HTSlot Html
      /// value.
      /// </summary>
      [Property(775, nameof(GBStrings.LABEL_RCL_000001A3), typeof(GBStrings), OrderIndex = 39, Html = "HTSlot", IsLeading = false)]
      public int LRColCnx_CA_BP_bolts_bolt_VertSlot
      {
        get { return Convert.ToInt32(mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot); }
        set
        {
          if ((int)mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot == value) return;
          mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Only NONE and Vertical are offered, so the editor cannot pick any other SlotDirection
      /// value through this list.
      /// </summary>
      [PropertyValues(775)]
      public General.Core.DisplayedKeyValuePair<int>[] LRColCnx_CA_BP_bolts_bolt_VertSlotList
      {
        get
        {
          return new[]
                   {
                     //Sets the header (attribute) drop down
                     new DisplayedKeyValuePair<int>((int)SlotDirection.NONE, GBStrings.DROPDOWN_RCL_00000011), //"None"
                     new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, GBStrings.DROPDOWN_RCL_00000012), //"Vertical"
                   };
        }
      }
      [PropertyVisible(775)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_bolt_VertSlot
      {
        get { return mConnection.IsActive(775); }
      }

      /// <summary>
      /// Rows, columns and spacings for BP reuse the SP label keys and "76 mm" texts, with ids 776
      /// to 779 and OrderIndex 40 to 43.
      /// </summary>
      [Property(776, nameof(GBStrings.LABEL_RCL_00000060), typeof(GBStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
      public int LRColCnx_CA_BP_bolts_nrow
      {
        get { return mConnection.LRColCnx_CA_BP_bolts_nrow; }
        set
        {
          if (mConnection.LRColCnx_CA_BP_bolts_nrow == value) return;
          mConnection.LRColCnx_CA_BP_bolts_nrow = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(776)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_nrow
      {
        get { return mConnection.IsActive(776); }
      }

      [Property(777, nameof(GBStrings.LABEL_RCL_0000005F), typeof(GBStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
      public int LRColCnx_CA_BP_bolts_ncol
      {
        get { return mConnection.LRColCnx_CA_BP_bolts_ncol; }
        set
        {
          if (mConnection.LRColCnx_CA_BP_bolts_ncol == value) return;
          mConnection.LRColCnx_CA_BP_bolts_ncol = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(777)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_ncol
      {
        get { return mConnection.IsActive(777); }
      }

      [Property(778, nameof(GBStrings.LABEL_RCL_00000061), typeof(GBStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecificationsAttribute("76 mm")]
      public Quantity LRColCnx_CA_BP_bolts_spaH
      {
        get { return mConnection.LRColCnx_CA_BP_bolts_spaH; }
        set
        {
          if (mConnection.LRColCnx_CA_BP_bolts_spaH == value) return;
          mConnection.LRColCnx_CA_BP_bolts_spaH = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(778)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_spaH
      {
        get { return mConnection.IsActive(778); }
      }

      [Property(779, nameof(GBStrings.LABEL_RCL_00000062), typeof(GBStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecificationsAttribute("76 mm")]
      public Quantity LRColCnx_CA_BP_bolts_spaV
      {
        get { return mConnection.LRColCnx_CA_BP_bolts_spaV; }
        set
        {
          if (mConnection.LRColCnx_CA_BP_bolts_spaV == value) return;
          mConnection.LRColCnx_CA_BP_bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(779)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_spaV
      {
        get { return mConnection.IsActive(779); }
      }

      [Property(780, nameof(GBStrings.LABEL_RCL_000001BB), typeof(GBStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecificationsAttribute("35 mm")]
      public Quantity LRColCnx_CA_BP_Leh
      {
        get { return mConnection.LRColCnx_CA_BP_Leh; }
        set
        {
          if (mConnection.LRColCnx_CA_BP_Leh == value) return;
          mConnection.LRColCnx_CA_BP_Leh = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(780)]
      public bool IsVisibleLRColCnx_CA_BP_Leh
      {
        get { return mConnection.IsActive(780); }
      }

      [Property(781, nameof(GBStrings.LABEL_RCL_000001BC), typeof(GBStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecificationsAttribute("35 mm")]
      public Quantity LRColCnx_CA_BP_Lev
      {
        get { return mConnection.LRColCnx_CA_BP_Lev; }
        set
        {
          if (mConnection.LRColCnx_CA_BP_Lev == value) return;
          mConnection.LRColCnx_CA_BP_Lev = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(781)]
      public bool IsVisibleLRColCnx_CA_BP_Lev
      {
        get { return mConnection.IsActive(781); }
      }

      /// <summary>
      /// This weld item uses label key 000001BE where the SP weld at id 770 uses 000001B5, so the
      /// two weld rows get different labels, while both Weld_D rows (771 and 783) share 000001FC.
      /// </summary>
      [Property(782, nameof(GBStrings.LABEL_RCL_000001BE), typeof(GBStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
      public string LRColCnx_CA_BP_welds_Weld
      {
        get { return mConnection.LRColCnx_CA_BP_welds_Weld; }
        set
        {
          if (mConnection.LRColCnx_CA_BP_welds_Weld == value) return;
          mConnection.LRColCnx_CA_BP_welds_Weld = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(782)]
      public bool IsVisibleLRColCnx_CA_BP_welds_Weld
      {
        get { return mConnection.IsActive(782); }
      }

      [Property(783, nameof(GBStrings.LABEL_RCL_000001FC), typeof(GBStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
      public int LRColCnx_CA_BP_welds_Weld_D
      {
        get { return mConnection.LRColCnx_CA_BP_welds_Weld_D; }
        set
        {
          if (mConnection.LRColCnx_CA_BP_welds_Weld_D == value) return;
          mConnection.LRColCnx_CA_BP_welds_Weld_D = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(783)]
      public bool IsVisibleLRColCnx_CA_BP_welds_Weld_D
      {
        get { return mConnection.IsActive(783); }
      }

      /// <summary>
      /// This SP item, id 784 with OrderIndex 48, is placed after all BP items; it carries "250.0
      /// mm" and is the only member here in the LengthCnx Html group.
      /// </summary>
      [Property(784, nameof(GBStrings.LABEL_RCL_000001BF), typeof(GBStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
      [QuantitySpecificationsAttribute("250.0 mm")]
      public Quantity LRColCnx_CA_SP_L
      {
        get { return mConnection.LRColCnx_CA_SP_L; }
        set
        {
          if (mConnection.LRColCnx_CA_SP_L == value) return;
          mConnection.LRColCnx_CA_SP_L = value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Like every IsVisible member here, this one has no setter and no cached state, so its
      /// answer follows IsActive on each read.
      /// </summary>
      [PropertyVisible(784)]
      public bool IsVisibleLRColCnx_CA_SP_L
      {
        get { return mConnection.IsActive(784); }
      }
    }

    [PropertyGroupAttribute(nameof(GBStrings.LABEL_RCL_0000006C), typeof(GBStrings), 0, 1)]
    [PropertyGroupAttribute(nameof(GBStrings.LABEL_RCL_0000014E), typeof(GBStrings), 2, 16)]
    [PropertyGroupAttribute(nameof(GBStrings.LABEL_RCL_000001CA), typeof(GBStrings), 17, 18)]
    [PropertyGroupAttribute(nameof(GBStrings.LABEL_RCL_000001CB), typeof(GBStrings), 19, 22)]
    [PropertyGroupAttribute(nameof(GBStrings.LABEL_RCL_0000006D), typeof(GBStrings), 23, 35)]
    [PropertyGroupAttribute(nameof(GBStrings.LABEL_RCL_000001CD), typeof(GBStrings), 36, 48)]
    private partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
    {
      /// <summary>
      /// The PropertyGroupAttribute entries on this class pair a label key with two integers: 0–1,
      /// 2–16, 17–18, 19–22, 23–35 and 36–48. The ranges are back to back without overlap, and 48
      /// is the highest OrderIndex in the Zone25 part. This connection reference is readonly, so it
      /// can be set only in a constructor or field initializer.
      /// </summary>
      private readonly GBConnectionDesign.Connections.IGPlateCBB mConnection;
      /// <summary>
      /// The database reference is readonly as well and typed as the framework's
      /// IConnectionDatabase.
      /// </summary>
      private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

      /// <summary>
      /// Material for the bracket plate, for the beam side
      /// </summary>
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLRBeamCnx_SP_Material;

      /// <summary>
      /// Type of bolt for beam splice
      /// </summary>
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt;

      /// <summary>
      /// Weld of the bracket plate to the column
      /// </summary>
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLRBeamCnx_SP_SP_welds_Weld;

      /// <summary>
      /// This is another weld factory with the same Weld and WeldFilter type arguments as the SP
      /// weld factory above; each factory field pairs an article type with its matching filter
      /// type.
      /// </summary>
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLRBeamCnx_DW_BP_welds_Weld;

      /// <summary>
      /// Section of angles in angle mode
      /// </summary>
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryLRBeamCnx_CA_Angle;

      /// <summary>
      /// Material for the column angle
      /// </summary>
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLRBeamCnx_CA_Material;

      /// <summary>
      /// Type of bolt for column splice
      /// </summary>
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt;

      /// <summary>
      /// Weld of the angle to the column
      /// </summary>
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLRBeamCnx_CA_SP_welds_Weld;

      /// <summary>
      /// Type of bolt for column bolts
      /// </summary>
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt;

      /// <summary>
      /// Weld of the bracket plate to the angle
      /// </summary>
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLRBeamCnx_CA_BP_welds_Weld;
    }
  }
}
