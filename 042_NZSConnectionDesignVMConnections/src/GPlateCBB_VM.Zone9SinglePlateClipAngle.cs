/*
 * Presents one zone of the connection editor as bindable properties that read and write fields of
 * the shared mConnection object, which holds all the state while this class keeps no copy. Each
 * editable value has a matching flag that asks mConnection.IsActive with the same numeric id, and
 * the four enum-backed values also get a fixed list of integer keys and display strings for a
 * dropdown. Every setter writes to mConnection only when the new value differs and then calls
 * NotifyPropertiesChanged. Ids run from 88 to 114 in order, first the SP_BP bolt group with the SP
 * weld and eccentricity, then the CA angle with its own bolt group and weld.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls;
using System;
using NZSConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using General.ControlsBuilder;
using General.DesktopControls.PropertyEditor;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using SteelFrameConnectionElements;
using System.Windows.Threading;
using NZSConnectionDesign.Connections;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone9 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// The enum is exposed as an int so the editor can bind it to the keys of the list with
            /// id 88; the getter converts it with Convert.ToInt32 and the setter casts it back to
            /// SlotDirection.
            /// </summary>
            [PropertyAttribute(88, "LABEL_SER_00000024", typeof(NZSStrings), Html = "HoleSlotAllCodes", OrderIndex = 7, IsLeading = false)]
            public int RColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    // Convert.ToInt32 on an enum returns its numeric value, so a stored member
                    // whose value is 1 reads as 1 and selects the second dropdown entry.
                    return Convert.ToInt32(mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    // The comparison is done on the int form, so picking the entry that is already
                    // selected changes nothing and raises no notification.
                    if ((int)mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot == value) return;
                    // The cast does not check the int against SlotDirection's members, so the keys
                    // in the list below must be SlotDirection values for the stored value to be
                    // meaningful.
                    mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    // Notification comes only after mConnection holds the new value, so anything
                    // that reads these properties in response sees the updated state.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Attribute id 88 ties this list to the property and visibility flag with the same id;
            /// the three must keep matching IDs or the editor will pair them wrongly.
            /// </summary>
            [PropertyValues(88)]
            public DisplayedKeyValuePair<int>[] RColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // A new array is built on every read; keys 0 and 1 are the numbers the setter
                    // casts to SlotDirection, and the display text comes from NZSStrings.
                    return (new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000005F), new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000060) });
                }
            }

            /// <summary>
            /// The flag is not cached: each read calls mConnection.IsActive(88), so visibility
            /// follows whatever the connection reports at that moment.
            /// </summary>
            [PropertyVisibleAttribute(88)]
            public bool IsVisibleRColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(88);
                }
            }

            /// <summary>
            /// The row count is a plain int with no list and no range check in this class; whatever
            /// int the editor passes is written to mConnection unchanged, once it differs from the
            /// current count.
            /// </summary>
            [PropertyAttribute(89, "LABEL_CAR_000000F5", typeof(NZSStrings), Html = "WSPlateAS", OrderIndex = 8, IsLeading = false)]
            public int RColCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.RColCnx_SP_BP_bolts_nrow;
                }
                set
                {
                    // Plain int equality stops a repeated entry from raising a change
                    // notification.
                    if (mConnection.RColCnx_SP_BP_bolts_nrow == value) return;
                    mConnection.RColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(89)]
            public bool IsVisibleRColCnx_SP_BP_bolts_nrow
            {
                get
                {
                    // The flag for id 89 is independent of the flag for id 88; each id is asked
                    // for separately, so one value can be shown while its neighbour is hidden.
                    return mConnection.IsActive(89);
                }
            }

            /// <summary>
            /// IDs 89 and 90 share the label keys used by IDs 108 and 109; only the id and
            /// OrderIndex tell the plate bolt group apart from the clip angle bolt group.
            /// </summary>
            [PropertyAttribute(90, "LABEL_CAR_000000FF", typeof(NZSStrings), Html = "WSPlateAS", OrderIndex = 9, IsLeading = false)]
            public int RColCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.RColCnx_SP_BP_bolts_ncol;
                }
                set
                {
                    if (mConnection.RColCnx_SP_BP_bolts_ncol == value) return;
                    mConnection.RColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(90)]
            public bool IsVisibleRColCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(90);
                }
            }

            /// <summary>
            /// Ids 91 and 92 reuse the label keys of ids 110 and 111 but point to the WSPlateAS
            /// help topic, while the CA bolt group at ids 110 and 111 points to BoltsGroupAS.
            /// </summary>
            [PropertyAttribute(91, "LABEL_CAR_00000024", typeof(NZSStrings), Html = "WSPlateAS", OrderIndex = 10, IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity RColCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.RColCnx_SP_BP_bolts_spaH;
                }
                set
                {
                    // The guard uses the == operator of Quantity; when that reports equal, the
                    // setter returns before touching mConnection or notifying.
                    if (mConnection.RColCnx_SP_BP_bolts_spaH == value) return;
                    mConnection.RColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(91)]
            public bool IsVisibleRColCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(91);
                }
            }

            [PropertyAttribute(92, "LABEL_CAR_00000025", typeof(NZSStrings), Html = "WSPlateAS", OrderIndex = 11, IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity RColCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.RColCnx_SP_BP_bolts_spaV;
                }
                set
                {
                    if (mConnection.RColCnx_SP_BP_bolts_spaV == value) return;
                    mConnection.RColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(92)]
            public bool IsVisibleRColCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(92);
                }
            }

            /// <summary>
            /// In this bolt group Lev (id 93) comes before Leh (id 94). Ids 112 and 113 put Leh
            /// before Lev and use JOA label keys instead of CAR ones, so the order and labels of
            /// the edge distances do not mirror each other across the two groups.
            /// </summary>
            [PropertyAttribute(93, "LABEL_CAR_00000026", typeof(NZSStrings), Html = "WSPlateAS", OrderIndex = 12, IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity RColCnx_SP_BP_Lev
            {
                get
                {
                    // The Quantity is handed through as mConnection holds it; these accessors do
                    // no unit conversion of their own.
                    return mConnection.RColCnx_SP_BP_Lev;
                }
                set
                {
                    if (mConnection.RColCnx_SP_BP_Lev == value) return;
                    mConnection.RColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(93)]
            public bool IsVisibleRColCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.IsActive(93);
                }
            }

            [PropertyAttribute(94, "LABEL_CAR_00000027", typeof(NZSStrings), Html = "WSPlateAS", OrderIndex = 13, IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity RColCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.RColCnx_SP_BP_Leh;
                }
                set
                {
                    if (mConnection.RColCnx_SP_BP_Leh == value) return;
                    mConnection.RColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(94)]
            public bool IsVisibleRColCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.IsActive(94);
                }
            }

            /// <summary>
            /// Ids 91 to 95 each carry a QuantitySpecifications length, 70.0 mm for the spacings,
            /// 35.0 mm for the edge distances and 55.0 mm here; the accessors ignore these
            /// attributes and only pass the Quantity through.
            /// </summary>
            [PropertyAttribute(95, "LABEL_JOA_0000001D", typeof(NZSStrings), Html = "WSPlateAS", OrderIndex = 14, IsLeading = false)]
            [QuantitySpecifications("55.0 mm")]
            public Quantity RColCnx_SP_a
            {
                get
                {
                    return mConnection.RColCnx_SP_a;
                }
                set
                {
                    // Like every setter in this class, this one skips the write and the
                    // notification when the value is unchanged.
                    if (mConnection.RColCnx_SP_a == value) return;
                    mConnection.RColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(95)]
            public bool IsVisibleRColCnx_SP_a
            {
                get
                {
                    return mConnection.IsActive(95);
                }
            }

            /// <summary>
            /// The weld is held as a string, so the guard is an ordinal, case-sensitive text
            /// comparison, and a name that differs only in letter case counts as a change and is
            /// written.
            /// </summary>
            [PropertyAttribute(96, "LABEL_SER_00000028", typeof(NZSStrings), Html = "FilletWeldsAS", OrderIndex = 15, IsLeading = false)]
            public string RColCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.RColCnx_SP_SP_welds_Weld;
                }
                set
                {
                    if (mConnection.RColCnx_SP_SP_welds_Weld == value) return;
                    mConnection.RColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(96)]
            public bool IsVisibleRColCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(96);
                }
            }

            /// <summary>
            /// The weld size at id 97 sits next to the weld it belongs with at id 96, under the
            /// same FilletWeldsAS topic, but the two are set and stored separately.
            /// </summary>
            [PropertyAttribute(97, "LABEL_CAR_00000077", typeof(NZSStrings), Html = "FilletWeldsAS", OrderIndex = 16, IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity RColCnx_SP_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.RColCnx_SP_SP_welds_Weld_Size;
                }
                set
                {
                    if (mConnection.RColCnx_SP_SP_welds_Weld_Size == value) return;
                    mConnection.RColCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(97)]
            public bool IsVisibleRColCnx_SP_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(97);
                }
            }

            /// <summary>
            /// IDs 98 and 102 use the same label key and help topic, so the plate eccentricity and
            /// the angle eccentricity look alike in the editor. Their order and IDs keep them
            /// apart.
            /// </summary>
            [PropertyAttribute(98, "LABEL_SER_00000020", typeof(NZSStrings), Html = "ConnEccCBB", OrderIndex = 17, IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity RColCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.RColCnx_SP_Eccentricity;
                }
                set
                {
                    // The SP eccentricity at id 98 and the CA eccentricity at id 102 are separate
                    // fields of mConnection, so writing one leaves the other as it was.
                    if (mConnection.RColCnx_SP_Eccentricity == value) return;
                    mConnection.RColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(98)]
            public bool IsVisibleRColCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(98);
                }
            }

            /// <summary>
            /// From id 99 on, the properties switch to CA-prefixed fields of mConnection.
            /// OrderIndex keeps rising by one per id, from 7 at id 88 to 33 at id 114, so id and
            /// OrderIndex stay in step throughout.
            /// </summary>
            [PropertyAttribute(99, "LABEL_CAR_00000019", typeof(NZSStrings), Html = "AnglesGussetAS", OrderIndex = 18, IsLeading = false)]
            public string RColCnx_CA_Angle
            {
                get
                {
                    return mConnection.RColCnx_CA_Angle;
                }
                set
                {
                    if (mConnection.RColCnx_CA_Angle == value) return;
                    mConnection.RColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(99)]
            public bool IsVisibleRColCnx_CA_Angle
            {
                get
                {
                    return mConnection.IsActive(99);
                }
            }

            /// <summary>
            /// The material is a free string under the MaterialAS-NZS topic; as with the angle
            /// section at id 99, the setter's only check is the unchanged-value guard.
            /// </summary>
            [PropertyAttribute(100, "LABEL_CAR_0000001A", typeof(NZSStrings), Html = "MaterialAS-NZS", OrderIndex = 19, IsLeading = false)]
            public string RColCnx_CA_Material
            {
                get
                {
                    return mConnection.RColCnx_CA_Material;
                }
                set
                {
                    if (mConnection.RColCnx_CA_Material == value) return;
                    mConnection.RColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(100)]
            public bool IsVisibleRColCnx_CA_Material
            {
                get
                {
                    return mConnection.IsActive(100);
                }
            }

            /// <summary>
            /// A bool needs no value list or int mapping; the flag goes straight to mConnection,
            /// and setting it to its current state raises no notification.
            /// </summary>
            [PropertyAttribute(101, "LABEL_SER_0000001F", typeof(NZSStrings), Html = "AnglesGussetAS", OrderIndex = 20, IsLeading = false)]
            public bool RColCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.RColCnx_CA_LongSideOnSupport;
                }
                set
                {
                    if (mConnection.RColCnx_CA_LongSideOnSupport == value) return;
                    mConnection.RColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(101)]
            public bool IsVisibleRColCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.IsActive(101);
                }
            }

            [PropertyAttribute(102, "LABEL_SER_00000020", typeof(NZSStrings), Html = "ConnEccCBB", OrderIndex = 21, IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity RColCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.RColCnx_CA_Eccentricity;
                }
                set
                {
                    if (mConnection.RColCnx_CA_Eccentricity == value) return;
                    mConnection.RColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(102)]
            public bool IsVisibleRColCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(102);
                }
            }

            /// <summary>
            /// As with the slot properties, the ConnectionTypes enum is exposed as an int whose
            /// keys come from the list with id 103.
            /// </summary>
            [PropertyAttribute(103, "LABEL_SER_00000021", typeof(NZSStrings), Html = "BoltedWeldedAS-NZS", OrderIndex = 22, IsLeading = false)]
            public int RColCnx_CA_WeldedToSupport
            {
                get
                {
                    return Convert.ToInt32(mConnection.RColCnx_CA_WeldedToSupport);
                }
                set
                {
                    // The stored enum is cast to int for the comparison, so a key equal to its
                    // numeric value counts as no change.
                    if ((int)mConnection.RColCnx_CA_WeldedToSupport == value) return;
                    mConnection.RColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(103)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_WeldedToSupportList
            {
                get
                {
                    // The keys are 1 and 2, not 0 and 1. Each key is cast straight to
                    // ConnectionTypes in the setter, so the list carries that enum's numbers for
                    // the two choices offered, and 0 is not among them.
                    return (new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000009), new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000A) });
                }
            }

            [PropertyVisibleAttribute(103)]
            public bool IsVisibleRColCnx_CA_WeldedToSupport
            {
                get
                {
                    return mConnection.IsActive(103);
                }
            }

            /// <summary>
            /// The gauge is filed under BoltsGroupAS with a 125 mm QuantitySpecifications length,
            /// the largest such length in this class.
            /// </summary>
            [PropertyAttribute(104, "LABEL_SER_00000022", typeof(NZSStrings), Html = "BoltsGroupAS", OrderIndex = 23, IsLeading = false)]
            [QuantitySpecifications("125 mm")]
            public Quantity RColCnx_CA_Gage
            {
                get
                {
                    return mConnection.RColCnx_CA_Gage;
                }
                set
                {
                    if (mConnection.RColCnx_CA_Gage == value) return;
                    mConnection.RColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(104)]
            public bool IsVisibleRColCnx_CA_Gage
            {
                get
                {
                    return mConnection.IsActive(104);
                }
            }

            /// <summary>
            /// The bolt is picked by name as a string, which the class passes through unchanged
            /// with the same ordinal equality guard as the weld strings.
            /// </summary>
            [PropertyAttribute(105, "LABEL_CAR_00000021", typeof(NZSStrings), Html = "BoltsAS", OrderIndex = 24, IsLeading = false)]
            public string RColCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.RColCnx_CA_SP_bolts_bolt;
                }
                set
                {
                    if (mConnection.RColCnx_CA_SP_bolts_bolt == value) return;
                    mConnection.RColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(105)]
            public bool IsVisibleRColCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(105);
                }
            }

            [PropertyAttribute(106, "LABEL_SER_00000023", typeof(NZSStrings), Html = "HoleSlotAllCodes", OrderIndex = 25, IsLeading = false)]
            public int RColCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    // The hole type reads as its HoleTypes number, so a stored value of 2 reads as
                    // 2 and selects the third entry of the list with id 106.
                    return Convert.ToInt32(mConnection.RColCnx_CA_SP_bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.RColCnx_CA_SP_bolts_bolt_HT == value) return;
                    mConnection.RColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(106)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // Four keys, 0 to 3, are offered. The setter casts keys straight to HoleTypes,
                    // so adding a hole type to the dropdown means adding an entry here with that
                    // enum's number.
                    return (new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B), new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C), new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D), new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E) });
                }
            }

            [PropertyVisibleAttribute(106)]
            public bool IsVisibleRColCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(106);
                }
            }

            /// <summary>
            /// Ids 107 and 88 share the label key, the help topic and both dropdown entries, so the
            /// CA slot choice and the SP_BP slot choice look the same in the editor and differ only
            /// by id, OrderIndex and the mConnection field they write.
            /// </summary>
            [PropertyAttribute(107, "LABEL_SER_00000024", typeof(NZSStrings), Html = "HoleSlotAllCodes", OrderIndex = 26, IsLeading = false)]
            public int RColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot == value) return;
                    mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(107)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Each read builds a fresh two-entry array equal to the one for id 88; editing
                    // one list leaves the other unchanged.
                    return (new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000005F), new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000060) });
                }
            }

            [PropertyVisibleAttribute(107)]
            public bool IsVisibleRColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(107);
                }
            }

            [PropertyAttribute(108, "LABEL_CAR_000000F5", typeof(NZSStrings), Html = "BoltsGroupAS", OrderIndex = 27, IsLeading = false)]
            public int RColCnx_CA_SP_bolts_nrow
            {
                get
                {
                    return mConnection.RColCnx_CA_SP_bolts_nrow;
                }
                set
                {
                    // CA bolt counts go to their own mConnection fields, so changing the SP_BP row
                    // count at id 89 does not touch this one.
                    if (mConnection.RColCnx_CA_SP_bolts_nrow == value) return;
                    mConnection.RColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(108)]
            public bool IsVisibleRColCnx_CA_SP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(108);
                }
            }

            [PropertyAttribute(109, "LABEL_CAR_000000FF", typeof(NZSStrings), Html = "BoltsGroupAS", OrderIndex = 28, IsLeading = false)]
            public int RColCnx_CA_SP_bolts_ncol
            {
                get
                {
                    return mConnection.RColCnx_CA_SP_bolts_ncol;
                }
                set
                {
                    if (mConnection.RColCnx_CA_SP_bolts_ncol == value) return;
                    mConnection.RColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(109)]
            public bool IsVisibleRColCnx_CA_SP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(109);
                }
            }

            /// <summary>
            /// The CA spacing pair at ids 110 and 111 carries the same 70.0 mm
            /// QuantitySpecifications as the SP_BP pair at ids 91 and 92.
            /// </summary>
            [PropertyAttribute(110, "LABEL_CAR_00000024", typeof(NZSStrings), Html = "BoltsGroupAS", OrderIndex = 29, IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity RColCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return mConnection.RColCnx_CA_SP_bolts_spaH;
                }
                set
                {
                    if (mConnection.RColCnx_CA_SP_bolts_spaH == value) return;
                    mConnection.RColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(110)]
            public bool IsVisibleRColCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(110);
                }
            }

            [PropertyAttribute(111, "LABEL_CAR_00000025", typeof(NZSStrings), Html = "BoltsGroupAS", OrderIndex = 30, IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity RColCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return mConnection.RColCnx_CA_SP_bolts_spaV;
                }
                set
                {
                    if (mConnection.RColCnx_CA_SP_bolts_spaV == value) return;
                    mConnection.RColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(111)]
            public bool IsVisibleRColCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(111);
                }
            }

            /// <summary>
            /// This edge distance uses LABEL_JOA_00000013 rather than the CAR key used by id 94, so
            /// its label text is looked up separately from the SP_BP one.
            /// </summary>
            [PropertyAttribute(112, "LABEL_JOA_00000013", typeof(NZSStrings), Html = "BoltsGroupAS", OrderIndex = 31, IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity RColCnx_CA_SP_Leh
            {
                get
                {
                    return mConnection.RColCnx_CA_SP_Leh;
                }
                set
                {
                    if (mConnection.RColCnx_CA_SP_Leh == value) return;
                    mConnection.RColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(112)]
            public bool IsVisibleRColCnx_CA_SP_Leh
            {
                get
                {
                    return mConnection.IsActive(112);
                }
            }

            [PropertyAttribute(113, "LABEL_JOA_00000014", typeof(NZSStrings), Html = "BoltsGroupAS", OrderIndex = 32, IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity RColCnx_CA_SP_Lev
            {
                get
                {
                    return mConnection.RColCnx_CA_SP_Lev;
                }
                set
                {
                    // The setter follows the same order as every other: return if equal, store,
                    // then notify, so no notification goes out for a value mConnection does not
                    // yet hold.
                    if (mConnection.RColCnx_CA_SP_Lev == value) return;
                    mConnection.RColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(113)]
            public bool IsVisibleRColCnx_CA_SP_Lev
            {
                get
                {
                    return mConnection.IsActive(113);
                }
            }

            /// <summary>
            /// The CA weld at id 114 shares its label key and FilletWeldsAS topic with the SP weld
            /// at id 96, but it writes the separate field RColCnx_CA_SP_welds_Weld.
            /// </summary>
            [PropertyAttribute(114, "LABEL_SER_00000028", typeof(NZSStrings), Html = "FilletWeldsAS", OrderIndex = 33, IsLeading = false)]
            public string RColCnx_CA_SP_welds_Weld
            {
                get
                {
                    return mConnection.RColCnx_CA_SP_welds_Weld;
                }
                set
                {
                    if (mConnection.RColCnx_CA_SP_welds_Weld == value) return;
                    mConnection.RColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(114)]
            public bool IsVisibleRColCnx_CA_SP_welds_Weld
            {
                get
                {
                    // Id 114 is the highest id in this class. A new property needs a fresh id
                    // shared by its PropertyAttribute and PropertyVisibleAttribute, and also by a
                    // PropertyValues list if it is backed by an enum.
                    return mConnection.IsActive(114);
                }
            }
        }
    }
}
