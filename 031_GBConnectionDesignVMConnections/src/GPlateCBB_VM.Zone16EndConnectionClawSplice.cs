/*
 * Exposes thirty connection settings, numbered 374 to 403, as properties for the property editor,
 * under the zone-16 nested view model of GPlateCBB_VM. Each value property reads and writes
 * straight through to the matching member of mConnection, so the view model keeps no copy and the
 * connection object holds the data. A setter that gets a value different from the stored one
 * writes it and then calls NotifyPropertiesChanged; an equal value returns at once with no
 * notification. Most ids also have an IsVisible companion, tagged PropertyVisible with the same
 * id, that asks mConnection.IsActive(id) whether the row applies. Enum-backed settings are shown
 * as integers, with a PropertyValues list of the same id supplying the dropdown choices.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using Entities = SteelFrameConnectionElements;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using System.Xml.Serialization;
using Bentley.Structural.Units;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone16 : RegionZoneViewModel
        {
            /// <summary>
            /// The number 374 ties this value to IsVisibleULBrace_DC_Toe_L below. In this zone
            /// OrderIndex is always the id minus 361, so 374 gives 13 and the last row, 403, gives
            /// 42. The QuantitySpecifications string carries a length in millimetres, here 250.0
            /// mm.
            /// </summary>
            [Property(374, nameof(GBStrings.LABEL_RCL_000001A4), typeof(GBStrings), OrderIndex = 13, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("250.0 mm")]
            public Quantity ULBrace_DC_Toe_L
            {
                // Reads the live value from mConnection on every get, so a change made to the
                // connection elsewhere shows up here with no cached copy to refresh.
                get { return mConnection.ULBrace_DC_Toe_L; }
                set
                {
                    // Returning early on an equal value means writing back the value already
                    // stored costs nothing. Only a real change reaches mConnection and the
                    // notification.
                    if (mConnection.ULBrace_DC_Toe_L == value)
                        return;
                    // The write to mConnection happens before the notification. Any property read
                    // again after NotifyPropertiesChanged, such as an IsVisible flag computed from
                    // mConnection.IsActive, therefore already sees the new value.
                    mConnection.ULBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shares id 374 with the value above. The flag is computed on each read from
            /// mConnection.IsActive(374) rather than stored here, so it follows the connection's
            /// current state.
            /// </summary>
            [PropertyVisible(374)]
            public bool IsVisibleULBrace_DC_Toe_L
            {
                get { return mConnection.IsActive(374); }
            }


            /// <summary>
            /// Same pass-through pattern as the toe length, with id 375 and OrderIndex 14 (375
            /// minus 361) and a 250.0 mm quantity string.
            /// </summary>
            [Property(375, nameof(GBStrings.LABEL_RCL_000001A5), typeof(GBStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("250.0 mm")]
            public Quantity ULBrace_DC_Heel_L
            {
                get { return mConnection.ULBrace_DC_Heel_L; }
                set
                {
                    // Same guard as every setter in this zone: only a value that differs from
                    // mConnection's current one is written and announced.
                    if (mConnection.ULBrace_DC_Heel_L == value)
                        return;
                    mConnection.ULBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 375, asked of mConnection on each read.
            /// </summary>
            [PropertyVisible(375)]
            public bool IsVisibleULBrace_DC_Heel_L
            {
                get { return mConnection.IsActive(375); }
            }

            /// <summary>
            /// A plain string setting with no QuantitySpecifications. The C# string == used in the
            /// setter is an ordinal value comparison, so a change in letter case alone counts as a
            /// change and is written through.
            /// </summary>
            [Property(376, nameof(GBStrings.LABEL_RCL_000001A6), typeof(GBStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public string ULBrace_DC_Weld
            {
                get { return mConnection.ULBrace_DC_Weld; }
                set
                {
                    if (mConnection.ULBrace_DC_Weld == value)
                        return;
                    mConnection.ULBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(376)]
            public bool IsVisibleULBrace_DC_Weld
            {
                get { return mConnection.IsActive(376); }
            }

            /// <summary>
            /// Shares the label key LABEL_RCL_000001FC with ULBrace_DC_EndWeld_D (id 387). The two
            /// rows carry the same caption and are told apart only by id, OrderIndex and Html
            /// group.
            /// </summary>
            [Property(377, nameof(GBStrings.LABEL_RCL_000001FC), typeof(GBStrings), OrderIndex = 16, Html = "FilletWeld", IsLeading = false)]
            public int ULBrace_DC_Weld_D
            {
                get { return mConnection.ULBrace_DC_Weld_D; }
                set
                {
                    // An int compares by value, so re-entering the same number raises no
                    // notification.
                    if (mConnection.ULBrace_DC_Weld_D == value)
                        return;
                    mConnection.ULBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(377)]
            public bool IsVisibleULBrace_DC_Weld_D
            {
                get { return mConnection.IsActive(377); }
            }


            /// <summary>
            /// Id 378 with OrderIndex 17; the quantity string here is 25 mm.
            /// </summary>
            [Property(378, nameof(GBStrings.LABEL_RCL_000001A8), typeof(GBStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity ULBrace_DC_s
            {
                get { return mConnection.ULBrace_DC_s; }
                set
                {
                    if (mConnection.ULBrace_DC_s == value)
                        return;
                    mConnection.ULBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(378)]
            public bool IsVisibleULBrace_DC_s
            {
                get { return mConnection.IsActive(378); }
            }

            /// <summary>
            /// The setting is stored on the connection as Entities.HollowSectionEndConnectionType
            /// but shown as an int. This lets the editor match it against the integer keys of
            /// ULBrace_DC_EndConnectionTypeList.
            /// </summary>
            [Property(379, nameof(GBStrings.LABEL_RCL_000001A9), typeof(GBStrings), OrderIndex = 18, Html = "TeeSlottedEN", IsLeading = false)]
            public int ULBrace_DC_EndConnectionType
            {
                // Convert.ToInt32 turns the enum into its underlying number. A member whose value
                // is 1 is reported as 1 and so selects the entry keyed 1 in the list.
                get { return Convert.ToInt32(mConnection.ULBrace_DC_EndConnectionType); }
                set
                {
                    // Compares the underlying integer of the stored enum with the incoming key, so
                    // picking the entry that is already selected changes nothing.
                    if ((int)mConnection.ULBrace_DC_EndConnectionType == value)
                        return;
                    // The cast maps the integer straight onto the enum with no lookup. Each list
                    // key must therefore equal the underlying value of the enum member it stands
                    // for.
                    mConnection.ULBrace_DC_EndConnectionType = (Entities.HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds a new two-entry array on every get, pairing keys 0 and 1 with localized
            /// captions from GBStrings. The key, not the caption, is what flows back into the
            /// setter.
            /// </summary>
            [PropertyValues(379)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndConnectionTypeList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000080),
                        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000081),
                    };
                }
            }

            /// <summary>
            /// Whether the end connection type row applies comes from mConnection.IsActive(379).
            /// </summary>
            [PropertyVisible(379)]
            public bool IsVisibleULBrace_DC_EndConnectionType
            {
                get { return mConnection.IsActive(379); }
            }


            /// <summary>
            /// Same int-over-enum pattern as id 379, this time over Entities.EndTeeConnectorType.
            /// </summary>
            [Property(380, nameof(GBStrings.LABEL_RCL_000001AA), typeof(GBStrings), OrderIndex = 19, Html = "TeeSlottedEN", IsLeading = false)]
            public int ULBrace_DC_EndTeeConnectorType
            {
                get { return Convert.ToInt32(mConnection.ULBrace_DC_EndTeeConnectorType); }
                set
                {
                    if ((int)mConnection.ULBrace_DC_EndTeeConnectorType == value)
                        return;
                    // As with the end connection type, the integer key is cast directly, so keys 0
                    // and 1 in the list below must match the enum's underlying values.
                    mConnection.ULBrace_DC_EndTeeConnectorType = (Entities.EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two choices, keys 0 and 1, each rebuilt on every read.
            /// </summary>
            [PropertyValues(380)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000082),
                        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000083),
                    };
                }
            }

            [PropertyVisible(380)]
            public bool IsVisibleULBrace_DC_EndTeeConnectorType
            {
                get { return mConnection.IsActive(380); }
            }


            /// <summary>
            /// Uses LABEL_RCL_0000001F, the same label key as ids 384, 390 and 401. These material
            /// rows share a caption and differ by id, OrderIndex and Html group.
            /// </summary>
            [Property(381, nameof(GBStrings.LABEL_RCL_0000001F), typeof(GBStrings), OrderIndex = 20, Html = "MaterialEN", IsLeading = false)]
            public string ULBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.ULBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    if (mConnection.ULBrace_DC_EndTeeConnectorMaterial == value)
                        return;
                    mConnection.ULBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(381)]
            public bool IsVisibleULBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.IsActive(381); }
            }


            /// <summary>
            /// A string setting in the SectionTEN Html group, with id 382 and OrderIndex 21.
            /// </summary>
            [Property(382, nameof(GBStrings.LABEL_RCL_0000001A), typeof(GBStrings), OrderIndex = 21, Html = "SectionTEN", IsLeading = false)]
            public string ULBrace_DC_EndTeeSection
            {
                get { return mConnection.ULBrace_DC_EndTeeSection; }
                set
                {
                    if (mConnection.ULBrace_DC_EndTeeSection == value)
                        return;
                    mConnection.ULBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(382)]
            public bool IsVisibleULBrace_DC_EndTeeSection
            {
                get { return mConnection.IsActive(382); }
            }

            /// <summary>
            /// Shares LABEL_RCL_000001AB with ULBrace_DC_EndPlateThickness (id 385); both carry a
            /// 20 mm quantity string. The ids keep their values and visibility flags apart.
            /// </summary>
            [Property(383, nameof(GBStrings.LABEL_RCL_000001AB), typeof(GBStrings), OrderIndex = 22, Html = "TeeSlottedEN", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity ULBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.ULBrace_DC_EndTeePlateThickness; }
                set
                {
                    if (mConnection.ULBrace_DC_EndTeePlateThickness == value)
                        return;
                    mConnection.ULBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 383, asked of mConnection on each read.
            /// </summary>
            [PropertyVisible(383)]
            public bool IsVisibleULBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.IsActive(383); }
            }

            /// <summary>
            /// Another material row on the shared LABEL_RCL_0000001F caption, id 384 and OrderIndex
            /// 23.
            /// </summary>
            [Property(384, nameof(GBStrings.LABEL_RCL_0000001F), typeof(GBStrings), OrderIndex = 23, Html = "MaterialEN", IsLeading = false)]
            public string ULBrace_DC_EndPlateMaterial
            {
                get { return mConnection.ULBrace_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateMaterial == value)
                        return;
                    mConnection.ULBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(384)]
            public bool IsVisibleULBrace_DC_EndPlateMaterial
            {
                get { return mConnection.IsActive(384); }
            }

            /// <summary>
            /// Same caption key and 20 mm quantity string as the tee plate thickness above, but
            /// backed by its own member of mConnection under id 385.
            /// </summary>
            [Property(385, nameof(GBStrings.LABEL_RCL_000001AB), typeof(GBStrings), OrderIndex = 24, Html = "TeeSlottedEN", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity ULBrace_DC_EndPlateThickness
            {
                get { return mConnection.ULBrace_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateThickness == value)
                        return;
                    mConnection.ULBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(385)]
            public bool IsVisibleULBrace_DC_EndPlateThickness
            {
                get { return mConnection.IsActive(385); }
            }

            /// <summary>
            /// String setting in the FilletWeldEN Html group; its caption key LABEL_RCL_00000157 is
            /// used only here in this zone.
            /// </summary>
            [Property(386, nameof(GBStrings.LABEL_RCL_00000157), typeof(GBStrings), OrderIndex = 25, Html = "FilletWeldEN", IsLeading = false)]
            public string ULBrace_DC_EndWeld
            {
                get { return mConnection.ULBrace_DC_EndWeld; }
                set
                {
                    if (mConnection.ULBrace_DC_EndWeld == value)
                        return;
                    mConnection.ULBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(386)]
            public bool IsVisibleULBrace_DC_EndWeld
            {
                get { return mConnection.IsActive(386); }
            }

            /// <summary>
            /// Second use of LABEL_RCL_000001FC after id 377, here under the FilletWeldEN Html
            /// group with OrderIndex 26.
            /// </summary>
            [Property(387, nameof(GBStrings.LABEL_RCL_000001FC), typeof(GBStrings), OrderIndex = 26, Html = "FilletWeldEN", IsLeading = false)]
            public int ULBrace_DC_EndWeld_D
            {
                get { return mConnection.ULBrace_DC_EndWeld_D; }
                set
                {
                    if (mConnection.ULBrace_DC_EndWeld_D == value)
                        return;
                    mConnection.ULBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(387)]
            public bool IsVisibleULBrace_DC_EndWeld_D
            {
                get { return mConnection.IsActive(387); }
            }


            /// <summary>
            /// Unlike its neighbours, this row sets no Html value in its Property attribute. Its
            /// quantity string is 100 mm, with id 388 and OrderIndex 27.
            /// </summary>
            [Property(388, nameof(GBStrings.LABEL_RCL_000001C2), typeof(GBStrings), OrderIndex = 27, IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(388)]
            public bool IsVisibleULBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                // Visibility for id 388, asked of mConnection on each read.
                get { return mConnection.IsActive(388); }
            }


            /// <summary>
            /// String setting in the ClawAngles Html group, which it shares with
            /// ULBrace_Claw_LSOGus (id 391).
            /// </summary>
            [Property(389, nameof(GBStrings.LABEL_RCL_00000057), typeof(GBStrings), OrderIndex = 28, Html = "ClawAngles", IsLeading = false)]
            public string ULBrace_Claw_Angle
            {
                get { return mConnection.ULBrace_Claw_Angle; }
                set
                {
                    if (mConnection.ULBrace_Claw_Angle == value)
                        return;
                    mConnection.ULBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(389)]
            public bool IsVisibleULBrace_Claw_Angle
            {
                get { return mConnection.IsActive(389); }
            }

            /// <summary>
            /// Material row on the shared LABEL_RCL_0000001F caption, with id 390 and OrderIndex
            /// 29.
            /// </summary>
            [Property(390, nameof(GBStrings.LABEL_RCL_0000001F), typeof(GBStrings), OrderIndex = 29, Html = "Material", IsLeading = false)]
            public string ULBrace_Claw_Material
            {
                get { return mConnection.ULBrace_Claw_Material; }
                set
                {
                    if (mConnection.ULBrace_Claw_Material == value)
                        return;
                    mConnection.ULBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(390)]
            public bool IsVisibleULBrace_Claw_Material
            {
                get { return mConnection.IsActive(390); }
            }

            /// <summary>
            /// A bool setting; the setter compares by value, so setting the same state again raises
            /// no notification.
            /// </summary>
            [Property(391, nameof(GBStrings.LABEL_RCL_000001AD), typeof(GBStrings), OrderIndex = 30, Html = "ClawAngles", IsLeading = false)]
            public bool ULBrace_Claw_LSOGus
            {
                get { return mConnection.ULBrace_Claw_LSOGus; }
                set
                {
                    if (mConnection.ULBrace_Claw_LSOGus == value)
                        return;
                    mConnection.ULBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(391)]
            public bool IsVisibleULBrace_Claw_LSOGus
            {
                // Visibility for id 391, asked of mConnection on each read.
                get { return mConnection.IsActive(391); }
            }


            /// <summary>
            /// Uses LABEL_RCL_0000005D, the same caption key as ULBrace_Splice_Bolts_bolt (id 402),
            /// but in the BoltsGroup Html group rather than Bolt.
            /// </summary>
            [Property(392, nameof(GBStrings.LABEL_RCL_0000005D), typeof(GBStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
            public string ULBrace_Claw_Bolts_bolt
            {
                get { return mConnection.ULBrace_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.ULBrace_Claw_Bolts_bolt == value)
                        return;
                    mConnection.ULBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(392)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt
            {
                get { return mConnection.IsActive(392); }
            }


            /// <summary>
            /// Int-over-enum setting for Entities.HoleTypes. Its caption key LABEL_RCL_000001A2 is
            /// shared with ULBrace_Splice_Bolts_bolt_HT (id 403).
            /// </summary>
            [Property(393, nameof(GBStrings.LABEL_RCL_000001A2), typeof(GBStrings), OrderIndex = 32, Html = "HTSlot", IsLeading = false)]
            public int ULBrace_Claw_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.ULBrace_Claw_Bolts_bolt_HT == value)
                        return;
                    // The int is cast straight to HoleTypes; key 2, for example, becomes the
                    // member whose underlying value is 2.
                    mConnection.ULBrace_Claw_Bolts_bolt_HT = (Entities.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four choices with keys 0 to 3, each paired with its own GBStrings caption and
            /// rebuilt on every read.
            /// </summary>
            [PropertyValues(393)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018),
                        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019),
                        new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A),
                        new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B),
                    };
                }
            }

            [PropertyVisible(393)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(393); }
            }


            /// <summary>
            /// An int count passed through unchanged to mConnection; the view model applies no
            /// range check of its own.
            /// </summary>
            [Property(394, nameof(GBStrings.LABEL_RCL_00000060), typeof(GBStrings), OrderIndex = 33, Html = "BoltsGroup", IsLeading = false)]
            public int ULBrace_Claw_Bolts_nrow
            {
                get { return mConnection.ULBrace_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.ULBrace_Claw_Bolts_nrow == value)
                        return;
                    mConnection.ULBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(394)]
            public bool IsVisibleULBrace_Claw_Bolts_nrow
            {
                get { return mConnection.IsActive(394); }
            }


            /// <summary>
            /// Quantity with a 140 mm string, id 395 and OrderIndex 34.
            /// </summary>
            [Property(395, nameof(GBStrings.LABEL_RCL_000001AE), typeof(GBStrings), OrderIndex = 34, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("140 mm")]
            public Quantity ULBrace_Claw_Gage
            {
                get { return mConnection.ULBrace_Claw_Gage; }
                set
                {
                    if (mConnection.ULBrace_Claw_Gage == value)
                        return;
                    mConnection.ULBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(395)]
            public bool IsVisibleULBrace_Claw_Gage
            {
                get { return mConnection.IsActive(395); }
            }


            /// <summary>
            /// Quantity with a 76 mm string, id 396 and OrderIndex 35.
            /// </summary>
            [Property(396, nameof(GBStrings.LABEL_RCL_00000062), typeof(GBStrings), OrderIndex = 35, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity ULBrace_Claw_Bolts_spaV
            {
                get { return mConnection.ULBrace_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.ULBrace_Claw_Bolts_spaV == value)
                        return;
                    mConnection.ULBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(396)]
            public bool IsVisibleULBrace_Claw_Bolts_spaV
            {
                get { return mConnection.IsActive(396); }
            }

            /// <summary>
            /// Int-over-enum setting for Entities.SlotDirection, following the same read and cast
            /// pattern as the hole type.
            /// </summary>
            [Property(397, nameof(GBStrings.LABEL_RCL_000001A3), typeof(GBStrings), OrderIndex = 36, Html = "HTSlot", IsLeading = false)]
            public int ULBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.ULBrace_Claw_Bolts_bolt_VertSlot == value)
                        return;
                    mConnection.ULBrace_Claw_Bolts_bolt_VertSlot = (Entities.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Key 0 is paired with DROPDOWN_RCL_00000012 and key 1 with DROPDOWN_RCL_00000011, so
            /// the resource numbers run opposite to the keys. Only the key reaches the setter.
            /// </summary>
            [PropertyValues(397)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000012),
                        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000011),
                    };
                }
            }

            [PropertyVisible(397)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(397); }
            }


            /// <summary>
            /// Quantity with a 40 mm string; ULBrace_Claw_Lev below carries the same 40 mm string
            /// under id 399.
            /// </summary>
            [Property(398, nameof(GBStrings.LABEL_RCL_00000142), typeof(GBStrings), OrderIndex = 37, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBrace_Claw_Leh
            {
                get { return mConnection.ULBrace_Claw_Leh; }
                set
                {
                    if (mConnection.ULBrace_Claw_Leh == value)
                        return;
                    mConnection.ULBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(398)]
            public bool IsVisibleULBrace_Claw_Leh
            {
                get { return mConnection.IsActive(398); }
            }


            /// <summary>
            /// Id 399 with OrderIndex 38, backed by its own member of mConnection.
            /// </summary>
            [Property(399, nameof(GBStrings.LABEL_RCL_000001AF), typeof(GBStrings), OrderIndex = 38, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBrace_Claw_Lev
            {
                get { return mConnection.ULBrace_Claw_Lev; }
                set
                {
                    if (mConnection.ULBrace_Claw_Lev == value)
                        return;
                    mConnection.ULBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(399)]
            public bool IsVisibleULBrace_Claw_Lev
            {
                get { return mConnection.IsActive(399); }
            }


            /// <summary>
            /// The quantity string here is 0.0 mm. A zero value is compared and written through
            /// like any other.
            /// </summary>
            [Property(400, nameof(GBStrings.LABEL_RCL_000001B0), typeof(GBStrings), OrderIndex = 39, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity ULBrace_Claw_Ecc
            {
                get { return mConnection.ULBrace_Claw_Ecc; }
                set
                {
                    if (mConnection.ULBrace_Claw_Ecc == value)
                        return;
                    mConnection.ULBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(400)]
            public bool IsVisibleULBrace_Claw_Ecc
            {
                get { return mConnection.IsActive(400); }
            }


            /// <summary>
            /// Fourth use of the shared LABEL_RCL_0000001F material caption, id 401 and OrderIndex
            /// 40.
            /// </summary>
            [Property(401, nameof(GBStrings.LABEL_RCL_0000001F), typeof(GBStrings), OrderIndex = 40, Html = "Material", IsLeading = false)]
            public string ULBrace_Splice_Material
            {
                get { return mConnection.ULBrace_Splice_Material; }
                set
                {
                    if (mConnection.ULBrace_Splice_Material == value)
                        return;
                    mConnection.ULBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(401)]
            public bool IsVisibleULBrace_Splice_Material
            {
                get { return mConnection.IsActive(401); }
            }

            /// <summary>
            /// Same caption key as ULBrace_Claw_Bolts_bolt but in the Bolt Html group, with id 402
            /// and OrderIndex 41.
            /// </summary>
            [Property(402, nameof(GBStrings.LABEL_RCL_0000005D), typeof(GBStrings), OrderIndex = 41, Html = "Bolt", IsLeading = false)]
            public string ULBrace_Splice_Bolts_bolt
            {
                get { return mConnection.ULBrace_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_bolt == value)
                        return;
                    mConnection.ULBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(402)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt
            {
                get { return mConnection.IsActive(402); }
            }


            /// <summary>
            /// Last row of the zone: id 403 gives OrderIndex 42 (403 minus 361). It reuses the
            /// hole-type caption key from id 393.
            /// </summary>
            [Property(403, nameof(GBStrings.LABEL_RCL_000001A2), typeof(GBStrings), OrderIndex = 42, Html = "HTSlot", IsLeading = false)]
            public int ULBrace_Splice_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.ULBrace_Splice_Bolts_bolt_HT == value)
                        return;
                    // Cast straight from the integer key to Entities.HoleTypes, as for the claw
                    // bolts, before the notification is raised.
                    mConnection.ULBrace_Splice_Bolts_bolt_HT = (Entities.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
