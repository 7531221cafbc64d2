/*
 * Moves a flat set of connection settings between a property editor and the object held in
 * mConnection. Each public property reads or writes the member of mConnection with the same name,
 * and its attributes tag it with an ISCnxProperties key, a label key resolved with
 * typeof(ISStrings), an OrderIndex and an Html string. For every key there is a companion
 * IsVisible getter that asks mConnection.IsActive. For enum-typed settings, a List getter supplies
 * the dropdown's int keys and captions. Enums cross into the editor as ints: Convert.ToInt32 on
 * read and a cast on write. No state is kept here, because every value lives on mConnection and
 * every setter compares before it assigns and notifies.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using PropertyEditor = General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;
using ISConnectionDesign;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
        private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
        {
            /// <summary>
            /// The PropertyVisible attribute ties this getter to the RColCnx_CA_BP_bolts_bolt key.
            /// The answer comes from mConnection.IsActive on every read, so nothing is cached and
            /// it always matches whatever mConnection reports at that moment.
            /// </summary>
            [PropertyEditor.PropertyVisible(ISCnxProperties.RColCnx_CA_BP_bolts_bolt)]
            public bool IsVisibleRColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.IsActive(ISCnxProperties.RColCnx_CA_BP_bolts_bolt); }
            }

            /// <summary>
            /// OrderIndex values in this zone run without gaps from 36 up to 60, in the order the
            /// properties are declared, and all of them set IsLeading = false. The label is passed
            /// as a key string together with typeof(ISStrings), the same class whose static members
            /// caption the dropdown entries.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RColCnx_CA_BP_bolts_bolt_HT, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 36, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RColCnx_CA_BP_bolts_bolt_HT
            {
                // The HoleTypes value stored on mConnection goes to the editor as an int through
                // Convert.ToInt32. That number is one of the keys in
                // RColCnx_CA_BP_bolts_bolt_HTList, which is how the editor matches the stored
                // value to a dropdown entry.
                get { return Convert.ToInt32(mConnection.RColCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    // The incoming int is cast to HoleTypes before the comparison, so the check is
                    // against the stored enum. Example: mConnection holds (HoleTypes)2 and the
                    // editor writes 2, so the setter returns with no store and no notification.
                    // Writing 3 stores (HoleTypes)3 and notifies, and the getter then reads back
                    // 3.
                    if (mConnection.RColCnx_CA_BP_bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value)
                        return;
                    mConnection.RColCnx_CA_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    // NotifyPropertiesChanged is called only after the new value is stored. Any
                    // getter it leads to, such as the IsVisible ones, therefore reads the updated
                    // connection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Dropdown source for the hole-type setting, with keys 0 to 3 and one ISStrings
            /// caption each. A new array is built on every read. Whatever key the user picks
            /// reaches the setter as that number cast to HoleTypes.
            /// </summary>
            [PropertyEditor.PropertyValues(ISCnxProperties.RColCnx_CA_BP_bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_BP_bolts_bolt_HTList
            {
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D), new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E), new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F), }; }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RColCnx_CA_BP_bolts_bolt_HT)]
            public bool IsVisibleRColCnx_CA_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(ISCnxProperties.RColCnx_CA_BP_bolts_bolt_HT); }
            }

            /// <summary>
            /// Slot direction follows the same int-to-enum pattern as the hole type, but casts to
            /// SlotDirection instead.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RColCnx_CA_BP_bolts_bolt_VertSlot, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 37, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    // The cast to SlotDirection happens before the comparison, so re-selecting the
                    // current entry is a no-op and does not notify.
                    if (mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value)
                        return;
                    mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Only two entries are offered here, keys 0 and 1. They are cast to SlotDirection by
            /// the setter above.
            /// </summary>
            [PropertyEditor.PropertyValues(ISCnxProperties.RColCnx_CA_BP_bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000056), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000057), }; }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RColCnx_CA_BP_bolts_bolt_VertSlot)]
            public bool IsVisibleRColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(ISCnxProperties.RColCnx_CA_BP_bolts_bolt_VertSlot); }
            }

            /// <summary>
            /// Row count is a plain int with no enum cast. Any int the editor sends, including zero
            /// or a negative number, is compared and stored on mConnection as given, because this
            /// class applies no limits of its own.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RColCnx_CA_BP_bolts_nrow, "LABEL_SER_000001A5", typeof(ISStrings), OrderIndex = 38, Html = "BoltGroupEN", IsLeading = false)]
            public int RColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.RColCnx_CA_BP_bolts_nrow; }
                set
                {
                    // Plain int equality: writing the current count again leaves mConnection
                    // untouched and skips NotifyPropertiesChanged.
                    if (mConnection.RColCnx_CA_BP_bolts_nrow == value)
                        return;
                    mConnection.RColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RColCnx_CA_BP_bolts_nrow)]
            public bool IsVisibleRColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.IsActive(ISCnxProperties.RColCnx_CA_BP_bolts_nrow); }
            }

            /// <summary>
            /// Column count mirrors the row count property: same pass-through, same guard, same
            /// Html tag BoltGroupEN, and the next OrderIndex, 39.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RColCnx_CA_BP_bolts_ncol, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 39, Html = "BoltGroupEN", IsLeading = false)]
            public int RColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.RColCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.RColCnx_CA_BP_bolts_ncol == value)
                        return;
                    mConnection.RColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RColCnx_CA_BP_bolts_ncol)]
            public bool IsVisibleRColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.IsActive(ISCnxProperties.RColCnx_CA_BP_bolts_ncol); }
            }

            /// <summary>
            /// Quantity-typed properties hand the Quantity from mConnection straight to the editor
            /// and store the one they receive. The QuantitySpecifications attribute only carries a
            /// value-and-unit text and takes no part in the getter or setter.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RColCnx_CA_BP_bolts_spaH, "LABEL_SER_000001A7", typeof(ISStrings), OrderIndex = 40, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity RColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.RColCnx_CA_BP_bolts_spaH; }
                set
                {
                    // The guard uses Quantity's == operator, so that type decides whether two
                    // quantities count as equal and the setter can be skipped.
                    if (mConnection.RColCnx_CA_BP_bolts_spaH == value)
                        return;
                    mConnection.RColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RColCnx_CA_BP_bolts_spaH)]
            public bool IsVisibleRColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.IsActive(ISCnxProperties.RColCnx_CA_BP_bolts_spaH); }
            }

            /// <summary>
            /// Shares the 70.0 mm specification text and the BoltGroupEN Html tag with
            /// RColCnx_CA_BP_bolts_spaH. The getter, guard and notify steps are the same.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RColCnx_CA_BP_bolts_spaV, "LABEL_SER_000001A8", typeof(ISStrings), OrderIndex = 41, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity RColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.RColCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.RColCnx_CA_BP_bolts_spaV == value)
                        return;
                    mConnection.RColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RColCnx_CA_BP_bolts_spaV)]
            public bool IsVisibleRColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.IsActive(ISCnxProperties.RColCnx_CA_BP_bolts_spaV); }
            }

            /// <summary>
            /// The label keys here do not follow OrderIndex order: Leh uses LABEL_SER_000001AC at
            /// index 42, while Lev uses LABEL_SER_000001AA at index 43. Copy the key together with
            /// its property rather than by sequence.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RColCnx_CA_BP_Leh, "LABEL_SER_000001AC", typeof(ISStrings), OrderIndex = 42, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity RColCnx_CA_BP_Leh
            {
                get { return mConnection.RColCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.RColCnx_CA_BP_Leh == value)
                        return;
                    mConnection.RColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RColCnx_CA_BP_Leh)]
            public bool IsVisibleRColCnx_CA_BP_Leh
            {
                get { return mConnection.IsActive(ISCnxProperties.RColCnx_CA_BP_Leh); }
            }

            [PropertyEditor.Property(ISCnxProperties.RColCnx_CA_BP_Lev, "LABEL_SER_000001AA", typeof(ISStrings), OrderIndex = 43, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity RColCnx_CA_BP_Lev
            {
                get { return mConnection.RColCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.RColCnx_CA_BP_Lev == value)
                        return;
                    mConnection.RColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RColCnx_CA_BP_Lev)]
            public bool IsVisibleRColCnx_CA_BP_Lev
            {
                get { return mConnection.IsActive(ISCnxProperties.RColCnx_CA_BP_Lev); }
            }

            /// <summary>
            /// The weld designation is a free string. The guard uses string ==, which compares
            /// contents, so writing null over a stored null is a no-op while null and "" are
            /// treated as different values.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RColCnx_CA_BP_welds_Weld, "LABEL_SER_000001AD", typeof(ISStrings), OrderIndex = 44, Html = "FilletWeldEN", IsLeading = false)]
            public string RColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.RColCnx_CA_BP_welds_Weld; }
                set
                {
                    if (mConnection.RColCnx_CA_BP_welds_Weld == value)
                        return;
                    mConnection.RColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RColCnx_CA_BP_welds_Weld)]
            public bool IsVisibleRColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.IsActive(ISCnxProperties.RColCnx_CA_BP_welds_Weld); }
            }

            /// <summary>
            /// The size is a separate Quantity on mConnection from the weld designation above, with
            /// its own IsActive check. The two settings are shown and stored independently.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RColCnx_CA_BP_welds_Weld_Size, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 45, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity RColCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.RColCnx_CA_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.RColCnx_CA_BP_welds_Weld_Size == value)
                        return;
                    mConnection.RColCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RColCnx_CA_BP_welds_Weld_Size)]
            public bool IsVisibleRColCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.IsActive(ISCnxProperties.RColCnx_CA_BP_welds_Weld_Size); }
            }

            /// <summary>
            /// LengthCnx is an Html tag that only this property uses in this zone. Apart from that,
            /// it is the usual Quantity pass-through with a guard before storing.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RColCnx_CA_SP_L, "LABEL_SER_000001AE", typeof(ISStrings), OrderIndex = 46, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]
            public Quantity RColCnx_CA_SP_L
            {
                get { return mConnection.RColCnx_CA_SP_L; }
                set
                {
                    if (mConnection.RColCnx_CA_SP_L == value)
                        return;
                    mConnection.RColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RColCnx_CA_SP_L)]
            public bool IsVisibleRColCnx_CA_SP_L
            {
                get { return mConnection.IsActive(ISCnxProperties.RColCnx_CA_SP_L); }
            }

            /// <summary>
            /// From here on, property names start with RightColumn and most use the
            /// BEPGussetInterfaces Html tag. This one casts the incoming int to
            /// ExtendedPlateConfiguration, and its getter returns the stored enum through
            /// Convert.ToInt32.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RightColumnBEPlateType, "LABEL_SER_00000081", typeof(ISStrings), OrderIndex = 47, Html = "BEPGussetInterfaces", IsLeading = false)]
            public int RightColumnBEPlateType
            {
                get { return Convert.ToInt32(mConnection.RightColumnBEPlateType); }
                set
                {
                    // Comparing after the cast means picking the entry already shown does not
                    // notify, so the visibility getters for the plate settings below are not asked
                    // again just for that.
                    if (mConnection.RightColumnBEPlateType == (SteelFrameConnectionElements.ExtendedPlateConfiguration)value)
                        return;
                    mConnection.RightColumnBEPlateType = (SteelFrameConnectionElements.ExtendedPlateConfiguration)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four entries, keys 0 to 3, each cast to ExtendedPlateConfiguration by the setter.
            /// The captions are ISStrings members, and entry order is the order of this array
            /// literal.
            /// </summary>
            [PropertyEditor.PropertyValues(ISCnxProperties.RightColumnBEPlateType)]
            public DisplayedKeyValuePair<int>[] RightColumnBEPlateTypeList
            {
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000038), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000080), new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000069), new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003A), }; }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RightColumnBEPlateType)]
            public bool IsVisibleRightColumnBEPlateType
            {
                get { return mConnection.IsActive(ISCnxProperties.RightColumnBEPlateType); }
            }

            /// <summary>
            /// Material is a string passed through like the weld designations. It is the only
            /// property here with the MaterialIS Html tag.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RightColumnEndplateMaterial, "LABEL_SER_00000083", typeof(ISStrings), OrderIndex = 48, Html = "MaterialIS", IsLeading = false)]
            public string RightColumnEndplateMaterial
            {
                get { return mConnection.RightColumnEndplateMaterial; }
                set
                {
                    if (mConnection.RightColumnEndplateMaterial == value)
                        return;
                    mConnection.RightColumnEndplateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RightColumnEndplateMaterial)]
            public bool IsVisibleRightColumnEndplateMaterial
            {
                get { return mConnection.IsActive(ISCnxProperties.RightColumnEndplateMaterial); }
            }

            /// <summary>
            /// The specification text here is written without a decimal ("20 mm"), unlike the "70.0
            /// mm" form above. Both are only attribute arguments and the accessors ignore them.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RightColumnTp, "LABEL_SER_00000082", typeof(ISStrings), OrderIndex = 49, Html = "BEPGussetInterfaces", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity RightColumnTp
            {
                get { return mConnection.RightColumnTp; }
                set
                {
                    if (mConnection.RightColumnTp == value)
                        return;
                    mConnection.RightColumnTp = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RightColumnTp)]
            public bool IsVisibleRightColumnTp
            {
                get { return mConnection.IsActive(ISCnxProperties.RightColumnTp); }
            }

            /// <summary>
            /// Another Quantity pass-through under the BEPGussetInterfaces tag. Assigning an equal
            /// Quantity leaves mConnection as it is and does not notify.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RightColumnFlushExtensionDistance, "LABEL_SER_000000F7", typeof(ISStrings), OrderIndex = 50, Html = "BEPGussetInterfaces", IsLeading = false)]
            [QuantitySpecifications("15 mm")]
            public Quantity RightColumnFlushExtensionDistance
            {
                get { return mConnection.RightColumnFlushExtensionDistance; }
                set
                {
                    if (mConnection.RightColumnFlushExtensionDistance == value)
                        return;
                    mConnection.RightColumnFlushExtensionDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RightColumnFlushExtensionDistance)]
            public bool IsVisibleRightColumnFlushExtensionDistance
            {
                get { return mConnection.IsActive(ISCnxProperties.RightColumnFlushExtensionDistance); }
            }

            /// <summary>
            /// The top-flange weld type casts to WeldTypeDraw. The getter's Convert.ToInt32 result
            /// is one of the keys 0 to 2 offered in RightColumnBeamTopFlangeWeldTypeList.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RightColumnBeamTopFlangeWeldType, "LABEL_SER_000001AF", typeof(ISStrings), OrderIndex = 51, Html = "BEPGussetInterfaces", IsLeading = false)]
            public int RightColumnBeamTopFlangeWeldType
            {
                get { return Convert.ToInt32(mConnection.RightColumnBeamTopFlangeWeldType); }
                set
                {
                    // The cast to WeldTypeDraw comes before the compare, so the same selection
                    // written twice stores and notifies only once.
                    if (mConnection.RightColumnBeamTopFlangeWeldType == (SteelFrameConnectionElements.WeldTypeDraw)value)
                        return;
                    mConnection.RightColumnBeamTopFlangeWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Three entries, keys 0 to 2. The bottom-flange list below repeats the same three
            /// captions as a separate literal, so editing one list leaves the other unchanged.
            /// </summary>
            [PropertyEditor.PropertyValues(ISCnxProperties.RightColumnBeamTopFlangeWeldType)]
            public DisplayedKeyValuePair<int>[] RightColumnBeamTopFlangeWeldTypeList
            {
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000001E), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000001F), new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003B), }; }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RightColumnBeamTopFlangeWeldType)]
            public bool IsVisibleRightColumnBeamTopFlangeWeldType
            {
                get { return mConnection.IsActive(ISCnxProperties.RightColumnBeamTopFlangeWeldType); }
            }

            /// <summary>
            /// A string designation kept separate from the weld type above. Each has its own member
            /// on mConnection and its own IsActive key.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RightColumnBeamTopFlangeWeld, "LABEL_SER_000001B0", typeof(ISStrings), OrderIndex = 52, Html = "BEPGussetInterfaces", IsLeading = false)]
            public string RightColumnBeamTopFlangeWeld
            {
                get { return mConnection.RightColumnBeamTopFlangeWeld; }
                set
                {
                    if (mConnection.RightColumnBeamTopFlangeWeld == value)
                        return;
                    mConnection.RightColumnBeamTopFlangeWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RightColumnBeamTopFlangeWeld)]
            public bool IsVisibleRightColumnBeamTopFlangeWeld
            {
                get { return mConnection.IsActive(ISCnxProperties.RightColumnBeamTopFlangeWeld); }
            }

            /// <summary>
            /// The top-flange weld size shares the "10 mm" specification text with the
            /// bottom-flange size further down. The accessors are the usual guarded pass-through.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RightColumnBeamTopFlangeWeldSize, "LABEL_SER_000001B1", typeof(ISStrings), OrderIndex = 53, Html = "BEPGussetInterfaces", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity RightColumnBeamTopFlangeWeldSize
            {
                get { return mConnection.RightColumnBeamTopFlangeWeldSize; }
                set
                {
                    if (mConnection.RightColumnBeamTopFlangeWeldSize == value)
                        return;
                    mConnection.RightColumnBeamTopFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RightColumnBeamTopFlangeWeldSize)]
            public bool IsVisibleRightColumnBeamTopFlangeWeldSize
            {
                get { return mConnection.IsActive(ISCnxProperties.RightColumnBeamTopFlangeWeldSize); }
            }

            /// <summary>
            /// The bottom-flange weld type uses the same WeldTypeDraw cast and guard as the
            /// top-flange one, but stores into its own member on mConnection.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RightColumnBeamBottomFlangeWeldType, "LABEL_SER_000001B2", typeof(ISStrings), OrderIndex = 54, Html = "BEPGussetInterfaces", IsLeading = false)]
            public int RightColumnBeamBottomFlangeWeldType
            {
                get { return Convert.ToInt32(mConnection.RightColumnBeamBottomFlangeWeldType); }
                set
                {
                    if (mConnection.RightColumnBeamBottomFlangeWeldType == (SteelFrameConnectionElements.WeldTypeDraw)value)
                        return;
                    mConnection.RightColumnBeamBottomFlangeWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Same keys and captions as RightColumnBeamTopFlangeWeldTypeList, rebuilt as a new
            /// array on every read.
            /// </summary>
            [PropertyEditor.PropertyValues(ISCnxProperties.RightColumnBeamBottomFlangeWeldType)]
            public DisplayedKeyValuePair<int>[] RightColumnBeamBottomFlangeWeldTypeList
            {
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000001E), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000001F), new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003B), }; }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RightColumnBeamBottomFlangeWeldType)]
            public bool IsVisibleRightColumnBeamBottomFlangeWeldType
            {
                get { return mConnection.IsActive(ISCnxProperties.RightColumnBeamBottomFlangeWeldType); }
            }

            /// <summary>
            /// The bottom-flange weld designation string, compared by content with string == before
            /// it is stored.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RightColumnBeamBottomFlangeWeld, "LABEL_SER_000001B3", typeof(ISStrings), OrderIndex = 55, Html = "BEPGussetInterfaces", IsLeading = false)]
            public string RightColumnBeamBottomFlangeWeld
            {
                get { return mConnection.RightColumnBeamBottomFlangeWeld; }
                set
                {
                    if (mConnection.RightColumnBeamBottomFlangeWeld == value)
                        return;
                    mConnection.RightColumnBeamBottomFlangeWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RightColumnBeamBottomFlangeWeld)]
            public bool IsVisibleRightColumnBeamBottomFlangeWeld
            {
                get { return mConnection.IsActive(ISCnxProperties.RightColumnBeamBottomFlangeWeld); }
            }

            /// <summary>
            /// The bottom-flange weld size, a Quantity that is compared with Quantity's == before
            /// it is stored and notified.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RightColumnBeamBottomFlangeWeldSize, "LABEL_SER_000001B4", typeof(ISStrings), OrderIndex = 56, Html = "BEPGussetInterfaces", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity RightColumnBeamBottomFlangeWeldSize
            {
                get { return mConnection.RightColumnBeamBottomFlangeWeldSize; }
                set
                {
                    if (mConnection.RightColumnBeamBottomFlangeWeldSize == value)
                        return;
                    mConnection.RightColumnBeamBottomFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RightColumnBeamBottomFlangeWeldSize)]
            public bool IsVisibleRightColumnBeamBottomFlangeWeldSize
            {
                get { return mConnection.IsActive(ISCnxProperties.RightColumnBeamBottomFlangeWeldSize); }
            }

            /// <summary>
            /// The web shear weld designation is a string pass-through. Its size follows as a
            /// separate Quantity with its own visibility key.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RightColumnWebShearWeld, "LABEL_SER_0000008C", typeof(ISStrings), OrderIndex = 57, Html = "BEPGussetInterfaces", IsLeading = false)]
            public string RightColumnWebShearWeld
            {
                get { return mConnection.RightColumnWebShearWeld; }
                set
                {
                    if (mConnection.RightColumnWebShearWeld == value)
                        return;
                    mConnection.RightColumnWebShearWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RightColumnWebShearWeld)]
            public bool IsVisibleRightColumnWebShearWeld
            {
                get { return mConnection.IsActive(ISCnxProperties.RightColumnWebShearWeld); }
            }

            /// <summary>
            /// The "8 mm" text is only the attribute argument. The getter returns whatever Quantity
            /// mConnection holds.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RightColumnWebShearWeldSize, "LABEL_SER_0000008D", typeof(ISStrings), OrderIndex = 58, Html = "BEPGussetInterfaces", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity RightColumnWebShearWeldSize
            {
                get { return mConnection.RightColumnWebShearWeldSize; }
                set
                {
                    if (mConnection.RightColumnWebShearWeldSize == value)
                        return;
                    mConnection.RightColumnWebShearWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RightColumnWebShearWeldSize)]
            public bool IsVisibleRightColumnWebShearWeldSize
            {
                get { return mConnection.IsActive(ISCnxProperties.RightColumnWebShearWeldSize); }
            }

            /// <summary>
            /// The bolt designation is a string, and it is the only property here with the BoltsIS
            /// Html tag. Equal content means the setter returns early.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RightColumnBolt, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 59, Html = "BoltsIS", IsLeading = false)]
            public string RightColumnBolt
            {
                get { return mConnection.RightColumnBolt; }
                set
                {
                    if (mConnection.RightColumnBolt == value)
                        return;
                    mConnection.RightColumnBolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyEditor.PropertyVisible(ISCnxProperties.RightColumnBolt)]
            public bool IsVisibleRightColumnBolt
            {
                get { return mConnection.IsActive(ISCnxProperties.RightColumnBolt); }
            }

            /// <summary>
            /// Uses the same HoleTypes cast and the same four captions as
            /// RColCnx_CA_BP_bolts_bolt_HT. It is stored in its own member of mConnection under its
            /// own key, so the two hole types are set independently.
            /// </summary>
            [PropertyEditor.Property(ISCnxProperties.RightColumnColumnPlateBoltsBoltHT, "LABEL_SER_000000BB", typeof(ISStrings), OrderIndex = 60, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightColumnColumnPlateBoltsBoltHT
            {
                get { return Convert.ToInt32(mConnection.RightColumnColumnPlateBoltsBoltHT); }
                set
                {
                    // Casting before comparing means the same selected key written twice leaves
                    // mConnection unchanged the second time.
                    if (mConnection.RightColumnColumnPlateBoltsBoltHT == (SteelFrameConnectionElements.HoleTypes)value)
                        return;
                    mConnection.RightColumnColumnPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Duplicates the captions of RColCnx_CA_BP_bolts_bolt_HTList as a separate literal,
            /// with keys 0 to 3 cast to HoleTypes by the setter.
            /// </summary>
            [PropertyEditor.PropertyValues(ISCnxProperties.RightColumnColumnPlateBoltsBoltHT)]
            public DisplayedKeyValuePair<int>[] RightColumnColumnPlateBoltsBoltHTList
            {
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D), new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E), new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F), }; }
            }

            /// <summary>
            /// The last visibility getter of the zone, paired with OrderIndex 60. Like the rest, it
            /// is answered by mConnection.IsActive on every read.
            /// </summary>
            [PropertyEditor.PropertyVisible(ISCnxProperties.RightColumnColumnPlateBoltsBoltHT)]
            public bool IsVisibleRightColumnColumnPlateBoltsBoltHT
            {
                get { return mConnection.IsActive(ISCnxProperties.RightColumnColumnPlateBoltsBoltHT); }
            }
        }
	}
}
