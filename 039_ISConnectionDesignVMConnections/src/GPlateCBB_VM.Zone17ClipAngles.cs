/*
 * Exposes one zone of a connection's settings to a property editor: welds, eccentricities, an
 * angle's section, material and placement, and two bolt groups with their holes and slots. Every
 * property passes straight through to the connection object mConnection. The getter reads the
 * member of the same name, and the setter writes it back. This class keeps none of these values
 * itself. Each editable member carries a numeric id in its Property attribute, and a
 * PropertyVisible member with the same id asks mConnection.IsActive(id) whether that entry
 * applies. Enum-backed settings are shown as ints, and a PropertyValues member lists the allowed
 * keys with their display strings.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
        {
            /// <summary>
            /// Reports whether item 506 is active. Like every IsVisible member below, it calls
            /// mConnection.IsActive with the same number as its attribute. The member is
            /// expression-bodied, so it is recomputed on each read rather than cached, and it
            /// follows whatever state the setters have just left in the connection.
            /// </summary>
            [PropertyVisible(506)]
            public bool IsVisibleULColCnx_SP_a => mConnection.IsActive(506);

            /// <summary>
            /// The first number in Property is the id shared with the matching PropertyVisible
            /// member. In this zone, OrderIndex is always the id minus 493: for example, 507 gives
            /// 14 and 532 gives 39.
            /// </summary>
            [Property(507, "LABEL_SER_000000C7", typeof(ISStrings), OrderIndex = 14, Html = "FilletWeldEN", IsLeading = false)]
            public string ULColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.ULColCnx_SP_SP_welds_Weld; }
                // The setter returns early when the new string equals the stored one, so neither
                // the write nor NotifyPropertiesChanged happens. Only a real change reaches the
                // notification. String == compares content, so a different instance holding the
                // same text is also skipped.
                set { if (mConnection.ULColCnx_SP_SP_welds_Weld == value) { return; } mConnection.ULColCnx_SP_SP_welds_Weld = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(507)]
            public bool IsVisibleULColCnx_SP_SP_welds_Weld => mConnection.IsActive(507);

            /// <summary>
            /// Quantity members use the same early-return guard, but the == here is the Quantity
            /// type's own comparison. Whether two values given in different units count as equal,
            /// and so skip the notification, depends on that type.
            /// </summary>
            [Property(508, "LABEL_SER_000001E5", typeof(ISStrings), OrderIndex = 15, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity ULColCnx_SP_SP_welds_Weld_Size
            {
                get { return mConnection.ULColCnx_SP_SP_welds_Weld_Size; }
                set { if (mConnection.ULColCnx_SP_SP_welds_Weld_Size == value) { return; } mConnection.ULColCnx_SP_SP_welds_Weld_Size = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(508)]
            public bool IsVisibleULColCnx_SP_SP_welds_Weld_Size => mConnection.IsActive(508);

            /// <summary>
            /// The caption key LABEL_SER_000001A1 is also used by member 515. The two entries share
            /// a label, but each reads and writes its own member on mConnection.
            /// </summary>
            [Property(509, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity ULColCnx_SP_Eccentricity
            {
                get { return mConnection.ULColCnx_SP_Eccentricity; }
                set { if (mConnection.ULColCnx_SP_Eccentricity == value) { return; } mConnection.ULColCnx_SP_Eccentricity = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(509)]
            public bool IsVisibleULColCnx_SP_Eccentricity => mConnection.IsActive(509);

            /// <summary>
            /// LABEL_SER_000001E6 reappears on 527, and LABEL_SER_00000039 on 511 and 528. Captions
            /// alone therefore do not tell these weld entries apart; the id and the backing member
            /// do.
            /// </summary>
            [Property(510, "LABEL_SER_000001E6", typeof(ISStrings), OrderIndex = 17, Html = "FilletWeldEN", IsLeading = false)]
            public string ULColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.ULColCnx_DW_BP_welds_Weld; }
                set { if (mConnection.ULColCnx_DW_BP_welds_Weld == value) { return; } mConnection.ULColCnx_DW_BP_welds_Weld = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(510)]
            public bool IsVisibleULColCnx_DW_BP_welds_Weld => mConnection.IsActive(510);

            [Property(511, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 18, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity ULColCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.ULColCnx_DW_BP_welds_Weld_Size; }
                set { if (mConnection.ULColCnx_DW_BP_welds_Weld_Size == value) { return; } mConnection.ULColCnx_DW_BP_welds_Weld_Size = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(511)]
            public bool IsVisibleULColCnx_DW_BP_welds_Weld_Size => mConnection.IsActive(511);

            /// <summary>
            /// The angle and material are free strings with no list or check in this class.
            /// Whatever text the editor supplies is stored as is, provided it differs from the
            /// current value.
            /// </summary>
            [Property(512, "LABEL_SER_00000131", typeof(ISStrings), OrderIndex = 19, Html = "AnglesGussetInterfaces", IsLeading = false)]
            public string ULColCnx_CA_Angle
            {
                get { return mConnection.ULColCnx_CA_Angle; }
                set { if (mConnection.ULColCnx_CA_Angle == value) { return; } mConnection.ULColCnx_CA_Angle = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(512)]
            public bool IsVisibleULColCnx_CA_Angle => mConnection.IsActive(512);

            [Property(513, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 20, Html = "MaterialIS", IsLeading = false)]
            public string ULColCnx_CA_Material
            {
                get { return mConnection.ULColCnx_CA_Material; }
                set { if (mConnection.ULColCnx_CA_Material == value) { return; } mConnection.ULColCnx_CA_Material = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(513)]
            public bool IsVisibleULColCnx_CA_Material => mConnection.IsActive(513);

            /// <summary>
            /// A plain bool is exposed without conversion, unlike the enum settings below that pass
            /// through an int.
            /// </summary>
            [Property(514, "LABEL_SER_000001A2", typeof(ISStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool ULColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.ULColCnx_CA_LongSideOnSupport; }
                set { if (mConnection.ULColCnx_CA_LongSideOnSupport == value) { return; } mConnection.ULColCnx_CA_LongSideOnSupport = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(514)]
            public bool IsVisibleULColCnx_CA_LongSideOnSupport => mConnection.IsActive(514);

            [Property(515, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity ULColCnx_CA_Eccentricity
            {
                get { return mConnection.ULColCnx_CA_Eccentricity; }
                set { if (mConnection.ULColCnx_CA_Eccentricity == value) { return; } mConnection.ULColCnx_CA_Eccentricity = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(515)]
            public bool IsVisibleULColCnx_CA_Eccentricity => mConnection.IsActive(515);

            /// <summary>
            /// Exposed as an int to match the integer keys in ULColCnx_CA_WeldedToSupportList. The
            /// getter and setter convert between that int and ConnectionTypes.
            /// </summary>
            [Property(516, "LABEL_SER_000001A3", typeof(ISStrings), OrderIndex = 23, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int ULColCnx_CA_WeldedToSupport
            {
                // Convert.ToInt32 on the enum value yields its underlying number. This is the same
                // number the setter's (int) cast uses for its comparison, so reading a value and
                // writing it back triggers no change.
                get { return Convert.ToInt32(mConnection.ULColCnx_CA_WeldedToSupport); }
                // Traced: if the stored value is 1 and the editor writes 2, the (int) cast gives
                // 1, which differs. (ConnectionTypes)2 is stored, and a notification follows.
                // Writing 1 instead returns at once. The cast itself accepts any int, not only the
                // listed keys.
                set { if ((int)mConnection.ULColCnx_CA_WeldedToSupport == value) { return; } mConnection.ULColCnx_CA_WeldedToSupport = (ConnectionTypes)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// The list offers keys 1 and 2 only, with no entry for 0, unlike the hole-type and
            /// slot lists, which start at 0. A new array is built on every read of this member.
            /// </summary>
            [PropertyValues(516)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_WeldedToSupportList => new[] { new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000052), new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000053) };
            [PropertyVisible(516)]
            public bool IsVisibleULColCnx_CA_WeldedToSupport => mConnection.IsActive(516);

            [Property(517, "LABEL_SER_000001A4", typeof(ISStrings), OrderIndex = 24, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("125.0 mm")]
            public Quantity ULColCnx_CA_Gage
            {
                // The getter hands back whatever Quantity mConnection holds. The
                // QuantitySpecifications value above is attached only through the attribute, and
                // neither accessor here reads it.
                get { return mConnection.ULColCnx_CA_Gage; }
                set { if (mConnection.ULColCnx_CA_Gage == value) { return; } mConnection.ULColCnx_CA_Gage = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(517)]
            public bool IsVisibleULColCnx_CA_Gage => mConnection.IsActive(517);

            [Property(518, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 25, Html = "BoltsIS", IsLeading = false)]
            public string ULColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.ULColCnx_CA_SP_bolts_bolt; }
                set { if (mConnection.ULColCnx_CA_SP_bolts_bolt == value) { return; } mConnection.ULColCnx_CA_SP_bolts_bolt = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(518)]
            public bool IsVisibleULColCnx_CA_SP_bolts_bolt => mConnection.IsActive(518);

            /// <summary>
            /// Hole type follows the same enum pattern with HoleTypes. Its list holds four keys, 0
            /// through 3, each paired with a dropdown resource string.
            /// </summary>
            [Property(519, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULColCnx_CA_SP_bolts_bolt_HT); }
                set { if ((int)mConnection.ULColCnx_CA_SP_bolts_bolt_HT == value) { return; } mConnection.ULColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Rebuilt on each read, with the same keys and strings as
            /// ULColCnx_CA_BP_bolts_bolt_HTList. The two bolt groups therefore offer identical
            /// hole-type choices while storing their selections separately.
            /// </summary>
            [PropertyValues(519)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_SP_bolts_bolt_HTList => new[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D), new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E), new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F) };
            [PropertyVisible(519)]
            public bool IsVisibleULColCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(519);

            /// <summary>
            /// SlotDirection uses keys 0 and 1. A stored value outside these still round-trips
            /// through the int getter, because neither accessor checks the range.
            /// </summary>
            [Property(520, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot); }
                // The comparison casts the stored SlotDirection to int, and the store casts the
                // incoming int to SlotDirection. Both conversions are needed because the property
                // type differs from the backing type.
                set { if ((int)mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot == value) { return; } mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); }
            }
            [PropertyValues(520)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_SP_bolts_bolt_VertSlotList => new[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000056), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000057) };
            [PropertyVisible(520)]
            public bool IsVisibleULColCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive(520);

            /// <summary>
            /// Row and column counts are plain ints, read and written with no conversion. No range
            /// check happens in this class, so zero or negative counts are passed to mConnection
            /// like any other number.
            /// </summary>
            [Property(521, "LABEL_SER_000001A5", typeof(ISStrings), OrderIndex = 28, Html = "BoltGroupEN", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.ULColCnx_CA_SP_bolts_nrow; }
                set { if (mConnection.ULColCnx_CA_SP_bolts_nrow == value) { return; } mConnection.ULColCnx_CA_SP_bolts_nrow = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(521)]
            public bool IsVisibleULColCnx_CA_SP_bolts_nrow => mConnection.IsActive(521);

            [Property(522, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 29, Html = "BoltGroupEN", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.ULColCnx_CA_SP_bolts_ncol; }
                set { if (mConnection.ULColCnx_CA_SP_bolts_ncol == value) { return; } mConnection.ULColCnx_CA_SP_bolts_ncol = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(522)]
            public bool IsVisibleULColCnx_CA_SP_bolts_ncol => mConnection.IsActive(522);

            /// <summary>
            /// Horizontal and vertical spacing are separate members, each with its own guard and
            /// notification. Changing both takes two setter calls and raises two notifications, one
            /// after each store.
            /// </summary>
            [Property(523, "LABEL_SER_000001A7", typeof(ISStrings), OrderIndex = 30, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity ULColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.ULColCnx_CA_SP_bolts_spaH; }
                set { if (mConnection.ULColCnx_CA_SP_bolts_spaH == value) { return; } mConnection.ULColCnx_CA_SP_bolts_spaH = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(523)]
            public bool IsVisibleULColCnx_CA_SP_bolts_spaH => mConnection.IsActive(523);

            [Property(524, "LABEL_SER_000001A8", typeof(ISStrings), OrderIndex = 31, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity ULColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.ULColCnx_CA_SP_bolts_spaV; }
                set { if (mConnection.ULColCnx_CA_SP_bolts_spaV == value) { return; } mConnection.ULColCnx_CA_SP_bolts_spaV = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(524)]
            public bool IsVisibleULColCnx_CA_SP_bolts_spaV => mConnection.IsActive(524);

            /// <summary>
            /// The edge distances follow the same pass-through guard. Their values are not derived
            /// from the spacings or the gage in this class; each is stored exactly as the editor
            /// supplies it.
            /// </summary>
            [Property(525, "LABEL_SER_000001A9", typeof(ISStrings), OrderIndex = 32, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity ULColCnx_CA_SP_Leh
            {
                get { return mConnection.ULColCnx_CA_SP_Leh; }
                set { if (mConnection.ULColCnx_CA_SP_Leh == value) { return; } mConnection.ULColCnx_CA_SP_Leh = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(525)]
            public bool IsVisibleULColCnx_CA_SP_Leh => mConnection.IsActive(525);

            [Property(526, "LABEL_SER_000001AA", typeof(ISStrings), OrderIndex = 33, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity ULColCnx_CA_SP_Lev
            {
                get { return mConnection.ULColCnx_CA_SP_Lev; }
                set { if (mConnection.ULColCnx_CA_SP_Lev == value) { return; } mConnection.ULColCnx_CA_SP_Lev = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(526)]
            public bool IsVisibleULColCnx_CA_SP_Lev => mConnection.IsActive(526);

            /// <summary>
            /// These names differ from those of members 510 and 511 only by the CA part. When
            /// copying or editing one pair, the getter and setter must both name the same
            /// mConnection member, or reads and writes would go to different fields.
            /// </summary>
            [Property(527, "LABEL_SER_000001E6", typeof(ISStrings), OrderIndex = 34, Html = "FilletWeldEN", IsLeading = false)]
            public string ULColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.ULColCnx_CA_SP_welds_Weld; }
                set { if (mConnection.ULColCnx_CA_SP_welds_Weld == value) { return; } mConnection.ULColCnx_CA_SP_welds_Weld = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(527)]
            public bool IsVisibleULColCnx_CA_SP_welds_Weld => mConnection.IsActive(527);

            /// <summary>
            /// Like the other weld sizes, this is a Quantity compared with == before storing. An
            /// unchanged size raises no notification.
            /// </summary>
            [Property(528, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 35, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity ULColCnx_CA_SP_welds_Weld_Size
            {
                get { return mConnection.ULColCnx_CA_SP_welds_Weld_Size; }
                set { if (mConnection.ULColCnx_CA_SP_welds_Weld_Size == value) { return; } mConnection.ULColCnx_CA_SP_welds_Weld_Size = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(528)]
            public bool IsVisibleULColCnx_CA_SP_welds_Weld_Size => mConnection.IsActive(528);

            /// <summary>
            /// This uses the same ConnectionTypes handling and key list as 516, applied to
            /// ULColCnx_CA_WeldedToBeam. The two settings are stored independently, so choosing 2
            /// here leaves ULColCnx_CA_WeldedToSupport unchanged.
            /// </summary>
            [Property(529, "LABEL_SER_000001E7", typeof(ISStrings), OrderIndex = 36, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int ULColCnx_CA_WeldedToBeam
            {
                get { return Convert.ToInt32(mConnection.ULColCnx_CA_WeldedToBeam); }
                set { if ((int)mConnection.ULColCnx_CA_WeldedToBeam == value) { return; } mConnection.ULColCnx_CA_WeldedToBeam = (ConnectionTypes)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// This repeats the two-entry list of 516 with the same resource strings. Keys 1 and 2
            /// are the only choices the editor is offered for this member.
            /// </summary>
            [PropertyValues(529)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_WeldedToBeamList => new[] { new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000052), new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000053) };
            [PropertyVisible(529)]
            public bool IsVisibleULColCnx_CA_WeldedToBeam => mConnection.IsActive(529);

            /// <summary>
            /// The CA_BP bolt group repeats the CA_SP bolt, hole-type and slot members under ids
            /// 530 to 532. Each member reads and writes its own backing member, so editing one
            /// group never touches the other.
            /// </summary>
            [Property(530, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 37, Html = "BoltsIS", IsLeading = false)]
            public string ULColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.ULColCnx_CA_BP_bolts_bolt; }
                set { if (mConnection.ULColCnx_CA_BP_bolts_bolt == value) { return; } mConnection.ULColCnx_CA_BP_bolts_bolt = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(530)]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt => mConnection.IsActive(530);

            [Property(531, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULColCnx_CA_BP_bolts_bolt_HT); }
                // This uses the same HoleTypes conversion as 519. The (int) cast of the stored
                // value is compared with the incoming key before (HoleTypes)value is written and
                // the change is announced.
                set { if ((int)mConnection.ULColCnx_CA_BP_bolts_bolt_HT == value) { return; } mConnection.ULColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); }
            }
            [PropertyValues(531)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_BP_bolts_bolt_HTList => new[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D), new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E), new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F) };
            [PropertyVisible(531)]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive(531);

            [Property(532, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot); }
                set { if ((int)mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot == value) { return; } mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Like its CA_SP counterpart, this list offers keys 0 and 1 and is rebuilt on each
            /// read. Its selection lands in ULColCnx_CA_BP_bolts_bolt_VertSlot through the setter
            /// above.
            /// </summary>
            [PropertyValues(532)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_BP_bolts_bolt_VertSlotList => new[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000056), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000057) };
            /// <summary>
            /// The last entry's visibility is computed from mConnection.IsActive(532) at the moment
            /// it is read, so it reflects any change made by the setters in this zone.
            /// </summary>
            [PropertyVisible(532)]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive(532);
        }
    }
}
