/*
 * Exposes the connection's bolt, weld, plate and gusset fields as entries in a property editor,
 * split into two nested zone view models that share one pattern. Each field property reads from
 * and writes to the connection object directly. Its setter returns early on an unchanged value and
 * otherwise writes the value and then calls NotifyPropertiesChanged. A companion IsVisible
 * property asks the connection whether the same numeric signal ID is active, and enum-backed
 * fields are exposed as ints with a paired dropdown list. The second zone also builds a steel-only
 * material catalogue from the database, and it reports the whole group as active when any of its
 * four signals is.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
        {
            /// <summary>
            /// ID 571 is the key that ties this field's label, ordering and help page to the
            /// PropertyVisible(571) entry below. The zone's IDs run from 571 to 590, with
            /// OrderIndex values running from 29 to 48 alongside them.
            /// </summary>
            [PropertyAttribute(571, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 29, Html = "BoltGroupEN", IsLeading = false)]
            public int ULBeamCnx_CA_SP_bolts_ncol
            {
                // The getter keeps no copy in the view model, so the editor always shows whatever
                // the connection currently holds.
                get
                {
                    return mConnection.ULBeamCnx_CA_SP_bolts_ncol;
                }
                set
                {
                    // Assigning the value the connection already has returns here, so re-entering
                    // the same column count raises no change notification.
                    if (mConnection.ULBeamCnx_CA_SP_bolts_ncol == value)
                        return;
                    mConnection.ULBeamCnx_CA_SP_bolts_ncol = value;
                    // The notification comes only after the connection has been updated, so
                    // anything that reads the properties back in response sees the new value.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility comes from the connection's active state for signal 571 rather than from
            /// a stored flag, so it can change whenever the connection's state changes.
            /// </summary>
            [PropertyVisible(571)]
            public bool IsVisibleULBeamCnx_CA_SP_bolts_ncol
            {
                get
                {
                    // IsActive takes the same ID as the PropertyAttribute above, so the two
                    // numbers have to be edited together.
                    return mConnection.IsActive(571);
                }
            }

            /// <summary>
            /// QuantitySpecifications attaches a length string, here 70.0 mm, to this Quantity
            /// field alongside its PropertyAttribute.
            /// </summary>
            [PropertyAttribute(572, "LABEL_SER_000001A7", typeof(ISStrings), OrderIndex = 30, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return mConnection.ULBeamCnx_CA_SP_bolts_spaH;
                }
                set
                {
                    // Quantities are compared with the Quantity type's == operator, so an equal
                    // quantity skips both the write and the notification.
                    if (mConnection.ULBeamCnx_CA_SP_bolts_spaH == value)
                        return;
                    mConnection.ULBeamCnx_CA_SP_bolts_spaH = value;
                    // This is the same write-then-notify order as the integer fields, applied to a
                    // Quantity.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(572)]
            public bool IsVisibleULBeamCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(572);
                }
            }

            /// <summary>
            /// This has the same shape as the field above with ID 573 and OrderIndex 31; only the
            /// connection member and label key differ.
            /// </summary>
            [PropertyAttribute(573, "LABEL_SER_000001A8", typeof(ISStrings), OrderIndex = 31, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return mConnection.ULBeamCnx_CA_SP_bolts_spaV;
                }
                set
                {
                    if (mConnection.ULBeamCnx_CA_SP_bolts_spaV == value)
                        return;
                    mConnection.ULBeamCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(573)]
            public bool IsVisibleULBeamCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(573);
                }
            }

            /// <summary>
            /// ID 574 has its own label key, while the vertical edge field below shares its label
            /// key with ULBeamCnx_CA_BP_Lev.
            /// </summary>
            [PropertyAttribute(574, "LABEL_SER_000001A9", typeof(ISStrings), OrderIndex = 32, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_Leh
            {
                get
                {
                    return mConnection.ULBeamCnx_CA_SP_Leh;
                }
                set
                {
                    if (mConnection.ULBeamCnx_CA_SP_Leh == value)
                        return;
                    mConnection.ULBeamCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(574)]
            public bool IsVisibleULBeamCnx_CA_SP_Leh
            {
                get
                {
                    return mConnection.IsActive(574);
                }
            }

            /// <summary>
            /// LABEL_SER_000001AA is also used by ULBeamCnx_CA_BP_Lev (ID 587), so both fields
            /// display the same label text.
            /// </summary>
            [PropertyAttribute(575, "LABEL_SER_000001AA", typeof(ISStrings), OrderIndex = 33, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_Lev
            {
                get
                {
                    return mConnection.ULBeamCnx_CA_SP_Lev;
                }
                set
                {
                    if (mConnection.ULBeamCnx_CA_SP_Lev == value)
                        return;
                    mConnection.ULBeamCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(575)]
            public bool IsVisibleULBeamCnx_CA_SP_Lev
            {
                get
                {
                    return mConnection.IsActive(575);
                }
            }

            /// <summary>
            /// The weld is held as a plain string and passed through unchanged, with no list of
            /// allowed values supplied in this zone.
            /// </summary>
            [PropertyAttribute(576, "LABEL_SER_000001E6", typeof(ISStrings), OrderIndex = 34, Html = "FilletWeldEN", IsLeading = false)]
            public string ULBeamCnx_CA_SP_welds_Weld
            {
                get
                {
                    return mConnection.ULBeamCnx_CA_SP_welds_Weld;
                }
                set
                {
                    // String equality here is by value, so assigning an identical weld string
                    // skips the notification.
                    if (mConnection.ULBeamCnx_CA_SP_welds_Weld == value)
                        return;
                    mConnection.ULBeamCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(576)]
            public bool IsVisibleULBeamCnx_CA_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(576);
                }
            }

            /// <summary>
            /// The label key LABEL_SER_00000039 is shared with ULBeamCnx_CA_BP_welds_Weld_Size (ID
            /// 589).
            /// </summary>
            [PropertyAttribute(577, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 35, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.ULBeamCnx_CA_SP_welds_Weld_Size;
                }
                set
                {
                    if (mConnection.ULBeamCnx_CA_SP_welds_Weld_Size == value)
                        return;
                    mConnection.ULBeamCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(577)]
            public bool IsVisibleULBeamCnx_CA_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(577);
                }
            }

            /// <summary>
            /// The connection stores this field as a ConnectionTypes enum, but the editor sees an
            /// int so that it can bind to the key list below.
            /// </summary>
            [PropertyAttribute(578, "LABEL_SER_000001E7", typeof(ISStrings), OrderIndex = 36, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int ULBeamCnx_CA_WeldedToBeam
            {
                get
                {
                    // Convert.ToInt32 yields the enum's underlying number; for example, a stored
                    // value whose number is 2 is shown as key 2.
                    return Convert.ToInt32(mConnection.ULBeamCnx_CA_WeldedToBeam);
                }
                set
                {
                    // The stored enum is cast to int before comparing, so an unchanged selection
                    // returns without writing or notifying.
                    if ((int)mConnection.ULBeamCnx_CA_WeldedToBeam == value)
                        return;
                    // The int chosen in the editor is cast straight back to ConnectionTypes, so
                    // the dropdown keys must equal that enum's numeric values.
                    mConnection.ULBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(578) links this list to the field with ID 578. The getter builds a
            /// new array on each read.
            /// </summary>
            [PropertyValues(578)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_WeldedToBeamList
            {
                get
                {
                    // The keys here are the literal numbers 1 and 2 rather than enum members, so
                    // they only line up with ConnectionTypes as long as those numbers match the
                    // enum.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000052),
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000053),
                    };
                }
            }
            [PropertyVisible(578)]
            public bool IsVisibleULBeamCnx_CA_WeldedToBeam
            {
                get
                {
                    return mConnection.IsActive(578);
                }
            }

            /// <summary>
            /// This starts the BP fields, IDs 579 to 589, which mirror the SP fields above with
            /// their own labels and OrderIndex values 37 to 47.
            /// </summary>
            [PropertyAttribute(579, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 37, Html = "BoltsIS", IsLeading = false)]
            public string ULBeamCnx_CA_BP_bolts_bolt
            {
                get
                {
                    return mConnection.ULBeamCnx_CA_BP_bolts_bolt;
                }
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_bolts_bolt == value)
                        return;
                    mConnection.ULBeamCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(579)]
            public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(579);
                }
            }

            /// <summary>
            /// Hole type is exposed as an int over the HoleTypes enum, using the same
            /// convert-and-cast pattern as ULBeamCnx_CA_WeldedToBeam.
            /// </summary>
            [PropertyAttribute(580, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBeamCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT == value)
                        return;
                    // Any int the editor supplies is cast to HoleTypes here, and the four keys in
                    // the list below are the values it is expected to send.
                    mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(580)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    // These keys are taken from the HoleTypes members themselves, so they follow
                    // the enum if its numbers change, unlike the literal keys at ID 578.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ISStrings.DROPDOWN_SER_0000003C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Slotted, ISStrings.DROPDOWN_SER_0000003D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ISStrings.DROPDOWN_SER_0000003E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ISStrings.DROPDOWN_SER_0000003F),
                    };
                }
            }
            [PropertyVisible(580)]
            public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(580);
                }
            }

            /// <summary>
            /// The slot direction uses the SlotDirection enum with two listed choices: Normal and
            /// Horizontal.
            /// </summary>
            [PropertyAttribute(581, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot == value)
                        return;
                    // The stored SlotDirection comes from a plain cast of the int selected from
                    // the list below.
                    mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(581)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Keys are cast from SlotDirection members, so the list and the setter's cast
                    // stay consistent.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Normal, ISStrings.DROPDOWN_SER_00000056),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, ISStrings.DROPDOWN_SER_00000057),
                    };
                }
            }
            [PropertyVisible(581)]
            public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(581);
                }
            }

            /// <summary>
            /// The PropertyAttribute IDs continue in sequence, 582 here, and each IsVisible
            /// property below must use the same id.
            /// </summary>
            [PropertyAttribute(582, "LABEL_SER_000001DF", typeof(ISStrings), OrderIndex = 40, Html = "BoltGroupEN", IsLeading = false)]
            public int ULBeamCnx_CA_BP_bolts_nrow
            {
                get
                {
                    // This reads the BP row count directly, with the same pass-through getter used
                    // by every field in the zone.
                    return mConnection.ULBeamCnx_CA_BP_bolts_nrow;
                }
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_bolts_nrow == value)
                        return;
                    mConnection.ULBeamCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(582)]
            public bool IsVisibleULBeamCnx_CA_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(582);
                }
            }

            /// <summary>
            /// LABEL_SER_000001A6 is shared with ULBeamCnx_CA_SP_bolts_ncol (ID 571), so both
            /// column counts carry the same label.
            /// </summary>
            [PropertyAttribute(583, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 41, Html = "BoltGroupEN", IsLeading = false)]
            public int ULBeamCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return mConnection.ULBeamCnx_CA_BP_bolts_ncol;
                }
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_bolts_ncol == value)
                        return;
                    mConnection.ULBeamCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(583)]
            public bool IsVisibleULBeamCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(583);
                }
            }

            /// <summary>
            /// Unlike the column count, the BP spacing uses its own label key (000001EB), distinct
            /// from the SP spacing key (000001A7).
            /// </summary>
            [PropertyAttribute(584, "LABEL_SER_000001EB", typeof(ISStrings), OrderIndex = 42, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_BP_bolts_spaH
            {
                get
                {
                    return mConnection.ULBeamCnx_CA_BP_bolts_spaH;
                }
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_bolts_spaH == value)
                        return;
                    mConnection.ULBeamCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(584)]
            public bool IsVisibleULBeamCnx_CA_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(584);
                }
            }

            /// <summary>
            /// The BP vertical spacing is labelled with 000001EC, where the SP vertical spacing
            /// uses 000001A8.
            /// </summary>
            [PropertyAttribute(585, "LABEL_SER_000001EC", typeof(ISStrings), OrderIndex = 43, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_BP_bolts_spaV
            {
                get
                {
                    return mConnection.ULBeamCnx_CA_BP_bolts_spaV;
                }
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_bolts_spaV == value)
                        return;
                    mConnection.ULBeamCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(585)]
            public bool IsVisibleULBeamCnx_CA_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(585);
                }
            }

            /// <summary>
            /// The BP horizontal edge field uses label 000001AC, while the SP one uses 000001A9.
            /// </summary>
            [PropertyAttribute(586, "LABEL_SER_000001AC", typeof(ISStrings), OrderIndex = 44, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_BP_Leh
            {
                get
                {
                    return mConnection.ULBeamCnx_CA_BP_Leh;
                }
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_Leh == value)
                        return;
                    mConnection.ULBeamCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(586)]
            public bool IsVisibleULBeamCnx_CA_BP_Leh
            {
                get
                {
                    return mConnection.IsActive(586);
                }
            }

            [PropertyAttribute(587, "LABEL_SER_000001AA", typeof(ISStrings), OrderIndex = 45, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_BP_Lev
            {
                get
                {
                    return mConnection.ULBeamCnx_CA_BP_Lev;
                }
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_Lev == value)
                        return;
                    mConnection.ULBeamCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(587)]
            public bool IsVisibleULBeamCnx_CA_BP_Lev
            {
                get
                {
                    return mConnection.IsActive(587);
                }
            }

            /// <summary>
            /// The BP weld reuses the SP weld's label key 000001E6 and help key FilletWeldEN.
            /// </summary>
            [PropertyAttribute(588, "LABEL_SER_000001E6", typeof(ISStrings), OrderIndex = 46, Html = "FilletWeldEN", IsLeading = false)]
            public string ULBeamCnx_CA_BP_welds_Weld
            {
                get
                {
                    return mConnection.ULBeamCnx_CA_BP_welds_Weld;
                }
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_welds_Weld == value)
                        return;
                    mConnection.ULBeamCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(588)]
            public bool IsVisibleULBeamCnx_CA_BP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(588);
                }
            }

            /// <summary>
            /// The BP weld size carries the same 3.0 mm specification string as the SP weld size.
            /// </summary>
            [PropertyAttribute(589, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 47, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_BP_welds_Weld_Size
            {
                get
                {
                    return mConnection.ULBeamCnx_CA_BP_welds_Weld_Size;
                }
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_welds_Weld_Size == value)
                        return;
                    mConnection.ULBeamCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(589)]
            public bool IsVisibleULBeamCnx_CA_BP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(589);
                }
            }

            /// <summary>
            /// Although named for the SP group, this field comes last in the zone with OrderIndex
            /// 48 and ID 590, after all the BP fields.
            /// </summary>
            [PropertyAttribute(590, "LABEL_SER_000001AE", typeof(ISStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_L
            {
                get
                {
                    return mConnection.ULBeamCnx_CA_SP_L;
                }
                set
                {
                    if (mConnection.ULBeamCnx_CA_SP_L == value)
                        return;
                    mConnection.ULBeamCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(590)]
            public bool IsVisibleULBeamCnx_CA_SP_L
            {
                get
                {
                    // This is the last signal in this zone; the next zone's IDs start at 591.
                    return mConnection.IsActive(590);
                }
            }
        }
        /// <summary>
        /// Zone 19 groups the gusset plate fields under one PropertyGroup label. Its IDs 591 to 594
        /// are the ones checked in IsAnyDataActive.
        /// </summary>
        [PropertyGroup("LABEL_SER_000000CC", typeof(ISStrings), 0, 3)]
        private class GPlateCBB_VM_Zone19 : RegionZoneViewModel
        {
            /// <summary>
            /// This is the connection every property in the zone reads and writes. It is set once
            /// in the constructor.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// In the code shown, the database is used only to reach its Materials collection, for
            /// the material catalogue.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// This factory is created once in the constructor and reused by every call to
            /// LLBrace_GussetPlate_MaterialArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_GussetPlate_Material;

            /// <summary>
            /// The group counts as having active data when any of signals 591 to 594 is active;
            /// this list must stay in step with the PropertyAttribute IDs declared in this zone, or
            /// a field could be active while its whole group is hidden.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The loop returns on the first active signal, so later IDs are not checked once
                // one is found.
                foreach (int idSignal in new[] { 591, 592, 593, 594 })
                {
                    if (mConnection.IsActive(idSignal))
                        return true;
                }
                // This line is reached only after all four signals report inactive.
                return false;
            }
            /// <summary>
            /// PropertyArticleItemsValues(592) binds this method as the item source for the
            /// material field with ID 592. It returns the factory's collection, narrowed by the
            /// criteria strings that are passed in.
            /// </summary>
            [PropertyArticleItemsValues(592, "LABEL_SER_00000062", typeof(ISStrings))]

            public NameImagePair[] LLBrace_GussetPlate_MaterialArticleContent(String[] Criteria)
            {
                // With no criteria, the factory builds the collection with no narrowing arguments.
                if (Criteria == null)
                    return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection();
                // One criterion is passed on alone. With two or more, only the first two are used;
                // for example, the criteria { "a", "b", "c" } call CreateCollection("a", "b").
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// OrderIndex starts again at 0 in this zone, so ordering is counted within each zone
            /// rather than across the whole view model.
            /// </summary>
            [PropertyAttribute(591, "LABEL_SER_000001B9", typeof(ISStrings), OrderIndex = 0, Html = "GussetEN", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_t
            {
                get
                {
                    return mConnection.LLBrace_GussetPlate_t;
                }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_t == value)
                        return;
                    mConnection.LLBrace_GussetPlate_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(591)]
            public bool IsVisibleLLBrace_GussetPlate_t
            {
                get
                {
                    return mConnection.IsActive(591);
                }
            }

            /// <summary>
            /// The material is stored as a string. Its selectable values come from
            /// LLBrace_GussetPlate_MaterialArticleContent, which shares ID 592.
            /// </summary>
            [PropertyAttribute(592, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 1, Html = "MaterialIS", IsLeading = false)]
            public string LLBrace_GussetPlate_Material
            {
                get
                {
                    return mConnection.LLBrace_GussetPlate_Material;
                }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_Material == value)
                        return;
                    mConnection.LLBrace_GussetPlate_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(592)]
            public bool IsVisibleLLBrace_GussetPlate_Material
            {
                get
                {
                    return mConnection.IsActive(592);
                }
            }

            /// <summary>
            /// The vertical and horizontal gusset lengths both carry a 400 mm specification string
            /// and the GussetEN help key.
            /// </summary>
            [PropertyAttribute(593, "LABEL_SER_000001BA", typeof(ISStrings), OrderIndex = 2, Html = "GussetEN", IsLeading = false)]
            [QuantitySpecifications("400 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_VerLength
            {
                get
                {
                    return mConnection.LLBrace_GussetPlate_VerLength;
                }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_VerLength == value)
                        return;
                    mConnection.LLBrace_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(593)]
            public bool IsVisibleLLBrace_GussetPlate_VerLength
            {
                get
                {
                    return mConnection.IsActive(593);
                }
            }

            /// <summary>
            /// ID 594 is the last of the four signals listed in IsAnyDataActive.
            /// </summary>
            [PropertyAttribute(594, "LABEL_SER_000001BB", typeof(ISStrings), OrderIndex = 3, Html = "GussetEN", IsLeading = false)]
            [QuantitySpecifications("400 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_HorLength
            {
                get
                {
                    return mConnection.LLBrace_GussetPlate_HorLength;
                }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_HorLength == value)
                        return;
                    mConnection.LLBrace_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(594)]
            public bool IsVisibleLLBrace_GussetPlate_HorLength
            {
                get
                {
                    return mConnection.IsActive(594);
                }
            }

            #region ConstructorMethods

            /// <summary>
            /// The constructor stores both dependencies and then builds the material factory, which
            /// needs the database to already be set.
            /// </summary>
            public GPlateCBB_VM_Zone19(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // mDatabase has to be assigned before the next line, which reads
                // mDatabase.Materials immediately and also captures mDatabase inside the filter.
                mDatabase = Database;
                // The filter looks each item up in mDatabase.Materials and keeps it only if its
                // MaterialType is Steel. Because of this, the material list offers steel materials
                // only.
                mArticleFactoryLLBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            #endregion
        }
    }
}
