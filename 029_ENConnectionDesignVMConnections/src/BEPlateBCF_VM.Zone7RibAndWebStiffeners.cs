/*
 * Binds the rib stiffener, web panel stiffener, doubler and stiffener weld settings of mConnection
 * to a property editor as one zone of BEPlateBCF_VM. Each setting is a property tagged with a
 * numeric id, and getters with the same id supply drop-down choices (PropertyValues) and a
 * show/hide answer (PropertyVisible) taken from mConnection.IsActive. Getters read straight from
 * mConnection and setters write straight back, returning early when the value is unchanged and
 * otherwise calling NotifyPropertiesChanged after the write. Enum settings cross to the editor as
 * ints and are cast back on write. The class keeps no state of its own beyond mConnection.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ENConnectionDesign.Connections;
using LS = ENConnectionDesign.LanguageStrings.ENStrings;
using QS = General.Core.QuantitySpecificationsAttribute;
using SteelFrameConnectionElements;

namespace ENConnectionDesignVM.Connections
{
    public partial class BEPlateBCF_VM : IConnectionViewModel
    {
    private partial class BEPlateBCF_VM_Zone7 : RegionZoneViewModel
    {
    /// <summary>
    /// Id 122 links this property to its choice list and visibility getter below, and to
    /// mConnection.IsActive(122). All four must share one id, or the editor pairs a field with the
    /// wrong list or visibility rule. Zone properties use IDs 122 to 151 and OrderIndex 10 to 39 in
    /// step, so a new field needs both a free id and a slot in the order.
    /// </summary>
    [Property(122, "LABEL_SCR_0000005C", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=10, Html="WeldTypeAllCodes", IsLeading=false)]
    public int StiffenerWeldType
    {
      get
      {
        // Convert.ToInt32 turns the WeldTypeDraw value into its underlying number, the same int
        // used as a key in StiffenerWeldTypeList, so the editor can match the current value to one
        // of the two listed entries.
        return Convert.ToInt32(mConnection.StiffenerWeldType);
      }
      set
      {
        // Comparing as ints makes a write of the current value a no-op: choosing Shop while Shop
        // is set returns here, so the model is not touched and NotifyPropertiesChanged is not
        // called.
        if (((int) mConnection.StiffenerWeldType) == value)
          return;
        // The int is cast back to WeldTypeDraw; the keys the editor is offered come from
        // StiffenerWeldTypeList, whose two entries are both WeldTypeDraw members.
        mConnection.StiffenerWeldType = (WeldTypeDraw) value;
        // Called only after the model holds the new value, so anything that reads these getters in
        // response sees the updated setting rather than the old one.
        NotifyPropertiesChanged();
      }
    }

    /// <summary>
    /// The array is rebuilt on every read, with two entries, Shop then Field, each keyed by its
    /// enum int and shown with its LS resource text.
    /// </summary>
    [PropertyValues(122)]
    public DisplayedKeyValuePair<int>[] StiffenerWeldTypeList
    {
      get
      {
        return
          new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>(((int) WeldTypeDraw.Shop), LS.DROPDOWN_SCR_00000021), 
            new DisplayedKeyValuePair<int>(((int) WeldTypeDraw.Field), LS.DROPDOWN_SCR_00000022)
          };
      }
    }

    /// <summary>
    /// Visibility is left to the model: this getter keeps no copy of the answer, so each read calls
    /// mConnection.IsActive(122) again.
    /// </summary>
    [PropertyVisible(122)]
    public bool IsVisibleStiffenerWeldType
    {
      get
      {
        return mConnection.IsActive(122);
      }
    }

    /// <summary>
    /// Label key LABEL_SCR_000000EC is shared with RibWeld (137) and WebStiffenerWeld (151), so all
    /// three show the same caption; no PropertyValues list is attached to id 123.
    /// </summary>
    [Property(123, "LABEL_SCR_000000EC", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=11, Html="FilletWeldEN", IsLeading=false)]
    public string StiffenersWeld
    {
      get
      {
        return mConnection.StiffenersWeld;
      }
      set
      {
        // String == compares contents, so writing identical text returns early, and two nulls also
        // count as equal and return early.
        if (mConnection.StiffenersWeld == value)
          return;
        mConnection.StiffenersWeld = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(123)]
    public bool IsVisibleStiffenersWeld
    {
      get
      {
        return mConnection.IsActive(123);
      }
    }

    /// <summary>
    /// LABEL_SCR_000000ED is shared with RibWeldSize (138), and both carry the same QS text of 3
    /// mm.
    /// </summary>
    [Property(124, "LABEL_SCR_000000ED", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=12, Html="FilletWeldEN", IsLeading=false)]
    [QS("3 mm")]
    public Quantity StiffenersWeldSize
    {
      get
      {
        return mConnection.StiffenersWeldSize;
      }
      set
      {
        // Quantity is compared with its own == operator; whenever that operator reports equality
        // the setter ends without writing or notifying.
        if (mConnection.StiffenersWeldSize == value)
          return;
        mConnection.StiffenersWeldSize = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(124)]
    public bool IsVisibleStiffenersWeldSize
    {
      get
      {
        return mConnection.IsActive(124);
      }
    }

    /// <summary>
    /// RibMaterial shares label LABEL_SCR_00000049 with WebStiffenerMaterial (149) but uses Html
    /// key RibStiffenerEN where that one uses MaterialEN.
    /// </summary>
    [Property(125, "LABEL_SCR_00000049", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=13, Html="RibStiffenerEN", IsLeading=false)]
    public string RibMaterial
    {
      get
      {
        return mConnection.RibMaterial;
      }
      set
      {
        if (mConnection.RibMaterial == value)
          return;
        mConnection.RibMaterial = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(125)]
    public bool IsVisibleRibMaterial
    {
      get
      {
        return mConnection.IsActive(125);
      }
    }

    /// <summary>
    /// IDs 126 to 130 are five separate bool flags for five rib stiffener locations. Each flag has
    /// its own id and its own visibility rule.
    /// </summary>
    [Property(126, "LABEL_SCR_000000EE", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=14, Html="RibStiffenerEN", IsLeading=false)]
    public bool RibStiffenerLocation1
    {
      get
      {
        return mConnection.RibStiffenerLocation1;
      }
      set
      {
        if (mConnection.RibStiffenerLocation1 == value)
          return;
        // Each location flag writes only its own model field; nothing in this setter clears the
        // other four, so any number of the five locations can be true at once.
        mConnection.RibStiffenerLocation1 = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(126)]
    public bool IsVisibleRibStiffenerLocation1
    {
      get
      {
        return mConnection.IsActive(126);
      }
    }

    [Property(127, "LABEL_SCR_000000EF", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=15, Html="RibStiffenerEN", IsLeading=false)]
    public bool RibStiffenerLocation2
    {
      get
      {
        return mConnection.RibStiffenerLocation2;
      }
      set
      {
        if (mConnection.RibStiffenerLocation2 == value)
          return;
        // Same pattern as location 1: equal value returns early, otherwise write then notify.
        mConnection.RibStiffenerLocation2 = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(127)]
    public bool IsVisibleRibStiffenerLocation2
    {
      get
      {
        return mConnection.IsActive(127);
      }
    }

    [Property(128, "LABEL_SCR_000000F0", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=16, Html="RibStiffenerEN", IsLeading=false)]
    public bool RibStiffenerLocation3
    {
      get
      {
        return mConnection.RibStiffenerLocation3;
      }
      set
      {
        if (mConnection.RibStiffenerLocation3 == value)
          return;
        mConnection.RibStiffenerLocation3 = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(128)]
    public bool IsVisibleRibStiffenerLocation3
    {
      get
      {
        return mConnection.IsActive(128);
      }
    }

    [Property(129, "LABEL_SCR_000000F1", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=17, Html="RibStiffenerEN", IsLeading=false)]
    public bool RibStiffenerLocation4
    {
      get
      {
        return mConnection.RibStiffenerLocation4;
      }
      set
      {
        if (mConnection.RibStiffenerLocation4 == value)
          return;
        mConnection.RibStiffenerLocation4 = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(129)]
    public bool IsVisibleRibStiffenerLocation4
    {
      get
      {
        return mConnection.IsActive(129);
      }
    }

    [Property(130, "LABEL_SCR_000000F2", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=18, Html="RibStiffenerEN", IsLeading=false)]
    public bool RibStiffenerLocation5
    {
      get
      {
        return mConnection.RibStiffenerLocation5;
      }
      set
      {
        if (mConnection.RibStiffenerLocation5 == value)
          return;
        mConnection.RibStiffenerLocation5 = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(130)]
    public bool IsVisibleRibStiffenerLocation5
    {
      get
      {
        return mConnection.IsActive(130);
      }
    }

    /// <summary>
    /// One bool covering the rib stiffeners as a whole, kept apart from the five location flags and
    /// placed right after them at OrderIndex 19.
    /// </summary>
    [Property(131, "LABEL_SCR_000000E4", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=19, Html="RibStiffenerEN", IsLeading=false)]
    public bool IsRibStiffenersFullDepth
    {
      get
      {
        return mConnection.IsRibStiffenersFullDepth;
      }
      set
      {
        // Bool equality is exact, so only a real toggle reaches the write and the notification.
        if (mConnection.IsRibStiffenersFullDepth == value)
          return;
        mConnection.IsRibStiffenersFullDepth = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(131)]
    public bool IsVisibleIsRibStiffenersFullDepth
    {
      get
      {
        return mConnection.IsActive(131);
      }
    }

    /// <summary>
    /// Ids 132 to 135 are the rib Quantity fields, with QS texts of 100 mm, 75 mm, 25 mm and 10 mm
    /// for RibLength, RibWidth, RibCornerClips and RibTp in that order.
    /// </summary>
    [Property(132, "LABEL_SCR_000000F3", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=20, Html="RibStiffenerEN", IsLeading=false)]
    [QS("100 mm")]
    public Quantity RibLength
    {
      get
      {
        return mConnection.RibLength;
      }
      set
      {
        // As with the other Quantity setters, an equal value returns before the model is written.
        if (mConnection.RibLength == value)
          return;
        mConnection.RibLength = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(132)]
    public bool IsVisibleRibLength
    {
      get
      {
        return mConnection.IsActive(132);
      }
    }

    [Property(133, "LABEL_SCR_000000F4", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=21, Html="RibStiffenerEN", IsLeading=false)]
    [QS("75 mm")]
    public Quantity RibWidth
    {
      get
      {
        return mConnection.RibWidth;
      }
      set
      {
        if (mConnection.RibWidth == value)
          return;
        mConnection.RibWidth = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(133)]
    public bool IsVisibleRibWidth
    {
      get
      {
        return mConnection.IsActive(133);
      }
    }

    /// <summary>
    /// RibCornerClips shares its 25 mm QS text with WebStiffenerCcLength and WebStiffenerCcWidth.
    /// </summary>
    [Property(134, "LABEL_SCR_000000F5", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=22, Html="RibStiffenerEN", IsLeading=false)]
    [QS("25 mm")]
    public Quantity RibCornerClips
    {
      get
      {
        return mConnection.RibCornerClips;
      }
      set
      {
        if (mConnection.RibCornerClips == value)
          return;
        mConnection.RibCornerClips = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(134)]
    public bool IsVisibleRibCornerClips
    {
      get
      {
        return mConnection.IsActive(134);
      }
    }

    /// <summary>
    /// RibTp uses the same 10 mm QS text as WebStiffenerTp (143).
    /// </summary>
    [Property(135, "LABEL_SCR_000000F6", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=23, Html="RibStiffenerEN", IsLeading=false)]
    [QS("10 mm")]
    public Quantity RibTp
    {
      get
      {
        return mConnection.RibTp;
      }
      set
      {
        if (mConnection.RibTp == value)
          return;
        mConnection.RibTp = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(135)]
    public bool IsVisibleRibTp
    {
      get
      {
        return mConnection.IsActive(135);
      }
    }

    /// <summary>
    /// This reuses the label key from id 122, so both weld type fields show the same caption. They
    /// stay separate fields because their IDs and OrderIndex differ.
    /// </summary>
    [Property(136, "LABEL_SCR_0000005C", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=24, Html="RibStiffenerEN", IsLeading=false)]
    public int RibWeldType
    {
      get
      {
        // Same conversion as StiffenerWeldType: the WeldTypeDraw value becomes the int key looked
        // up in RibWeldTypeList.
        return Convert.ToInt32(mConnection.RibWeldType);
      }
      set
      {
        if (((int) mConnection.RibWeldType) == value)
          return;
        // Cast back to WeldTypeDraw and stored on RibWeldType only; StiffenerWeldType and
        // WebStiffenerWeldType are separate model fields and keep their own values.
        mConnection.RibWeldType = (WeldTypeDraw) value;
        NotifyPropertiesChanged();
      }
    }

    /// <summary>
    /// Holds the same two Shop and Field entries as StiffenerWeldTypeList and
    /// WebStiffenerWeldTypeList; the three arrays are separate, so a change to the choices has to
    /// be made in all three to keep the weld type fields alike.
    /// </summary>
    [PropertyValues(136)]
    public DisplayedKeyValuePair<int>[] RibWeldTypeList
    {
      get
      {
        return
          new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>(((int) WeldTypeDraw.Shop), LS.DROPDOWN_SCR_00000021), 
            new DisplayedKeyValuePair<int>(((int) WeldTypeDraw.Field), LS.DROPDOWN_SCR_00000022)
          };
      }
    }

    [PropertyVisible(136)]
    public bool IsVisibleRibWeldType
    {
      get
      {
        return mConnection.IsActive(136);
      }
    }

    /// <summary>
    /// RibWeld shares its caption with StiffenersWeld but carries Html key RibStiffenerEN instead
    /// of FilletWeldEN.
    /// </summary>
    [Property(137, "LABEL_SCR_000000EC", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=25, Html="RibStiffenerEN", IsLeading=false)]
    public string RibWeld
    {
      get
      {
        return mConnection.RibWeld;
      }
      set
      {
        if (mConnection.RibWeld == value)
          return;
        mConnection.RibWeld = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(137)]
    public bool IsVisibleRibWeld
    {
      get
      {
        return mConnection.IsActive(137);
      }
    }

    /// <summary>
    /// RibWeldSize mirrors StiffenersWeldSize: same label key and the same 3 mm QS text, but its
    /// own id and model field.
    /// </summary>
    [Property(138, "LABEL_SCR_000000ED", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=26, Html="RibStiffenerEN", IsLeading=false)]
    [QS("3 mm")]
    public Quantity RibWeldSize
    {
      get
      {
        return mConnection.RibWeldSize;
      }
      set
      {
        if (mConnection.RibWeldSize == value)
          return;
        mConnection.RibWeldSize = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(138)]
    public bool IsVisibleRibWeldSize
    {
      get
      {
        return mConnection.IsActive(138);
      }
    }

    /// <summary>
    /// Integer view of the WebStiffenerType enum; the value round-trips through
    /// WebPanelZoneStiffenersTypeList the same way the weld type fields do.
    /// </summary>
    [Property(139, "LABEL_SCR_000000F7", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=27, Html="WebPanelStiffenerAllCodes", IsLeading=false)]
    public int WebPanelZoneStiffenersType
    {
      get
      {
        return Convert.ToInt32(mConnection.WebPanelZoneStiffenersType);
      }
      set
      {
        // An unchanged selection returns here, so the model sees no write and
        // NotifyPropertiesChanged is not called.
        if (((int) mConnection.WebPanelZoneStiffenersType) == value)
          return;
        mConnection.WebPanelZoneStiffenersType = (WebStiffenerType) value;
        NotifyPropertiesChanged();
      }
    }

    /// <summary>
    /// Four entries in this order: D_STIFFENERS, X_STIFFENERS, Diagonal and Morris, each keyed by
    /// its WebStiffenerType int.
    /// </summary>
    [PropertyValues(139)]
    public DisplayedKeyValuePair<int>[] WebPanelZoneStiffenersTypeList
    {
      get
      {
        return
          new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>(((int) WebStiffenerType.D_STIFFENERS), LS.DROPDOWN_SCR_00000052), 
            new DisplayedKeyValuePair<int>(((int) WebStiffenerType.X_STIFFENERS), LS.DROPDOWN_SCR_00000053), 
            new DisplayedKeyValuePair<int>(((int) WebStiffenerType.Diagonal), LS.DROPDOWN_SCR_00000054), 
            new DisplayedKeyValuePair<int>(((int) WebStiffenerType.Morris), LS.DROPDOWN_SCR_00000055)
          };
      }
    }

    [PropertyVisible(139)]
    public bool IsVisibleWebPanelZoneStiffenersType
    {
      get
      {
        return mConnection.IsActive(139);
      }
    }

    /// <summary>
    /// Stored as a StiffenerLocation enum, separate from WebPanelZoneStiffenersType; whether it
    /// shows is decided only by mConnection.IsActive(140).
    /// </summary>
    [Property(140, "LABEL_SCR_000000F8", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=28, Html="WebPanelStiffenerAllCodes", IsLeading=false)]
    public int MorrisStiffenerLocation
    {
      get
      {
        return Convert.ToInt32(mConnection.MorrisStiffenerLocation);
      }
      set
      {
        if (((int) mConnection.MorrisStiffenerLocation) == value)
          return;
        mConnection.MorrisStiffenerLocation = (StiffenerLocation) value;
        NotifyPropertiesChanged();
      }
    }

    /// <summary>
    /// Six entries; the combined choices such as LEFT_AND_CENTER_PANEL are their own enum members,
    /// not bits joined here, so exactly one StiffenerLocation value is stored.
    /// </summary>
    [PropertyValues(140)]
    public DisplayedKeyValuePair<int>[] MorrisStiffenerLocationList
    {
      get
      {
        return
          new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>(((int) StiffenerLocation.LEFT_PANEL), LS.DROPDOWN_SCR_00000056), 
            new DisplayedKeyValuePair<int>(((int) StiffenerLocation.CENTER_PANEL), LS.DROPDOWN_SCR_00000057), 
            new DisplayedKeyValuePair<int>(((int) StiffenerLocation.RIGHT_PANEL), LS.DROPDOWN_SCR_00000058), 
            new DisplayedKeyValuePair<int>(((int) StiffenerLocation.LEFT_AND_CENTER_PANEL), LS.DROPDOWN_SCR_00000059), 
            new DisplayedKeyValuePair<int>(((int) StiffenerLocation.RIGHT_AND_CENTER_PANEL), LS.DROPDOWN_SCR_0000005A), 
            new DisplayedKeyValuePair<int>(((int) StiffenerLocation.LEFT_AND_RIGHT_PANEL), LS.DROPDOWN_SCR_0000005B)
          };
      }
    }

    [PropertyVisible(140)]
    public bool IsVisibleMorrisStiffenerLocation
    {
      get
      {
        return mConnection.IsActive(140);
      }
    }

    /// <summary>
    /// Integer view of the WebDoublerLocation enum, with its choices given by DoublerLocationList
    /// under the same id 141.
    /// </summary>
    [Property(141, "LABEL_SCR_000000E3", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=29, Html="WebPanelStiffenerAllCodes", IsLeading=false)]
    public int DoublerLocation
    {
      get
      {
        return Convert.ToInt32(mConnection.DoublerLocation);
      }
      set
      {
        if (((int) mConnection.DoublerLocation) == value)
          return;
        mConnection.DoublerLocation = (WebDoublerLocation) value;
        NotifyPropertiesChanged();
      }
    }

    /// <summary>
    /// Two entries, OneSide and BothSide, keyed by their WebDoublerLocation ints.
    /// </summary>
    [PropertyValues(141)]
    public DisplayedKeyValuePair<int>[] DoublerLocationList
    {
      get
      {
        return
          new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>(((int) WebDoublerLocation.OneSide), LS.DROPDOWN_SCR_0000005C), 
            new DisplayedKeyValuePair<int>(((int) WebDoublerLocation.BothSide), LS.DROPDOWN_SCR_0000005D)
          };
      }
    }

    [PropertyVisible(141)]
    public bool IsVisibleDoublerLocation
    {
      get
      {
        return mConnection.IsActive(141);
      }
    }

    /// <summary>
    /// IDs 142 to 148 hold the web stiffener and doubler dimensions. Their QS texts set the unit
    /// specification for each field, and the model decides which of them are active.
    /// </summary>
    [Property(142, "LABEL_SCR_000000E8", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=30, Html="WebPanelStiffenerAllCodes", IsLeading=false)]
    [QS("75 mm")]
    public Quantity WebStiffenerWidth
    {
      get
      {
        return mConnection.WebStiffenerWidth;
      }
      set
      {
        if (mConnection.WebStiffenerWidth == value)
          return;
        mConnection.WebStiffenerWidth = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(142)]
    public bool IsVisibleWebStiffenerWidth
    {
      get
      {
        return mConnection.IsActive(142);
      }
    }

    /// <summary>
    /// WebStiffenerTp carries a 10 mm QS text; an equal value in its setter returns before any
    /// write.
    /// </summary>
    [Property(143, "LABEL_SCR_000000EB", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=31, Html="WebPanelStiffenerAllCodes", IsLeading=false)]
    [QS("10 mm")]
    public Quantity WebStiffenerTp
    {
      get
      {
        return mConnection.WebStiffenerTp;
      }
      set
      {
        if (mConnection.WebStiffenerTp == value)
          return;
        mConnection.WebStiffenerTp = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(143)]
    public bool IsVisibleWebStiffenerTp
    {
      get
      {
        return mConnection.IsActive(143);
      }
    }

    /// <summary>
    /// WebStiffenerCcLength and WebStiffenerCcWidth (145) both carry a 25 mm QS text and are
    /// written to separate model fields.
    /// </summary>
    [Property(144, "LABEL_SCR_000000E9", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=32, Html="WebPanelStiffenerAllCodes", IsLeading=false)]
    [QS("25 mm")]
    public Quantity WebStiffenerCcLength
    {
      get
      {
        return mConnection.WebStiffenerCcLength;
      }
      set
      {
        if (mConnection.WebStiffenerCcLength == value)
          return;
        mConnection.WebStiffenerCcLength = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(144)]
    public bool IsVisibleWebStiffenerCcLength
    {
      get
      {
        return mConnection.IsActive(144);
      }
    }

    [Property(145, "LABEL_SCR_000000EA", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=33, Html="WebPanelStiffenerAllCodes", IsLeading=false)]
    [QS("25 mm")]
    public Quantity WebStiffenerCcWidth
    {
      get
      {
        return mConnection.WebStiffenerCcWidth;
      }
      set
      {
        if (mConnection.WebStiffenerCcWidth == value)
          return;
        mConnection.WebStiffenerCcWidth = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(145)]
    public bool IsVisibleWebStiffenerCcWidth
    {
      get
      {
        return mConnection.IsActive(145);
      }
    }

    /// <summary>
    /// A plain bool with no QS attribute; its visibility comes from mConnection.IsActive(146).
    /// </summary>
    [Property(146, "LABEL_SCR_000000F9", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=34, Html="WebPanelStiffenerAllCodes", IsLeading=false)]
    public bool DoublersFlush
    {
      get
      {
        return mConnection.DoublersFlush;
      }
      set
      {
        if (mConnection.DoublersFlush == value)
          return;
        mConnection.DoublersFlush = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(146)]
    public bool IsVisibleDoublersFlush
    {
      get
      {
        return mConnection.IsActive(146);
      }
    }

    /// <summary>
    /// Paired in order with DoublersFlush above it, but the two are separate model fields and
    /// writing one leaves the other unchanged.
    /// </summary>
    [Property(147, "LABEL_SCR_000000FA", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=35, Html="WebPanelStiffenerAllCodes", IsLeading=false)]
    [QS("75 mm")]
    public Quantity DoublersExtensionLength
    {
      get
      {
        return mConnection.DoublersExtensionLength;
      }
      set
      {
        if (mConnection.DoublersExtensionLength == value)
          return;
        mConnection.DoublersExtensionLength = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(147)]
    public bool IsVisibleDoublersExtensionLength
    {
      get
      {
        return mConnection.IsActive(147);
      }
    }

    /// <summary>
    /// MorrisStiffenerHorizontalLength has its own id and model field, apart from
    /// MorrisStiffenerLocation, with a QS text of 100 mm.
    /// </summary>
    [Property(148, "LABEL_SCR_000000FB", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=36, Html="WebPanelStiffenerAllCodes", IsLeading=false)]
    [QS("100 mm")]
    public Quantity MorrisStiffenerHorizontalLength
    {
      get
      {
        return mConnection.MorrisStiffenerHorizontalLength;
      }
      set
      {
        if (mConnection.MorrisStiffenerHorizontalLength == value)
          return;
        mConnection.MorrisStiffenerHorizontalLength = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(148)]
    public bool IsVisibleMorrisStiffenerHorizontalLength
    {
      get
      {
        return mConnection.IsActive(148);
      }
    }

    /// <summary>
    /// Shares label LABEL_SCR_00000049 with RibMaterial, so both material fields show the same
    /// caption under different Html keys.
    /// </summary>
    [Property(149, "LABEL_SCR_00000049", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=37, Html="MaterialEN", IsLeading=false)]
    public string WebStiffenerMaterial
    {
      get
      {
        return mConnection.WebStiffenerMaterial;
      }
      set
      {
        if (mConnection.WebStiffenerMaterial == value)
          return;
        mConnection.WebStiffenerMaterial = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(149)]
    public bool IsVisibleWebStiffenerMaterial
    {
      get
      {
        return mConnection.IsActive(149);
      }
    }

    /// <summary>
    /// Uses label key LABEL_JOA_00000001 rather than the LABEL_SCR_0000005C key of ids 122 and 136,
    /// so its caption can differ even though its choice list is the same.
    /// </summary>
    [Property(150, "LABEL_JOA_00000001", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=38, Html="WeldTypeAllCodes", IsLeading=false)]
    public int WebStiffenerWeldType
    {
      get
      {
        return Convert.ToInt32(mConnection.WebStiffenerWeldType);
      }
      set
      {
        if (((int) mConnection.WebStiffenerWeldType) == value)
          return;
        // Cast back to WeldTypeDraw and stored on WebStiffenerWeldType only, leaving the other two
        // weld type fields unchanged.
        mConnection.WebStiffenerWeldType = (WeldTypeDraw) value;
        NotifyPropertiesChanged();
      }
    }

    /// <summary>
    /// Third copy of the Shop and Field choice array, keyed by WeldTypeDraw ints like the lists for
    /// ids 122 and 136.
    /// </summary>
    [PropertyValues(150)]
    public DisplayedKeyValuePair<int>[] WebStiffenerWeldTypeList
    {
      get
      {
        return
          new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>(((int) WeldTypeDraw.Shop), LS.DROPDOWN_SCR_00000021), 
            new DisplayedKeyValuePair<int>(((int) WeldTypeDraw.Field), LS.DROPDOWN_SCR_00000022)
          };
      }
    }

    [PropertyVisible(150)]
    public bool IsVisibleWebStiffenerWeldType
    {
      get
      {
        return mConnection.IsActive(150);
      }
    }

    /// <summary>
    /// Last field of this zone at id 151 and OrderIndex 39; it shares label LABEL_SCR_000000EC and
    /// Html key FilletWeldEN with StiffenersWeld.
    /// </summary>
    [Property(151, "LABEL_SCR_000000EC", typeof (ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex=39, Html="FilletWeldEN", IsLeading=false)]
    public string WebStiffenerWeld
    {
      get
      {
        return mConnection.WebStiffenerWeld;
      }
      set
      {
        // Like the other string setters, identical text, or null over null, returns before the
        // write.
        if (mConnection.WebStiffenerWeld == value)
          return;
        mConnection.WebStiffenerWeld = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(151)]
    public bool IsVisibleWebStiffenerWeld
    {
      get
      {
        // As with every field here, visibility comes straight from mConnection.IsActive with the
        // field's own id, 151.
        return mConnection.IsActive(151);
      }
    }
    }
    }
}
