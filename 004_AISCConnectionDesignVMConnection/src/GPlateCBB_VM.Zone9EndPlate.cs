/*
 * Exposes the right-column (zone 9) weld, bolt, hole and bolt-row inputs of the connection as
 * properties for a property-editor grid. Each editable property reads from and writes to the
 * shared mConnection object, so the view model keeps no copy of its own. Setters return early when
 * the value is unchanged; otherwise they store the value and then call NotifyPropertiesChanged.
 * Attributes link the pieces through a shared integer id. Property gives the label resource, sort
 * order and help topic, PropertyVisible marks a boolean that asks mConnection.IsActive with the
 * same id, and PropertyValues supplies dropdown choices for enum-backed entries.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone 9: Right Column
        private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
        {
            /// <summary>
            /// Choices for the entry with id 154. Each pair maps a WeldTypeDraw member, keyed by
            /// its int value, to a localized caption. The expression body builds a new array on
            /// every read, so no caller shares or mutates one cached list. The same three weld
            /// types back the bottom-flange list for id 157, so changing the allowed weld types
            /// means editing both.
            /// </summary>
            [PropertyValues(154)]
            public DisplayedKeyValuePair<int>[] RightColumnBeamTopFlangeWeldTypeList => new[]
                    {
                    new DisplayedKeyValuePair<int>((int)WeldTypeDraw.FilletWeld, AISCStrings.DROPDOWN_JOA_00000033),
                    new DisplayedKeyValuePair<int>((int)WeldTypeDraw.ButtWeld_SingleBevelGroove, AISCStrings.DROPDOWN_JOA_00000034),
                    new DisplayedKeyValuePair<int>((int)WeldTypeDraw.ButtWeld_DoubleBevelGroove, AISCStrings.DROPDOWN_JOA_00000035)
                };
            /// <summary>
            /// Visibility for id 154 is decided entirely by the connection, with no logic added
            /// here. Showing or hiding the row means changing what IsActive returns for that id.
            /// </summary>
            [PropertyVisible(154)]
            public bool IsVisibleRightColumnBeamTopFlangeWeldType => mConnection.IsActive(154);
            /// <summary>
            /// Id 155 must match the PropertyVisible(155) just below. Across this zone, OrderIndex
            /// climbs by one from 53 to 77 in step with ids 155 to 179. Inserting an entry while
            /// keeping that editor order means shifting every later OrderIndex.
            /// </summary>
            [Property(155, "LABEL_SCR_000001CB", typeof(AISCStrings), OrderIndex = 53, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string RightColumnBeamTopFlangeWeld
            {
                // The getter passes the connection's value straight through, so the editor shows
                // whatever the model holds at the time of the read.
                get { return mConnection.RightColumnBeamTopFlangeWeld; }
                set
                {
                    // String equality is by value, and two nulls compare equal. Writing the same
                    // text again, or null over null, therefore stores nothing and raises no
                    // notification.
                    if (mConnection.RightColumnBeamTopFlangeWeld == value) return;
                    mConnection.RightColumnBeamTopFlangeWeld = value;
                    // Notification follows the store, so anything reacting to it reads the new
                    // value rather than the old one.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(155)]
            public bool IsVisibleRightColumnBeamTopFlangeWeld => mConnection.IsActive(155);
            /// <summary>
            /// The weld size is a plain int passed through with no range check in the view model.
            /// Zero or negative values reach the connection exactly as entered.
            /// </summary>
            [Property(156, "LABEL_SER_0000003F", typeof(AISCStrings), OrderIndex = 54, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public int RightColumnBeamTopFlangeWeldD
            {
                // Reads straight from the connection, like every getter in this zone.
                get { return mConnection.RightColumnBeamTopFlangeWeldD; }
                set
                {
                    if (mConnection.RightColumnBeamTopFlangeWeldD == value) return;
                    mConnection.RightColumnBeamTopFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(156)]
            public bool IsVisibleRightColumnBeamTopFlangeWeldD => mConnection.IsActive(156);
            /// <summary>
            /// The enum is exposed as an int so the editor can match it against the int keys of
            /// RightColumnBeamBottomFlangeWeldTypeList. For example, picking the single-bevel entry
            /// sends (int)WeldTypeDraw.ButtWeld_SingleBevelGroove into this setter.
            /// </summary>
            [Property(157, "LABEL_SER_00000040", typeof(AISCStrings), OrderIndex = 55, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public int RightColumnBeamBottomFlangeWeldType
            {
                get { return (int)mConnection.RightColumnBeamBottomFlangeWeldType; }
                set
                {
                    // Comparing in int form lets the early return run before the incoming value is
                    // cast to the enum.
                    if ((int)mConnection.RightColumnBeamBottomFlangeWeldType == value) return;
                    // A C# enum cast accepts any int, so the value is stored as given even if it
                    // names none of the listed members.
                    mConnection.RightColumnBeamBottomFlangeWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys here must stay in step with the cast in the setter above. Each key is the int
            /// of a WeldTypeDraw member, and the setter turns it back into that member.
            /// </summary>
            [PropertyValues(157)]
            public DisplayedKeyValuePair<int>[] RightColumnBeamBottomFlangeWeldTypeList => new[]
                    {
                    new DisplayedKeyValuePair<int>((int)WeldTypeDraw.FilletWeld, AISCStrings.DROPDOWN_JOA_00000033),
                    new DisplayedKeyValuePair<int>((int)WeldTypeDraw.ButtWeld_SingleBevelGroove, AISCStrings.DROPDOWN_JOA_00000034),
                    new DisplayedKeyValuePair<int>((int)WeldTypeDraw.ButtWeld_DoubleBevelGroove, AISCStrings.DROPDOWN_JOA_00000035)
                };
            /// <summary>
            /// Id 157 is shared by the value, its choice list and this visibility flag. All three
            /// must be renumbered together.
            /// </summary>
            [PropertyVisible(157)]
            public bool IsVisibleRightColumnBeamBottomFlangeWeldType => mConnection.IsActive(157);
            [Property(158, "LABEL_SCR_000001CE", typeof(AISCStrings), OrderIndex = 56, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string RightColumnBeamBottomFlangeWeld
            {
                get { return mConnection.RightColumnBeamBottomFlangeWeld; }
                set
                {
                    // Same by-value early return as the top-flange weld text.
                    if (mConnection.RightColumnBeamBottomFlangeWeld == value) return;
                    mConnection.RightColumnBeamBottomFlangeWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Hidden or shown purely by IsActive(158).
            /// </summary>
            [PropertyVisible(158)]
            public bool IsVisibleRightColumnBeamBottomFlangeWeld => mConnection.IsActive(158);
            [Property(159, "LABEL_SER_00000041", typeof(AISCStrings), OrderIndex = 57, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public int RightColumnBeamBottomFlangeWeldD
            {
                get { return mConnection.RightColumnBeamBottomFlangeWeldD; }
                set
                {
                    // An int weld size with no bounds check here, mirroring the top-flange size at
                    // id 156.
                    if (mConnection.RightColumnBeamBottomFlangeWeldD == value) return;
                    mConnection.RightColumnBeamBottomFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(159)]
            public bool IsVisibleRightColumnBeamBottomFlangeWeldD => mConnection.IsActive(159);
            /// <summary>
            /// The web shear weld follows the same text-plus-size pairing as the flange welds: the
            /// text entry at id 160, its int size at id 161.
            /// </summary>
            [Property(160, "LABEL_SCR_000001D0", typeof(AISCStrings), OrderIndex = 58, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string RightColumnWebShearWeld
            {
                get { return mConnection.RightColumnWebShearWeld; }
                set
                {
                    if (mConnection.RightColumnWebShearWeld == value) return;
                    mConnection.RightColumnWebShearWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(160)]
            public bool IsVisibleRightColumnWebShearWeld => mConnection.IsActive(160);
            /// <summary>
            /// The size for the web shear weld, passed through unchecked like the flange weld
            /// sizes.
            /// </summary>
            [Property(161, "LABEL_SER_00000042", typeof(AISCStrings), OrderIndex = 59, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public int RightColumnWebShearWeldD
            {
                get { return mConnection.RightColumnWebShearWeldD; }
                set
                {
                    if (mConnection.RightColumnWebShearWeldD == value) return;
                    mConnection.RightColumnWebShearWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(161)]
            public bool IsVisibleRightColumnWebShearWeldD => mConnection.IsActive(161);
            /// <summary>
            /// The bolt is held as a string. Its Html help topic differs from the weld entries
            /// above, so the editor shows different help for this row.
            /// </summary>
            [Property(162, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 60, Html = "BoltsAS", IsLeading = false)]
            public string RightColumnBolt
            {
                get { return mConnection.RightColumnBolt; }
                set
                {
                    if (mConnection.RightColumnBolt == value) return;
                    mConnection.RightColumnBolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(162)]
            public bool IsVisibleRightColumnBolt => mConnection.IsActive(162);
            /// <summary>
            /// The hole type for the column-plate bolts is exposed as an int keyed to HoleTypes.
            /// The matching choices come from the PropertyValues(163) list below.
            /// </summary>
            [Property(163, "LABEL_SCR_00000091", typeof(AISCStrings), OrderIndex = 61, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightColumnColumnPlateBoltsBoltHT
            {
                get { return (int)mConnection.RightColumnColumnPlateBoltsBoltHT; }
                set
                {
                    // The early return compares in int form before any cast.
                    if ((int)mConnection.RightColumnColumnPlateBoltsBoltHT == value) return;
                    // The int goes straight into HoleTypes without a membership check. The
                    // dropdown keys are what keep entries to the four listed types.
                    mConnection.RightColumnColumnPlateBoltsBoltHT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Four hole types are offered. Ids 163 (column-plate bolts) and 165 (end-plate bolts)
            /// build identical lists, so a change to the allowed hole types has to be made in both.
            /// </summary>
            [PropertyValues(163)]
            public DisplayedKeyValuePair<int>[] RightColumnColumnPlateBoltsBoltHTList => new[]
                    {
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)
                };
            [PropertyVisible(163)]
            public bool IsVisibleRightColumnColumnPlateBoltsBoltHT => mConnection.IsActive(163);
            /// <summary>
            /// Slot direction for the column-plate bolts, stored as a SlotDirection through an int
            /// cast.
            /// </summary>
            [Property(164, "LABEL_SCR_00000092", typeof(AISCStrings), OrderIndex = 62, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightColumnColumnPlateBoltsBoltVertSlot
            {
                get { return (int)mConnection.RightColumnColumnPlateBoltsBoltVertSlot; }
                set
                {
                    if ((int)mConnection.RightColumnColumnPlateBoltsBoltVertSlot == value) return;
                    mConnection.RightColumnColumnPlateBoltsBoltVertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Only two directions are offered. The key sent back is the int of
            /// SlotDirection.Horizontal or SlotDirection.Vertical.
            /// </summary>
            [PropertyValues(164)]
            public DisplayedKeyValuePair<int>[] RightColumnColumnPlateBoltsBoltVertSlotList => new[]
                    {
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000089),
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_0000008A)
                };
            /// <summary>
            /// Any dependency between the hole type chosen at id 163 and this row's visibility
            /// would have to come from IsActive, since nothing here reads the hole type.
            /// </summary>
            [PropertyVisible(164)]
            public bool IsVisibleRightColumnColumnPlateBoltsBoltVertSlot => mConnection.IsActive(164);
            /// <summary>
            /// The same hole-type pattern as id 163, applied to the end-plate bolts and stored in a
            /// separate connection field.
            /// </summary>
            [Property(165, "LABEL_SCR_0000008A", typeof(AISCStrings), OrderIndex = 63, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightColumnEndPlateBoltsBoltHT
            {
                get { return (int)mConnection.RightColumnEndPlateBoltsBoltHT; }
                set
                {
                    if ((int)mConnection.RightColumnEndPlateBoltsBoltHT == value) return;
                    mConnection.RightColumnEndPlateBoltsBoltHT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(165)]
            public DisplayedKeyValuePair<int>[] RightColumnEndPlateBoltsBoltHTList => new[]
                    {
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)
                };
            [PropertyVisible(165)]
            public bool IsVisibleRightColumnEndPlateBoltsBoltHT => mConnection.IsActive(165);
            /// <summary>
            /// Slot direction for the end-plate bolts. It is independent of the column-plate slot
            /// direction at id 164.
            /// </summary>
            [Property(166, "LABEL_SCR_000000D1", typeof(AISCStrings), OrderIndex = 64, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightColumnEndPlateBoltsBoltVertSlot
            {
                get { return (int)mConnection.RightColumnEndPlateBoltsBoltVertSlot; }
                set
                {
                    if ((int)mConnection.RightColumnEndPlateBoltsBoltVertSlot == value) return;
                    mConnection.RightColumnEndPlateBoltsBoltVertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The same two-entry list as id 164, rebuilt on each read.
            /// </summary>
            [PropertyValues(166)]
            public DisplayedKeyValuePair<int>[] RightColumnEndPlateBoltsBoltVertSlotList => new[]
                    {
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000089),
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_0000008A)
                };
            [PropertyVisible(166)]
            public bool IsVisibleRightColumnEndPlateBoltsBoltVertSlot => mConnection.IsActive(166);
            /// <summary>
            /// Quantity values carry their own units. QuantitySpecifications gives the editor an
            /// inch-based specification string for this entry.
            /// </summary>
            [Property(167, "LABEL_SER_00000043", typeof(AISCStrings), OrderIndex = 65, Html = "BoltedEndPlate", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity RightColumnSpaH
            {
                get { return mConnection.RightColumnSpaH; }
                set
                {
                    // Equality uses the Quantity type's == operator. When that reports a match,
                    // nothing is written or notified.
                    if (mConnection.RightColumnSpaH == value) return;
                    mConnection.RightColumnSpaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(167)]
            public bool IsVisibleRightColumnSpaH => mConnection.IsActive(167);
            /// <summary>
            /// The edge distances at ids 168 and 169 share one inch-based specification string but
            /// are stored in separate connection fields.
            /// </summary>
            [Property(168, "LABEL_SER_00000044", typeof(AISCStrings), OrderIndex = 66, Html = "BoltedEndPlate", IsLeading = false)]
            [QuantitySpecifications("1.75 in")]
            public Quantity RightColumnLev
            {
                get { return mConnection.RightColumnLev; }
                set
                {
                    if (mConnection.RightColumnLev == value) return;
                    mConnection.RightColumnLev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(168)]
            public bool IsVisibleRightColumnLev => mConnection.IsActive(168);
            /// <summary>
            /// The companion edge distance to id 168, with the same pass-through and early-return
            /// behaviour.
            /// </summary>
            [Property(169, "LABEL_SER_00000045", typeof(AISCStrings), OrderIndex = 67, Html = "BoltedEndPlate", IsLeading = false)]
            [QuantitySpecifications("1.75 in")]
            public Quantity RightColumnLeh
            {
                get { return mConnection.RightColumnLeh; }
                set
                {
                    if (mConnection.RightColumnLeh == value) return;
                    mConnection.RightColumnLeh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(169)]
            public bool IsVisibleRightColumnLeh => mConnection.IsActive(169);
            /// <summary>
            /// Bolt row counts are plain ints passed through. The outer top, inner top and inner
            /// bottom groups each pair a row count with a vertical spacing and a beam-flange
            /// distance. The outer bottom group has only its row count in this zone.
            /// </summary>
            [Property(170, "LABEL_SER_00000046", typeof(AISCStrings), OrderIndex = 68, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            public int RightColumnOuterTopBoltRow
            {
                get { return mConnection.RightColumnOuterTopBoltRow; }
                set
                {
                    if (mConnection.RightColumnOuterTopBoltRow == value) return;
                    mConnection.RightColumnOuterTopBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(170)]
            public bool IsVisibleRightColumnOuterTopBoltRow => mConnection.IsActive(170);
            /// <summary>
            /// In the outer top group, spacing (id 171) comes before the flange distance (id 172).
            /// The inner groups list the flange distance first.
            /// </summary>
            [Property(171, "LABEL_SER_00000047", typeof(AISCStrings), OrderIndex = 69, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity RightColumnOuterTopBoltSpaV
            {
                get { return mConnection.RightColumnOuterTopBoltSpaV; }
                set
                {
                    if (mConnection.RightColumnOuterTopBoltSpaV == value) return;
                    mConnection.RightColumnOuterTopBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(171)]
            public bool IsVisibleRightColumnOuterTopBoltSpaV => mConnection.IsActive(171);
            /// <summary>
            /// The outer top bolt distance to the beam flange, passed through as a Quantity.
            /// </summary>
            [Property(172, "LABEL_SER_00000048", typeof(AISCStrings), OrderIndex = 70, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity RightColumnOuterTopBoltBeamFlangeDistance
            {
                get { return mConnection.RightColumnOuterTopBoltBeamFlangeDistance; }
                set
                {
                    if (mConnection.RightColumnOuterTopBoltBeamFlangeDistance == value) return;
                    mConnection.RightColumnOuterTopBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(172)]
            public bool IsVisibleRightColumnOuterTopBoltBeamFlangeDistance => mConnection.IsActive(172);
            /// <summary>
            /// The row count for the inner top group. Its flange distance and spacing follow at ids
            /// 174 and 175.
            /// </summary>
            [Property(173, "LABEL_SER_00000049", typeof(AISCStrings), OrderIndex = 71, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            public int RightColumnInnerTopBoltRow
            {
                get { return mConnection.RightColumnInnerTopBoltRow; }
                set
                {
                    if (mConnection.RightColumnInnerTopBoltRow == value) return;
                    mConnection.RightColumnInnerTopBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(173)]
            public bool IsVisibleRightColumnInnerTopBoltRow => mConnection.IsActive(173);
            /// <summary>
            /// Carries a different specification string from the outer top flange distance at id
            /// 172, although both are Quantity pass-throughs.
            /// </summary>
            [Property(174, "LABEL_SER_0000004A", typeof(AISCStrings), OrderIndex = 72, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            [QuantitySpecifications("2.5 in")]
            public Quantity RightColumnInnerTopBoltBeamFlangeDistance
            {
                get { return mConnection.RightColumnInnerTopBoltBeamFlangeDistance; }
                set
                {
                    if (mConnection.RightColumnInnerTopBoltBeamFlangeDistance == value) return;
                    mConnection.RightColumnInnerTopBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(174)]
            public bool IsVisibleRightColumnInnerTopBoltBeamFlangeDistance => mConnection.IsActive(174);
            /// <summary>
            /// The vertical spacing for the inner top rows, stored separately from the outer top
            /// spacing at id 171.
            /// </summary>
            [Property(175, "LABEL_SER_0000004B", typeof(AISCStrings), OrderIndex = 73, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity RightColumnInnerTopBoltSpaV
            {
                get { return mConnection.RightColumnInnerTopBoltSpaV; }
                set
                {
                    if (mConnection.RightColumnInnerTopBoltSpaV == value) return;
                    mConnection.RightColumnInnerTopBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(175)]
            public bool IsVisibleRightColumnInnerTopBoltSpaV => mConnection.IsActive(175);
            /// <summary>
            /// The inner bottom group mirrors the inner top group field for field, at ids 176 to
            /// 178.
            /// </summary>
            [Property(176, "LABEL_SER_0000004C", typeof(AISCStrings), OrderIndex = 74, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            public int RightColumnInnerBottomBoltRow
            {
                get { return mConnection.RightColumnInnerBottomBoltRow; }
                set
                {
                    if (mConnection.RightColumnInnerBottomBoltRow == value) return;
                    mConnection.RightColumnInnerBottomBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(176)]
            public bool IsVisibleRightColumnInnerBottomBoltRow => mConnection.IsActive(176);
            /// <summary>
            /// The inner bottom flange distance, with the same specification string as its inner
            /// top counterpart.
            /// </summary>
            [Property(177, "LABEL_SER_0000004D", typeof(AISCStrings), OrderIndex = 75, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            [QuantitySpecifications("2.5 in")]
            public Quantity RightColumnInnerBottomBoltBeamFlangeDistance
            {
                get { return mConnection.RightColumnInnerBottomBoltBeamFlangeDistance; }
                set
                {
                    if (mConnection.RightColumnInnerBottomBoltBeamFlangeDistance == value) return;
                    mConnection.RightColumnInnerBottomBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(177)]
            public bool IsVisibleRightColumnInnerBottomBoltBeamFlangeDistance => mConnection.IsActive(177);
            /// <summary>
            /// The vertical spacing for the inner bottom rows. The early return avoids a
            /// notification when the Quantity compares equal.
            /// </summary>
            [Property(178, "LABEL_SER_0000004E", typeof(AISCStrings), OrderIndex = 76, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity RightColumnInnerBottomBoltSpaV
            {
                get { return mConnection.RightColumnInnerBottomBoltSpaV; }
                set
                {
                    if (mConnection.RightColumnInnerBottomBoltSpaV == value) return;
                    mConnection.RightColumnInnerBottomBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(178)]
            public bool IsVisibleRightColumnInnerBottomBoltSpaV => mConnection.IsActive(178);
            /// <summary>
            /// The last entry of the zone, at OrderIndex 77. Its row count has no spacing or
            /// flange-distance entries beside it here.
            /// </summary>
            [Property(179, "LABEL_SER_0000004F", typeof(AISCStrings), OrderIndex = 77, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            public int RightColumnOuterBottomBoltRow
            {
                get { return mConnection.RightColumnOuterBottomBoltRow; }
                set
                {
                    if (mConnection.RightColumnOuterBottomBoltRow == value) return;
                    mConnection.RightColumnOuterBottomBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for the final entry, again decided only by IsActive with the matching id
            /// 179.
            /// </summary>
            [PropertyVisible(179)]
            public bool IsVisibleRightColumnOuterBottomBoltRow => mConnection.IsActive(179);
        }
        #endregion
    }
}
