/*
 * Gives a property editor read and write access to one block of connection settings; each property
 * forwards to the member of the same name on mConnection, which is the only state this zone
 * touches. Setters compare first and return early when the value is unchanged; otherwise they
 * store the new value and then call NotifyPropertiesChanged. Each setting shares a number across
 * its Property and PropertyVisible attributes with an IsVisible flag that reads
 * mConnection.IsActive live. Two enum-backed settings are exposed as int and get key lists under
 * PropertyValues with that same number.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;


namespace ENConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    private partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
    {
      #region LLBrace_DC_TieRod_Weld

      /// <summary>
      /// Visibility flags hold no value of their own: IsActive is queried on every read, so the
      /// answer always follows what mConnection holds at that moment and never a cached state.
      /// </summary>
      [PropertyVisible(371)]
      public bool IsVisibleLLBrace_DC_TieRod_Weld
      {
        get { return mConnection.IsActive(371); }
      }
      #endregion

      #region LLBrace_DC_TieRod_WeldSize

      /// <summary>
      /// First editable setting in this zone. The OrderIndex values here run consecutively from 36
      /// to 65, one per editable property. This label key is also used by LLBrace_DC_Weld_Size
      /// further down.
      /// </summary>
      [Property(372, "LABEL_SCR_0000005E", typeof(ENStrings), OrderIndex = 36, Html = "TieRodBrace")]
      [QuantitySpecifications("6 mm")]
      public Quantity LLBrace_DC_TieRod_WeldSize
      {
        get { return mConnection.LLBrace_DC_TieRod_WeldSize; }
        set
        {
          // Guard against redundant writes: assigning the value already stored returns before
          // anything changes, so re-committing an unchanged edit raises no notification. Without
          // it, every write would call NotifyPropertiesChanged even when nothing differs.
          if (mConnection.LLBrace_DC_TieRod_WeldSize == value)
            return;

          mConnection.LLBrace_DC_TieRod_WeldSize = value;
          // The notification comes after the store, so a handler that reads back this property, or
          // any IsVisible flag that depends on it, already sees the new value.
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(372)]
      public bool IsVisibleLLBrace_DC_TieRod_WeldSize
      {
        get { return mConnection.IsActive(372); }
      }
      #endregion

      #region LLBrace_DC_TieRod_WeldLength

      /// <summary>
      /// Shares the Html group "TieRodBrace" with the weld size above. The clearance setting that
      /// follows moves to a different group.
      /// </summary>
      [Property(373, "LABEL_SER_00000017", typeof(ENStrings), OrderIndex = 37, Html = "TieRodBrace")]
      [QuantitySpecifications("200 mm")]
      public Quantity LLBrace_DC_TieRod_WeldLength
      {
        get { return mConnection.LLBrace_DC_TieRod_WeldLength; }
        set
        {
          if (mConnection.LLBrace_DC_TieRod_WeldLength == value)
            return;

          mConnection.LLBrace_DC_TieRod_WeldLength = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(373)]
      public bool IsVisibleLLBrace_DC_TieRod_WeldLength
      {
        get { return mConnection.IsActive(373); }
      }
      #endregion

      #region LLBrace_FlattenedEndClearance

      /// <summary>
      /// Only this setting in the zone uses the Html group "EndConnectionType".
      /// </summary>
      [Property(374, "LABEL_SER_00000018", typeof(ENStrings), OrderIndex = 38, Html = "EndConnectionType")]
      [QuantitySpecifications("20 mm")]
      public Quantity LLBrace_FlattenedEndClearance
      {
        get { return mConnection.LLBrace_FlattenedEndClearance; }
        set
        {
          if (mConnection.LLBrace_FlattenedEndClearance == value)
            return;

          mConnection.LLBrace_FlattenedEndClearance = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(374)]
      public bool IsVisibleLLBrace_FlattenedEndClearance
      {
        get { return mConnection.IsActive(374); }
      }
      #endregion

      #region LLBrace_DC_Toe_L

      /// <summary>
      /// Toe length, heel length, weld choice and weld size (OrderIndex 39 to 42) all sit in the
      /// Html group "FilletWeldEN".
      /// </summary>
      [Property(375, "LABEL_SCR_000001BB", typeof(ENStrings), OrderIndex = 39, Html = "FilletWeldEN")]
      [QuantitySpecifications("200 mm")]
      public Quantity LLBrace_DC_Toe_L
      {
        get { return mConnection.LLBrace_DC_Toe_L; }
        set
        {
          if (mConnection.LLBrace_DC_Toe_L == value)
            return;

          mConnection.LLBrace_DC_Toe_L = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(375)]
      public bool IsVisibleLLBrace_DC_Toe_L
      {
        get { return mConnection.IsActive(375); }
      }
      #endregion

      #region LLBrace_DC_Heel_L

      [Property(376, "LABEL_SCR_000001BC", typeof(ENStrings), OrderIndex = 40, Html = "FilletWeldEN")]
      [QuantitySpecifications("200 mm")]
      public Quantity LLBrace_DC_Heel_L
      {
        get { return mConnection.LLBrace_DC_Heel_L; }
        set
        {
          if (mConnection.LLBrace_DC_Heel_L == value)
            return;

          mConnection.LLBrace_DC_Heel_L = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(376)]
      public bool IsVisibleLLBrace_DC_Heel_L
      {
        get { return mConnection.IsActive(376); }
      }
      #endregion

      #region LLBrace_DC_Weld

      /// <summary>
      /// String-typed setting. For strings, == compares contents, so an equal text from a different
      /// instance still takes the early return. If both sides are null, the setter also returns
      /// without notifying.
      /// </summary>
      [Property(377, "LABEL_SCR_000001BD", typeof(ENStrings), OrderIndex = 41, Html = "FilletWeldEN")]
      public string LLBrace_DC_Weld
      {
        get { return mConnection.LLBrace_DC_Weld; }
        set
        {
          if (mConnection.LLBrace_DC_Weld == value)
            return;

          mConnection.LLBrace_DC_Weld = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(377)]
      public bool IsVisibleLLBrace_DC_Weld
      {
        get { return mConnection.IsActive(377); }
      }
      #endregion

      #region LLBrace_DC_Weld_Size

      /// <summary>
      /// Uses the same label key as LLBrace_DC_TieRod_WeldSize. The two are distinguished by their
      /// property number, order and Html group, not by their label.
      /// </summary>
      [Property(378, "LABEL_SCR_0000005E", typeof(ENStrings), OrderIndex = 42, Html = "FilletWeldEN")]
      [QuantitySpecifications("6 mm")]
      public Quantity LLBrace_DC_Weld_Size
      {
        get { return mConnection.LLBrace_DC_Weld_Size; }
        set
        {
          if (mConnection.LLBrace_DC_Weld_Size == value)
            return;

          mConnection.LLBrace_DC_Weld_Size = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(378)]
      public bool IsVisibleLLBrace_DC_Weld_Size
      {
        get { return mConnection.IsActive(378); }
      }
      #endregion

      #region LLBrace_DC_s

      /// <summary>
      /// The only setting in the "GussetDistBetweenWeldAndPlateEnd" group. It takes a Quantity like
      /// the lengths above and follows the same compare, store and notify steps.
      /// </summary>
      [Property(379, "LABEL_SER_00000019", typeof(ENStrings), OrderIndex = 43, Html = "GussetDistBetweenWeldAndPlateEnd")]
      [QuantitySpecifications("25 mm")]
      public Quantity LLBrace_DC_s
      {
        get { return mConnection.LLBrace_DC_s; }
        set
        {
          if (mConnection.LLBrace_DC_s == value)
            return;

          mConnection.LLBrace_DC_s = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(379)]
      public bool IsVisibleLLBrace_DC_s
      {
        get { return mConnection.IsActive(379); }
      }
      #endregion

      #region LLBrace_Claw_Angle

      /// <summary>
      /// Free-text selection for the claw. The Html group "ClawAngles" is shared only with
      /// LLBrace_Claw_LSOGus below.
      /// </summary>
      [Property(380, "LABEL_JOA_0000002B", typeof(ENStrings), OrderIndex = 44, Html = "ClawAngles")]
      public string LLBrace_Claw_Angle
      {
        get { return mConnection.LLBrace_Claw_Angle; }
        set
        {
          if (mConnection.LLBrace_Claw_Angle == value)
            return;

          mConnection.LLBrace_Claw_Angle = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(380)]
      public bool IsVisibleLLBrace_Claw_Angle
      {
        get { return mConnection.IsActive(380); }
      }
      #endregion

      #region LLBrace_Claw_Material

      /// <summary>
      /// This label key and the "MaterialEN" group are reused by LLBrace_Splice_Material. The two
      /// settings are still stored separately on mConnection.
      /// </summary>
      [Property(381, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 45, Html = "MaterialEN")]
      public string LLBrace_Claw_Material
      {
        get { return mConnection.LLBrace_Claw_Material; }
        set
        {
          if (mConnection.LLBrace_Claw_Material == value)
            return;

          mConnection.LLBrace_Claw_Material = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(381)]
      public bool IsVisibleLLBrace_Claw_Material
      {
        get { return mConnection.IsActive(381); }
      }
      #endregion

      #region LLBrace_Claw_LSOGus

      /// <summary>
      /// Boolean setting. The guard makes only a real true/false flip store a value and notify.
      /// </summary>
      [Property(382, "LABEL_JOA_0000002C", typeof(ENStrings), OrderIndex = 46, Html = "ClawAngles")]
      public bool LLBrace_Claw_LSOGus
      {
        get { return mConnection.LLBrace_Claw_LSOGus; }
        set
        {
          if (mConnection.LLBrace_Claw_LSOGus == value)
            return;

          mConnection.LLBrace_Claw_LSOGus = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(382)]
      public bool IsVisibleLLBrace_Claw_LSOGus
      {
        get { return mConnection.IsActive(382); }
      }
      #endregion

      #region LLBrace_Claw_Bolts_bolt

      /// <summary>
      /// Bolt selection for the claw group, placed under "BoltGroupEN". The splice bolt selection
      /// further down uses "BoltsEN" instead.
      /// </summary>
      [Property(383, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 47, Html = "BoltGroupEN")]
      public string LLBrace_Claw_Bolts_bolt
      {
        get { return mConnection.LLBrace_Claw_Bolts_bolt; }
        set
        {
          if (mConnection.LLBrace_Claw_Bolts_bolt == value)
            return;

          mConnection.LLBrace_Claw_Bolts_bolt = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(383)]
      public bool IsVisibleLLBrace_Claw_Bolts_bolt
      {
        get { return mConnection.IsActive(383); }
      }
      #endregion

      #region LLBrace_Claw_Bolts_nrow

      /// <summary>
      /// Integer count passed straight through. The setter applies no range of its own, so zero or
      /// a negative number is stored and notified like any other value. Its label key is also used
      /// by LLBrace_Splice_Bolts_ncol.
      /// </summary>
      [Property(384, "LABEL_SER_0000001C", typeof(ENStrings), OrderIndex = 48, Html = "BoltGroupEN")]
      public int LLBrace_Claw_Bolts_nrow
      {
        get { return mConnection.LLBrace_Claw_Bolts_nrow; }
        set
        {
          if (mConnection.LLBrace_Claw_Bolts_nrow == value)
            return;

          mConnection.LLBrace_Claw_Bolts_nrow = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(384)]
      public bool IsVisibleLLBrace_Claw_Bolts_nrow
      {
        get { return mConnection.IsActive(384); }
      }
      #endregion

      #region LLBrace_Claw_Gage

      /// <summary>
      /// Quantity setting in the claw bolt group, forwarded unchanged to mConnection.
      /// </summary>
      [Property(385, "LABEL_JOA_0000002E", typeof(ENStrings), OrderIndex = 49, Html = "BoltGroupEN")]
      [QuantitySpecifications("100 mm")]
      public Quantity LLBrace_Claw_Gage
      {
        get { return mConnection.LLBrace_Claw_Gage; }
        set
        {
          if (mConnection.LLBrace_Claw_Gage == value)
            return;

          mConnection.LLBrace_Claw_Gage = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(385)]
      public bool IsVisibleLLBrace_Claw_Gage
      {
        get { return mConnection.IsActive(385); }
      }
      #endregion

      #region LLBrace_Claw_Bolts_spaV

      /// <summary>
      /// Shares its label key with LLBrace_Splice_Bolts_spaH, even though this one is the V spacing
      /// of the claw bolts.
      /// </summary>
      [Property(386, "LABEL_SCR_00000116", typeof(ENStrings), OrderIndex = 50, Html = "BoltGroupEN")]
      [QuantitySpecifications("70 mm")]
      public Quantity LLBrace_Claw_Bolts_spaV
      {
        get { return mConnection.LLBrace_Claw_Bolts_spaV; }
        set
        {
          if (mConnection.LLBrace_Claw_Bolts_spaV == value)
            return;

          mConnection.LLBrace_Claw_Bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(386)]
      public bool IsVisibleLLBrace_Claw_Bolts_spaV
      {
        get { return mConnection.IsActive(386); }
      }
      #endregion

      #region LLBrace_Claw_Bolts_bolt_HT

      /// <summary>
      /// The HoleTypes setting is shown to the editor as an int. The getter turns the enum into its
      /// underlying number with Convert.ToInt32, and the setter casts the number back. For example,
      /// picking the list entry keyed (int)HoleTypes.Standard stores HoleTypes.Standard, and the
      /// getter then returns that same int, so the editor finds the matching entry again. An
      /// int-to-enum cast accepts any integer, so the keys of the list below are the values that
      /// correspond to named hole types.
      /// </summary>
      [Property(387, "LABEL_SCR_0000012A", typeof(ENStrings), OrderIndex = 51, Html="HoleSlotAllCodes")]
      public int LLBrace_Claw_Bolts_bolt_HT
      {
        get { return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_HT); }
        set
        {
          // The comparison runs after the cast, in enum terms. Writing back the int the getter
          // returned therefore always takes the early return.
          if (mConnection.LLBrace_Claw_Bolts_bolt_HT == (HoleTypes)value)
            return;

          mConnection.LLBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Same live IsActive lookup as the other flags, using the number shared with the property
      /// and its value list.
      /// </summary>
      [PropertyVisible(387)]
      public bool IsVisibleLLBrace_Claw_Bolts_bolt_HT
      {
        get { return mConnection.IsActive(387); }
      }

      /// <summary>
      /// List of all possible bolt hole types.
      /// </summary>
      [PropertyValues(387)]
      public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_HTList
      {
        get
        {   
          // A new four-entry array is built on every read, pairing each hole type's integer key
          // with its display string, in the order Bearing, Standard, OVR, ShortSlot. The keys use
          // the same (int) conversion as the getter's Convert.ToInt32, which is what lets the
          // current value match an entry.
          return new[]
          {
            new DisplayedKeyValuePair<int>((int) HoleTypes.Bearing, ENStrings.DROPDOWN_SCR_00000040),
            new DisplayedKeyValuePair<int>((int) HoleTypes.Standard, ENStrings.DROPDOWN_SCR_00000041),
            new DisplayedKeyValuePair<int>((int) HoleTypes.OVR, ENStrings.DROPDOWN_SCR_00000042),
            new DisplayedKeyValuePair<int>((int) HoleTypes.ShortSlot, ENStrings.DROPDOWN_SCR_00000043),
          };

        }
      }
      #endregion

      #region LLBrace_Claw_Bolts_bolt_VertSlot

      /// <summary>
      /// Same int-over-enum pattern as the hole type, here over SlotDirection. It shares the
      /// "HoleSlotAllCodes" group, and the editor receives its choices from the list that follows.
      /// </summary>
      [Property(388, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 52, Html="HoleSlotAllCodes")]
      public int LLBrace_Claw_Bolts_bolt_VertSlot
      {
        get { return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_VertSlot); }
        set
        {
          if (mConnection.LLBrace_Claw_Bolts_bolt_VertSlot == (SlotDirection)value)
            return;

          mConnection.LLBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(388)]
      public bool IsVisibleLLBrace_Claw_Bolts_bolt_VertSlot
      {
        get { return mConnection.IsActive(388); }
      }

      /// <summary>
      /// List of all possible values indicating bolt slot direction.
      /// </summary>
      [PropertyValues(388)]
      public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_VertSlotList
      {
        get
        {   
          // Two entries, Horizontal then Vertical. The array is rebuilt on each read, so callers
          // never share or mutate a stored list.
          return new[]
          {
            new DisplayedKeyValuePair<int>((int) SlotDirection.Horizontal, ENStrings.DROPDOWN_SCR_00000068),
            new DisplayedKeyValuePair<int>((int) SlotDirection.Vertical, ENStrings.DROPDOWN_SCR_00000067),
          };

        }
      }
      #endregion

      #region LLBrace_Claw_Leh

      /// <summary>
      /// Quantity in the claw bolt group. Its label key is reused by LLBrace_Splice_Leh.
      /// </summary>
      [Property(389, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 53, Html = "BoltGroupEN")]
      [QuantitySpecifications("40 mm")]
      public Quantity LLBrace_Claw_Leh
      {
        get { return mConnection.LLBrace_Claw_Leh; }
        set
        {
          if (mConnection.LLBrace_Claw_Leh == value)
            return;

          mConnection.LLBrace_Claw_Leh = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(389)]
      public bool IsVisibleLLBrace_Claw_Leh
      {
        get { return mConnection.IsActive(389); }
      }
      #endregion

      #region LLBrace_Claw_Lev

      /// <summary>
      /// Counterpart of LLBrace_Claw_Leh, with the same 40 mm specification, but it has its own
      /// label key.
      /// </summary>
      [Property(390, "LABEL_SER_0000001F", typeof(ENStrings), OrderIndex = 54, Html = "BoltGroupEN")]
      [QuantitySpecifications("40 mm")]
      public Quantity LLBrace_Claw_Lev
      {
        get { return mConnection.LLBrace_Claw_Lev; }
        set
        {
          if (mConnection.LLBrace_Claw_Lev == value)
            return;

          mConnection.LLBrace_Claw_Lev = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(390)]
      public bool IsVisibleLLBrace_Claw_Lev
      {
        get { return mConnection.IsActive(390); }
      }
      #endregion

      #region LLBrace_Claw_Ecc

      /// <summary>
      /// The only specification in this zone written as "0.0 mm". It is also the only setting in
      /// the "ConnEccCBB" group.
      /// </summary>
      [Property(391, "LABEL_GON_0000001D", typeof(ENStrings), OrderIndex = 55, Html = "ConnEccCBB")]
      [QuantitySpecifications("0.0 mm")]
      public Quantity LLBrace_Claw_Ecc
      {
        get { return mConnection.LLBrace_Claw_Ecc; }
        set
        {
          if (mConnection.LLBrace_Claw_Ecc == value)
            return;

          mConnection.LLBrace_Claw_Ecc = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(391)]
      public bool IsVisibleLLBrace_Claw_Ecc
      {
        get { return mConnection.IsActive(391); }
      }
      #endregion

      #region LLBrace_Splice_Material

      /// <summary>
      /// The splice settings start here, at OrderIndex 56, and continue to the end of the zone.
      /// </summary>
      [Property(392, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 56, Html = "MaterialEN")]
      public string LLBrace_Splice_Material
      {
        get { return mConnection.LLBrace_Splice_Material; }
        set
        {
          if (mConnection.LLBrace_Splice_Material == value)
            return;

          mConnection.LLBrace_Splice_Material = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(392)]
      public bool IsVisibleLLBrace_Splice_Material
      {
        get { return mConnection.IsActive(392); }
      }
      #endregion

      #region LLBrace_Splice_Bolts_bolt

      /// <summary>
      /// Splice bolt selection, placed in "BoltsEN" rather than in "BoltGroupEN" with the other
      /// splice bolt settings that follow.
      /// </summary>
      [Property(393, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 57, Html = "BoltsEN")]
      public string LLBrace_Splice_Bolts_bolt
      {
        get { return mConnection.LLBrace_Splice_Bolts_bolt; }
        set
        {
          if (mConnection.LLBrace_Splice_Bolts_bolt == value)
            return;

          mConnection.LLBrace_Splice_Bolts_bolt = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(393)]
      public bool IsVisibleLLBrace_Splice_Bolts_bolt
      {
        get { return mConnection.IsActive(393); }
      }
      #endregion

      #region LLBrace_Splice_Bolts_ncol

      /// <summary>
      /// Column count, labelled with the key that LLBrace_Claw_Bolts_nrow also uses. The row count
      /// that follows has its own key. As with the claw count, any int is stored.
      /// </summary>
      [Property(394, "LABEL_SER_0000001C", typeof(ENStrings), OrderIndex = 58, Html = "BoltGroupEN")]
      public int LLBrace_Splice_Bolts_ncol
      {
        get { return mConnection.LLBrace_Splice_Bolts_ncol; }
        set
        {
          if (mConnection.LLBrace_Splice_Bolts_ncol == value)
            return;

          mConnection.LLBrace_Splice_Bolts_ncol = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(394)]
      public bool IsVisibleLLBrace_Splice_Bolts_ncol
      {
        get { return mConnection.IsActive(394); }
      }
      #endregion

      #region LLBrace_Splice_Bolts_nrow

      /// <summary>
      /// Row count for the splice bolts. The guard compares plain ints, so rewriting the current
      /// count does nothing.
      /// </summary>
      [Property(395, "LABEL_SER_0000001D", typeof(ENStrings), OrderIndex = 59, Html = "BoltGroupEN")]
      public int LLBrace_Splice_Bolts_nrow
      {
        get { return mConnection.LLBrace_Splice_Bolts_nrow; }
        set
        {
          if (mConnection.LLBrace_Splice_Bolts_nrow == value)
            return;

          mConnection.LLBrace_Splice_Bolts_nrow = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(395)]
      public bool IsVisibleLLBrace_Splice_Bolts_nrow
      {
        get { return mConnection.IsActive(395); }
      }
      #endregion

      #region LLBrace_Splice_Bolts_spaH

      /// <summary>
      /// H spacing of the splice bolts. Its label key is shared with the claw V spacing, while the
      /// splice V spacing below has a separate key.
      /// </summary>
      [Property(396, "LABEL_SCR_00000116", typeof(ENStrings), OrderIndex = 60, Html = "BoltGroupEN")]
      [QuantitySpecifications("70 mm")]
      public Quantity LLBrace_Splice_Bolts_spaH
      {
        get { return mConnection.LLBrace_Splice_Bolts_spaH; }
        set
        {
          if (mConnection.LLBrace_Splice_Bolts_spaH == value)
            return;

          mConnection.LLBrace_Splice_Bolts_spaH = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(396)]
      public bool IsVisibleLLBrace_Splice_Bolts_spaH
      {
        get { return mConnection.IsActive(396); }
      }
      #endregion

      #region LLBrace_Splice_Bolts_spaV

      /// <summary>
      /// Uses the same 70 mm specification as the H spacing above, and is stored in a separate
      /// member on mConnection.
      /// </summary>
      [Property(397, "LABEL_SCR_000001B8", typeof(ENStrings), OrderIndex = 61, Html = "BoltGroupEN")]
      [QuantitySpecifications("70 mm")]
      public Quantity LLBrace_Splice_Bolts_spaV
      {
        get { return mConnection.LLBrace_Splice_Bolts_spaV; }
        set
        {
          if (mConnection.LLBrace_Splice_Bolts_spaV == value)
            return;

          mConnection.LLBrace_Splice_Bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(397)]
      public bool IsVisibleLLBrace_Splice_Bolts_spaV
      {
        get { return mConnection.IsActive(397); }
      }
      #endregion

      #region LLBrace_Splice_Leh

      /// <summary>
      /// Shares its label key with LLBrace_Claw_Leh, while its value is kept apart from the claw's.
      /// </summary>
      [Property(398, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 62, Html = "BoltGroupEN")]
      [QuantitySpecifications("40 mm")]
      public Quantity LLBrace_Splice_Leh
      {
        get { return mConnection.LLBrace_Splice_Leh; }
        set
        {
          if (mConnection.LLBrace_Splice_Leh == value)
            return;

          mConnection.LLBrace_Splice_Leh = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(398)]
      public bool IsVisibleLLBrace_Splice_Leh
      {
        get { return mConnection.IsActive(398); }
      }
      #endregion

      #region LLBrace_Splice_Lev

      /// <summary>
      /// Quantity in the splice bolt group with the same 40 mm specification as the Leh setting
      /// above.
      /// </summary>
      [Property(399, "LABEL_SCR_000001BA", typeof(ENStrings), OrderIndex = 63, Html = "BoltGroupEN")]
      [QuantitySpecifications("40 mm")]
      public Quantity LLBrace_Splice_Lev
      {
        get { return mConnection.LLBrace_Splice_Lev; }
        set
        {
          if (mConnection.LLBrace_Splice_Lev == value)
            return;

          mConnection.LLBrace_Splice_Lev = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(399)]
      public bool IsVisibleLLBrace_Splice_Lev
      {
        get { return mConnection.IsActive(399); }
      }
      #endregion

      #region LLBrace_Splice_t

      /// <summary>
      /// The only setting in the "GussetSplices" group. It is forwarded to mConnection like the
      /// other quantities.
      /// </summary>
      [Property(400, "LABEL_SCR_000000AA", typeof(ENStrings), OrderIndex = 64, Html = "GussetSplices")]
      [QuantitySpecifications("10 mm")]
      public Quantity LLBrace_Splice_t
      {
        get { return mConnection.LLBrace_Splice_t; }
        set
        {
          if (mConnection.LLBrace_Splice_t == value)
            return;

          mConnection.LLBrace_Splice_t = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible(400)]
      public bool IsVisibleLLBrace_Splice_t
      {
        get { return mConnection.IsActive(400); }
      }
      #endregion

      #region LLBrace_Splice_Bolts_bolt_HT

      /// <summary>
      /// Repeats the int-over-HoleTypes conversion used for the claw bolts, under property number
      /// 401. Both the setter's cast and the getter's Convert.ToInt32 work on the splice member
      /// only.
      /// </summary>
      [Property(401, "LABEL_SCR_0000012A", typeof(ENStrings), OrderIndex = 65, Html="HoleSlotAllCodes")]
      public int LLBrace_Splice_Bolts_bolt_HT
      {
        get { return Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_HT); }
        set
        {
          if (mConnection.LLBrace_Splice_Bolts_bolt_HT == (HoleTypes)value)
            return;

          mConnection.LLBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// List of all possible bolt hole types.
      /// </summary>
      [PropertyValues(401)]
      public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_HTList
      {
        get
        {   
          // Builds the same four entries as the claw list, in the same order, as a fresh array on
          // each read. Changing one list's entries in the source would not change the other.
          return new[]
          {
            new DisplayedKeyValuePair<int>((int) HoleTypes.Bearing, ENStrings.DROPDOWN_SCR_00000040),
            new DisplayedKeyValuePair<int>((int) HoleTypes.Standard, ENStrings.DROPDOWN_SCR_00000041),
            new DisplayedKeyValuePair<int>((int) HoleTypes.OVR, ENStrings.DROPDOWN_SCR_00000042),
            new DisplayedKeyValuePair<int>((int) HoleTypes.ShortSlot, ENStrings.DROPDOWN_SCR_00000043),
          };

        }
      }
      #endregion
    }
  }
}
