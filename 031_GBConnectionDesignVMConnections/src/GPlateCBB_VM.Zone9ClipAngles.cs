/*
 * Exposes one connection's RColCnx plate weld, eccentricity, clip-angle and bolt-group inputs to a
 * property editor. Every editable property follows the same path. The getter returns the
 * connection's value, or its integer for an enum. The setter compares, writes and then calls
 * NotifyPropertiesChanged, and does nothing at all on an unchanged value. Each field has an
 * IsVisible partner that asks mConnection.IsActive with the same id. Enum fields also publish a
 * PropertyValues list whose integer keys the setter casts back. Some ids come from EItemId members
 * and others are literal numbers, and the editor joins the three attributes only by that id.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using GBConnectionDesign.LanguageStrings;
using GBConnectionDesign.Connections;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {

        partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
        {
            /// <summary>
            /// Zone9 holds property IDs 109 to 136 with OrderIndex 14 to 40. The IDs must stay
            /// unique across all zones of GPlateCBB_VM, because the editor pairs Property,
            /// PropertyVisible and PropertyValues by id. OrderIndex alone sets the display order
            /// within the zone.
            /// </summary>
            [PropertyVisible((int)EItemId.RColCnx_SP_a)]
            public bool IsVisibleRColCnx_SP_a
            {
                // The result depends entirely on the connection's state for the given id.
                get { return mConnection.IsActive((int)EItemId.RColCnx_SP_a); }
            }

            //---------------------EXPOSING EDITABLE PROPERTIES-------------------

            [Property((int)EItemId.RColCnx_SP_SP_welds_Weld, "LABEL_RCL_000001B5", typeof(GBStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
            public string RColCnx_SP_SP_welds_Weld
            {
                // Strings pass straight through, so a null weld name on the connection reaches the
                // editor as null.
                get
                {
                    // The getter passes the connection's value through, so the editor always shows
                    // what the connection currently holds.
                    return mConnection.RColCnx_SP_SP_welds_Weld;
                }
                set
                {
                    // String == compares contents, so retyping the same weld name counts as no
                    // change and leaves the connection alone.
                    if (mConnection.RColCnx_SP_SP_welds_Weld == value)
                        return;
                    mConnection.RColCnx_SP_SP_welds_Weld = value;
                    // The setter returns early when the value is unchanged, so
                    // NotifyPropertiesChanged runs only on a real change. This keeps re-entrant
                    // writes from the editor from triggering endless refresh loops.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The id comes from the same EItemId member as the Property above, so the two stay
            /// equal as long as both name that member.
            /// </summary>
            [PropertyVisible((int)EItemId.RColCnx_SP_SP_welds_Weld)]
            public bool IsVisibleRColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.IsActive((int)EItemId.RColCnx_SP_SP_welds_Weld); }
            }

            /// <summary>
            /// Literal ids sit between the EItemId-based ones. In this zone each literal id equals
            /// OrderIndex plus 96, for example 111 with 15 and 136 with 40.
            /// </summary>
            [Property(111, "LABEL_RCL_000001FC", typeof(GBStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public int RColCnx_SP_SP_welds_Weld_D
            {
                get
                {
                    // A plain int getter with no conversion, unlike the enum-backed fields further
                    // down that go through Convert.ToInt32.
                    return mConnection.RColCnx_SP_SP_welds_Weld_D;
                }
                set
                {
                    if (mConnection.RColCnx_SP_SP_welds_Weld_D == value)
                        return;
                    mConnection.RColCnx_SP_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A PropertyVisible id matches the Property id it controls, so each IsVisible getter
            /// must pass the same number as its property's attribute; a mismatch hides or shows the
            /// wrong entry. Visibility is read from the connection each time and never cached here,
            /// so entries follow the connection's state after every change.
            /// </summary>
            [PropertyVisible(111)]
            public bool IsVisibleRColCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(111); }
            }

            //---------------------EXPOSING EDITABLE PROPERTIES-------------------
            [Property(112, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity RColCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.RColCnx_SP_Eccentricity;
                }
                set
                {
                    // Quantity == decides equality, so setting the eccentricity the connection
                    // already holds ends the setter with no write and no notification.
                    if (mConnection.RColCnx_SP_Eccentricity == value)
                        return;
                    // Any Quantity is accepted here, including a negative eccentricity. No bound
                    // is applied in this zone.
                    mConnection.RColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(112)]
            public bool IsVisibleRColCnx_SP_Eccentricity
            {
                get { return mConnection.IsActive(112); }
            }

            /// <summary>
            /// The clip-angle fields begin at OrderIndex 17. The section and material are strings,
            /// so the setter stores whatever text the editor hands over.
            /// </summary>
            [Property((int)EItemId.RColCnx_CA_Angle, "LABEL_RCL_00000057", typeof(GBStrings), OrderIndex = 17, Html = "AnglesG", IsLeading = false)]
            public string RColCnx_CA_Angle
            {
                get
                {
                    return mConnection.RColCnx_CA_Angle;
                }
                set
                {
                    // Two equal section texts stop here, so choosing the same angle again triggers
                    // no refresh.
                    if (mConnection.RColCnx_CA_Angle == value)
                        return;
                    mConnection.RColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)EItemId.RColCnx_CA_Angle)]
            public bool IsVisibleRColCnx_CA_Angle
            {
                get { return mConnection.IsActive((int)EItemId.RColCnx_CA_Angle); }
            }

            [Property((int)EItemId.RColCnx_CA_Material, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 18, Html = "Material", IsLeading = false)]
            public string RColCnx_CA_Material
            {
                get
                {
                    return mConnection.RColCnx_CA_Material;
                }
                set
                {
                    if (mConnection.RColCnx_CA_Material == value)
                        return;
                    // The material text is written as given. No lookup or validation happens in
                    // this property.
                    mConnection.RColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)EItemId.RColCnx_CA_Material)]
            public bool IsVisibleRColCnx_CA_Material
            {
                get { return mConnection.IsActive((int)EItemId.RColCnx_CA_Material); }
            }

            /// <summary>
            /// A bool field: the setter writes only when the flag actually flips, for example from
            /// true to false.
            /// </summary>
            [Property(115, "LABEL_RCL_000001B8", typeof(GBStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
            public bool RColCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.RColCnx_CA_LongSideOnSupport;
                }
                set
                {
                    // Comparing two bools means a repeated tick or untick of the same state is
                    // ignored.
                    if (mConnection.RColCnx_CA_LongSideOnSupport == value)
                        return;
                    mConnection.RColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(115)]
            public bool IsVisibleRColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.IsActive(115); }
            }

            /// <summary>
            /// This reuses the label text of RColCnx_SP_Eccentricity with a different property id
            /// and order index, so the editor tells the two apart by id and OrderIndex, not by
            /// their labels.
            /// </summary>
            [Property(116, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 20, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity RColCnx_CA_Eccentricity
            {
                // Returns the clip angle's own eccentricity, stored apart from
                // RColCnx_SP_Eccentricity, so editing one never changes the other.
                get
                {
                    return mConnection.RColCnx_CA_Eccentricity;
                }
                set
                {
                    if (mConnection.RColCnx_CA_Eccentricity == value)
                        return;
                    mConnection.RColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(116)]
            public bool IsVisibleRColCnx_CA_Eccentricity
            {
                get { return mConnection.IsActive(116); }
            }

            /// <summary>
            /// Html "boltedWelded" is shared with RColCnx_CA_WeldedToBeam at 130, the other
            /// ConnectionTypes field in this zone.
            /// </summary>
            [Property(117, "LABEL_RCL_000001B9", typeof(GBStrings), OrderIndex = 21, Html = "boltedWelded", IsLeading = false)]
            public int RColCnx_CA_WeldedToSupport
            {
                get
                {
                    // The editor works with int keys, while the connection stores a
                    // ConnectionTypes value. The getter converts that value to int, and the setter
                    // casts the chosen key back. The keys offered in
                    // RColCnx_CA_WeldedToSupportList (1 and 2) must be values of ConnectionTypes.
                    // A cast from int does not check its range, so any other key would be stored
                    // unchanged.
                    return Convert.ToInt32(mConnection.RColCnx_CA_WeldedToSupport);
                }
                set
                {
                    // The comparison is done on the int form of the enum, so picking the entry
                    // already selected causes no write and no notification.
                    if ((int)mConnection.RColCnx_CA_WeldedToSupport == value)
                        return;
                    // Traced: choosing key 2 while the connection holds the value whose int is 1
                    // passes the check above, stores (ConnectionTypes)2 and notifies. The getter
                    // then returns 2, so the second entry shows as selected.
                    mConnection.RColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(117) ties this list to the dropdown of property 117. Without it, the
            /// int property would show as a plain number field.
            /// </summary>
            [PropertyValues(117)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_WeldedToSupportList
            {
                get
                {
                    // A new array is built on every read. Key order sets the dropdown order, and
                    // keys must match the int values of ConnectionTypes, not positions in the
                    // list.
                    return new DisplayedKeyValuePair<int>[]
                      {
                          new DisplayedKeyValuePair<int>(1,
                          GBStrings.DROPDOWN_RCL_00000089),
                          new DisplayedKeyValuePair<int>(2,
                          GBStrings.DROPDOWN_RCL_0000008A)
                      };
                }
            }

            /// <summary>
            /// Visibility of this dropdown and of its list both hang on id 117 through IsActive.
            /// </summary>
            [PropertyVisible(117)]
            public bool IsVisibleRColCnx_CA_WeldedToSupport
            {
                get { return mConnection.IsActive(117); }
            }

            /// <summary>
            /// The 140 mm gage text is the largest default among this zone's bolt dimensions.
            /// Spacings carry 76 mm and edge distances 35 and 40 mm.
            /// </summary>
            [Property(118, "LABEL_RCL_000001BA", typeof(GBStrings), OrderIndex = 22, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("140 mm")]
            public Quantity RColCnx_CA_Gage
            {
                get
                {
                    return mConnection.RColCnx_CA_Gage;
                }
                set
                {
                    // A gage equal to the stored one returns here, so no notification fires for an
                    // unchanged value.
                    if (mConnection.RColCnx_CA_Gage == value)
                        return;
                    mConnection.RColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(118)]
            public bool IsVisibleRColCnx_CA_Gage
            {
                get { return mConnection.IsActive(118); }
            }

            /// <summary>
            /// The clip angle's SP bolt fields run from here through OrderIndex 31: bolt, hole
            /// type, slot direction, rows, columns, two spacings and two edge distances.
            /// </summary>
            [Property((int)EItemId.RColCnx_CA_SP_bolts_bolt, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 23, Html = "Bolt", IsLeading = false)]
            public string RColCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.RColCnx_CA_SP_bolts_bolt;
                }
                set
                {
                    // String equality on the bolt name. A repeated choice from the editor leaves
                    // the connection untouched.
                    if (mConnection.RColCnx_CA_SP_bolts_bolt == value)
                        return;
                    mConnection.RColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)EItemId.RColCnx_CA_SP_bolts_bolt)]
            public bool IsVisibleRColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.IsActive((int)EItemId.RColCnx_CA_SP_bolts_bolt); }
            }

            [Property(120, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 24, Html = "HTSlot", IsLeading = false)]
            public int RColCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    // The int key maps straight to HoleTypes through a cast. The list below offers
                    // keys 0 to 3. If entries are added, they need matching HoleTypes values,
                    // because an int outside the enum is still stored as is.
                    return Convert.ToInt32(mConnection.RColCnx_CA_SP_bolts_bolt_HT);
                }
                set
                {
                    // The test uses the enum's int form against the incoming key, so the cast to
                    // HoleTypes happens only when a value is actually stored.
                    if ((int)mConnection.RColCnx_CA_SP_bolts_bolt_HT == value)
                        return;
                    mConnection.RColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Id 120 links this list to the hole-type field above. Without this attribute the int
            /// field has no choices tied to it.
            /// </summary>
            [PropertyValues(120)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // The keys 0 to 3 here must stay identical to those in
                    // RColCnx_CA_BP_bolts_bolt_HTList, since both lists use the same strings for
                    // the same HoleTypes values.
                    return new DisplayedKeyValuePair<int>[]
                      {
                          new DisplayedKeyValuePair<int>(0,
                          GBStrings.DROPDOWN_RCL_00000018),
                          new DisplayedKeyValuePair<int>(1,
                          GBStrings.DROPDOWN_RCL_00000019),
                          new DisplayedKeyValuePair<int>(2,
                          GBStrings.DROPDOWN_RCL_0000001A),
                          new DisplayedKeyValuePair<int>(3,
                          GBStrings.DROPDOWN_RCL_0000001B)
                      };
                }
            }

            /// <summary>
            /// Shares id 120 with the hole-type field and its list, so all three appear and hide
            /// together.
            /// </summary>
            [PropertyVisible(120)]
            public bool IsVisibleRColCnx_CA_SP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(120); }
            }

            [Property(121, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 25, Html = "HTSlot", IsLeading = false)]
            public int RColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    // The int key maps to SlotDirection. Only 0 and 1 are offered, and a cast of
                    // any other int would still be stored.
                    return Convert.ToInt32(mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot);
                }
                set
                {
                    // Same int-form test as the hole-type setter. Selecting the already chosen
                    // direction causes no write.
                    if ((int)mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot == value)
                        return;
                    mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot =
                     (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Id 121 attaches these two directions to the slot field. Each key must equal the
            /// SlotDirection value the setter casts it to.
            /// </summary>
            [PropertyValues(121)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // The keys must match the SlotDirection values. This list is repeated for the
                    // BP bolt group and both copies must stay in sync.
                    return new DisplayedKeyValuePair<int>[]
                      {
                          new DisplayedKeyValuePair<int>(0,
                          GBStrings.DROPDOWN_RCL_00000011),
                          new DisplayedKeyValuePair<int>(1,
                          GBStrings.DROPDOWN_RCL_00000012)
                      };
                }
            }

            [PropertyVisible(121)]
            public bool IsVisibleRColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(121); }
            }

            [Property(122, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 26, Html = "BoltsGroup", IsLeading = false)]
            public int RColCnx_CA_SP_bolts_nrow
            {
                get
                {
                    // The row and column counts pass through with no check. Zero or negative
                    // values reach the connection unchanged, and it is up to the connection to
                    // limit them.
                    return mConnection.RColCnx_CA_SP_bolts_nrow;
                }
                set
                {
                    // Entering the current row count again returns here. Any other int, including
                    // 0, is written and notified.
                    if (mConnection.RColCnx_CA_SP_bolts_nrow == value)
                        return;
                    mConnection.RColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(122)]
            public bool IsVisibleRColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.IsActive(122); }
            }

            [Property(123, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 27, Html = "BoltsGroup", IsLeading = false)]
            public int RColCnx_CA_SP_bolts_ncol
            {
                get
                {
                    return mConnection.RColCnx_CA_SP_bolts_ncol;
                }
                set
                {
                    // For example, 3 columns over an existing 3 returns here, while 4 over 3
                    // writes and notifies.
                    if (mConnection.RColCnx_CA_SP_bolts_ncol == value)
                        return;
                    mConnection.RColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(123)]
            public bool IsVisibleRColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.IsActive(123); }
            }

            [Property(124, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity RColCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return mConnection.RColCnx_CA_SP_bolts_spaH;
                }
                set
                {
                    // The horizontal spacing is compared as a Quantity. Only a different value
                    // reaches the connection and triggers a refresh.
                    if (mConnection.RColCnx_CA_SP_bolts_spaH == value)
                        return;
                    mConnection.RColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(124)]
            public bool IsVisibleRColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.IsActive(124); }
            }

            [Property(125, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity RColCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return mConnection.RColCnx_CA_SP_bolts_spaV;
                }
                set
                {
                    // Same rule for vertical spacing. It is stored apart from the horizontal
                    // value, so the two can differ.
                    if (mConnection.RColCnx_CA_SP_bolts_spaV == value)
                        return;
                    mConnection.RColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(125)]
            public bool IsVisibleRColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.IsActive(125); }
            }

            /// <summary>
            /// Leh carries 35 mm and Lev 40 mm here, while the LLColCnx SP edge fields carry 40 mm
            /// for both.
            /// </summary>
            [Property(126, "LABEL_RCL_000001BB", typeof(GBStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("35 mm")]
            public Quantity RColCnx_CA_SP_Leh
            {
                get
                {
                    return mConnection.RColCnx_CA_SP_Leh;
                }
                set
                {
                    // An edge distance equal to the stored one ends the setter, so no notification
                    // fires.
                    if (mConnection.RColCnx_CA_SP_Leh == value)
                        return;
                    mConnection.RColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(126)]
            public bool IsVisibleRColCnx_CA_SP_Leh
            {
                get { return mConnection.IsActive(126); }
            }

            [Property(127, "LABEL_RCL_000001BC", typeof(GBStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity RColCnx_CA_SP_Lev
            {
                get
                {
                    return mConnection.RColCnx_CA_SP_Lev;
                }
                set
                {
                    // Writes only on a change. No check ties the edge distance to the spacings or
                    // the gage.
                    if (mConnection.RColCnx_CA_SP_Lev == value)
                        return;
                    mConnection.RColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(127)]
            public bool IsVisibleRColCnx_CA_SP_Lev
            {
                get { return mConnection.IsActive(127); }
            }

            /// <summary>
            /// The weld entries for the CA plate use the same labels as the SP ones at IDs 110 and
            /// 111. They differ only in id and OrderIndex.
            /// </summary>
            [Property((int)EItemId.RColCnx_CA_SP_welds_Weld, "LABEL_RCL_000001B5", typeof(GBStrings), OrderIndex = 32, Html = "FilletWeld", IsLeading = false)]
            public string RColCnx_CA_SP_welds_Weld
            {
                get
                {
                    return mConnection.RColCnx_CA_SP_welds_Weld;
                }
                set
                {
                    if (mConnection.RColCnx_CA_SP_welds_Weld == value)
                        return;
                    // Stores the clip angle's own weld name, separate from
                    // RColCnx_SP_SP_welds_Weld at the top of the zone.
                    mConnection.RColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)EItemId.RColCnx_CA_SP_welds_Weld)]
            public bool IsVisibleRColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.IsActive((int)EItemId.RColCnx_CA_SP_welds_Weld); }
            }

            [Property(129, "LABEL_RCL_000001FC", typeof(GBStrings), OrderIndex = 33, Html = "FilletWeld", IsLeading = false)]
            public int RColCnx_CA_SP_welds_Weld_D
            {
                get
                {
                    return mConnection.RColCnx_CA_SP_welds_Weld_D;
                }
                set
                {
                    // Int comparison on the weld size. The same size entered twice causes one
                    // write at most.
                    if (mConnection.RColCnx_CA_SP_welds_Weld_D == value)
                        return;
                    mConnection.RColCnx_CA_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(129)]
            public bool IsVisibleRColCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(129); }
            }

            /// <summary>
            /// Label LABEL_RCL_000001F1 differs from the one on LLColCnx_CA_WeldedToBeam, though
            /// both map to ConnectionTypes and offer the same two texts.
            /// </summary>
            [Property(130, "LABEL_RCL_000001F1", typeof(GBStrings), OrderIndex = 34, Html = "boltedWelded", IsLeading = false)]
            public int RColCnx_CA_WeldedToBeam
            {
                get
                {
                    // This is the same int to ConnectionTypes mapping as
                    // RColCnx_CA_WeldedToSupport, with the same keys 1 and 2 in its list.
                    return Convert.ToInt32(mConnection.RColCnx_CA_WeldedToBeam);
                }
                set
                {
                    // The same int-form test as RColCnx_CA_WeldedToSupport, applied to the
                    // beam-side value, so the two choices are stored and compared independently.
                    if ((int)mConnection.RColCnx_CA_WeldedToBeam == value)
                        return;
                    mConnection.RColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Id 130 links these choices to the beam-side field. They are built afresh on each
            /// read, with the same keys and texts as RColCnx_CA_WeldedToSupportList.
            /// </summary>
            [PropertyValues(130)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_WeldedToBeamList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                      {
                          new DisplayedKeyValuePair<int>(1,
                          GBStrings.DROPDOWN_RCL_00000089),
                          new DisplayedKeyValuePair<int>(2,
                          GBStrings.DROPDOWN_RCL_0000008A)
                      };
                }
            }

            [PropertyVisible(130)]
            public bool IsVisibleRColCnx_CA_WeldedToBeam
            {
                get { return mConnection.IsActive(130); }
            }

            /// <summary>
            /// The clip angle's BP bolt fields begin here at OrderIndex 35 and, in this zone, reach
            /// 40 with the horizontal spacing.
            /// </summary>
            [Property((int)EItemId.RColCnx_CA_BP_bolts_bolt, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 35, Html = "Bolt", IsLeading = false)]
            public string RColCnx_CA_BP_bolts_bolt
            {
                get
                {
                    return mConnection.RColCnx_CA_BP_bolts_bolt;
                }
                set
                {
                    // The BP bolt name is held apart from the SP bolt at 119's EItemId, so each
                    // group can use a different bolt.
                    if (mConnection.RColCnx_CA_BP_bolts_bolt == value)
                        return;
                    mConnection.RColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)EItemId.RColCnx_CA_BP_bolts_bolt)]
            public bool IsVisibleRColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.IsActive((int)EItemId.RColCnx_CA_BP_bolts_bolt); }
            }

            [Property(132, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 36, Html = "HTSlot", IsLeading = false)]
            public int RColCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    // This is the BP bolt group copy of the SP hole-type mapping, and it uses the
                    // same HoleTypes keys 0 to 3.
                    return Convert.ToInt32(mConnection.RColCnx_CA_BP_bolts_bolt_HT);
                }
                set
                {
                    // The BP hole type is compared and stored apart from the SP one at 120, so the
                    // two bolt groups can differ.
                    if ((int)mConnection.RColCnx_CA_BP_bolts_bolt_HT == value)
                        return;
                    mConnection.RColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Id 132 joins this list to the BP hole-type field. Its keys are written as literals,
            /// while the LLColCnx lists take theirs from HoleTypes members.
            /// </summary>
            [PropertyValues(132)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    // Listing the four keys in the same order as RColCnx_CA_SP_bolts_bolt_HTList
                    // gives both dropdowns the same order.
                    return new DisplayedKeyValuePair<int>[]
                      {
                          new DisplayedKeyValuePair<int>(0,
                          GBStrings.DROPDOWN_RCL_00000018),
                          new DisplayedKeyValuePair<int>(1,
                          GBStrings.DROPDOWN_RCL_00000019),
                          new DisplayedKeyValuePair<int>(2,
                          GBStrings.DROPDOWN_RCL_0000001A),
                         new DisplayedKeyValuePair<int>(3,
                          GBStrings.DROPDOWN_RCL_0000001B)
                      };
                }
            }

            [PropertyVisible(132)]
            public bool IsVisibleRColCnx_CA_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(132); }
            }

            [Property(133, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 37, Html = "HTSlot", IsLeading = false)]
            public int RColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    // Same int-form test as the SP slot setter at 121. An unchanged direction
                    // stops here.
                    if ((int)mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot == value)
                        return;
                    mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot =
                     (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Id 133 attaches the two slot directions to the BP slot field, with keys that must
            /// equal the SlotDirection values cast in its setter.
            /// </summary>
            [PropertyValues(133)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                      {
                          new DisplayedKeyValuePair<int>(0,
                          GBStrings.DROPDOWN_RCL_00000011),
                          new DisplayedKeyValuePair<int>(1,
                          GBStrings.DROPDOWN_RCL_00000012)
                      };
                }
            }

            [PropertyVisible(133)]
            public bool IsVisibleRColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(133); }
            }

            [Property(134, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 38, Html = "BoltsGroup", IsLeading = false)]
            public int RColCnx_CA_BP_bolts_nrow
            {
                get
                {
                    return mConnection.RColCnx_CA_BP_bolts_nrow;
                }
                set
                {
                    // BP row count, compared and stored apart from the SP count at 122, with no
                    // bound on the int.
                    if (mConnection.RColCnx_CA_BP_bolts_nrow == value)
                        return;
                    mConnection.RColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(134)]
            public bool IsVisibleRColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.IsActive(134); }
            }

            [Property(135, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 39, Html = "BoltsGroup", IsLeading = false)]
            public int RColCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return mConnection.RColCnx_CA_BP_bolts_ncol;
                }
                set
                {
                    // Repeating the current BP column count returns here. A new count is written
                    // and then notified.
                    if (mConnection.RColCnx_CA_BP_bolts_ncol == value)
                        return;
                    mConnection.RColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(135)]
            public bool IsVisibleRColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.IsActive(135); }
            }

            /// <summary>
            /// Last field of the zone, at OrderIndex 40 with id 136. Its 76 mm text matches the SP
            /// horizontal spacing at 124.
            /// </summary>
            [Property(136, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity RColCnx_CA_BP_bolts_spaH
            {
                get
                {
                    return mConnection.RColCnx_CA_BP_bolts_spaH;
                }
                set
                {
                    // Quantity equality again decides whether the BP spacing is written. An equal
                    // value skips both the write and the notification.
                    if (mConnection.RColCnx_CA_BP_bolts_spaH == value)
                        return;
                    mConnection.RColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(136)]
            public bool IsVisibleRColCnx_CA_BP_bolts_spaH
            {
                // IsActive(136) alone decides whether the zone's last field is shown. It is read
                // fresh on every call.
                get { return mConnection.IsActive(136); }
            }

        }

    }
}
