/*
 * Binds one zone of a gusset-plate connection's inputs to a property editor by forwarding each
 * property to a matching member on mConnection. Each editable property carries a PropertyAttribute
 * whose integer id also appears on a PropertyVisible getter, and for dropdowns on a PropertyValues
 * list, so the editor can link value, visibility and choices by id. Every setter follows the same
 * order: compare with the stored value, return early if equal, otherwise assign and then call
 * NotifyPropertiesChanged. Enum-backed choices are exposed as int so the editor works with plain
 * numeric keys that match the keys in the paired lists. Visibility holds no state here and is
 * always asked of the connection through IsActive with the same id.
 */
using ConnectionDesignFrameworkVM;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace ENConnectionDesignVM.Connections
{
  public partial class GussetPlateTGB_VM : IConnectionViewModel
  {
    private partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel
    {
      /// <summary>
      /// Dropdown choices for id 355, paired with the property of that id through PropertyValues.
      /// Each key is a HoleTypes member cast to int, so a chosen key must cast back to the same
      /// member in that property's setter.
      /// </summary>
      [PropertyValues(355)]
      public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_HTList
      {
        get
        {
          // A new array is built on every read, so changing a returned entry never affects later
          // reads or the enum values.
          return new DisplayedKeyValuePair<int>[]
            {
                  new DisplayedKeyValuePair<int>((int)(HoleTypes.Standard), ENStrings.DROPDOWN_SCR_00000040),
                  new DisplayedKeyValuePair<int>((int)(HoleTypes.Oversize), ENStrings.DROPDOWN_SCR_00000041),
                  new DisplayedKeyValuePair<int>((int)(HoleTypes.ShortSlot), ENStrings.DROPDOWN_SCR_00000042),
                  new DisplayedKeyValuePair<int>((int)(HoleTypes.LongSlot), ENStrings.DROPDOWN_SCR_00000043)
            };
        }
      }

      /// <summary>
      /// Visibility for id 355 is decided entirely by the connection's IsActive; no flag is cached
      /// here, so each read reflects the current model state.
      /// </summary>
      [PropertyVisible(355)]
      public bool IsVisibleLLGusset_DC_Bolts_bolt_HT
      {
        get { return mConnection.IsActive(355); }
      }

      /// <summary>
      /// Slot direction is stored on the connection as a SlotDirection enum but exposed as int, so
      /// it can be bound to the two-entry list with id 356.
      /// </summary>
      [PropertyAttribute(356, nameof(ENStrings.LABEL_SER_00000015), typeof(ENStrings),
         OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LLGusset_DC_Bolts_bolt_VertSlot
      {
        // Convert.ToInt32 on the enum returns its underlying number, which is the same number used
        // as a key in LLGusset_DC_Bolts_bolt_VertSlotList, so the editor can match the current
        // value to a list entry.
        get { return Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_VertSlot); }
        set
        {
          // The comparison is done as int, so writing back the key that is already selected
          // returns early and raises no change notification.
          if ((int)mConnection.LLGusset_DC_Bolts_bolt_VertSlot == value) return;
          // The cast does not check the range; an int that names no SlotDirection member is still
          // stored as that numeric value.
          mConnection.LLGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
          // The notification comes after the assignment, so anything it refreshes reads the new
          // value; it takes no property name.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// The two keys are the only values this list offers for id 356; their order here is the
      /// order the entries appear in the array.
      /// </summary>
      [PropertyValues(356)]
      public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_VertSlotList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]
            {
                  new DisplayedKeyValuePair<int>((int)(SlotDirection.Horizontal), ENStrings.DROPDOWN_SCR_00000068),
                  new DisplayedKeyValuePair<int>((int)(SlotDirection.Vertical), ENStrings.DROPDOWN_SCR_00000067)
            };
        }
      }

      /// <summary>
      /// Shown or hidden according to IsActive(356) on the connection, read fresh on every get.
      /// </summary>
      [PropertyVisible(356)]
      public bool IsVisibleLLGusset_DC_Bolts_bolt_VertSlot
      {
        get { return mConnection.IsActive(356); }
      }

      /// <summary>
      /// The property IDs in this zone run from 356 to 384 in the same order as OrderIndex. The
      /// same id is used on the matching PropertyVisible attribute and, for dropdowns, on the
      /// PropertyValues attribute.
      /// </summary>
      [PropertyAttribute(357, nameof(ENStrings.LABEL_SER_0000001C), typeof(ENStrings),
         OrderIndex = 25, Html = "BoltsGroupEN", IsLeading = false)]
      public int LLBranch_DC_Bolts_ncol
      {
        // Reads the column count straight from the connection; the view model keeps no copy.
        get { return mConnection.LLBranch_DC_Bolts_ncol; }
        set
        {
          // No range check is made here, so zero or negative counts are passed to the connection
          // unchanged; only equal values are filtered out.
          if (mConnection.LLBranch_DC_Bolts_ncol == value) return;
          mConnection.LLBranch_DC_Bolts_ncol = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(357)]
      public bool IsVisibleLLBranch_DC_Bolts_ncol
      {
        get { return mConnection.IsActive(357); }
      }

      [PropertyAttribute(358, nameof(ENStrings.LABEL_SER_0000001D), typeof(ENStrings),
         OrderIndex = 26, Html = "BoltsGroupEN", IsLeading = false)]
      public int LLBranch_DC_Bolts_nrow
      {
        get { return mConnection.LLBranch_DC_Bolts_nrow; }
        set
        {
          if (mConnection.LLBranch_DC_Bolts_nrow == value) return;
          mConnection.LLBranch_DC_Bolts_nrow = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(358)]
      public bool IsVisibleLLBranch_DC_Bolts_nrow
      {
        get { return mConnection.IsActive(358); }
      }

      /// <summary>
      /// Quantity properties carry a QuantitySpecifications string, here "70 mm", alongside the
      /// PropertyAttribute; the getter and setter themselves do not use it.
      /// </summary>
      [PropertyAttribute(359, nameof(ENStrings.LABEL_SCR_00000116), typeof(ENStrings),
         OrderIndex = 27, Html = "BoltsGroupEN", IsLeading = false)]
      [QuantitySpecifications("70 mm")]
      public Quantity LLBranch_DC_Bolts_spaH
      {
        get { return mConnection.LLBranch_DC_Bolts_spaH; }
        set
        {
          // The equality test uses Quantity's == operator, so whether two quantities count as
          // equal depends on how that type defines equality.
          if (mConnection.LLBranch_DC_Bolts_spaH == value) return;
          mConnection.LLBranch_DC_Bolts_spaH = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(359)]
      public bool IsVisibleLLBranch_DC_Bolts_spaH
      {
        get { return mConnection.IsActive(359); }
      }

      /// <summary>
      /// Same shape as the horizontal spacing above, with id 360 and the next OrderIndex.
      /// </summary>
      [PropertyAttribute(360, nameof(ENStrings.LABEL_SCR_000001B8), typeof(ENStrings),
         OrderIndex = 28, Html = "BoltsGroupEN", IsLeading = false)]
      [QuantitySpecifications("70 mm")]
      public Quantity LLBranch_DC_Bolts_spaV
      {
        get { return mConnection.LLBranch_DC_Bolts_spaV; }
        set
        {
          if (mConnection.LLBranch_DC_Bolts_spaV == value) return;
          mConnection.LLBranch_DC_Bolts_spaV = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(360)]
      public bool IsVisibleLLBranch_DC_Bolts_spaV
      {
        get { return mConnection.IsActive(360); }
      }

      /// <summary>
      /// Edge distance for the bolt group; ids 361 and 362 are in the same order as their
      /// OrderIndex values 29 and 30.
      /// </summary>
      [PropertyAttribute(361, nameof(ENStrings.LABEL_SCR_000001B9), typeof(ENStrings),
         OrderIndex = 29, Html = "BoltsGroupEN", IsLeading = false)]
      [QuantitySpecifications("40 mm")]
      public Quantity LLBranch_DC_Leh
      {
        get { return mConnection.LLBranch_DC_Leh; }
        set
        {
          if (mConnection.LLBranch_DC_Leh == value) return;
          mConnection.LLBranch_DC_Leh = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(361)]
      public bool IsVisibleLLBranch_DC_Leh
      {
        get { return mConnection.IsActive(361); }
      }

      [PropertyAttribute(362, nameof(ENStrings.LABEL_SCR_000001BA), typeof(ENStrings),
         OrderIndex = 30, Html = "BoltsGroupEN", IsLeading = false)]
      [QuantitySpecifications("40 mm")]
      public Quantity LLBranch_DC_Lev
      {
        get { return mConnection.LLBranch_DC_Lev; }
        set
        {
          if (mConnection.LLBranch_DC_Lev == value) return;
          mConnection.LLBranch_DC_Lev = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(362)]
      public bool IsVisibleLLBranch_DC_Lev
      {
        get { return mConnection.IsActive(362); }
      }

      /// <summary>
      /// String-backed input; the value is passed through as text with no lookup against a list of
      /// materials here.
      /// </summary>
      [PropertyAttribute(363, nameof(ENStrings.LABEL_SCR_00000049), typeof(ENStrings),
         OrderIndex = 31, Html = "TieRodBrace", IsLeading = false)]
      public string LLBranch_DC_TieRod_PlateMaterial
      {
        get { return mConnection.LLBranch_DC_TieRod_PlateMaterial; }
        set
        {
          // String == compares contents, so reassigning equal text returns early; null equals null
          // and also returns early, while null versus empty text counts as a change.
          if (mConnection.LLBranch_DC_TieRod_PlateMaterial == value) return;
          mConnection.LLBranch_DC_TieRod_PlateMaterial = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(363)]
      public bool IsVisibleLLBranch_DC_TieRod_PlateMaterial
      {
        get { return mConnection.IsActive(363); }
      }

      /// <summary>
      /// Thickness for id 364, grouped with the other tie-rod plate inputs by the shared Html key
      /// "TieRodBrace".
      /// </summary>
      [PropertyAttribute(364, nameof(ENStrings.LABEL_SER_00000016), typeof(ENStrings),
         OrderIndex = 32, Html = "TieRodBrace", IsLeading = false)]
      [QuantitySpecifications("10 mm")]
      public Quantity LLBranch_DC_TieRod_PlateThickness
      {
        get { return mConnection.LLBranch_DC_TieRod_PlateThickness; }
        set
        {
          if (mConnection.LLBranch_DC_TieRod_PlateThickness == value) return;
          mConnection.LLBranch_DC_TieRod_PlateThickness = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(364)]
      public bool IsVisibleLLBranch_DC_TieRod_PlateThickness
      {
        get { return mConnection.IsActive(364); }
      }

      /// <summary>
      /// Setback uses the same pattern; a change reaches the connection before
      /// NotifyPropertiesChanged is raised.
      /// </summary>
      [PropertyAttribute(365, nameof(ENStrings.LABEL_SER_00000008), typeof(ENStrings),
         OrderIndex = 33, Html = "TieRodBrace", IsLeading = false)]
      [QuantitySpecifications("20 mm")]
      public Quantity LLBranch_DC_TieRod_Setback
      {
        get { return mConnection.LLBranch_DC_TieRod_Setback; }
        set
        {
          if (mConnection.LLBranch_DC_TieRod_Setback == value) return;
          mConnection.LLBranch_DC_TieRod_Setback = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(365)]
      public bool IsVisibleLLBranch_DC_TieRod_Setback
      {
        get { return mConnection.IsActive(365); }
      }

      /// <summary>
      /// Weld entry held as free text on the connection; like other string properties here, no
      /// PropertyValues list is paired with id 366.
      /// </summary>
      [PropertyAttribute(366, nameof(ENStrings.LABEL_SCR_0000005D), typeof(ENStrings),
         OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
      public string LLBranch_DC_TieRod_Weld
      {
        get { return mConnection.LLBranch_DC_TieRod_Weld; }
        set
        {
          if (mConnection.LLBranch_DC_TieRod_Weld == value) return;
          mConnection.LLBranch_DC_TieRod_Weld = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(366)]
      public bool IsVisibleLLBranch_DC_TieRod_Weld
      {
        get { return mConnection.IsActive(366); }
      }

      /// <summary>
      /// Uses the same label key as LLBranch_DC_Weld_Size with id 373; the two stay separate
      /// because they have different ids and different connection members.
      /// </summary>
      [PropertyAttribute(367, nameof(ENStrings.LABEL_SCR_0000005E), typeof(ENStrings),
         OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
      [QuantitySpecifications("6 mm")]
      public Quantity LLBranch_DC_TieRod_WeldSize
      {
        get { return mConnection.LLBranch_DC_TieRod_WeldSize; }
        set
        {
          if (mConnection.LLBranch_DC_TieRod_WeldSize == value) return;
          mConnection.LLBranch_DC_TieRod_WeldSize = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(367)]
      public bool IsVisibleLLBranch_DC_TieRod_WeldSize
      {
        get { return mConnection.IsActive(367); }
      }

      /// <summary>
      /// Weld length for id 368; the getter returns the connection's Quantity as is, with no unit
      /// conversion in this class.
      /// </summary>
      [PropertyAttribute(368, nameof(ENStrings.LABEL_SER_00000017), typeof(ENStrings),
         OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
      [QuantitySpecifications("200 mm")]
      public Quantity LLBranch_DC_TieRod_WeldLength
      {
        get { return mConnection.LLBranch_DC_TieRod_WeldLength; }
        set
        {
          if (mConnection.LLBranch_DC_TieRod_WeldLength == value) return;
          mConnection.LLBranch_DC_TieRod_WeldLength = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(368)]
      public bool IsVisibleLLBranch_DC_TieRod_WeldLength
      {
        get { return mConnection.IsActive(368); }
      }

      /// <summary>
      /// Unlike its neighbours this attribute sets no Html value, so it is the one property in this
      /// zone that gives no Html key.
      /// </summary>
      [PropertyAttribute(369, nameof(ENStrings.LABEL_SER_00000018), typeof(ENStrings),
         OrderIndex = 37, IsLeading = false)]
      [QuantitySpecifications("20 mm")]
      public Quantity LLBranch_FlattenedEndClearance
      {
        get { return mConnection.LLBranch_FlattenedEndClearance; }
        set
        {
          if (mConnection.LLBranch_FlattenedEndClearance == value) return;
          mConnection.LLBranch_FlattenedEndClearance = value; NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// As with every other IsVisible getter, the id passed to IsActive must match the
      /// PropertyVisible id, or the wrong input would be shown or hidden.
      /// </summary>
      [PropertyVisible(369)]
      public bool IsVisibleLLBranch_FlattenedEndClearance
      {
        get { return mConnection.IsActive(369); }
      }

      /// <summary>
      /// Toe and heel lengths (ids 370 and 371) share the "FilletWeldsEN" Html key with the weld
      /// entry and weld size that follow.
      /// </summary>
      [PropertyAttribute(370, nameof(ENStrings.LABEL_SCR_000001BB), typeof(ENStrings),
         OrderIndex = 38, Html = "FilletWeldsEN", IsLeading = false)]
      [QuantitySpecifications("200 mm")]
      public Quantity LLBranch_DC_Toe_L
      {
        get { return mConnection.LLBranch_DC_Toe_L; }
        set
        {
          if (mConnection.LLBranch_DC_Toe_L == value) return;
          mConnection.LLBranch_DC_Toe_L = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(370)]
      public bool IsVisibleLLBranch_DC_Toe_L
      {
        get { return mConnection.IsActive(370); }
      }

      [PropertyAttribute(371, nameof(ENStrings.LABEL_SCR_000001BC), typeof(ENStrings),
         OrderIndex = 39, Html = "FilletWeldsEN", IsLeading = false)]
      [QuantitySpecifications("200 mm")]
      public Quantity LLBranch_DC_Heel_L
      {
        get { return mConnection.LLBranch_DC_Heel_L; }
        set
        {
          if (mConnection.LLBranch_DC_Heel_L == value) return;
          mConnection.LLBranch_DC_Heel_L = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(371)]
      public bool IsVisibleLLBranch_DC_Heel_L
      {
        get { return mConnection.IsActive(371); }
      }

      /// <summary>
      /// Weld entry for the fillet-weld group, stored as text in the same way as
      /// LLBranch_DC_TieRod_Weld.
      /// </summary>
      [PropertyAttribute(372, nameof(ENStrings.LABEL_SER_0000001E), typeof(ENStrings),
         OrderIndex = 40, Html = "FilletWeldsEN", IsLeading = false)]
      public string LLBranch_DC_Weld
      {
        get { return mConnection.LLBranch_DC_Weld; }
        set
        {
          if (mConnection.LLBranch_DC_Weld == value) return;
          mConnection.LLBranch_DC_Weld = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(372)]
      public bool IsVisibleLLBranch_DC_Weld
      {
        get { return mConnection.IsActive(372); }
      }

      /// <summary>
      /// Reuses the label key LABEL_SCR_0000005E from id 367; the attribute id, not the label, is
      /// what ties this property to its visibility getter.
      /// </summary>
      [PropertyAttribute(373, nameof(ENStrings.LABEL_SCR_0000005E), typeof(ENStrings),
         OrderIndex = 41, Html = "FilletWeldsEN", IsLeading = false)]
      [QuantitySpecifications("6 mm")]
      public Quantity LLBranch_DC_Weld_Size
      {
        get { return mConnection.LLBranch_DC_Weld_Size; }
        set
        {
          if (mConnection.LLBranch_DC_Weld_Size == value) return;
          mConnection.LLBranch_DC_Weld_Size = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(373)]
      public bool IsVisibleLLBranch_DC_Weld_Size
      {
        get { return mConnection.IsActive(373); }
      }

      /// <summary>
      /// Carries its own Html key, "GussetDistBetweenWeldAndPlateEnd", instead of one of the group
      /// keys used by nearby properties.
      /// </summary>
      [PropertyAttribute(374, nameof(ENStrings.LABEL_SER_00000019), typeof(ENStrings),
         OrderIndex = 42, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
      [QuantitySpecifications("25 mm")]
      public Quantity LLBranch_DC_s
      {
        get { return mConnection.LLBranch_DC_s; }
        set
        {
          if (mConnection.LLBranch_DC_s == value) return;
          mConnection.LLBranch_DC_s = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(374)]
      public bool IsVisibleLLBranch_DC_s
      {
        get { return mConnection.IsActive(374); }
      }

      /// <summary>
      /// Claw-angle inputs begin here at id 375 and run through id 384.
      /// </summary>
      [PropertyAttribute(375, nameof(ENStrings.LABEL_JOA_0000002B), typeof(ENStrings),
         OrderIndex = 43, Html = "ClawAngles", IsLeading = false)]
      public string LLBranch_Claw_Angle
      {
        get { return mConnection.LLBranch_Claw_Angle; }
        set
        {
          if (mConnection.LLBranch_Claw_Angle == value) return;
          mConnection.LLBranch_Claw_Angle = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(375)]
      public bool IsVisibleLLBranch_Claw_Angle
      {
        get { return mConnection.IsActive(375); }
      }

      /// <summary>
      /// Shares label key LABEL_SCR_00000049 with the tie-rod plate material at id 363 but writes a
      /// different connection member.
      /// </summary>
      [PropertyAttribute(376, nameof(ENStrings.LABEL_SCR_00000049), typeof(ENStrings),
         OrderIndex = 44, Html = "MaterialEN", IsLeading = false)]
      public string LLBranch_Claw_Material
      {
        get { return mConnection.LLBranch_Claw_Material; }
        set
        {
          if (mConnection.LLBranch_Claw_Material == value) return;
          mConnection.LLBranch_Claw_Material = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(376)]
      public bool IsVisibleLLBranch_Claw_Material
      {
        get { return mConnection.IsActive(376); }
      }

      /// <summary>
      /// Boolean flag forwarded to the connection; with only two values, the early return skips
      /// notification whenever the editor writes back the current state.
      /// </summary>
      [PropertyAttribute(377, nameof(ENStrings.LABEL_JOA_0000002C), typeof(ENStrings),
         OrderIndex = 45, Html = "ClawAngles", IsLeading = false)]
      public bool LLBranch_Claw_LSOGus
      {
        get { return mConnection.LLBranch_Claw_LSOGus; }
        set
        {
          if (mConnection.LLBranch_Claw_LSOGus == value) return;
          mConnection.LLBranch_Claw_LSOGus = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(377)]
      public bool IsVisibleLLBranch_Claw_LSOGus
      {
        get { return mConnection.IsActive(377); }
      }

      /// <summary>
      /// Bolt entry held as a string, so any text accepted by the editor is stored on the
      /// connection without change.
      /// </summary>
      [PropertyAttribute(378, nameof(ENStrings.LABEL_SCR_000000BA), typeof(ENStrings),
         OrderIndex = 46, Html = "BoltsGroupEN", IsLeading = false)]
      public string LLBranch_Claw_Bolts_bolt
      {
        get { return mConnection.LLBranch_Claw_Bolts_bolt; }
        set
        {
          if (mConnection.LLBranch_Claw_Bolts_bolt == value) return;
          mConnection.LLBranch_Claw_Bolts_bolt = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(378)]
      public bool IsVisibleLLBranch_Claw_Bolts_bolt
      {
        get { return mConnection.IsActive(378); }
      }

      /// <summary>
      /// Row count for the claw bolts; as with the other int counts, no bounds are enforced in this
      /// class.
      /// </summary>
      [PropertyAttribute(379, nameof(ENStrings.LABEL_SER_0000001C), typeof(ENStrings),
         OrderIndex = 47, Html = "BoltsGroupEN", IsLeading = false)]
      public int LLBranch_Claw_Bolts_nrow
      {
        get { return mConnection.LLBranch_Claw_Bolts_nrow; }
        set
        {
          if (mConnection.LLBranch_Claw_Bolts_nrow == value) return;
          mConnection.LLBranch_Claw_Bolts_nrow = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(379)]
      public bool IsVisibleLLBranch_Claw_Bolts_nrow
      {
        get { return mConnection.IsActive(379); }
      }

      /// <summary>
      /// Gage for the claw bolts, with QuantitySpecifications "100 mm".
      /// </summary>
      [PropertyAttribute(380, nameof(ENStrings.LABEL_JOA_0000002E), typeof(ENStrings),
         OrderIndex = 48, Html = "BoltsGroupEN", IsLeading = false)]
      [QuantitySpecifications("100 mm")]
      public Quantity LLBranch_Claw_Gage
      {
        get { return mConnection.LLBranch_Claw_Gage; }
        set
        {
          if (mConnection.LLBranch_Claw_Gage == value) return;
          mConnection.LLBranch_Claw_Gage = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(380)]
      public bool IsVisibleLLBranch_Claw_Gage
      {
        get { return mConnection.IsActive(380); }
      }

      [PropertyAttribute(381, nameof(ENStrings.LABEL_SCR_00000116), typeof(ENStrings),
         OrderIndex = 49, Html = "BoltsGroupEN", IsLeading = false)]
      [QuantitySpecifications("70 mm")]
      public Quantity LLBranch_Claw_Bolts_spaV
      {
        get { return mConnection.LLBranch_Claw_Bolts_spaV; }
        set
        {
          if (mConnection.LLBranch_Claw_Bolts_spaV == value) return;
          mConnection.LLBranch_Claw_Bolts_spaV = value; NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(381)]
      public bool IsVisibleLLBranch_Claw_Bolts_spaV
      {
        get { return mConnection.IsActive(381); }
      }

      /// <summary>
      /// Hole type for the claw bolts, exposed as int in the same way as id 355 and backed by the
      /// HoleTypes list with id 382.
      /// </summary>
      [PropertyAttribute(382, nameof(ENStrings.LABEL_SCR_0000012A), typeof(ENStrings),
         OrderIndex = 50, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LLBranch_Claw_Bolts_bolt_HT
      {
        // The returned number is the enum's underlying value, which is also the key form used in
        // LLBranch_Claw_Bolts_bolt_HTList.
        get { return Convert.ToInt32(mConnection.LLBranch_Claw_Bolts_bolt_HT); }
        set
        {
          // The comparison is made in int form so an unchanged selection raises no notification;
          // the cast below accepts any int.
          if ((int)mConnection.LLBranch_Claw_Bolts_bolt_HT == value) return;
          mConnection.LLBranch_Claw_Bolts_bolt_HT = (HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Holds the same four HoleTypes entries, in the same order, as the list for id 355, built
      /// again on each read.
      /// </summary>
      [PropertyValues(382)]
      public DisplayedKeyValuePair<int>[] LLBranch_Claw_Bolts_bolt_HTList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]
            {
                  new DisplayedKeyValuePair<int>((int)(HoleTypes.Standard), ENStrings.DROPDOWN_SCR_00000040),
                  new DisplayedKeyValuePair<int>((int)(HoleTypes.Oversize), ENStrings.DROPDOWN_SCR_00000041),
                  new DisplayedKeyValuePair<int>((int)(HoleTypes.ShortSlot), ENStrings.DROPDOWN_SCR_00000042),
                  new DisplayedKeyValuePair<int>((int)(HoleTypes.LongSlot), ENStrings.DROPDOWN_SCR_00000043)
            };
        }
      }

      [PropertyVisible(382)]
      public bool IsVisibleLLBranch_Claw_Bolts_bolt_HT
      {
        get { return mConnection.IsActive(382); }
      }

      /// <summary>
      /// Slot direction for the claw bolts, following the same int-to-SlotDirection pattern as id
      /// 356.
      /// </summary>
      [PropertyAttribute(383, nameof(ENStrings.LABEL_SCR_0000012B), typeof(ENStrings),
         OrderIndex = 51, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LLBranch_Claw_Bolts_bolt_VertSlot
      {
        get { return Convert.ToInt32(mConnection.LLBranch_Claw_Bolts_bolt_VertSlot); }
        set
        {
          // Returns early on the same key, then casts and stores the value before notifying, in
          // the same order as the gusset slot setter.
          if ((int)mConnection.LLBranch_Claw_Bolts_bolt_VertSlot == value) return;
          mConnection.LLBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Two choices keyed by SlotDirection values; a selection sent back through the setter is
      /// cast to the same member.
      /// </summary>
      [PropertyValues(383)]
      public DisplayedKeyValuePair<int>[] LLBranch_Claw_Bolts_bolt_VertSlotList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]
            {
                  new DisplayedKeyValuePair<int>((int)(SlotDirection.Horizontal), ENStrings.DROPDOWN_SCR_00000068),
                  new DisplayedKeyValuePair<int>((int)(SlotDirection.Vertical), ENStrings.DROPDOWN_SCR_00000067)
            };
        }
      }

      [PropertyVisible(383)]
      public bool IsVisibleLLBranch_Claw_Bolts_bolt_VertSlot
      {
        get { return mConnection.IsActive(383); }
      }

      /// <summary>
      /// Last input in this zone: id 384 with OrderIndex 52, the highest in both sequences here.
      /// </summary>
      [PropertyAttribute(384, nameof(ENStrings.LABEL_SCR_000001B9), typeof(ENStrings),
         OrderIndex = 52, Html = "BoltsGroupEN", IsLeading = false)]
      [QuantitySpecifications("40 mm")]
      public Quantity LLBranch_Claw_Leh
      {
        get { return mConnection.LLBranch_Claw_Leh; }
        set
        {
          if (mConnection.LLBranch_Claw_Leh == value) return;
          mConnection.LLBranch_Claw_Leh = value; NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibility for the last id, again read fresh from the connection.
      /// </summary>
      [PropertyVisible(384)]
      public bool IsVisibleLLBranch_Claw_Leh
      {
        get { return mConnection.IsActive(384); }
      }
    }
  }
}
