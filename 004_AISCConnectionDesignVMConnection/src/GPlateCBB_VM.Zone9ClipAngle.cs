/*
 * Wraps members of the connection object mConnection as attributed properties of a nested zone
 * view model, which an editor can read and write. Each setter compares the new value with the
 * stored one and writes to mConnection only when they differ, then calls NotifyPropertiesChanged,
 * so the connection stays the only store and this class keeps no copy. Most values have an
 * IsVisible property that calls mConnection.IsActive with the same GPlateCBB.HideProperties member
 * named in its Property attribute, and it recomputes the answer on every read. Enum-backed values
 * are shown as int, and a PropertyValues array supplies their choices. Down the file, OrderIndex
 * runs without gaps from 26 to 52, and the PropertyVisible numbers run from 127 and then from 128
 * + 0 to 128 + 25.
 */
using System;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;
using AISCConnectionDesign;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;

namespace AISCConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
    {
      //RColCnx_CA_SP_bolts
      #region RColCnx_CA_SP_bolts_bolt

      [PropertyVisible(127)]
      public bool IsVisibleRColCnx_CA_SP_bolts_bolt_VertSlot
      {
        // Visibility comes from mConnection.IsActive on every read, so it follows whatever the
        // setters below have changed and no flag needs keeping in sync. Its number, 127, sits just
        // before the 128 + n run used by the rest of this zone.
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_SP_bolts_bolt_VertSlot); }
      }

      #endregion

      #region RColCnx_CA_SP_bolts_nrow

      /// <summary>
      /// The HideProperties member given here is the same one that
      /// IsVisibleRColCnx_CA_SP_bolts_nrow passes to IsActive. That shared member is what pairs the
      /// value with its visibility flag, so change both together if either is changed.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_SP_bolts_nrow, "LABEL_SCR_00000081", typeof(AISCStrings),
        OrderIndex = 26, Html = "BoltsGroup", IsLeading = false)]
      public int RColCnx_CA_SP_bolts_nrow
      {
        get
        {
          return mConnection.RColCnx_CA_SP_bolts_nrow;
        }
        // Writes go straight through to mConnection and nothing is held locally, so a read after a
        // write returns whatever the connection's getter now gives.
        set
        {
          // When the entered value equals the stored one, the test skips both the write and the
          // notification. For example, setting 3 while the row count is already 3 changes nothing
          // and raises nothing.
          if (mConnection.RColCnx_CA_SP_bolts_nrow != value)
          {
            mConnection.RColCnx_CA_SP_bolts_nrow = value;
            // The notification comes after the assignment, so any handler that reads properties
            // again already sees the new count, including the IsVisible getters that ask
            // mConnection.
            NotifyPropertiesChanged();
          }
        }
      }
      /// <summary>
      /// The 128 + 0 offset starts a run that rises by one for each visibility property down this
      /// file and ends at 128 + 25.
      /// </summary>
      [PropertyVisible(128 + 0)]
      public bool IsVisibleRColCnx_CA_SP_bolts_nrow
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_SP_bolts_nrow); }
      }

      #endregion

      #region RColCnx_CA_SP_bolts_ncol

      /// <summary>
      /// Uses the same label key, LABEL_SCR_00000080, as the BP column count further down. The two
      /// are told apart only by their HideProperties member, OrderIndex and visibility offset.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_SP_bolts_ncol, "LABEL_SCR_00000080", typeof(AISCStrings),
        OrderIndex = 27, Html = "BoltsGroup", IsLeading = false)]
      public int RColCnx_CA_SP_bolts_ncol
      {
        get
        {
          return mConnection.RColCnx_CA_SP_bolts_ncol;
        }
        set
        {
          // Follows the same compare-then-write steps as the row count. For an int the test is a
          // plain value comparison.
          if (mConnection.RColCnx_CA_SP_bolts_ncol != value)
          {
            mConnection.RColCnx_CA_SP_bolts_ncol = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisible(128 + 1)]
      public bool IsVisibleRColCnx_CA_SP_bolts_ncol
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_SP_bolts_ncol); }
      }

      #endregion

      #region RColCnx_CA_SP_bolts_spaH

      /// <summary>
      /// QuantitySpecifications carries the text 3.0 in here. The SP vertical spacing and both BP
      /// spacings carry the same text, so all four spacing entries share one specification.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_SP_bolts_spaH, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("3.0 in")]
      public Bentley.Structural.Units.Quantity RColCnx_CA_SP_bolts_spaH
      {
        get { return mConnection.RColCnx_CA_SP_bolts_spaH; }
        set
        {
          // The write and the notification happen only when the Quantity comparison reports a
          // difference, as with the int fields.
          if (mConnection.RColCnx_CA_SP_bolts_spaH != value)
          {
            mConnection.RColCnx_CA_SP_bolts_spaH = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisible(128 + 2)]
      public bool IsVisibleRColCnx_CA_SP_bolts_spaH
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_SP_bolts_spaH); }
      }

      #endregion

      #region RColCnx_CA_SP_bolts_spaV

      /// <summary>
      /// Vertical spacing mirrors the horizontal entry above, with the next OrderIndex (29) and the
      /// next visibility offset (128 + 3).
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_SP_bolts_spaV, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("3.0 in")]
      public Bentley.Structural.Units.Quantity RColCnx_CA_SP_bolts_spaV
      {
        get { return mConnection.RColCnx_CA_SP_bolts_spaV; }
        set
        {
          if (mConnection.RColCnx_CA_SP_bolts_spaV != value)
          {
            mConnection.RColCnx_CA_SP_bolts_spaV = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisible(128 + 3)]
      public bool IsVisibleRColCnx_CA_SP_bolts_spaV
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_SP_bolts_spaV); }
      }

      #endregion

      #region RColCnx_CA_SP_Leh

      /// <summary>
      /// Leh carries the specification text 1.25 in, and the SP Lev below carries 1.5 in. The BP
      /// pair further down carries 1.25 in for both, so the two groups do not match on Lev.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_SP_Leh, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("1.25 in")]
      public Bentley.Structural.Units.Quantity RColCnx_CA_SP_Leh
      {
        get { return mConnection.RColCnx_CA_SP_Leh; }
        set
        {
          if (mConnection.RColCnx_CA_SP_Leh != value)
          {
            mConnection.RColCnx_CA_SP_Leh = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisible(128 + 4)]
      public bool IsVisibleRColCnx_CA_SP_Leh
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_SP_Leh); }
      }

      #endregion

      #region RColCnx_CA_SP_Lev

      /// <summary>
      /// OrderIndex 31 ends the SP bolt entries. The weld entries that follow switch the Html value
      /// from BoltsGroup to FilletWeld.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_SP_Lev, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("1.5 in")]
      public Bentley.Structural.Units.Quantity RColCnx_CA_SP_Lev
      {
        get { return mConnection.RColCnx_CA_SP_Lev; }
        set
        {
          if (mConnection.RColCnx_CA_SP_Lev != value)
          {
            mConnection.RColCnx_CA_SP_Lev = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisible(128 + 5)]
      public bool IsVisibleRColCnx_CA_SP_Lev
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_SP_Lev); }
      }

      #endregion

      #region RColCnx_CA_SP_welds

      #region RColCnx_CA_SP_welds_Weld

      /// <summary>
      /// The weld is kept as a string, so the inequality test is C#'s ordinal string comparison. A
      /// change in letter case alone therefore counts as a new value and raises a notification.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_SP_welds_Weld, "LABEL_SCR_0000017D", typeof(AISCStrings),
        OrderIndex = 32, Html = "FilletWeld", IsLeading = false)]
      public string RColCnx_CA_SP_welds_Weld
      {
        get
        {
          return mConnection.RColCnx_CA_SP_welds_Weld;
        }
        set
        {
          if (mConnection.RColCnx_CA_SP_welds_Weld != value)
          {
            mConnection.RColCnx_CA_SP_welds_Weld = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisible(128 + 6)]
      public bool IsVisibleRColCnx_CA_SP_welds_Weld
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_SP_welds_Weld); }
      }

      #endregion

      #region RColCnx_CA_SP_welds_Weld_D

      /// <summary>
      /// The weld size is a plain int, not a Quantity, so it carries no QuantitySpecifications. Its
      /// label key, LABEL_SCR_00000172, is reused by the BP weld size below.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_SP_welds_Weld_D, "LABEL_SCR_00000172", typeof(AISCStrings),
        OrderIndex = 33, Html = "FilletWeld", IsLeading = false)]
      public int RColCnx_CA_SP_welds_Weld_D
      {
        get
        {
          return mConnection.RColCnx_CA_SP_welds_Weld_D;
        }
        set
        {
          if (mConnection.RColCnx_CA_SP_welds_Weld_D != value)
          {
            mConnection.RColCnx_CA_SP_welds_Weld_D = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisible(128 + 7)]
      public bool IsVisibleRColCnx_CA_SP_welds_Weld_D
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_SP_welds_Weld_D); }
      }

      #endregion

      #region RColCnx_CA_WeldedToBeam

      /// <summary>
      /// The connection stores a ConnectionTypes enum, but the editor sees an int. The list
      /// property below supplies the two choices, Bolted and Welded.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_WeldedToBeam, "LABEL_SCR_000001A9", typeof(AISCStrings),
        OrderIndex = 34, Html = "boltedWelded", IsLeading = false)]
      public int RColCnx_CA_WeldedToBeam
      {
        get
        {
          // Convert.ToInt32 on the enum returns its underlying number, which is the same number
          // the setter's cast compares against.
          return Convert.ToInt32(mConnection.RColCnx_CA_WeldedToBeam);
        }
        set
        {
          // Casting the stored enum to int lets the incoming int be compared directly, without
          // first converting it back to ConnectionTypes.
          if ((int)mConnection.RColCnx_CA_WeldedToBeam != value)
          {
            // The cast accepts any int, not only the Bolted and Welded numbers, and stores it as
            // it is.
            mConnection.RColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
            NotifyPropertiesChanged();
          }
        }
      }
      /// <summary>
      /// The number 136 equals 128 + 8, the visibility offset of this same property. Lists 138, 139
      /// and 149 follow the same pairing with their own offsets.
      /// </summary>
      [PropertyValues(136)]
      public DisplayedKeyValuePair<int>[] RColCnx_CA_WeldedToBeamList
      {
        get
        {
          // A new array is built on every read, so no caller holds a list shared with another
          // caller.
          return new[]
          {
            new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E),
            new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F),
          };
        }
      }
      /// <summary>
      /// Offset 128 + 8 is the one that PropertyValues(136) above matches.
      /// </summary>
      [PropertyVisible(128 + 8)]
      public bool IsVisibleRColCnx_CA_WeldedToBeam
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_WeldedToBeam); }
      }

      #endregion

      #endregion

      //RColCnx_CA_BP_bolts
      #region RColCnx_CA_BP_bolts_bolt

      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_BP_bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings),
        OrderIndex = 35, Html = "Bolt", IsLeading = false)]
      public string RColCnx_CA_BP_bolts_bolt
      {
        // OrderIndex 35 starts the BP entries. This bolt string has both a value and a visibility
        // flag, at 128 + 9, and uses the same compare, write and notify steps as the SP fields.
        get
        {
          return mConnection.RColCnx_CA_BP_bolts_bolt;
        }
        set
        {
          if (mConnection.RColCnx_CA_BP_bolts_bolt != value)
          {
            mConnection.RColCnx_CA_BP_bolts_bolt = value;
            NotifyPropertiesChanged();
          }
        }
      }
      /// <summary>
      /// Like every IsVisible getter here, it has no setter, so its value can change only through
      /// what mConnection.IsActive reports.
      /// </summary>
      [PropertyVisible(128 + 9)]
      public bool IsVisibleRColCnx_CA_BP_bolts_bolt
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_BP_bolts_bolt); }
      }

      #endregion

      #region RColCnx_CA_BP_bolts_bolt_HT

      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_BP_bolts_bolt_HT, "LABEL_SCR_0000016D", typeof(AISCStrings),
        OrderIndex = 36, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int RColCnx_CA_BP_bolts_bolt_HT
      {
        get
        {
          // Returns the stored HoleTypes value as its underlying int for the editor.
          return Convert.ToInt32(mConnection.RColCnx_CA_BP_bolts_bolt_HT);
        }
        set
        {
          if ((int)mConnection.RColCnx_CA_BP_bolts_bolt_HT != value)
          {
            // Any int is cast to HoleTypes without checking it against the four listed members.
            mConnection.RColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
            NotifyPropertiesChanged();
          }
        }
      }
      /// <summary>
      /// The number 138 matches this property's visibility offset, 128 + 10. The four entries are
      /// Standard, Oversize, ShortSlot and LongSlot.
      /// </summary>
      [PropertyValues(138)]
      public DisplayedKeyValuePair<int>[] RColCnx_CA_BP_bolts_bolt_HTList
      {
        get
        {
          return new[]
          {
            new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
            new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
            new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
            new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)
          };
        }
      }
      /// <summary>
      /// Offset 128 + 10 is paired with PropertyValues(138) above.
      /// </summary>
      [PropertyVisible(128 + 10)]
      public bool IsVisibleRColCnx_CA_BP_bolts_bolt_HT
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_BP_bolts_bolt_HT); }
      }

      #endregion

      #region RColCnx_CA_BP_bolts_bolt_VertSlot

      /// <summary>
      /// Slot direction is stored as SlotDirection and shown as an int. Html stays
      /// HoleSlotAllCodes, the same as the hole type just above.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_BP_bolts_bolt_VertSlot, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 37, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int RColCnx_CA_BP_bolts_bolt_VertSlot
      {
        get
        {
          return Convert.ToInt32(mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot);
        }
        set
        {
          if ((int)mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot != value)
          {
            // As with the other enum setters, the int is cast without checking it against
            // Horizontal or Vertical.
            mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
            NotifyPropertiesChanged();
          }
        }
      }
      /// <summary>
      /// The number 139 matches this property's visibility offset, 128 + 11. Only two choices are
      /// offered.
      /// </summary>
      [PropertyValues(139)]
      public DisplayedKeyValuePair<int>[] RColCnx_CA_BP_bolts_bolt_VertSlotList
      {
        get
        {
          return new[]
          {
            new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000082),
            new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000083)
          };
        }
      }
      [PropertyVisible(128 + 11)]
      public bool IsVisibleRColCnx_CA_BP_bolts_bolt_VertSlot
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_BP_bolts_bolt_VertSlot); }
      }

      #endregion

      #region RColCnx_CA_BP_bolts_nrow

      /// <summary>
      /// Uses the same label key as the SP row count. The BP bolt entries repeat the SP bolt fields
      /// at OrderIndex 38 to 43, with visibility offsets 128 + 12 to 128 + 17.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_BP_bolts_nrow, "LABEL_SCR_00000081", typeof(AISCStrings),
        OrderIndex = 38, Html = "BoltsGroup", IsLeading = false)]
      public int RColCnx_CA_BP_bolts_nrow
      {
        get
        {
          return mConnection.RColCnx_CA_BP_bolts_nrow;
        }
        set
        {
          if (mConnection.RColCnx_CA_BP_bolts_nrow != value)
          {
            mConnection.RColCnx_CA_BP_bolts_nrow = value;
            NotifyPropertiesChanged();
          }
        }
      }
      /// <summary>
      /// Offset 128 + 12 continues the run where the BP slot direction left off.
      /// </summary>
      [PropertyVisible(128 + 12)]
      public bool IsVisibleRColCnx_CA_BP_bolts_nrow
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_BP_bolts_nrow); }
      }

      #endregion

      #region RColCnx_CA_BP_bolts_ncol

      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_BP_bolts_ncol, "LABEL_SCR_00000080", typeof(AISCStrings),
        OrderIndex = 39, Html = "BoltsGroup", IsLeading = false)]
      public int RColCnx_CA_BP_bolts_ncol
      {
        get
        {
          return mConnection.RColCnx_CA_BP_bolts_ncol;
        }
        set
        {
          if (mConnection.RColCnx_CA_BP_bolts_ncol != value)
          {
            mConnection.RColCnx_CA_BP_bolts_ncol = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisible(128 + 13)]
      public bool IsVisibleRColCnx_CA_BP_bolts_ncol
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_BP_bolts_ncol); }
      }

      #endregion

      #region RColCnx_CA_BP_bolts_spaH

      /// <summary>
      /// Carries the same 3.0 in specification text as the SP horizontal spacing, with OrderIndex
      /// 40.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_BP_bolts_spaH, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("3.0 in")]
      public Bentley.Structural.Units.Quantity RColCnx_CA_BP_bolts_spaH
      {
        get { return mConnection.RColCnx_CA_BP_bolts_spaH; }
        set
        {
          if (mConnection.RColCnx_CA_BP_bolts_spaH != value)
          {
            mConnection.RColCnx_CA_BP_bolts_spaH = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisible(128 + 14)]
      public bool IsVisibleRColCnx_CA_BP_bolts_spaH
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_BP_bolts_spaH); }
      }

      #endregion

      #region RColCnx_CA_BP_bolts_spaV

      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_BP_bolts_spaV, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("3.0 in")]
      public Bentley.Structural.Units.Quantity RColCnx_CA_BP_bolts_spaV
      {
        get { return mConnection.RColCnx_CA_BP_bolts_spaV; }
        set
        {
          if (mConnection.RColCnx_CA_BP_bolts_spaV != value)
          {
            mConnection.RColCnx_CA_BP_bolts_spaV = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisible(128 + 15)]
      public bool IsVisibleRColCnx_CA_BP_bolts_spaV
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_BP_bolts_spaV); }
      }

      #endregion

      #region RColCnx_CA_BP_Leh

      /// <summary>
      /// Carries 1.25 in, the same as the SP Leh above.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_BP_Leh, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("1.25 in")]
      public Bentley.Structural.Units.Quantity RColCnx_CA_BP_Leh
      {
        get { return mConnection.RColCnx_CA_BP_Leh; }
        set
        {
          if (mConnection.RColCnx_CA_BP_Leh != value)
          {
            mConnection.RColCnx_CA_BP_Leh = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisible(128 + 16)]
      public bool IsVisibleRColCnx_CA_BP_Leh
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_BP_Leh); }
      }

      #endregion

      #region RColCnx_CA_BP_Lev

      /// <summary>
      /// Carries 1.25 in, unlike the SP Lev, which carries 1.5 in.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_BP_Lev, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("1.25 in")]
      public Bentley.Structural.Units.Quantity RColCnx_CA_BP_Lev
      {
        get { return mConnection.RColCnx_CA_BP_Lev; }
        set
        {
          if (mConnection.RColCnx_CA_BP_Lev != value)
          {
            mConnection.RColCnx_CA_BP_Lev = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisible(128 + 17)]
      public bool IsVisibleRColCnx_CA_BP_Lev
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_BP_Lev); }
      }

      #endregion

      #region RColCnx_CA_BP_welds

      #region RColCnx_CA_BP_welds_Weld

      /// <summary>
      /// The BP weld uses label key LABEL_SCR_000001AA, while the SP weld uses LABEL_SCR_0000017D.
      /// The two weld size entries share one key.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_BP_welds_Weld, "LABEL_SCR_000001AA", typeof(AISCStrings),
        OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
      public string RColCnx_CA_BP_welds_Weld
      {
        get
        {
          return mConnection.RColCnx_CA_BP_welds_Weld;
        }
        set
        {
          if (mConnection.RColCnx_CA_BP_welds_Weld != value)
          {
            mConnection.RColCnx_CA_BP_welds_Weld = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisible(128 + 18)]
      public bool IsVisibleRColCnx_CA_BP_welds_Weld
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_BP_welds_Weld); }
      }

      #endregion

      #region RColCnx_CA_BP_welds_Weld_D

      /// <summary>
      /// An int size with the same ordering pattern as the SP weld size, at OrderIndex 45.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_BP_welds_Weld_D, "LABEL_SCR_00000172", typeof(AISCStrings),
        OrderIndex = 45, Html = "FilletWeld", IsLeading = false)]
      public int RColCnx_CA_BP_welds_Weld_D
      {
        get
        {
          return mConnection.RColCnx_CA_BP_welds_Weld_D;
        }
        set
        {
          if (mConnection.RColCnx_CA_BP_welds_Weld_D != value)
          {
            mConnection.RColCnx_CA_BP_welds_Weld_D = value;
            NotifyPropertiesChanged();
          }
        }
      }
      /// <summary>
      /// Offset 128 + 19 closes the BP block.
      /// </summary>
      [PropertyVisible(128 + 19)]
      public bool IsVisibleRColCnx_CA_BP_welds_Weld_D
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_BP_welds_Weld_D); }
      }

      #endregion

      #endregion

      #region RColCnx_CA_SP_L

      /// <summary>
      /// SP_L sits after the BP entries even though its name places it with SP. Its OrderIndex 46
      /// and offset 128 + 20 continue directly from the BP welds. It carries 10.0 in as its
      /// specification text.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RColCnx_CA_SP_L, "LABEL_SCR_00000186", typeof(AISCStrings), OrderIndex = 46, Html = "LengthCnx", IsLeading = false)]
      [QuantitySpecifications("10.0 in")]
      public Bentley.Structural.Units.Quantity RColCnx_CA_SP_L
      {
        get { return mConnection.RColCnx_CA_SP_L; }
        set
        {
          if (mConnection.RColCnx_CA_SP_L != value)
          {
            mConnection.RColCnx_CA_SP_L = value;
            NotifyPropertiesChanged();
          }
        }
      }
      /// <summary>
      /// Like the other flags, it is read from mConnection each time, with
      /// HideProperties.RColCnx_CA_SP_L.
      /// </summary>
      [PropertyVisible(128 + 20)]
      public bool IsVisibleRColCnx_CA_SP_L
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RColCnx_CA_SP_L); }
      }

      #endregion

      #region column

      #region RightColumnBEPlateType

      /// <summary>
      /// The label and Html IDs here carry SER prefixes, unlike the SCR labels above. The enum
      /// ExtendedPlateConfiguration is again exposed as int.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RightColumnBEPlateType, "LABEL_SER_0000003D", typeof(AISCStrings), OrderIndex = 47, Html = "BoltedEndPlateEN", IsLeading = false)]
      public int RightColumnBEPlateType
      {
        get
        {
          // Convert.ToInt32 returns the underlying number of the stored ExtendedPlateConfiguration
          // value.
          return Convert.ToInt32(mConnection.RightColumnBEPlateType);
        }
        set
        {
          if ((int)mConnection.RightColumnBEPlateType != value)
          {
            // The cast stores any int, including numbers outside the four listed configurations.
            mConnection.RightColumnBEPlateType = (ExtendedPlateConfiguration)value;
            NotifyPropertiesChanged();
          }
        }
      }
      /// <summary>
      /// The number 149 matches the visibility offset 128 + 21. FUL, UTP and BTP take their text
      /// from SER dropdown strings, while ONE uses a JOA string.
      /// </summary>
      [PropertyValues(149)]
      public DisplayedKeyValuePair<int>[] RightColumnBEPlateTypeList
      {
        get
        {
          return new[]
          {
            new DisplayedKeyValuePair<int>((int)ExtendedPlateConfiguration.FUL, AISCStrings.DROPDOWN_SER_00000008),
            new DisplayedKeyValuePair<int>((int)ExtendedPlateConfiguration.UTP, AISCStrings.DROPDOWN_SER_00000009),
            new DisplayedKeyValuePair<int>((int)ExtendedPlateConfiguration.BTP, AISCStrings.DROPDOWN_SER_0000000A),
            new DisplayedKeyValuePair<int>((int)ExtendedPlateConfiguration.ONE, AISCStrings.DROPDOWN_JOA_00000064)
          };
        }
      }
      /// <summary>
      /// Offset 128 + 21 is paired with PropertyValues(149) above.
      /// </summary>
      [PropertyVisible(128 + 21)]
      public bool IsVisibleRightColumnBEPlateType
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RightColumnBEPlateType); }
      }

      #endregion

      #region RightColumnEndplateMaterial

      /// <summary>
      /// Material is kept as a string and compared with ordinal string equality before it is
      /// written.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RightColumnEndplateMaterial, "LABEL_SCR_000000A6", typeof(AISCStrings),
        OrderIndex = 48, Html = "Material", IsLeading = false)]
      public string RightColumnEndplateMaterial
      {
        get
        {
          return mConnection.RightColumnEndplateMaterial;
        }
        set
        {
          // The write and the notification happen only when the material text differs from the
          // stored text.
          if (mConnection.RightColumnEndplateMaterial != value)
          {
            mConnection.RightColumnEndplateMaterial = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisible(128 + 22)]
      public bool IsVisibleRightColumnEndplateMaterial
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RightColumnEndplateMaterial); }
      }

      #endregion

      #region RightColumnTp

      /// <summary>
      /// Carries the specification text 0.75 in and Html MEPlateBCF, unlike the BoltedEndPlate
      /// entries that follow.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RightColumnTp, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 49, Html = "MEPlateBCF", IsLeading = false)]
      [QuantitySpecifications("0.75 in")]
      public Bentley.Structural.Units.Quantity RightColumnTp
      {
        get { return mConnection.RightColumnTp; }
        set
        {
          if (mConnection.RightColumnTp != value)
          {
            mConnection.RightColumnTp = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisible(128 + 23)]
      public bool IsVisibleRightColumnTp
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RightColumnTp); }
      }

      #endregion

      #region RightColumnFlushExtensionDistance

      /// <summary>
      /// Both flush extension distances carry 0.625 in. This one uses an SCR label key, and the
      /// bottom one uses an SER key.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RightColumnFlushExtensionDistance, "LABEL_SCR_000001C9", typeof(AISCStrings), OrderIndex = 50, Html = "BoltedEndPlate", IsLeading = false)]
      [QuantitySpecifications("0.625 in")]
      public Bentley.Structural.Units.Quantity RightColumnFlushExtensionDistance
      {
        get { return mConnection.RightColumnFlushExtensionDistance; }
        set
        {
          if (mConnection.RightColumnFlushExtensionDistance != value)
          {
            mConnection.RightColumnFlushExtensionDistance = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisible(128 + 24)]
      public bool IsVisibleRightColumnFlushExtensionDistance
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RightColumnFlushExtensionDistance); }
      }

      #endregion

      #region RightColumnBottomFlushExtensionDistance

      /// <summary>
      /// Its visibility flag takes offset 128 + 25, the last in this file's run.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RightColumnBottomFlushExtensionDistance, "LABEL_SER_0000008B", typeof(AISCStrings), OrderIndex = 51, Html = "BoltedEndPlate", IsLeading = false)]
      [QuantitySpecifications("0.625 in")]
      public Bentley.Structural.Units.Quantity RightColumnBottomFlushExtensionDistance
      {
        get { return mConnection.RightColumnBottomFlushExtensionDistance; }
        set
        {
          if (mConnection.RightColumnBottomFlushExtensionDistance != value)
          {
            mConnection.RightColumnBottomFlushExtensionDistance = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisible(128 + 25)]
      public bool IsVisibleRightColumnBottomFlushExtensionDistance
      {
        get { return mConnection.IsActive((int)GPlateCBB.HideProperties.RightColumnBottomFlushExtensionDistance); }
      }

      #endregion

      #region RightColumnBeamTopFlangeWeldType

      /// <summary>
      /// Exposed as an int over the WeldTypeDraw enum, like the other enum-backed values, at
      /// OrderIndex 52, the highest in this file.
      /// </summary>
      [Property((int)GPlateCBB.HideProperties.RightColumnBeamTopFlangeWeldType, "LABEL_SER_0000003E", typeof(AISCStrings), OrderIndex = 52, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
      public int RightColumnBeamTopFlangeWeldType
      {
        get
        {
          // Returns the underlying number of the stored WeldTypeDraw value.
          return Convert.ToInt32(mConnection.RightColumnBeamTopFlangeWeldType);
        }
        set
        {
          if ((int)mConnection.RightColumnBeamTopFlangeWeldType != value)
          {
            // Any int is cast to WeldTypeDraw and stored, then the notification is raised.
            mConnection.RightColumnBeamTopFlangeWeldType = (WeldTypeDraw)value;
            NotifyPropertiesChanged();
          }
        }
      }

      #endregion

      #endregion
    }
  }
}
