/*
 * Exposes a block of connection settings, tagged with property ids 946 to 968, to an
 * attribute-driven property editor by forwarding each property to the shared mConnection object.
 * Every editable property follows one pattern: the getter reads the matching member of
 * mConnection, and the setter returns early when the incoming value equals the stored one,
 * otherwise writes it and then calls NotifyPropertiesChanged. Settings held as HoleTypes,
 * SlotDirection or ConnectionTypes are surfaced as Int32 so a dropdown can bind to them, with a
 * companion PropertyValues array listing the selectable integer keys and captions. Each id also
 * has a PropertyVisible member that asks mConnection.IsActive with that same id, so visibility is
 * decided by the connection rather than stored here. The ids run through SP_ settings at 946 to
 * 955, a WeldedToBeam choice at 956, BP_ settings at 957 to 967 and a single SP_L length at 968.
 */
using System;
using SteelFrameConnectionElements;
using General.Core;
using General.DesktopControls.PropertyEditor;
using LanguageStrings = NZSConnectionDesign.LanguageStrings.NZSStrings;
using ConnectionDesignFrameworkVM;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;

namespace NZSConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    
    private partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
    {
      /// <summary>
      /// Id 946 ties this property to the PropertyValues and PropertyVisible members below that
      /// carry the same number; OrderIndex rises by one per id through this class, so id 946 sits
      /// at 27 and id 968 at 49.
      /// </summary>
      [Property(946, "LABEL_SER_00000023", typeof(LanguageStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
      public Int32 LRBeamCnx_CA_SP_bolts_bolt_HT
      {
        get
        {
          // Convert.ToInt32 turns the stored HoleTypes value into its integer form so it lines up
          // with the keys 0 to 3 offered by the list below.
          return System.Convert.ToInt32( mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT);
        }
        set
        {
          // Comparing as int before writing means re-selecting the current dropdown entry leaves
          // mConnection untouched and skips the notification.
          if ((int)mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT == value)
            return;
          
          // Choosing the third list entry sends key 2, which is stored as (HoleTypes)2 and read
          // back as 2 by the getter.
          mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
          // Called only after the write, so anything reacting to it reads the new value from
          // mConnection.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Supplies the dropdown entries for id 946; each key is the integer the setter above casts
      /// back to HoleTypes, and each caption comes from LanguageStrings.
      /// </summary>
      [PropertyValues(946)]
      public DisplayedKeyValuePair<Int32>[] LRBeamCnx_CA_SP_bolts_bolt_HTList
      {
        get
        {
          // A fresh array is built on every read, so no caller shares or can alter a cached list,
          // and the captions are looked up from LanguageStrings at that moment.
          return new DisplayedKeyValuePair<Int32>[] { 
            new DisplayedKeyValuePair<Int32>(0, LanguageStrings.DROPDOWN_CAR_0000000B),
            new DisplayedKeyValuePair<Int32>(1, LanguageStrings.DROPDOWN_CAR_0000000C),
            new DisplayedKeyValuePair<Int32>(2, LanguageStrings.DROPDOWN_CAR_0000000D),
            new DisplayedKeyValuePair<Int32>(3, LanguageStrings.DROPDOWN_CAR_0000000E),
          };
        }
      }
      
      /// <summary>
      /// Visibility is not stored here: each read asks mConnection.IsActive with the same id 946,
      /// so it follows whatever the connection reports at that time.
      /// </summary>
      [PropertyVisible(946)]
      public Boolean IsVisibleLRBeamCnx_CA_SP_bolts_bolt_HT
      {
        get
        {
          return mConnection.IsActive(946);
        }
      }
      
      /// <summary>
      /// Same integer-over-stored-type pattern as id 946, but the stored type is SlotDirection and
      /// the list below offers only keys 0 and 1.
      /// </summary>
      [Property(947, "LABEL_SER_00000024", typeof(LanguageStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
      public Int32 LRBeamCnx_CA_SP_bolts_bolt_VertSlot
      {
        get
        {
          return System.Convert.ToInt32( mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot);
        }
        set
        {
          if ((int)mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot == value)
            return;
          
          // Key 1 from the list becomes (SlotDirection)1; the getter reverses this with
          // Convert.ToInt32.
          mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(947)]
      public DisplayedKeyValuePair<Int32>[] LRBeamCnx_CA_SP_bolts_bolt_VertSlotList
      {
        get
        {
          return new DisplayedKeyValuePair<Int32>[] { 
            new DisplayedKeyValuePair<Int32>(0, LanguageStrings.DROPDOWN_CAR_0000005F),
            new DisplayedKeyValuePair<Int32>(1, LanguageStrings.DROPDOWN_CAR_00000060),
          };
        }
      }
      
      [PropertyVisible(947)]
      public Boolean IsVisibleLRBeamCnx_CA_SP_bolts_bolt_VertSlot
      {
        get
        {
          return mConnection.IsActive(947);
        }
      }
      
      /// <summary>
      /// Row count is a plain Int32 on mConnection, so no conversion or value list is needed, and
      /// any integer, zero included, is passed on as is.
      /// </summary>
      [Property(948, "LABEL_CAR_000000F5", typeof(LanguageStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
      public Int32 LRBeamCnx_CA_SP_bolts_nrow
      {
        get
        {
          return mConnection.LRBeamCnx_CA_SP_bolts_nrow;
        }
        set
        {
          // Early return keeps an unchanged value, such as re-entering 3 when 3 is stored, from
          // calling NotifyPropertiesChanged.
          if (mConnection.LRBeamCnx_CA_SP_bolts_nrow == value)
            return;
          
          mConnection.LRBeamCnx_CA_SP_bolts_nrow = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(948)]
      public Boolean IsVisibleLRBeamCnx_CA_SP_bolts_nrow
      {
        get
        {
          return mConnection.IsActive(948);
        }
      }
      
      /// <summary>
      /// Column counterpart of the row count above, with the same pass-through setter.
      /// </summary>
      [Property(949, "LABEL_CAR_000000FF", typeof(LanguageStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
      public Int32 LRBeamCnx_CA_SP_bolts_ncol
      {
        get
        {
          return mConnection.LRBeamCnx_CA_SP_bolts_ncol;
        }
        set
        {
          if (mConnection.LRBeamCnx_CA_SP_bolts_ncol == value)
            return;
          
          mConnection.LRBeamCnx_CA_SP_bolts_ncol = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(949)]
      public Boolean IsVisibleLRBeamCnx_CA_SP_bolts_ncol
      {
        get
        {
          return mConnection.IsActive(949);
        }
      }
      
      /// <summary>
      /// Quantity comes from Bentley.Structural.Units; the QuantitySpecifications attribute
      /// attaches a millimetre figure, 70.0 mm here, to the editor metadata for this field.
      /// </summary>
      [Property(950, "LABEL_CAR_00000024", typeof(LanguageStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("70.0 mm")]
      public Quantity LRBeamCnx_CA_SP_bolts_spaH
      {
        get
        {
          return mConnection.LRBeamCnx_CA_SP_bolts_spaH;
        }
        set
        {
          // The check uses whatever == means for Quantity, so whether two values count as equal is
          // decided by that type.
          if (mConnection.LRBeamCnx_CA_SP_bolts_spaH == value)
            return;
          
          mConnection.LRBeamCnx_CA_SP_bolts_spaH = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(950)]
      public Boolean IsVisibleLRBeamCnx_CA_SP_bolts_spaH
      {
        get
        {
          return mConnection.IsActive(950);
        }
      }
      
      /// <summary>
      /// Partner of spaH with the same 70.0 mm specification and the same write-if-changed setter.
      /// </summary>
      [Property(951, "LABEL_CAR_00000025", typeof(LanguageStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("70.0 mm")]
      public Quantity LRBeamCnx_CA_SP_bolts_spaV
      {
        get
        {
          return mConnection.LRBeamCnx_CA_SP_bolts_spaV;
        }
        set
        {
          if (mConnection.LRBeamCnx_CA_SP_bolts_spaV == value)
            return;
          
          mConnection.LRBeamCnx_CA_SP_bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(951)]
      public Boolean IsVisibleLRBeamCnx_CA_SP_bolts_spaV
      {
        get
        {
          return mConnection.IsActive(951);
        }
      }
      
      /// <summary>
      /// Leh and Lev below carry a 35.0 mm specification, half the 70.0 mm given to the spacings
      /// above.
      /// </summary>
      [Property(952, "LABEL_SER_00000026", typeof(LanguageStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("35.0 mm")]
      public Quantity LRBeamCnx_CA_SP_Leh
      {
        get
        {
          return mConnection.LRBeamCnx_CA_SP_Leh;
        }
        set
        {
          if (mConnection.LRBeamCnx_CA_SP_Leh == value)
            return;
          
          mConnection.LRBeamCnx_CA_SP_Leh = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(952)]
      public Boolean IsVisibleLRBeamCnx_CA_SP_Leh
      {
        get
        {
          return mConnection.IsActive(952);
        }
      }
      
      [Property(953, "LABEL_SER_00000027", typeof(LanguageStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("35.0 mm")]
      public Quantity LRBeamCnx_CA_SP_Lev
      {
        get
        {
          return mConnection.LRBeamCnx_CA_SP_Lev;
        }
        set
        {
          if (mConnection.LRBeamCnx_CA_SP_Lev == value)
            return;
          
          mConnection.LRBeamCnx_CA_SP_Lev = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(953)]
      public Boolean IsVisibleLRBeamCnx_CA_SP_Lev
      {
        get
        {
          return mConnection.IsActive(953);
        }
      }
      
      /// <summary>
      /// The weld is held as a String rather than a list choice, so no PropertyValues array exists
      /// for id 954.
      /// </summary>
      [Property(954, "LABEL_CAR_0000010D", typeof(LanguageStrings), OrderIndex = 35, Html = "FilletWeldsAS", IsLeading = false)]
      public String LRBeamCnx_CA_SP_welds_Weld
      {
        get
        {
          return mConnection.LRBeamCnx_CA_SP_welds_Weld;
        }
        set
        {
          // String == compares contents ordinally, so assigning an equal string, or null when null
          // is stored, returns without notifying.
          if (mConnection.LRBeamCnx_CA_SP_welds_Weld == value)
            return;
          
          mConnection.LRBeamCnx_CA_SP_welds_Weld = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(954)]
      public Boolean IsVisibleLRBeamCnx_CA_SP_welds_Weld
      {
        get
        {
          return mConnection.IsActive(954);
        }
      }
      
      /// <summary>
      /// Weld size uses a 3.0 mm specification; like the other Quantity setters it writes without
      /// any bounds check.
      /// </summary>
      [Property(955, "LABEL_CAR_00000077", typeof(LanguageStrings), OrderIndex = 36, Html = "FilletWeldsAS", IsLeading = false)]
      [QuantitySpecifications("3.0 mm")]
      public Quantity LRBeamCnx_CA_SP_welds_Weld_Size
      {
        get
        {
          return mConnection.LRBeamCnx_CA_SP_welds_Weld_Size;
        }
        set
        {
          if (mConnection.LRBeamCnx_CA_SP_welds_Weld_Size == value)
            return;
          
          mConnection.LRBeamCnx_CA_SP_welds_Weld_Size = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(955)]
      public Boolean IsVisibleLRBeamCnx_CA_SP_welds_Weld_Size
      {
        get
        {
          return mConnection.IsActive(955);
        }
      }
      
      /// <summary>
      /// Another integer-over-stored-type property, stored as ConnectionTypes; unlike the hole and
      /// slot lists its keys start at 1.
      /// </summary>
      [Property(956, "LABEL_SER_0000005F", typeof(LanguageStrings), OrderIndex = 37, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
      public Int32 LRBeamCnx_CA_WeldedToBeam
      {
        get
        {
          return System.Convert.ToInt32( mConnection.LRBeamCnx_CA_WeldedToBeam);
        }
        set
        {
          // The comparison is made on the integer form, so a stored value of 2 and an incoming 2
          // match and nothing is written.
          if ((int)mConnection.LRBeamCnx_CA_WeldedToBeam == value)
            return;
          
          mConnection.LRBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(956)]
      public DisplayedKeyValuePair<Int32>[] LRBeamCnx_CA_WeldedToBeamList
      {
        get
        {
          // Offers only keys 1 and 2; selecting the first entry sends 1 to the setter, which
          // stores (ConnectionTypes)1.
          return new DisplayedKeyValuePair<Int32>[] { 
            new DisplayedKeyValuePair<Int32>(1, LanguageStrings.DROPDOWN_CAR_00000009),
            new DisplayedKeyValuePair<Int32>(2, LanguageStrings.DROPDOWN_CAR_0000000A),
          };
        }
      }
      
      [PropertyVisible(956)]
      public Boolean IsVisibleLRBeamCnx_CA_WeldedToBeam
      {
        get
        {
          return mConnection.IsActive(956);
        }
      }
      
      /// <summary>
      /// Opens the BP_ settings, ids 957 to 967; from 958 on they mirror the SP_ settings at 946 to
      /// 955 with the same setter pattern and specifications, each bound to its own BP_ member of
      /// mConnection.
      /// </summary>
      [Property(957, "LABEL_CAR_00000021", typeof(LanguageStrings), OrderIndex = 38, Html = "BoltsAS", IsLeading = false)]
      public String LRBeamCnx_CA_BP_bolts_bolt
      {
        get
        {
          return mConnection.LRBeamCnx_CA_BP_bolts_bolt;
        }
        set
        {
          // String equality decides whether the bolt text is written and the notification sent.
          if (mConnection.LRBeamCnx_CA_BP_bolts_bolt == value)
            return;
          
          mConnection.LRBeamCnx_CA_BP_bolts_bolt = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(957)]
      public Boolean IsVisibleLRBeamCnx_CA_BP_bolts_bolt
      {
        get
        {
          return mConnection.IsActive(957);
        }
      }
      
      /// <summary>
      /// Uses the same HoleTypes key set as id 946, but this setter acts only on the BP_ hole type,
      /// so the two can differ.
      /// </summary>
      [Property(958, "LABEL_SER_00000023", typeof(LanguageStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
      public Int32 LRBeamCnx_CA_BP_bolts_bolt_HT
      {
        get
        {
          return System.Convert.ToInt32( mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT);
        }
        set
        {
          if ((int)mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT == value)
            return;
          
          mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Rebuilt on every read, like the id 946 list, with identical keys and captions.
      /// </summary>
      [PropertyValues(958)]
      public DisplayedKeyValuePair<Int32>[] LRBeamCnx_CA_BP_bolts_bolt_HTList
      {
        get
        {
          return new DisplayedKeyValuePair<Int32>[] { 
            new DisplayedKeyValuePair<Int32>(0, LanguageStrings.DROPDOWN_CAR_0000000B),
            new DisplayedKeyValuePair<Int32>(1, LanguageStrings.DROPDOWN_CAR_0000000C),
            new DisplayedKeyValuePair<Int32>(2, LanguageStrings.DROPDOWN_CAR_0000000D),
            new DisplayedKeyValuePair<Int32>(3, LanguageStrings.DROPDOWN_CAR_0000000E),
          };
        }
      }
      
      [PropertyVisible(958)]
      public Boolean IsVisibleLRBeamCnx_CA_BP_bolts_bolt_HT
      {
        get
        {
          return mConnection.IsActive(958);
        }
      }
      
      /// <summary>
      /// The setter casts the chosen key to SlotDirection for the BP_ slot only; the SP_ slot at id
      /// 947 is untouched.
      /// </summary>
      [Property(959, "LABEL_SER_00000024", typeof(LanguageStrings), OrderIndex = 40, Html = "HoleSlotAllCodes", IsLeading = false)]
      public Int32 LRBeamCnx_CA_BP_bolts_bolt_VertSlot
      {
        get
        {
          return System.Convert.ToInt32( mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot);
        }
        set
        {
          if ((int)mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot == value)
            return;
          
          mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(959)]
      public DisplayedKeyValuePair<Int32>[] LRBeamCnx_CA_BP_bolts_bolt_VertSlotList
      {
        get
        {
          return new DisplayedKeyValuePair<Int32>[] { 
            new DisplayedKeyValuePair<Int32>(0, LanguageStrings.DROPDOWN_CAR_0000005F),
            new DisplayedKeyValuePair<Int32>(1, LanguageStrings.DROPDOWN_CAR_00000060),
          };
        }
      }
      
      [PropertyVisible(959)]
      public Boolean IsVisibleLRBeamCnx_CA_BP_bolts_bolt_VertSlot
      {
        get
        {
          return mConnection.IsActive(959);
        }
      }
      
      /// <summary>
      /// Row and column counts for the BP_ group are plain integers written through unchanged, as
      /// for ids 948 and 949.
      /// </summary>
      [Property(960, "LABEL_CAR_000000F5", typeof(LanguageStrings), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)]
      public Int32 LRBeamCnx_CA_BP_bolts_nrow
      {
        get
        {
          return mConnection.LRBeamCnx_CA_BP_bolts_nrow;
        }
        set
        {
          if (mConnection.LRBeamCnx_CA_BP_bolts_nrow == value)
            return;
          
          mConnection.LRBeamCnx_CA_BP_bolts_nrow = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(960)]
      public Boolean IsVisibleLRBeamCnx_CA_BP_bolts_nrow
      {
        get
        {
          return mConnection.IsActive(960);
        }
      }
      
      [Property(961, "LABEL_CAR_000000FF", typeof(LanguageStrings), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)]
      public Int32 LRBeamCnx_CA_BP_bolts_ncol
      {
        get
        {
          return mConnection.LRBeamCnx_CA_BP_bolts_ncol;
        }
        set
        {
          if (mConnection.LRBeamCnx_CA_BP_bolts_ncol == value)
            return;
          
          mConnection.LRBeamCnx_CA_BP_bolts_ncol = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(961)]
      public Boolean IsVisibleLRBeamCnx_CA_BP_bolts_ncol
      {
        get
        {
          return mConnection.IsActive(961);
        }
      }
      
      /// <summary>
      /// Spacing fields for the BP_ group keep the 70.0 mm specification of their SP_ counterparts.
      /// </summary>
      [Property(962, "LABEL_CAR_00000024", typeof(LanguageStrings), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("70.0 mm")]
      public Quantity LRBeamCnx_CA_BP_bolts_spaH
      {
        get
        {
          return mConnection.LRBeamCnx_CA_BP_bolts_spaH;
        }
        set
        {
          if (mConnection.LRBeamCnx_CA_BP_bolts_spaH == value)
            return;
          
          mConnection.LRBeamCnx_CA_BP_bolts_spaH = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(962)]
      public Boolean IsVisibleLRBeamCnx_CA_BP_bolts_spaH
      {
        get
        {
          return mConnection.IsActive(962);
        }
      }
      
      [Property(963, "LABEL_CAR_00000025", typeof(LanguageStrings), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("70.0 mm")]
      public Quantity LRBeamCnx_CA_BP_bolts_spaV
      {
        get
        {
          return mConnection.LRBeamCnx_CA_BP_bolts_spaV;
        }
        set
        {
          if (mConnection.LRBeamCnx_CA_BP_bolts_spaV == value)
            return;
          
          mConnection.LRBeamCnx_CA_BP_bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(963)]
      public Boolean IsVisibleLRBeamCnx_CA_BP_bolts_spaV
      {
        get
        {
          return mConnection.IsActive(963);
        }
      }
      
      /// <summary>
      /// Edge value for BP_ with a 35.0 mm specification; its label key differs from the SP_ one at
      /// id 952.
      /// </summary>
      [Property(964, "LABEL_SER_0000002A", typeof(LanguageStrings), OrderIndex = 45, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("35.0 mm")]
      public Quantity LRBeamCnx_CA_BP_Leh
      {
        get
        {
          return mConnection.LRBeamCnx_CA_BP_Leh;
        }
        set
        {
          if (mConnection.LRBeamCnx_CA_BP_Leh == value)
            return;
          
          mConnection.LRBeamCnx_CA_BP_Leh = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(964)]
      public Boolean IsVisibleLRBeamCnx_CA_BP_Leh
      {
        get
        {
          return mConnection.IsActive(964);
        }
      }
      
      [Property(965, "LABEL_SER_00000027", typeof(LanguageStrings), OrderIndex = 46, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("35.0 mm")]
      public Quantity LRBeamCnx_CA_BP_Lev
      {
        get
        {
          return mConnection.LRBeamCnx_CA_BP_Lev;
        }
        set
        {
          if (mConnection.LRBeamCnx_CA_BP_Lev == value)
            return;
          
          mConnection.LRBeamCnx_CA_BP_Lev = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(965)]
      public Boolean IsVisibleLRBeamCnx_CA_BP_Lev
      {
        get
        {
          return mConnection.IsActive(965);
        }
      }
      
      /// <summary>
      /// Weld text for BP_; ordinal string equality again decides whether the write and
      /// notification happen.
      /// </summary>
      [Property(966, "LABEL_CAR_0000010D", typeof(LanguageStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false)]
      public String LRBeamCnx_CA_BP_welds_Weld
      {
        get
        {
          return mConnection.LRBeamCnx_CA_BP_welds_Weld;
        }
        set
        {
          if (mConnection.LRBeamCnx_CA_BP_welds_Weld == value)
            return;
          
          mConnection.LRBeamCnx_CA_BP_welds_Weld = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(966)]
      public Boolean IsVisibleLRBeamCnx_CA_BP_welds_Weld
      {
        get
        {
          return mConnection.IsActive(966);
        }
      }
      
      /// <summary>
      /// Weld size for BP_ with the same 3.0 mm specification as id 955.
      /// </summary>
      [Property(967, "LABEL_CAR_00000077", typeof(LanguageStrings), OrderIndex = 48, Html = "FilletWeldsAS", IsLeading = false)]
      [QuantitySpecifications("3.0 mm")]
      public Quantity LRBeamCnx_CA_BP_welds_Weld_Size
      {
        get
        {
          return mConnection.LRBeamCnx_CA_BP_welds_Weld_Size;
        }
        set
        {
          if (mConnection.LRBeamCnx_CA_BP_welds_Weld_Size == value)
            return;
          
          mConnection.LRBeamCnx_CA_BP_welds_Weld_Size = value;
          NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(967)]
      public Boolean IsVisibleLRBeamCnx_CA_BP_welds_Weld_Size
      {
        get
        {
          return mConnection.IsActive(967);
        }
      }
      
      /// <summary>
      /// The last id here, 968, returns to an SP_ member, shown under LengthCnx with a 200.0 mm
      /// specification, outside the SP_ block at 946 to 955.
      /// </summary>
      [Property(968, "LABEL_SER_0000002C", typeof(LanguageStrings), OrderIndex = 49, Html = "LengthCnx", IsLeading = false)]
      [QuantitySpecifications("200.0 mm")]
      public Quantity LRBeamCnx_CA_SP_L
      {
        get
        {
          return mConnection.LRBeamCnx_CA_SP_L;
        }
        set
        {
          // As elsewhere, an equal Quantity leaves mConnection as is and no notification is sent.
          if (mConnection.LRBeamCnx_CA_SP_L == value)
            return;
          
          mConnection.LRBeamCnx_CA_SP_L = value;
          NotifyPropertiesChanged();
        }
      }
      
      /// <summary>
      /// Like every other field here, visibility is asked of mConnection.IsActive using the same
      /// id, 968.
      /// </summary>
      [PropertyVisible(968)]
      public Boolean IsVisibleLRBeamCnx_CA_SP_L
      {
        get
        {
          return mConnection.IsActive(968);
        }
      }
    }
  }
}
