/*
 * Exposes one zone of GPlateCBB connection settings to a property editor: the single plate, its
 * welds, the clip angle and its bolt groups. The zone is a private nested class of GPlateCBB_VM
 * and holds no values of its own. Each of its 28 settings reads and writes the matching member of
 * mConnection. Each setter stops early on an equal value; otherwise it writes through and then
 * calls NotifyPropertiesChanged on the base zone. Alongside each setting, a PropertyVisible bool
 * asks mConnection.IsActive with the same id, and four enum-backed settings also have a
 * PropertyValues array of key/label pairs. OrderIndex runs from 10 to 37, one step per setting,
 * which fixes their order in the editor.
 */
using AISCConnectionDesign;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
        {
            /// <summary>
            /// The number in Property must equal the number in the matching PropertyVisible and
            /// PropertyValues attributes, and the one passed to IsActive. That shared number is
            /// what ties a setting to its visibility and its choices. OrderIndex sets the display
            /// position within this zone, counting up from 10 here.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_SPAV, nameof(AISCStrings.LABEL_SCR_00000083), typeof(AISCStrings), Html = "Single_plate", OrderIndex = 10, IsLeading = false)]
            [General.Core.QuantitySpecifications("3.0 in")]
            public Quantity LLBeamCnx_SP_BP_bolts_spaV
            {
                // The getter reads through to the connection on every call and keeps no copy. A
                // value changed on the connection by other code therefore shows here the next time
                // the editor reads this property.
                get { return this.mConnection.LLBeamCnx_SP_BP_bolts_spaV; }
                set 
                {
                    // An equal value returns early. Re-entering the same value therefore raises no
                    // change notification and does not touch the connection.
                    if (this.mConnection.LLBeamCnx_SP_BP_bolts_spaV == value)
                        return;
                    // The Quantity goes to the connection exactly as given, with no unit
                    // conversion or range test on the way. Any limit on this spacing is not
                    // applied in this zone.
                    this.mConnection.LLBeamCnx_SP_BP_bolts_spaV = value;
                    // All properties are notified after the connection has been updated. This is
                    // needed because one change can alter which other settings IsActive reports as
                    // active.
                    base.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The editor shows this setting only while the connection reports property 763 as
            /// active.
            /// </summary>
            [PropertyVisible(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_SPAV)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_spaV
            {
                // Visibility is asked of the connection on every read and is not cached here, so
                // it always follows the connection's current state.
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_SPAV); }
            }
            /// <summary>
            /// The id constant ends in EDV while the property is named Lev. The link to visibility
            /// comes from the id, which appears in this attribute, in PropertyVisible and in the
            /// IsActive call. Renaming the property leaves that link intact, but changing the id in
            /// only one of those places breaks it.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_EDV, nameof(AISCStrings.LABEL_SCR_000000D9), typeof(AISCStrings), Html = "Single_plate", OrderIndex = 11, IsLeading = false)]
            [General.Core.QuantitySpecifications("2.0 in")]
            public Quantity LLBeamCnx_SP_BP_Lev
            {
                // The getter passes the connection's value through unchanged, like every other
                // Quantity getter in this zone.
                get { return this.mConnection.LLBeamCnx_SP_BP_Lev; }
                set 
                {
                    // The early return also means a setter reached with the value already shown,
                    // such as when the editor commits without an edit, changes nothing.
                    if (this.mConnection.LLBeamCnx_SP_BP_Lev == value)
                        return;
                    this.mConnection.LLBeamCnx_SP_BP_Lev = value;
                    // The notification follows the write, so the connection already holds the new
                    // value when listeners re-read the properties.
                    base.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The constant here and in the IsActive call below must match the one on
            /// LLBeamCnx_SP_BP_Lev, or the edge-distance field shows and hides on another setting's
            /// state.
            /// </summary>
            [PropertyVisible(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_EDV)]
            public bool IsVisibleLLBeamCnx_SP_BP_Lev
            {
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_EDV); }
            }
            /// <summary>
            /// Leh has the same 2.0 inch default as Lev. It is the last of the settings with the
            /// Single_plate Html value before the weld settings begin at OrderIndex 14.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_EDH, nameof(AISCStrings.LABEL_SCR_000000DA), typeof(AISCStrings), Html = "Single_plate", OrderIndex = 12, IsLeading = false)]
            [General.Core.QuantitySpecifications("2.0 in")]
            public Quantity LLBeamCnx_SP_BP_Leh
            {
                // Reads through to the connection on every get, like Lev above it.
                get { return this.mConnection.LLBeamCnx_SP_BP_Leh; }
                set 
                {
                    if (this.mConnection.LLBeamCnx_SP_BP_Leh == value)
                        return;
                    // Leh is stored on its own. Lev keeps its value when Leh changes, but the
                    // notification after this write still covers every property.
                    this.mConnection.LLBeamCnx_SP_BP_Leh = value;
                    base.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Uses the EDH constant, which pairs it with Leh just as EDV pairs with Lev.
            /// </summary>
            [PropertyVisible(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_EDH)]
            public bool IsVisibleLLBeamCnx_SP_BP_Leh
            {
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_SP_BP_BOLTS_EDH); }
            }
            /// <summary>
            /// Here the id is the bare number 766 rather than a PropertyIds constant. It is
            /// repeated in PropertyVisible and in IsActive below, and all three must stay equal for
            /// this setting to show and hide with the connection's state.
            /// </summary>
            [Property(766, nameof(AISCStrings.LABEL_SCR_0000017C), typeof(AISCStrings), Html = "Single_plate", OrderIndex = 13, IsLeading = false)]
            [General.Core.QuantitySpecifications("3.0 in")]
            public Quantity LLBeamCnx_SP_a
            {
                get { return this.mConnection.LLBeamCnx_SP_a; }
                set 
                {
                    // Worked case: if the connection holds a value equal to the entered one, the
                    // check returns and nothing is written. If it holds a different value, the new
                    // one is stored and the notification follows, so the order is always write,
                    // then notify.
                    if (this.mConnection.LLBeamCnx_SP_a == value)
                        return;
                    this.mConnection.LLBeamCnx_SP_a = value;
                    base.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Must carry 766, the same literal as the Property attribute above.
            /// </summary>
            [PropertyVisible(766)]
            public bool IsVisibleLLBeamCnx_SP_a
            {
                // IsActive is passed the same literal again. A typo in any one of the three copies
                // would tie visibility to a different setting.
                get { return this.mConnection.IsActive(766); }
            }
            /// <summary>
            /// This is a weld selection held as text. The matching Weld_D field stores its size as
            /// an int.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_SP_SP_WELDS_WELD, nameof(AISCStrings.LABEL_SCR_0000008D), typeof(AISCStrings), Html = "FilletWeld", OrderIndex = 14, IsLeading = false)]
            public string LLBeamCnx_SP_SP_welds_Weld
            {
                // A null held by the connection is returned to the editor unchanged. The getter
                // does not substitute any default text.
                get { return this.mConnection.LLBeamCnx_SP_SP_welds_Weld; }
                set 
                {
                    // C# string == compares content ordinally and is case-sensitive. Text that
                    // differs only in letter case counts as a change and is written through, while
                    // two nulls compare equal and return early.
                    if (this.mConnection.LLBeamCnx_SP_SP_welds_Weld == value)
                        return;
                    // The text is stored as given, with no trimming or lookup against a list. No
                    // PropertyValues array is given for this id, so the choices the editor offers
                    // are not set in this zone.
                    this.mConnection.LLBeamCnx_SP_SP_welds_Weld = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_SP_SP_WELDS_WELD)]
            public bool IsVisibleLLBeamCnx_SP_SP_welds_Weld
            {
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_SP_SP_WELDS_WELD); }
            }
            /// <summary>
            /// The weld size is an int, not a Quantity, so it carries no unit and no default
            /// specification.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_SP_SP_WELDSIZE, nameof(AISCStrings.LABEL_SCR_00000172), typeof(AISCStrings), Html = "FilletWeld", OrderIndex = 15, IsLeading = false)]
            public int LLBeamCnx_SP_SP_welds_Weld_D
            {
                // The size goes through as a plain int in both directions, with no Convert call
                // because no enum is involved.
                get { return this.mConnection.LLBeamCnx_SP_SP_welds_Weld_D; }
                set 
                {
                    // Zero or a negative size passes this check like any other int whenever it
                    // differs from the stored value.
                    if (this.mConnection.LLBeamCnx_SP_SP_welds_Weld_D == value)
                        return;
                    this.mConnection.LLBeamCnx_SP_SP_welds_Weld_D = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_SP_SP_WELDSIZE)]
            public bool IsVisibleLLBeamCnx_SP_SP_welds_Weld_D
            {
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_SP_SP_WELDSIZE); }
            }
            /// <summary>
            /// The default specification is 0.0 inches, so the field starts with no offset.
            /// </summary>
            [Property(769, nameof(AISCStrings.LABEL_SCR_00000177), typeof(AISCStrings), Html = "ConnEccCBB", OrderIndex = 16, IsLeading = false)]
            [General.Core.QuantitySpecifications("0.0 in")]
            public Quantity LLBeamCnx_SP_Eccentricity
            {
                // Reads through to the connection with no adjustment for sign, so a negative
                // eccentricity is shown as stored.
                get { return this.mConnection.LLBeamCnx_SP_Eccentricity; }
                set 
                {
                    if (this.mConnection.LLBeamCnx_SP_Eccentricity == value)
                        return;
                    // The new offset is written before the notification. Listeners re-reading
                    // LLBeamCnx_SP_Eccentricity then see the value just entered.
                    this.mConnection.LLBeamCnx_SP_Eccentricity = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(769)]
            public bool IsVisibleLLBeamCnx_SP_Eccentricity
            {
                // The literal must stay equal to the 769 in the Property attribute above.
                get { return this.mConnection.IsActive(769); }
            }
            /// <summary>
            /// LLBeamCnx_DW_BP_welds_Weld uses the same label as LLBeamCnx_SP_SP_welds_Weld. The
            /// two are told apart only by which of them IsActive shows.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_DW_BP_WELDS_WELD, nameof(AISCStrings.LABEL_SCR_0000008D), typeof(AISCStrings), Html = "FilletWeld", OrderIndex = 17, IsLeading = false)]
            public string LLBeamCnx_DW_BP_welds_Weld
            {
                // Reads the weld text for the DW group. It is a different member of the connection
                // from LLBeamCnx_SP_SP_welds_Weld, even though the editor label is the same.
                get { return this.mConnection.LLBeamCnx_DW_BP_welds_Weld; }
                set 
                {
                    // Same ordinal, case-sensitive string comparison as the other weld selections.
                    if (this.mConnection.LLBeamCnx_DW_BP_welds_Weld == value)
                        return;
                    this.mConnection.LLBeamCnx_DW_BP_welds_Weld = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_DW_BP_WELDS_WELD)]
            public bool IsVisibleLLBeamCnx_DW_BP_welds_Weld
            {
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_DW_BP_WELDS_WELD); }
            }
            /// <summary>
            /// The label here, LABEL_SCR_000000C8, differs from the LABEL_SCR_00000172 used by both
            /// other weld-size settings in this zone.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_DW_BP_WELDSIZE, nameof(AISCStrings.LABEL_SCR_000000C8), typeof(AISCStrings), Html = "FilletWeld", OrderIndex = 18, IsLeading = false)]
            public int LLBeamCnx_DW_BP_welds_Weld_D
            {
                get { return this.mConnection.LLBeamCnx_DW_BP_welds_Weld_D; }
                set 
                {
                    // Unequal ints are written through with no bounds check, as for the other weld
                    // sizes.
                    if (this.mConnection.LLBeamCnx_DW_BP_welds_Weld_D == value)
                        return;
                    this.mConnection.LLBeamCnx_DW_BP_welds_Weld_D = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_DW_BP_WELDSIZE)]
            public bool IsVisibleLLBeamCnx_DW_BP_welds_Weld_D
            {
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_DW_BP_WELDSIZE); }
            }
            /// <summary>
            /// A string setting with no QuantitySpecifications and no PropertyValues array. Its
            /// default text and any list of choices do not come from this zone.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_CA_ANGLE, nameof(AISCStrings.LABEL_SCR_000000EA), typeof(AISCStrings), Html = "AnglesG", OrderIndex = 19, IsLeading = false)]
            public string LLBeamCnx_CA_Angle
            {
                get { return this.mConnection.LLBeamCnx_CA_Angle; }
                set 
                {
                    // String equality by content decides whether the angle selection is written
                    // and the notification raised.
                    if (this.mConnection.LLBeamCnx_CA_Angle == value)
                        return;
                    this.mConnection.LLBeamCnx_CA_Angle = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_CA_ANGLE)]
            public bool IsVisibleLLBeamCnx_CA_Angle
            {
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_CA_ANGLE); }
            }
            /// <summary>
            /// The material is held as text with its own Html value, Material. It is read and
            /// written the same way as the angle.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_CA_MATERIAL, nameof(AISCStrings.LABEL_SCR_0000002D), typeof(AISCStrings), Html = "Material", OrderIndex = 20, IsLeading = false)]
            public string LLBeamCnx_CA_Material
            {
                get { return this.mConnection.LLBeamCnx_CA_Material; }
                set 
                {
                    // An unchanged material name returns before any write, so it raises no
                    // notification.
                    if (this.mConnection.LLBeamCnx_CA_Material == value)
                        return;
                    this.mConnection.LLBeamCnx_CA_Material = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_CA_MATERIAL)]
            public bool IsVisibleLLBeamCnx_CA_Material
            {
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_CA_MATERIAL); }
            }
            /// <summary>
            /// This is a plain bool, so it is compared and stored directly with no conversion.
            /// </summary>
            [Property(774, nameof(AISCStrings.LABEL_SCR_000001AE), typeof(AISCStrings), Html = "BraceLSOS", OrderIndex = 21, IsLeading = false)]
            public bool LLBeamCnx_CA_LongSideOnSupport
            {
                // Reads the flag straight from the connection. The same member is also compared in
                // the setter below.
                get { return this.mConnection.LLBeamCnx_CA_LongSideOnSupport; }
                set 
                {
                    if (this.mConnection.LLBeamCnx_CA_LongSideOnSupport == value)
                        return;
                    // A bool has only two states, so each real flip writes once and notifies once.
                    // A repeated set to the same state stops at the check above.
                    this.mConnection.LLBeamCnx_CA_LongSideOnSupport = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(774)]
            public bool IsVisibleLLBeamCnx_CA_LongSideOnSupport
            {
                get { return this.mConnection.IsActive(774); }
            }
            /// <summary>
            /// This setting shares its label and help topic with LLBeamCnx_SP_Eccentricity. It is a
            /// separate value stored on the clip-angle side.
            /// </summary>
            [Property(775, nameof(AISCStrings.LABEL_SCR_00000177), typeof(AISCStrings), Html = "ConnEccCBB", OrderIndex = 22, IsLeading = false)]
            [General.Core.QuantitySpecifications("0.0 in")]
            public Quantity LLBeamCnx_CA_Eccentricity
            {
                // Reads the clip-angle eccentricity, which the connection stores apart from
                // LLBeamCnx_SP_Eccentricity. Changing one leaves the other as it was.
                get { return this.mConnection.LLBeamCnx_CA_Eccentricity; }
                set 
                {
                    if (this.mConnection.LLBeamCnx_CA_Eccentricity == value)
                        return;
                    // Written through as given, then followed by the notification, with the same
                    // write-then-notify order as every setter here.
                    this.mConnection.LLBeamCnx_CA_Eccentricity = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(775)]
            public bool IsVisibleLLBeamCnx_CA_Eccentricity
            {
                // Uses the literal 775, which must match the Property attribute above. It must not
                // be confused with the 769 of the single-plate eccentricity, whose label it
                // shares.
                get { return this.mConnection.IsActive(775); }
            }
            [Property(776, nameof(AISCStrings.LABEL_SCR_000001A9), typeof(AISCStrings), Html = "boltedWelded", OrderIndex = 23, IsLeading = false)]
            public int LLBeamCnx_CA_WeldedToSupport
            {
                // Convert.ToInt32 on the enum gives its underlying number, which is the key
                // matched against LLBeamCnx_CA_WeldedToSupportList.
                get { return Convert.ToInt32(this.mConnection.LLBeamCnx_CA_WeldedToSupport); }
                // Round trip: the connection holds the enum whose underlying value is 2, and the
                // user picks the entry keyed 1. The value 1 arrives here, and (Int32) of the
                // current enum gives 2. The two differ, so (ConnectionTypes)1 is stored and all
                // properties are notified. The next get returns Convert.ToInt32 of that enum,
                // which is 1 again.
                set 
                {
                    // The enum is cast to Int32 for the comparison because the editor works in
                    // ints. An unchanged selection returns early, so no change notification is
                    // raised for it.
                    if ((Int32)this.mConnection.LLBeamCnx_CA_WeldedToSupport == value)
                        return;
                    // Any int is cast to ConnectionTypes without a range check. Only the keys
                    // offered by LLBeamCnx_CA_WeldedToSupportList (1 and 2) are expected from the
                    // editor.
                    this.mConnection.LLBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    // The enum is already stored when the notification runs, so a re-read through
                    // the getter yields the new key.
                    base.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Links the dropdown to the setting through the literal 776, the same number used in
            /// its Property and PropertyVisible attributes.
            /// </summary>
            [PropertyValues(776)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_WeldedToSupportList
            {
                // A new array is built on every read. Changing the elements of a returned array
                // therefore has no effect on later reads.
                get
                {
                    // The keys must equal the ConnectionTypes values the setter casts to. This
                    // list starts at 1, not 0, so a value of 0 read from the connection has no
                    // matching entry here.
                    return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_0000000E),
					new DisplayedKeyValuePair<int>(2,AISCStrings.DROPDOWN_JOA_0000000F)};
                }
            }
            [PropertyVisible(776)]
            public bool IsVisibleLLBeamCnx_CA_WeldedToSupport
            {
                get { return this.mConnection.IsActive(776); }
            }
            /// <summary>
            /// The gage has a 5.5 inch default and uses the bare id 777, which its PropertyVisible
            /// attribute and IsActive call repeat.
            /// </summary>
            [Property(777, nameof(AISCStrings.LABEL_SCR_00000181), typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 24, IsLeading = false)]
            [General.Core.QuantitySpecifications("5.5 in")]
            public Quantity LLBeamCnx_CA_Gage
            {
                get { return this.mConnection.LLBeamCnx_CA_Gage; }
                set 
                {
                    // The Quantity is compared and stored as given. The bolt spacings and edge
                    // distances further on are unchanged by a gage edit.
                    if (this.mConnection.LLBeamCnx_CA_Gage == value)
                        return;
                    this.mConnection.LLBeamCnx_CA_Gage = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(777)]
            public bool IsVisibleLLBeamCnx_CA_Gage
            {
                get { return this.mConnection.IsActive(777); }
            }
            /// <summary>
            /// The bolt selection for the CA_SP group is held as text, with no default and no list
            /// of choices defined in this zone.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_BOLT, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings), Html = "Bolt", OrderIndex = 25, IsLeading = false)]
            public string LLBeamCnx_CA_SP_bolts_bolt
            {
                get { return this.mConnection.LLBeamCnx_CA_SP_bolts_bolt; }
                set 
                {
                    // Equal bolt text returns early. Any other string, including null, is written
                    // through and followed by the notification.
                    if (this.mConnection.LLBeamCnx_CA_SP_bolts_bolt == value)
                        return;
                    this.mConnection.LLBeamCnx_CA_SP_bolts_bolt = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_BOLT)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt
            {
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_BOLT); }
            }
            [Property(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_BOLT_HT, nameof(AISCStrings.LABEL_SCR_0000016D), typeof(AISCStrings), Html = "HoleSlotAllCodes", OrderIndex = 26, IsLeading = false)]
            public int LLBeamCnx_CA_SP_bolts_bolt_HT
            {
                // The getter exposes the HoleTypes value as its underlying int. The editor matches
                // it against the keys 0 to 3 in LLBeamCnx_CA_SP_bolts_bolt_HTList.
                get { return Convert.ToInt32(this.mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT); }
                // Worked case: the editor sends key 3, the current hole type's underlying value is
                // 0, and the two differ. The setter stores (HoleTypes)3 and notifies. A later get
                // returns 3 through Convert.ToInt32.
                set 
                {
                    if ((Int32)this.mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT == value)
                        return;
                    // The int is cast to HoleTypes unchecked. Keys outside 0 to 3 would be stored
                    // as an undefined enum value.
                    this.mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    base.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The editor uses this array as the choices for the hole-type setting because the
            /// PropertyValues id matches the Property id above it.
            /// </summary>
            [PropertyValues(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_BOLT_HT)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_SP_bolts_bolt_HTList
            {
                // Each read builds a fresh four-entry array, one entry for each of the keys 0 to
                // 3.
                get
                {
                    // Keys 0 to 3 must stay in step with the HoleTypes values, because the setter
                    // stores the key directly as the enum.
                    return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_0000009C),
					new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_0000009D),
					new DisplayedKeyValuePair<int>(2,AISCStrings.DROPDOWN_JOA_0000009E),
					new DisplayedKeyValuePair<int>(3,AISCStrings.DROPDOWN_JOA_0000009F)};
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_BOLT_HT)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt_HT
            {
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_BOLT_HT); }
            }
            [Property(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_BOLT_VERTSLOT, nameof(AISCStrings.LABEL_SCR_0000016E), typeof(AISCStrings), Html = "HoleSlotAllCodes", OrderIndex = 27, IsLeading = false)]
            public int LLBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                // Converts the SlotDirection enum to its underlying int, in the same way the
                // hole-type getter does.
                get { return Convert.ToInt32(this.mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot); }
                set 
                {
                    // The current enum is cast to Int32 for the check, so the editor's int key can
                    // be compared with it directly.
                    if ((Int32)this.mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot == value)
                        return;
                    // The int is cast to SlotDirection unchecked. Only keys 0 and 1 from the list
                    // below are expected.
                    this.mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    base.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Supplies the two choices for the slot-direction setting, tied to it by the shared
            /// VERTSLOT constant.
            /// </summary>
            [PropertyValues(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_BOLT_VERTSLOT)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Keys 0 and 1 are stored directly as SlotDirection, so they must match that
                    // enum's values.
                    return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_00000082),
					new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_00000083)};
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_BOLT_VERTSLOT)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_BOLT_VERTSLOT); }
            }
            /// <summary>
            /// The row count is an int passed through as entered. Zero or negative counts are not
            /// rejected here.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_NROW, nameof(AISCStrings.LABEL_SCR_00000081), typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 28, IsLeading = false)]
            public int LLBeamCnx_CA_SP_bolts_nrow
            {
                // Reads the row count from the connection without checking it against ncol or any
                // spacing.
                get { return this.mConnection.LLBeamCnx_CA_SP_bolts_nrow; }
                set 
                {
                    if (this.mConnection.LLBeamCnx_CA_SP_bolts_nrow == value)
                        return;
                    // Rows and columns are separate members. Only nrow is written here, but the
                    // notification that follows covers every property, including ncol.
                    this.mConnection.LLBeamCnx_CA_SP_bolts_nrow = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_NROW)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_nrow
            {
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_NROW); }
            }
            /// <summary>
            /// The column count is passed through unchecked, like the row count.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_NCOL, nameof(AISCStrings.LABEL_SCR_00000080), typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 29, IsLeading = false)]
            public int LLBeamCnx_CA_SP_bolts_ncol
            {
                // Reads the column count as stored on the connection.
                get { return this.mConnection.LLBeamCnx_CA_SP_bolts_ncol; }
                set 
                {
                    if (this.mConnection.LLBeamCnx_CA_SP_bolts_ncol == value)
                        return;
                    // Stored exactly as entered. A change of one, say from 1 to 2, is written and
                    // notified like any other unequal int.
                    this.mConnection.LLBeamCnx_CA_SP_bolts_ncol = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_NCOL)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_ncol
            {
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_NCOL); }
            }
            /// <summary>
            /// The horizontal bolt spacing for the CA_SP group has a 3.0 inch default and the
            /// BoltsGroup Html value.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_SPAH, nameof(AISCStrings.LABEL_SCR_00000082), typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 30, IsLeading = false)]
            [General.Core.QuantitySpecifications("3.0 in")]
            public Quantity LLBeamCnx_CA_SP_bolts_spaH
            {
                get { return this.mConnection.LLBeamCnx_CA_SP_bolts_spaH; }
                set 
                {
                    // The Quantity check decides alone whether the write and notification happen.
                    // No relation to the column count is checked.
                    if (this.mConnection.LLBeamCnx_CA_SP_bolts_spaH == value)
                        return;
                    this.mConnection.LLBeamCnx_CA_SP_bolts_spaH = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_SPAH)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_spaH
            {
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_SPAH); }
            }
            /// <summary>
            /// LLBeamCnx_CA_SP_bolts_spaV uses the same label and 3.0 inch default as
            /// LLBeamCnx_SP_BP_bolts_spaV. It is a distinct value on the clip-angle side.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_SPAV, nameof(AISCStrings.LABEL_SCR_00000083), typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 31, IsLeading = false)]
            [General.Core.QuantitySpecifications("3.0 in")]
            public Quantity LLBeamCnx_CA_SP_bolts_spaV
            {
                // Reads the clip-angle vertical spacing, which the connection stores apart from
                // the single-plate vertical spacing.
                get { return this.mConnection.LLBeamCnx_CA_SP_bolts_spaV; }
                set 
                {
                    if (this.mConnection.LLBeamCnx_CA_SP_bolts_spaV == value)
                        return;
                    // Only the clip-angle value is written. LLBeamCnx_SP_BP_bolts_spaV keeps its
                    // value when this one changes.
                    this.mConnection.LLBeamCnx_CA_SP_bolts_spaV = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_SPAV)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_spaV
            {
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_SPAV); }
            }
            /// <summary>
            /// The default is 1.25 inches, smaller than the 2.0 inch edge distances given for the
            /// single plate.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_EDH, nameof(AISCStrings.LABEL_SCR_00000182), typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 32, IsLeading = false)]
            [General.Core.QuantitySpecifications("1.25 in")]
            public Quantity LLBeamCnx_CA_SP_Leh
            {
                // Reads the horizontal edge distance for the CA_SP bolts from the connection.
                get { return this.mConnection.LLBeamCnx_CA_SP_Leh; }
                set 
                {
                    if (this.mConnection.LLBeamCnx_CA_SP_Leh == value)
                        return;
                    // The edge distance is stored without comparison to the spacing or the gage.
                    // Any relation among them is not enforced here.
                    this.mConnection.LLBeamCnx_CA_SP_Leh = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_EDH)]
            public bool IsVisibleLLBeamCnx_CA_SP_Leh
            {
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_EDH); }
            }
            /// <summary>
            /// The vertical edge distance for the CA_SP bolts has the same 1.25 inch default as the
            /// horizontal one above.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_EDV, nameof(AISCStrings.LABEL_SCR_00000183), typeof(AISCStrings), Html = "BoltsGroup", OrderIndex = 33, IsLeading = false)]
            [General.Core.QuantitySpecifications("1.25 in")]
            public Quantity LLBeamCnx_CA_SP_Lev
            {
                get { return this.mConnection.LLBeamCnx_CA_SP_Lev; }
                set 
                {
                    // An equal distance stops here. A different one is written and then all
                    // properties are notified.
                    if (this.mConnection.LLBeamCnx_CA_SP_Lev == value)
                        return;
                    this.mConnection.LLBeamCnx_CA_SP_Lev = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_EDV)]
            public bool IsVisibleLLBeamCnx_CA_SP_Lev
            {
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_CA_SP_BOLTS_EDV); }
            }
            /// <summary>
            /// Its label, LABEL_SCR_000001AA, differs from the LABEL_SCR_0000008D shared by the two
            /// other weld selections in this zone.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_CA_SP_WELDS_WELD, nameof(AISCStrings.LABEL_SCR_000001AA), typeof(AISCStrings), Html = "FilletWeld", OrderIndex = 34, IsLeading = false)]
            public string LLBeamCnx_CA_SP_welds_Weld
            {
                get { return this.mConnection.LLBeamCnx_CA_SP_welds_Weld; }
                set 
                {
                    // String content, compared ordinally, decides whether the weld text is
                    // replaced.
                    if (this.mConnection.LLBeamCnx_CA_SP_welds_Weld == value)
                        return;
                    this.mConnection.LLBeamCnx_CA_SP_welds_Weld = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_CA_SP_WELDS_WELD)]
            public bool IsVisibleLLBeamCnx_CA_SP_welds_Weld
            {
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_CA_SP_WELDS_WELD); }
            }
            /// <summary>
            /// Shares LABEL_SCR_00000172 with LLBeamCnx_SP_SP_welds_Weld_D but reads and writes a
            /// separate member of the connection.
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_CA_SP_WELDSIZE, nameof(AISCStrings.LABEL_SCR_00000172), typeof(AISCStrings), Html = "FilletWeld", OrderIndex = 35, IsLeading = false)]
            public int LLBeamCnx_CA_SP_welds_Weld_D
            {
                get { return this.mConnection.LLBeamCnx_CA_SP_welds_Weld_D; }
                set 
                {
                    // The int check is the only gate before the size is written, as with the other
                    // weld sizes.
                    if (this.mConnection.LLBeamCnx_CA_SP_welds_Weld_D == value)
                        return;
                    this.mConnection.LLBeamCnx_CA_SP_welds_Weld_D = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_CA_SP_WELDSIZE)]
            public bool IsVisibleLLBeamCnx_CA_SP_welds_Weld_D
            {
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_CA_SP_WELDSIZE); }
            }
            /// <summary>
            /// Uses the bare id 789, which is repeated in the PropertyValues, PropertyVisible and
            /// IsActive uses below. All four must stay equal.
            /// </summary>
            [Property(789, nameof(AISCStrings.LABEL_SCR_00000184), typeof(AISCStrings), Html = "boltedWelded", OrderIndex = 36, IsLeading = false)]
            public int LLBeamCnx_CA_WeldedToBeam
            {
                // The getter exposes the enum as its underlying int for matching against
                // LLBeamCnx_CA_WeldedToBeamList.
                get { return Convert.ToInt32(this.mConnection.LLBeamCnx_CA_WeldedToBeam); }
                set 
                {
                    // The enum is cast to Int32 so it can be compared with the int key sent by the
                    // editor. An unchanged choice returns here without writing.
                    if ((Int32)this.mConnection.LLBeamCnx_CA_WeldedToBeam == value)
                        return;
                    // This setter follows the same rule as LLBeamCnx_CA_WeldedToSupport. The int
                    // is cast to ConnectionTypes, and only keys 1 and 2 from the list are
                    // expected.
                    this.mConnection.LLBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    // The notification comes after the new ConnectionTypes value is stored,
                    // matching the support-side setter.
                    base.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The literal 789 ties this array to LLBeamCnx_CA_WeldedToBeam.
            /// </summary>
            [PropertyValues(789)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_WeldedToBeamList
            {
                get
                {
                    // The keys and labels are the same as in LLBeamCnx_CA_WeldedToSupportList.
                    // Both settings share the ConnectionTypes enum, so the two lists must change
                    // together.
                    return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_0000000E),
					new DisplayedKeyValuePair<int>(2,AISCStrings.DROPDOWN_JOA_0000000F)};
                }
            }
            [PropertyVisible(789)]
            public bool IsVisibleLLBeamCnx_CA_WeldedToBeam
            {
                // The literal must equal the 789 used in the attributes of
                // LLBeamCnx_CA_WeldedToBeam.
                get { return this.mConnection.IsActive(789); }
            }
            /// <summary>
            /// LLBeamCnx_CA_BP_bolts_bolt shares its label with LLBeamCnx_CA_SP_bolts_bolt. Which
            /// of the two appears depends on IsActive(790) versus IsActive(778).
            /// </summary>
            [Property(PropertyIds.LLBEAMCNX_CA_BP_BOLTS_BOLT, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings), Html = "Bolt", OrderIndex = 37, IsLeading = false)]
            public string LLBeamCnx_CA_BP_bolts_bolt
            {
                // Reads the bolt text for the CA_BP group, which is stored apart from the CA_SP
                // bolt text.
                get { return this.mConnection.LLBeamCnx_CA_BP_bolts_bolt; }
                set 
                {
                    // Equal text returns early. Otherwise the text is written and the notification
                    // is raised.
                    if (this.mConnection.LLBeamCnx_CA_BP_bolts_bolt == value)
                        return;
                    this.mConnection.LLBeamCnx_CA_BP_bolts_bolt = value;
                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(PropertyIds.LLBEAMCNX_CA_BP_BOLTS_BOLT)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt
            {
                // Visibility for the last setting in the zone, OrderIndex 37, is asked of the
                // connection with the same BP constant used in its Property attribute.
                get { return this.mConnection.IsActive(PropertyIds.LLBEAMCNX_CA_BP_BOLTS_BOLT); }
            }
        }
    }
}
