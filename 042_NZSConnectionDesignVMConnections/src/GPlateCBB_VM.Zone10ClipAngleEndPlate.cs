/*
 * Exposes one zone of a connection's inputs to a property editor, with each property reading and
 * writing straight through to a member of mConnection and holding no local state. Each field
 * carries a numeric id in its PropertyAttribute. A companion IsVisible property asks
 * mConnection.IsActive with that same id, and enum-backed int fields add a PropertyValues list of
 * keys and display strings under the id too. Setters drop writes equal to the stored value;
 * otherwise they store it and call NotifyPropertiesChanged. Ids here run 194 to 218, with
 * OrderIndex rising in step from 31 to 55.
 */
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using language = NZSConnectionDesign.LanguageStrings.NZSStrings;

namespace NZSConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
  {

    #region Sub view models
    [PropertyGroup("LABEL_SER_00000066", typeof(language), 0, 1)]
    [PropertyGroup("LABEL_CAR_0000016D", typeof(language), 2, 17)]
    [PropertyGroup("LABEL_SER_0000006E", typeof(language), 18, 21)]
    [PropertyGroup("LABEL_SER_00000067", typeof(language), 22, 34)]
    [PropertyGroup("LABEL_CAR_0000003C", typeof(language), 35, 53)]
    [PropertyGroup("LABEL_SER_00000068", typeof(language), 54, 61)]
    [PropertyGroup("LABEL_CAR_0000003D", typeof(language), 62, 69)]
    [PropertyGroup("LABEL_SER_00000077", typeof(language), 70, 72)]
    [PropertyGroup("LABEL_SER_00000078", typeof(language), 73, 75)]
    [PropertyGroup("LABEL_SER_0000006B", typeof(language), 76, 78)]
    [PropertyGroup("LABEL_SER_00000079", typeof(language), 79, 81)]
    partial class GPlateCBB_VM_Zone10 : ConnectionDesignFrameworkVM.RegionZoneViewModel
    {
      #region properties
      /// Column Left - Column Cleat Angle shear
      [PropertyAttribute(194, "LABEL_JOA_00000013", typeof(language), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("35.0 mm")]
      public Quantity LColCnx_CA_SP_Leh
      {
        // Reads live from mConnection on every call, so a value changed elsewhere on the
        // connection shows on the next read without this view model keeping a copy.
        get { return mConnection.LColCnx_CA_SP_Leh; }
        set
        {
          // Equality guard: writing the same value again returns before NotifyPropertiesChanged,
          // so re-committing an unchanged cell raises no refresh; equality follows Quantity's ==
          // operator.
          if (mConnection.LColCnx_CA_SP_Leh == value) return;
          mConnection.LColCnx_CA_SP_Leh = value;
          // Called only after the store, so any handler that reads this or other properties,
          // including the IsVisible flags backed by IsActive, sees the new value.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibility is keyed by the same id, 194, as the PropertyAttribute above; the two IDs must
      /// stay in step or the flag will hide or show a different field.
      /// </summary>
      [PropertyVisible(194)]
      public bool IsVisibleLColCnx_CA_SP_Leh
      {
        get { return mConnection.IsActive(194); }
      }

      /// <summary>
      /// Same label key as id 207 further down; labels may be shared, so the numeric id, not the
      /// label, is what tells fields apart to the editor and to IsActive.
      /// </summary>
      [PropertyAttribute(195, "LABEL_JOA_00000014", typeof(language), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("35.0 mm")]
      public Quantity LColCnx_CA_SP_Lev
      {
        get { return mConnection.LColCnx_CA_SP_Lev; }
        set
        {
          if (mConnection.LColCnx_CA_SP_Lev == value) return;
          mConnection.LColCnx_CA_SP_Lev = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(195)]
      public bool IsVisibleLColCnx_CA_SP_Lev
      {
        get { return mConnection.IsActive(195); }
      }

      /// <summary>
      /// A plain string passed through without trimming or validation, so an empty or null string
      /// is stored as given; the string == guard is ordinal, so a change in letter case alone
      /// counts as a change and notifies.
      /// </summary>
      [PropertyAttribute(196, "LABEL_SER_00000028", typeof(language), OrderIndex = 33, Html = "FilletWeldsAS", IsLeading = false)]
      public string LColCnx_CA_SP_welds_Weld
      {
        get { return mConnection.LColCnx_CA_SP_welds_Weld; }
        set
        {
          if (mConnection.LColCnx_CA_SP_welds_Weld == value) return;
          mConnection.LColCnx_CA_SP_welds_Weld = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(196)]
      public bool IsVisibleLColCnx_CA_SP_welds_Weld
      {
        get { return mConnection.IsActive(196); }
      }

      /// <summary>
      /// Shares label key LABEL_CAR_00000077 with id 209 below; the two are separate fields on
      /// different members of mConnection, told apart only by id.
      /// </summary>
      [PropertyAttribute(197, "LABEL_CAR_00000077", typeof(language), OrderIndex = 34, Html = "FilletWeldsAS", IsLeading = false)]
      [QuantitySpecifications("3.0 mm")]
      public Quantity LColCnx_CA_SP_welds_Weld_Size
      {
        get { return mConnection.LColCnx_CA_SP_welds_Weld_Size; }
        set
        {
          if (mConnection.LColCnx_CA_SP_welds_Weld_Size == value) return;
          mConnection.LColCnx_CA_SP_welds_Weld_Size = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(197)]
      public bool IsVisibleLColCnx_CA_SP_welds_Weld_Size
      {
        get { return mConnection.IsActive(197); }
      }

      /// Column Left - Column Cleat Angle cleat
      [PropertyAttribute(198, "LABEL_SER_00000029", typeof(language), OrderIndex = 35, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
      public int LColCnx_CA_WeldedToBeam
      {
        // Convert.ToInt32 on the enum returns its underlying number, which is the key the dropdown
        // from PropertyValues(198) uses to pick the entry it shows.
        get { return System.Convert.ToInt32(mConnection.LColCnx_CA_WeldedToBeam); }
        set
        {
          // Compares as ints so the incoming dropdown key can be tested against the enum without
          // converting back first; for example, a stored value of 2 and a picked key of 2 return
          // here with no notify.
          if ((int)mConnection.LColCnx_CA_WeldedToBeam == value) return;
          // The int is cast straight to ConnectionTypes, so the keys that reach here are the ones
          // the list below offers, 1 and 2.
          mConnection.LColCnx_CA_WeldedToBeam = (SteelFrameConnectionElements.ConnectionTypes)value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(198)]
      public DisplayedKeyValuePair<int>[] LColCnx_CA_WeldedToBeamList
      {
        // Offers keys 1 and 2 only, with no 0 entry, unlike the other lists in this zone, which
        // start at 0; the keys are the enum's numeric values, so they must track the
        // ConnectionTypes numbering.
        get { return new DisplayedKeyValuePair<int>[] { 
                       new DisplayedKeyValuePair<int>(1, language.DROPDOWN_CAR_00000009),
                       new DisplayedKeyValuePair<int>(2, language.DROPDOWN_CAR_0000000A),
                    }; }
      }

      /// <summary>
      /// The visible flag and the list both use id 198, the same as the PropertyAttribute; all
      /// three must agree for the dropdown to show under the right field.
      /// </summary>
      [PropertyVisible(198)]
      public bool IsVisibleLColCnx_CA_WeldedToBeam
      {
        get { return mConnection.IsActive(198); }
      }

      [PropertyAttribute(199, "LABEL_CAR_00000021", typeof(language), OrderIndex = 36, Html = "BoltsAS", IsLeading = false)]
      public string LColCnx_CA_BP_bolts_bolt
      {
        get { return mConnection.LColCnx_CA_BP_bolts_bolt; }
        set
        {
          // The bolt designation is a free string; this view model does not tie it to the hole
          // type or slot fields that follow, and each of them is written separately.
          if (mConnection.LColCnx_CA_BP_bolts_bolt == value) return;
          mConnection.LColCnx_CA_BP_bolts_bolt = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(199)]
      public bool IsVisibleLColCnx_CA_BP_bolts_bolt
      {
        get { return mConnection.IsActive(199); }
      }

      [PropertyAttribute(200, "LABEL_SER_00000023", typeof(language), OrderIndex = 37, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LColCnx_CA_BP_bolts_bolt_HT
      {
        get { return System.Convert.ToInt32(mConnection.LColCnx_CA_BP_bolts_bolt_HT); }
        set
        {
          // Example: the stored HoleTypes value is 3 and the user picks key 1; the int compare 3
          // == 1 fails, so 1 is cast to HoleTypes, stored, and a refresh is raised.
          if ((int)mConnection.LColCnx_CA_BP_bolts_bolt_HT == value) return;
          mConnection.LColCnx_CA_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(200)]
      public DisplayedKeyValuePair<int>[] LColCnx_CA_BP_bolts_bolt_HTList
      {
        // A new array is built on each read, and the display strings are fetched from language at
        // that moment, so a change of language is picked up the next time the editor asks for the
        // list.
        get { return new DisplayedKeyValuePair<int>[] { 
                       new DisplayedKeyValuePair<int>(0, language.DROPDOWN_CAR_0000000B),
                       new DisplayedKeyValuePair<int>(1, language.DROPDOWN_CAR_0000000C),
                       new DisplayedKeyValuePair<int>(2, language.DROPDOWN_CAR_0000000D),
                       new DisplayedKeyValuePair<int>(3, language.DROPDOWN_CAR_0000000E)}; }
      }

      [PropertyVisible(200)]
      public bool IsVisibleLColCnx_CA_BP_bolts_bolt_HT
      {
        get { return mConnection.IsActive(200); }
      }

      [PropertyAttribute(201, "LABEL_SER_00000024", typeof(language), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LColCnx_CA_BP_bolts_bolt_VertSlot
      {
        get { return System.Convert.ToInt32(mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot); }
        set
        {
          // Same int-to-enum round trip as the other dropdown fields, here against SlotDirection,
          // with keys 0 and 1 offered below.
          if ((int)mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot == value) return;
          mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(201)]
      public DisplayedKeyValuePair<int>[] LColCnx_CA_BP_bolts_bolt_VertSlotList
      {
        get { return new DisplayedKeyValuePair<int>[] { 
                       new DisplayedKeyValuePair<int>(0, language.DROPDOWN_CAR_0000005F),
                       new DisplayedKeyValuePair<int>(1, language.DROPDOWN_CAR_00000060)}; }
      }

      [PropertyVisible(201)]
      public bool IsVisibleLColCnx_CA_BP_bolts_bolt_VertSlot
      {
        get { return mConnection.IsActive(201); }
      }

      [PropertyAttribute(202, "LABEL_CAR_000000F5", typeof(language), OrderIndex = 39, Html = "BoltsGroupAS", IsLeading = false)]
      public int LColCnx_CA_BP_bolts_nrow
      {
        // A plain int count with no bound applied here; zero or negative values are stored as
        // entered and left to mConnection.
        get { return mConnection.LColCnx_CA_BP_bolts_nrow; }
        set
        {
          if (mConnection.LColCnx_CA_BP_bolts_nrow == value) return;
          mConnection.LColCnx_CA_BP_bolts_nrow = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(202)]
      public bool IsVisibleLColCnx_CA_BP_bolts_nrow
      {
        get { return mConnection.IsActive(202); }
      }

      [PropertyAttribute(203, "LABEL_CAR_000000FF", typeof(language), OrderIndex = 40, Html = "BoltsGroupAS", IsLeading = false)]
      public int LColCnx_CA_BP_bolts_ncol
      {
        // Rows and columns are separate fields with separate ids, 202 and 203, so IsActive can
        // show or hide each on its own.
        get { return mConnection.LColCnx_CA_BP_bolts_ncol; }
        set
        {
          if (mConnection.LColCnx_CA_BP_bolts_ncol == value) return;
          mConnection.LColCnx_CA_BP_bolts_ncol = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(203)]
      public bool IsVisibleLColCnx_CA_BP_bolts_ncol
      {
        get { return mConnection.IsActive(203); }
      }

      [PropertyAttribute(204, "LABEL_CAR_00000024", typeof(language), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("70.0 mm")]
      public Quantity LColCnx_CA_BP_bolts_spaH
      {
        get { return mConnection.LColCnx_CA_BP_bolts_spaH; }
        set
        {
          // Changing spacing writes only this member; nrow and ncol are not touched by this view
          // model.
          if (mConnection.LColCnx_CA_BP_bolts_spaH == value) return;
          mConnection.LColCnx_CA_BP_bolts_spaH = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(204)]
      public bool IsVisibleLColCnx_CA_BP_bolts_spaH
      {
        get { return mConnection.IsActive(204); }
      }

      [PropertyAttribute(205, "LABEL_CAR_00000025", typeof(language), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("70.0 mm")]
      public Quantity LColCnx_CA_BP_bolts_spaV
      {
        get { return mConnection.LColCnx_CA_BP_bolts_spaV; }
        set
        {
          if (mConnection.LColCnx_CA_BP_bolts_spaV == value) return;
          mConnection.LColCnx_CA_BP_bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(205)]
      public bool IsVisibleLColCnx_CA_BP_bolts_spaV
      {
        // Each IsVisible getter is read-only, so the editor can only query visibility, which
        // changes only through mConnection's state.
        get { return mConnection.IsActive(205); }
      }

      [PropertyAttribute(206, "LABEL_SER_0000002A", typeof(language), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("35.0 mm")]
      public Quantity LColCnx_CA_BP_Leh
      {
        // The BP group repeats the SP group's Leh, Lev, weld and weld-size fields under new ids,
        // 206 to 209, each backed by its own member of mConnection.
        get { return mConnection.LColCnx_CA_BP_Leh; }
        set
        {
          if (mConnection.LColCnx_CA_BP_Leh == value) return;
          mConnection.LColCnx_CA_BP_Leh = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(206)]
      public bool IsVisibleLColCnx_CA_BP_Leh
      {
        get { return mConnection.IsActive(206); }
      }

      [PropertyAttribute(207, "LABEL_JOA_00000014", typeof(language), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("35.0 mm")]
      public Quantity LColCnx_CA_BP_Lev
      {
        // Uses the same label key as id 195, the SP Lev field, but writes LColCnx_CA_BP_Lev, a
        // different member.
        get { return mConnection.LColCnx_CA_BP_Lev; }
        set
        {
          if (mConnection.LColCnx_CA_BP_Lev == value) return;
          mConnection.LColCnx_CA_BP_Lev = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(207)]
      public bool IsVisibleLColCnx_CA_BP_Lev
      {
        get { return mConnection.IsActive(207); }
      }

      [PropertyAttribute(208, "LABEL_SER_0000002B", typeof(language), OrderIndex = 45, Html = "FilletWeldsAS", IsLeading = false)]
      public string LColCnx_CA_BP_welds_Weld
      {
        get { return mConnection.LColCnx_CA_BP_welds_Weld; }
        set
        {
          if (mConnection.LColCnx_CA_BP_welds_Weld == value) return;
          mConnection.LColCnx_CA_BP_welds_Weld = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(208)]
      public bool IsVisibleLColCnx_CA_BP_welds_Weld
      {
        get { return mConnection.IsActive(208); }
      }

      [PropertyAttribute(209, "LABEL_CAR_00000077", typeof(language), OrderIndex = 46, Html = "FilletWeldsAS", IsLeading = false)]
      [QuantitySpecifications("3.0 mm")]
      public Quantity LColCnx_CA_BP_welds_Weld_Size
      {
        get { return mConnection.LColCnx_CA_BP_welds_Weld_Size; }
        set
        {
          if (mConnection.LColCnx_CA_BP_welds_Weld_Size == value) return;
          mConnection.LColCnx_CA_BP_welds_Weld_Size = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(209)]
      public bool IsVisibleLColCnx_CA_BP_welds_Weld_Size
      {
        get { return mConnection.IsActive(209); }
      }

      [PropertyAttribute(210, "LABEL_SER_0000002C", typeof(language), OrderIndex = 47, Html = "LengthCnx", IsLeading = false)]
      [QuantitySpecifications("200.0 mm")]
      public Quantity LColCnx_CA_SP_L
      {
        // Same pass-through pattern; this length belongs to the SP group by name but sits after
        // the BP fields, at id 210 and OrderIndex 47.
        get { return mConnection.LColCnx_CA_SP_L; }
        set
        {
          if (mConnection.LColCnx_CA_SP_L == value) return;
          mConnection.LColCnx_CA_SP_L = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(210)]
      public bool IsVisibleLColCnx_CA_SP_L
      {
        get { return mConnection.IsActive(210); }
      }

      /// Column Left - Column EP
      [PropertyAttribute(211, "LABEL_SER_0000002D", typeof(language), OrderIndex = 48, Html = "BoltedEndPlateEN", IsLeading = false)]
      public int LeftColumnBEPlateType
      {
        // ExtendedPlateConfiguration is read as an int to match the four-entry list below, with
        // keys 0 to 3.
        get { return System.Convert.ToInt32(mConnection.LeftColumnBEPlateType); }
        set
        {
          if ((int)mConnection.LeftColumnBEPlateType == value) return;
          mConnection.LeftColumnBEPlateType = (SteelFrameConnectionElements.ExtendedPlateConfiguration)value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(211)]
      public DisplayedKeyValuePair<int>[] LeftColumnBEPlateTypeList
      {
        get { return new DisplayedKeyValuePair<int>[] { 
                       new DisplayedKeyValuePair<int>(0, language.DROPDOWN_SER_00000005),
                       new DisplayedKeyValuePair<int>(1, language.DROPDOWN_SER_00000006),
                       new DisplayedKeyValuePair<int>(2, language.DROPDOWN_SER_00000007),
                       new DisplayedKeyValuePair<int>(3, language.DROPDOWN_SER_00000008)}; }
      }

      [PropertyVisible(211)]
      public bool IsVisibleLeftColumnBEPlateType
      {
        get { return mConnection.IsActive(211); }
      }

      [PropertyAttribute(212, "LABEL_CAR_00000104", typeof(language), OrderIndex = 49, Html = "MaterialAS-NZS", IsLeading = false)]
      public string LeftColumnEndplateMaterial
      {
        get { return mConnection.LeftColumnEndplateMaterial; }
        set
        {
          // Any string is stored; this field has no PropertyValues list, so nothing in this view
          // model limits the entries.
          if (mConnection.LeftColumnEndplateMaterial == value) return;
          mConnection.LeftColumnEndplateMaterial = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(212)]
      public bool IsVisibleLeftColumnEndplateMaterial
      {
        get { return mConnection.IsActive(212); }
      }

      [PropertyAttribute(213, "LABEL_CAR_000000F2", typeof(language), OrderIndex = 50, Html = "BoltedEndPlateNZS", IsLeading = false)]
      [QuantitySpecifications("20 mm")]
      public Quantity LeftColumnTp
      {
        get { return mConnection.LeftColumnTp; }
        set
        {
          // Plate thickness follows the plain Quantity pattern; no check against bolt or weld
          // sizes is made here.
          if (mConnection.LeftColumnTp == value) return;
          mConnection.LeftColumnTp = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(213)]
      public bool IsVisibleLeftColumnTp
      {
        get { return mConnection.IsActive(213); }
      }

      [PropertyAttribute(214, "LABEL_CAR_000000A7", typeof(language), OrderIndex = 51, Html = "PlateComponentType", IsLeading = false)]
      public int LeftColumnEndPlateComponentType
      {
        get { return System.Convert.ToInt32(mConnection.LeftColumnEndPlateComponentType); }
        set
        {
          if ((int)mConnection.LeftColumnEndPlateComponentType == value) return;
          // The two keys in the list below, 0 and 1, map onto PlateComponentType by numeric value
          // through this cast.
          mConnection.LeftColumnEndPlateComponentType = (SteelFrameConnectionElements.PlateComponentType)value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(214)]
      public DisplayedKeyValuePair<int>[] LeftColumnEndPlateComponentTypeList
      {
        get { return new DisplayedKeyValuePair<int>[] { 
                       new DisplayedKeyValuePair<int>(0, language.DROPDOWN_CAR_00000045),
                       new DisplayedKeyValuePair<int>(1, language.DROPDOWN_CAR_00000046)}; }
      }

      [PropertyVisible(214)]
      public bool IsVisibleLeftColumnEndPlateComponentType
      {
        get { return mConnection.IsActive(214); }
      }

      [PropertyAttribute(215, "LABEL_SER_0000002F", typeof(language), OrderIndex = 52, Html = "BoltedEndPlateNZS", IsLeading = false)]
      [QuantitySpecifications("15 mm")]
      public Quantity LeftColumnFlushExtensionDistance
      {
        // Top and bottom distances are independent fields, ids 215 and 216, each guarded and
        // notified on its own, so editing one never writes the other.
        get { return mConnection.LeftColumnFlushExtensionDistance; }
        set
        {
          if (mConnection.LeftColumnFlushExtensionDistance == value) return;
          mConnection.LeftColumnFlushExtensionDistance = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(215)]
      public bool IsVisibleLeftColumnFlushExtensionDistance
      {
        get { return mConnection.IsActive(215); }
      }

      [PropertyAttribute(216, "LABEL_SER_000000AF", typeof(language), OrderIndex = 53, Html = "BoltedEndPlateNZS", IsLeading = false)]
      [QuantitySpecifications("15 mm")]
      public Quantity LeftColumnBottomFlushExtensionDistance
      {
        get { return mConnection.LeftColumnBottomFlushExtensionDistance; }
        set
        {
          if (mConnection.LeftColumnBottomFlushExtensionDistance == value) return;
          mConnection.LeftColumnBottomFlushExtensionDistance = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(216)]
      public bool IsVisibleLeftColumnBottomFlushExtensionDistance
      {
        get { return mConnection.IsActive(216); }
      }

      [PropertyAttribute(217, "LABEL_SER_00000030", typeof(language), OrderIndex = 54, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
      public int LeftColumnBeamTopFlangeWeldType
      {
        // Three keys, 0 to 2, offered below; their labels come from different parts of the
        // language key range, but only the numeric keys matter to the cast in the setter.
        get { return System.Convert.ToInt32(mConnection.LeftColumnBeamTopFlangeWeldType); }
        set
        {
          if ((int)mConnection.LeftColumnBeamTopFlangeWeldType == value) return;
          mConnection.LeftColumnBeamTopFlangeWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(217)]
      public DisplayedKeyValuePair<int>[] LeftColumnBeamTopFlangeWeldTypeList
      {
        get { return new DisplayedKeyValuePair<int>[] { 
                       new DisplayedKeyValuePair<int>(0, language.DROPDOWN_CAR_0000002F),
                       new DisplayedKeyValuePair<int>(1, language.DROPDOWN_CAR_00000030), 
                       new DisplayedKeyValuePair<int>(2, language.DROPDOWN_CAR_00000066)}; }
      }

      [PropertyVisible(217)]
      public bool IsVisibleLeftColumnBeamTopFlangeWeldType
      {
        get { return mConnection.IsActive(217); }
      }

      [PropertyAttribute(218, "LABEL_SER_00000031", typeof(language), OrderIndex = 55, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
      public string LeftColumnBeamTopFlangeWeld
      {
        // Last field in the zone, at id 218 and OrderIndex 55; a field added after it needs its
        // own id, matched in PropertyVisible, and in PropertyValues too if it is enum-backed.
        get { return mConnection.LeftColumnBeamTopFlangeWeld; }
        set
        {
          if (mConnection.LeftColumnBeamTopFlangeWeld == value) return;
          mConnection.LeftColumnBeamTopFlangeWeld = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(218)]
      public bool IsVisibleLeftColumnBeamTopFlangeWeld
      {
        // IsActive is queried on every read, so visibility follows the connection's current state
        // after each NotifyPropertiesChanged rather than a cached flag.
        get { return mConnection.IsActive(218); }
      }

      #endregion
    }
    #endregion
  }
}
