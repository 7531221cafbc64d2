/*
 * Exposes one block of connection inputs to a property editor: welds, the bolt choice, hole and
 * slot options for two bolt groups, end plate spacing and edge lengths, and four bolt row groups.
 * Each value is read from mConnection and written straight back to it. Each editable property has
 * a Property attribute with a numeric id, and a PropertyVisible member with the same id asks
 * mConnection.IsActive for it. Setters return early on an unchanged value; otherwise they write to
 * the connection and then call NotifyPropertiesChanged. Enum-backed inputs are exposed as int
 * keys, and PropertyValues arrays supply their options.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace NZSConnectionDesignVM.Connections
{
      public partial class GPlateCBB_VM: IConnectionViewModel
      {
      private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
      {
        /// <summary>
        /// Keyed by the ConnectorIds constant cast to int rather than by a literal id like the
        /// members below. No Property in this block uses that id, so this flag has no editable
        /// field here. It returns whatever active state the connection reports for that id.
        /// </summary>
        [PropertyVisible((int)ConnectorIds.RightColumnBeamBottomFlangeWeld)]
        public bool IsVisibleRightColumnBeamBottomFlangeWeld => mConnection.IsActive((int)ConnectorIds.RightColumnBeamBottomFlangeWeld);

        /// <summary>
        /// Id 140 links this input to IsVisibleRightColumnBeamBottomFlangeWeldSize through
        /// PropertyVisible(140). Across the block, OrderIndex is always the id minus 81 (140 gives
        /// 59, 162 gives 81), so a field inserted here needs both numbers chosen to fit that
        /// pattern.
        /// </summary>
        [Property(140, "LABEL_JOA_00000016", typeof(NZSStrings), OrderIndex = 59, Html = "GussetBoltedEndPlateWeldingNZS")]
        [QuantitySpecifications("10 mm")]
        public Quantity RightColumnBeamBottomFlangeWeldSize
        {
          get
          {
            // No cached copy is kept; each read returns the value currently stored on the
            // connection, so edits made directly on the connection show up on the next read.
            return mConnection.RightColumnBeamBottomFlangeWeldSize;
          }

          set
          {
            // Assigning the same value again skips both the write and the change notification. The
            // comparison relies on the == operator of Quantity.
            if (mConnection.RightColumnBeamBottomFlangeWeldSize == value)
            {
              return;
            }

            mConnection.RightColumnBeamBottomFlangeWeldSize = value;
            // Notification comes after the write, so listeners that read properties back,
            // including the IsVisible members, see the updated connection state.
            NotifyPropertiesChanged();
          }
        }

        /// <summary>
        /// Evaluated on every read rather than stored. After a notification, the result follows
        /// whatever IsActive now reports for id 140.
        /// </summary>
        [PropertyVisible(140)]
        public bool IsVisibleRightColumnBeamBottomFlangeWeldSize => mConnection.IsActive(140);

        /// <summary>
        /// This weld is held as a string, not a Quantity; its size is the separate Quantity at id
        /// 142.
        /// </summary>
        [Property(141, "LABEL_CAR_00000178", typeof(NZSStrings), OrderIndex = 60, Html = "GussetBoltedEndPlateWeldingNZS")]
        public string RightColumnWebShearWeld
        {
          get
          {
            return mConnection.RightColumnWebShearWeld;
          }

          set
          {
            if (mConnection.RightColumnWebShearWeld == value)
            {
              return;
            }

            mConnection.RightColumnWebShearWeld = value;
            // Same write-then-notify order as every other setter in this block; a text change is
            // not checked beyond plain string equality.
            NotifyPropertiesChanged();
          }
        }

        [PropertyVisible(141)]
        public bool IsVisibleRightColumnWebShearWeld => mConnection.IsActive(141);

        [Property(142, "LABEL_CAR_000000BB", typeof(NZSStrings), OrderIndex = 61, Html = "GussetBoltedEndPlateWeldingNZS")]
        [QuantitySpecifications("8 mm")]
        public Quantity RightColumnWebShearWeldSize
        {
          get
          {
            return mConnection.RightColumnWebShearWeldSize;
          }

          set
          {
            if (mConnection.RightColumnWebShearWeldSize == value)
            {
              return;
            }

            mConnection.RightColumnWebShearWeldSize = value;
            NotifyPropertiesChanged();
          }
        }

        [PropertyVisible(142)]
        public bool IsVisibleRightColumnWebShearWeldSize => mConnection.IsActive(142);

        /// <summary>
        /// The bolt selection is text passed through unchanged. Its help group is BoltsAS, while
        /// the other fields in this block use the welding, hole-slot, end-plate and bolt-row
        /// groups.
        /// </summary>
        [Property(143, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 62, Html = "BoltsAS")]
        public string RightColumnBolt
        {
          get
          {
            return mConnection.RightColumnBolt;
          }

          set
          {
            if (mConnection.RightColumnBolt == value)
            {
              return;
            }

            mConnection.RightColumnBolt = value;
            NotifyPropertiesChanged();
          }
        }

        [PropertyVisible(143)]
        public bool IsVisibleRightColumnBolt => mConnection.IsActive(143);

        /// <summary>
        /// The hole type is stored on the connection as HoleTypes but exposed as int, so the editor
        /// works with the same integer keys that RightColumnColumnPlateBoltsBoltHTList offers.
        /// </summary>
        [Property(144, "LABEL_CAR_00000030", typeof(NZSStrings), OrderIndex = 63, Html = "HoleSlotAllCodes")]
        public int RightColumnColumnPlateBoltsBoltHT
        {
          get
          {
            // Convert.ToInt32 on the enum gives its underlying number, the same number the list
            // builds with (int)HoleTypes casts, so the current choice matches one list key.
            return Convert.ToInt32(mConnection.RightColumnColumnPlateBoltsBoltHT);
          }

          set
          {
            // The check compares the int form, so no enum value is built from the incoming number
            // unless it differs from the stored one.
            if ((int)mConnection.RightColumnColumnPlateBoltsBoltHT == value)
            {
              return;
            }

            // The cast to HoleTypes accepts any int without checking it. Values are expected to
            // come from the four keys in the matching list.
            mConnection.RightColumnColumnPlateBoltsBoltHT = (HoleTypes)value;
            NotifyPropertiesChanged();
          }
        }

        /// <summary>
        /// PropertyValues(144) pairs this list with the int property of the same id. Keys are the
        /// enum numbers, and the display text comes from NZSStrings.
        /// </summary>
        [PropertyValues(144)]
        public DisplayedKeyValuePair<int>[] RightColumnColumnPlateBoltsBoltHTList
        {
          get
          {
            // A new four-entry array is built on each read, so the NZSStrings texts are fetched
            // again every time the list is requested.
            return new[]
                   {
                     new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, NZSStrings.DROPDOWN_CAR_0000000B),
                     new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, NZSStrings.DROPDOWN_CAR_0000000C),
                     new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, NZSStrings.DROPDOWN_CAR_0000000D),
                     new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, NZSStrings.DROPDOWN_CAR_0000000E)
                   };
          }
        }

        [PropertyVisible(144)]
        public bool IsVisibleRightColumnColumnPlateBoltsBoltHT => mConnection.IsActive(144);

        /// <summary>
        /// Slot direction uses the same int-over-enum pattern as the hole type, but with
        /// SlotDirection and two options.
        /// </summary>
        [Property(145, "LABEL_CAR_00000031", typeof(NZSStrings), OrderIndex = 64, Html = "HoleSlotAllCodes")]
        public int RightColumnColumnPlateBoltsBoltVertSlot
        {
          get
          {
            return Convert.ToInt32(mConnection.RightColumnColumnPlateBoltsBoltVertSlot);
          }

          set
          {
            if ((int)mConnection.RightColumnColumnPlateBoltsBoltVertSlot == value)
            {
              return;
            }

            // As with the hole type, any int casts to SlotDirection; only the Horizontal and
            // Vertical numbers appear in the list.
            mConnection.RightColumnColumnPlateBoltsBoltVertSlot = (SlotDirection)value;
            NotifyPropertiesChanged();
          }
        }

        /// <summary>
        /// Offers the two SlotDirection keys for id 145. The order of the entries here is the order
        /// of the options in the list.
        /// </summary>
        [PropertyValues(145)]
        public DisplayedKeyValuePair<int>[] RightColumnColumnPlateBoltsBoltVertSlotList
        {
          get
          {
            return new[]
                   {
                     new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, NZSStrings.DROPDOWN_CAR_0000000F),
                     new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, NZSStrings.DROPDOWN_CAR_00000010)
                   };
          }
        }

        [PropertyVisible(145)]
        public bool IsVisibleRightColumnColumnPlateBoltsBoltVertSlot => mConnection.IsActive(145);

        /// <summary>
        /// The end plate bolt group repeats the column plate hole and slot handling under ids 146
        /// and 147. Its option arrays are copies of the column plate ones, so a new hole type or
        /// direction must be added to each array separately.
        /// </summary>
        [Property(146, "LABEL_CAR_000000FA", typeof(NZSStrings), OrderIndex = 65, Html = "HoleSlotAllCodes")]
        public int RightColumnEndPlateBoltsBoltHT
        {
          get
          {
            return Convert.ToInt32(mConnection.RightColumnEndPlateBoltsBoltHT);
          }

          set
          {
            if ((int)mConnection.RightColumnEndPlateBoltsBoltHT == value)
            {
              return;
            }

            mConnection.RightColumnEndPlateBoltsBoltHT = (HoleTypes)value;
            NotifyPropertiesChanged();
          }
        }

        /// <summary>
        /// Identical to the list at id 144, apart from the id it is paired with.
        /// </summary>
        [PropertyValues(146)]
        public DisplayedKeyValuePair<int>[] RightColumnEndPlateBoltsBoltHTList
        {
          get
          {
            return new[]
                   {
                     new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, NZSStrings.DROPDOWN_CAR_0000000B),
                     new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, NZSStrings.DROPDOWN_CAR_0000000C),
                     new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, NZSStrings.DROPDOWN_CAR_0000000D),
                     new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, NZSStrings.DROPDOWN_CAR_0000000E)
                   };
          }
        }

        [PropertyVisible(146)]
        public bool IsVisibleRightColumnEndPlateBoltsBoltHT => mConnection.IsActive(146);

        /// <summary>
        /// Slot direction for the end plate bolts, stored separately from the column plate setting
        /// at id 145.
        /// </summary>
        [Property(147, "LABEL_CAR_000000FB", typeof(NZSStrings), OrderIndex = 66, Html = "HoleSlotAllCodes")]
        public int RightColumnEndPlateBoltsBoltVertSlot
        {
          get
          {
            return Convert.ToInt32(mConnection.RightColumnEndPlateBoltsBoltVertSlot);
          }

          set
          {
            if ((int)mConnection.RightColumnEndPlateBoltsBoltVertSlot == value)
            {
              return;
            }

            mConnection.RightColumnEndPlateBoltsBoltVertSlot = (SlotDirection)value;
            NotifyPropertiesChanged();
          }
        }

        /// <summary>
        /// Same two options as at id 145, bound here to id 147.
        /// </summary>
        [PropertyValues(147)]
        public DisplayedKeyValuePair<int>[] RightColumnEndPlateBoltsBoltVertSlotList
        {
          get
          {
            return new[]
                   {
                     new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, NZSStrings.DROPDOWN_CAR_0000000F),
                     new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, NZSStrings.DROPDOWN_CAR_00000010)
                   };
          }
        }

        [PropertyVisible(147)]
        public bool IsVisibleRightColumnEndPlateBoltsBoltVertSlot => mConnection.IsActive(147);

        /// <summary>
        /// Plain length inputs start here. The Quantity is passed through unchanged, with no unit
        /// conversion or range check in this class.
        /// </summary>
        [Property(148, "LABEL_CAR_000000AB", typeof(NZSStrings), OrderIndex = 67, Html = "BoltedEndPlateNZS")]
        [QuantitySpecifications("90 mm")]
        public Quantity RightColumnSpaH
        {
          get
          {
            return mConnection.RightColumnSpaH;
          }

          set
          {
            if (mConnection.RightColumnSpaH == value)
            {
              return;
            }

            mConnection.RightColumnSpaH = value;
            NotifyPropertiesChanged();
          }
        }

        [PropertyVisible(148)]
        public bool IsVisibleRightColumnSpaH => mConnection.IsActive(148);

        /// <summary>
        /// Edge length with its own QuantitySpecifications text. It follows the same guard, write
        /// and notify steps as the spacing above.
        /// </summary>
        [Property(149, "LABEL_JOA_00000017", typeof(NZSStrings), OrderIndex = 68, Html = "BoltedEndPlateNZS")]
        [QuantitySpecifications("50 mm")]
        public Quantity RightColumnLev
        {
          get
          {
            return mConnection.RightColumnLev;
          }

          set
          {
            if (mConnection.RightColumnLev == value)
            {
              return;
            }

            mConnection.RightColumnLev = value;
            NotifyPropertiesChanged();
          }
        }

        [PropertyVisible(149)]
        public bool IsVisibleRightColumnLev => mConnection.IsActive(149);

        /// <summary>
        /// The horizontal counterpart of id 149, kept as an independent value on the connection.
        /// </summary>
        [Property(150, "LABEL_JOA_00000018", typeof(NZSStrings), OrderIndex = 69, Html = "BoltedEndPlateNZS")]
        [QuantitySpecifications("55 mm")]
        public Quantity RightColumnLeh
        {
          get
          {
            return mConnection.RightColumnLeh;
          }

          set
          {
            if (mConnection.RightColumnLeh == value)
            {
              return;
            }

            mConnection.RightColumnLeh = value;
            NotifyPropertiesChanged();
          }
        }

        [PropertyVisible(150)]
        public bool IsVisibleRightColumnLeh => mConnection.IsActive(150);

        /// <summary>
        /// Row values are plain ints with no range check here, so any int, including zero or a
        /// negative number, is written to the connection.
        /// </summary>
        [Property(151, "LABEL_JOA_00000019", typeof(NZSStrings), OrderIndex = 70, Html = "GussetBoltedEndPlateBoltsNZS")]
        public int RightColumnOuterTopBoltRow
        {
          get
          {
            return mConnection.RightColumnOuterTopBoltRow;
          }

          set
          {
            if (mConnection.RightColumnOuterTopBoltRow == value)
            {
              return;
            }

            mConnection.RightColumnOuterTopBoltRow = value;
            NotifyPropertiesChanged();
          }
        }

        [PropertyVisible(151)]
        public bool IsVisibleRightColumnOuterTopBoltRow => mConnection.IsActive(151);

        /// <summary>
        /// Each of the four row groups pairs an int row value with a vertical spacing and a beam
        /// flange distance. The outer groups carry 40 mm flange distance texts and the inner groups
        /// 60 mm.
        /// </summary>
        [Property(152, "LABEL_SER_0000003B", typeof(NZSStrings), OrderIndex = 71, Html = "GussetBoltedEndPlateBoltsNZS")]
        [QuantitySpecifications("90 mm")]
        public Quantity RightColumnOuterTopBoltSpaV
        {
          get
          {
            return mConnection.RightColumnOuterTopBoltSpaV;
          }

          set
          {
            if (mConnection.RightColumnOuterTopBoltSpaV == value)
            {
              return;
            }

            mConnection.RightColumnOuterTopBoltSpaV = value;
            NotifyPropertiesChanged();
          }
        }

        [PropertyVisible(152)]
        public bool IsVisibleRightColumnOuterTopBoltSpaV => mConnection.IsActive(152);

        /// <summary>
        /// The flange distance for the outer top group. Its OrderIndex of 72 places it after the
        /// spacing at 71.
        /// </summary>
        [Property(153, "LABEL_SER_0000003C", typeof(NZSStrings), OrderIndex = 72, Html = "GussetBoltedEndPlateBoltsNZS")]
        [QuantitySpecifications("40 mm")]
        public Quantity RightColumnOuterTopBoltBeamFlangeDistance
        {
          get
          {
            return mConnection.RightColumnOuterTopBoltBeamFlangeDistance;
          }

          set
          {
            if (mConnection.RightColumnOuterTopBoltBeamFlangeDistance == value)
            {
              return;
            }

            mConnection.RightColumnOuterTopBoltBeamFlangeDistance = value;
            NotifyPropertiesChanged();
          }
        }

        [PropertyVisible(153)]
        public bool IsVisibleRightColumnOuterTopBoltBeamFlangeDistance => mConnection.IsActive(153);

        /// <summary>
        /// The inner top group lists its flange distance (id 155) before its spacing (id 156), the
        /// reverse of the outer top group's order.
        /// </summary>
        [Property(154, "LABEL_JOA_0000001A", typeof(NZSStrings), OrderIndex = 73, Html = "GussetBoltedEndPlateBoltsNZS")]
        public int RightColumnInnerTopBoltRow
        {
          get
          {
            return mConnection.RightColumnInnerTopBoltRow;
          }

          set
          {
            if (mConnection.RightColumnInnerTopBoltRow == value)
            {
              return;
            }

            mConnection.RightColumnInnerTopBoltRow = value;
            NotifyPropertiesChanged();
          }
        }

        [PropertyVisible(154)]
        public bool IsVisibleRightColumnInnerTopBoltRow => mConnection.IsActive(154);

        /// <summary>
        /// Inner top flange distance; its 60 mm text differs from the outer groups' 40 mm.
        /// </summary>
        [Property(155, "LABEL_SER_0000003E", typeof(NZSStrings), OrderIndex = 74, Html = "GussetBoltedEndPlateBoltsNZS")]
        [QuantitySpecifications("60 mm")]
        public Quantity RightColumnInnerTopBoltBeamFlangeDistance
        {
          get
          {
            return mConnection.RightColumnInnerTopBoltBeamFlangeDistance;
          }

          set
          {
            if (mConnection.RightColumnInnerTopBoltBeamFlangeDistance == value)
            {
              return;
            }

            mConnection.RightColumnInnerTopBoltBeamFlangeDistance = value;
            NotifyPropertiesChanged();
          }
        }

        [PropertyVisible(155)]
        public bool IsVisibleRightColumnInnerTopBoltBeamFlangeDistance => mConnection.IsActive(155);

        /// <summary>
        /// Vertical spacing for the inner top rows, with the same 90 mm text as the other spacing
        /// fields.
        /// </summary>
        [Property(156, "LABEL_SER_0000003F", typeof(NZSStrings), OrderIndex = 75, Html = "GussetBoltedEndPlateBoltsNZS")]
        [QuantitySpecifications("90 mm")]
        public Quantity RightColumnInnerTopBoltSpaV
        {
          get
          {
            return mConnection.RightColumnInnerTopBoltSpaV;
          }

          set
          {
            if (mConnection.RightColumnInnerTopBoltSpaV == value)
            {
              return;
            }

            mConnection.RightColumnInnerTopBoltSpaV = value;
            NotifyPropertiesChanged();
          }
        }

        [PropertyVisible(156)]
        public bool IsVisibleRightColumnInnerTopBoltSpaV => mConnection.IsActive(156);

        /// <summary>
        /// The inner bottom group follows the same row, flange distance, spacing order as the inner
        /// top group, under ids 157 to 159.
        /// </summary>
        [Property(157, "LABEL_JOA_0000001B", typeof(NZSStrings), OrderIndex = 76, Html = "GussetBoltedEndPlateBoltsNZS")]
        public int RightColumnInnerBottomBoltRow
        {
          get
          {
            return mConnection.RightColumnInnerBottomBoltRow;
          }

          set
          {
            if (mConnection.RightColumnInnerBottomBoltRow == value)
            {
              return;
            }

            mConnection.RightColumnInnerBottomBoltRow = value;
            NotifyPropertiesChanged();
          }
        }

        [PropertyVisible(157)]
        public bool IsVisibleRightColumnInnerBottomBoltRow => mConnection.IsActive(157);

        /// <summary>
        /// Mirrors id 155 for the lower side of the beam, with its own stored value.
        /// </summary>
        [Property(158, "LABEL_SER_00000041", typeof(NZSStrings), OrderIndex = 77, Html = "GussetBoltedEndPlateBoltsNZS")]
        [QuantitySpecifications("60 mm")]
        public Quantity RightColumnInnerBottomBoltBeamFlangeDistance
        {
          get
          {
            return mConnection.RightColumnInnerBottomBoltBeamFlangeDistance;
          }

          set
          {
            if (mConnection.RightColumnInnerBottomBoltBeamFlangeDistance == value)
            {
              return;
            }

            mConnection.RightColumnInnerBottomBoltBeamFlangeDistance = value;
            NotifyPropertiesChanged();
          }
        }

        [PropertyVisible(158)]
        public bool IsVisibleRightColumnInnerBottomBoltBeamFlangeDistance => mConnection.IsActive(158);

        /// <summary>
        /// Inner bottom spacing, written independently of the inner top spacing at id 156.
        /// </summary>
        [Property(159, "LABEL_SER_00000042", typeof(NZSStrings), OrderIndex = 78, Html = "GussetBoltedEndPlateBoltsNZS")]
        [QuantitySpecifications("90 mm")]
        public Quantity RightColumnInnerBottomBoltSpaV
        {
          get
          {
            return mConnection.RightColumnInnerBottomBoltSpaV;
          }

          set
          {
            if (mConnection.RightColumnInnerBottomBoltSpaV == value)
            {
              return;
            }

            mConnection.RightColumnInnerBottomBoltSpaV = value;
            NotifyPropertiesChanged();
          }
        }

        [PropertyVisible(159)]
        public bool IsVisibleRightColumnInnerBottomBoltSpaV => mConnection.IsActive(159);

        /// <summary>
        /// The outer bottom group goes back to the outer top order: row, then spacing, then flange
        /// distance.
        /// </summary>
        [Property(160, "LABEL_JOA_0000001C", typeof(NZSStrings), OrderIndex = 79, Html = "GussetBoltedEndPlateBoltsNZS")]
        public int RightColumnOuterBottomBoltRow
        {
          get
          {
            return mConnection.RightColumnOuterBottomBoltRow;
          }

          set
          {
            if (mConnection.RightColumnOuterBottomBoltRow == value)
            {
              return;
            }

            mConnection.RightColumnOuterBottomBoltRow = value;
            NotifyPropertiesChanged();
          }
        }

        [PropertyVisible(160)]
        public bool IsVisibleRightColumnOuterBottomBoltRow => mConnection.IsActive(160);

        /// <summary>
        /// Outer bottom spacing; it changes only the value for this group.
        /// </summary>
        [Property(161, "LABEL_SER_00000044", typeof(NZSStrings), OrderIndex = 80, Html = "GussetBoltedEndPlateBoltsNZS")]
        [QuantitySpecifications("90 mm")]
        public Quantity RightColumnOuterBottomBoltSpaV
        {
          get
          {
            return mConnection.RightColumnOuterBottomBoltSpaV;
          }

          set
          {
            if (mConnection.RightColumnOuterBottomBoltSpaV == value)
            {
              return;
            }

            mConnection.RightColumnOuterBottomBoltSpaV = value;
            NotifyPropertiesChanged();
          }
        }

        [PropertyVisible(161)]
        public bool IsVisibleRightColumnOuterBottomBoltSpaV => mConnection.IsActive(161);

        /// <summary>
        /// This name omits the Bolt segment that the other flange distance members have. It is
        /// bound by name to mConnection.RightColumnOuterBottomBeamFlangeDistance, so renaming it
        /// means changing both places.
        /// </summary>
        [Property(162, "LABEL_SER_00000045", typeof(NZSStrings), OrderIndex = 81, Html = "GussetBoltedEndPlateBoltsNZS")]
        [QuantitySpecifications("40 mm")]
        public Quantity RightColumnOuterBottomBeamFlangeDistance
        {
          get
          {
            return mConnection.RightColumnOuterBottomBeamFlangeDistance;
          }

          set
          {
            if (mConnection.RightColumnOuterBottomBeamFlangeDistance == value)
            {
              return;
            }

            mConnection.RightColumnOuterBottomBeamFlangeDistance = value;
            NotifyPropertiesChanged();
          }
        }

        /// <summary>
        /// Closes the block at id 162, OrderIndex 81; a field added after it would continue from
        /// those numbers.
        /// </summary>
        [PropertyVisible(162)]
        public bool IsVisibleRightColumnOuterBottomBeamFlangeDistance => mConnection.IsActive(162);
    }
  }
}
