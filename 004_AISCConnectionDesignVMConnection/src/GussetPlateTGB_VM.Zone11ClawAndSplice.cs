/*
 * Exposes the URBranch claw and splice inputs of a gusset plate connection to a property editor
 * through the nested zone view model GussetPlateTGB_VM_Zone11, and declares a second zone,
 * GussetPlateTGB_VM_Zone12, that holds the connection, the database and a set of article
 * factories. Each editable property in Zone11 reads straight from the connection object. Its
 * setter returns early on an unchanged value, and otherwise writes the connection and raises
 * NotifyPropertiesChanged. Each property carries a numeric ID that a companion IsVisible property
 * passes to the connection's IsActive, and the four integer-coded choices also pass that ID to a
 * list of key and label pairs. Zone12's group attributes split order indices into the ranges 0–46,
 * 47–58 and 59–71, and Zone11's order indices 49–71 fall inside the last two.
 */
namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone11 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// The first argument, 148, is the ID that links this property to its
            /// PropertyVisibleAttribute below. Throughout this zone, OrderIndex equals the ID minus
            /// 99 (148 gives 49, 170 gives 71), so adding a property between two others means
            /// shifting both numbers on every later property to keep that pairing and the editor
            /// order in step.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(148, "LABEL_SCR_00000174", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 49, Html = "ClawAngles", IsLeading = false)]
            public bool URBranch_Claw_LSOGus
            {
                // The view model keeps no copy of its own, so the editor always shows whatever the
                // connection currently holds, including values the connection changed by itself.
                get { return this.mConnection.URBranch_Claw_LSOGus; }
                set
                {
                    // This guard suppresses change notification when the editor writes back the
                    // value it just read. Without it, every redundant write would trigger a full
                    // refresh and could loop if refresh handlers set properties again.
                    if (this.mConnection.URBranch_Claw_LSOGus == value)
                        return;
                    this.mConnection.URBranch_Claw_LSOGus = value;
                    // The notification comes after the store, so any listener that re-reads this
                    // or another property, or re-queries IsActive, sees the new value.
                    // NotifyPropertiesChanged takes no name, so a change here may affect the
                    // visibility of other IDs as well as this one.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// IsActive is evaluated on every read with the same ID as the property above, so
            /// toggling this flag can change which of the following claw inputs the editor shows
            /// once it re-reads visibility after the notification.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(148)]
            public bool IsVisibleURBranch_Claw_LSOGus => this.mConnection.IsActive(148);

            /// <summary>
            /// The label key is shared with URBranch_Splice_Bolts_bolt, but the IDs differ (149 and
            /// 159), so the two fields stay separate in the editor.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(149, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 50, Html = "BoltsGroupAS", IsLeading = false)]
            public string URBranch_Claw_Bolts_bolt
            {
                get { return this.mConnection.URBranch_Claw_Bolts_bolt; }
                set
                {
                    // String == in C# compares contents, so a new string with the same text is
                    // treated as unchanged. A null and an empty string count as different and do
                    // produce a write and a notification.
                    if (this.mConnection.URBranch_Claw_Bolts_bolt == value)
                        return;
                    this.mConnection.URBranch_Claw_Bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(149)]
            public bool IsVisibleURBranch_Claw_Bolts_bolt => this.mConnection.IsActive(149);

            /// <summary>
            /// The setter applies no range check, so zero or a negative row count reaches the
            /// connection unchanged; any limit has to be enforced there or in the editor.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(150, "LABEL_SER_00000073", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 51, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBranch_Claw_Bolts_nrow
            {
                get { return this.mConnection.URBranch_Claw_Bolts_nrow; }
                set
                {
                    if (this.mConnection.URBranch_Claw_Bolts_nrow == value)
                        return;
                    this.mConnection.URBranch_Claw_Bolts_nrow = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(150)]
            public bool IsVisibleURBranch_Claw_Bolts_nrow => this.mConnection.IsActive(150);

            /// <summary>
            /// The quantity specification string given here is "100 mm"; the neighbouring claw and
            /// splice dimensions carry their own strings in the same form.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(151, "LABEL_CAR_0000001F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 52, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("100 mm")]
            public Bentley.Structural.Units.Quantity URBranch_Claw_Gage
            {
                get { return this.mConnection.URBranch_Claw_Gage; }
                set
                {
                    // Equality for Quantity goes through that type's == operator, so whether two
                    // values with equal magnitude in different units count as unchanged depends on
                    // that operator.
                    if (this.mConnection.URBranch_Claw_Gage == value)
                        return;
                    this.mConnection.URBranch_Claw_Gage = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(151)]
            public bool IsVisibleURBranch_Claw_Gage => this.mConnection.IsActive(151);

            /// <summary>
            /// This label key, LABEL_SER_00000075, is also used by URBranch_Splice_Bolts_spaH (ID
            /// 162). The two fields stay apart only through their distinct IDs and order indices.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(152, "LABEL_SER_00000075", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 53, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("70 mm")]
            public Bentley.Structural.Units.Quantity URBranch_Claw_Bolts_spaV
            {
                get { return this.mConnection.URBranch_Claw_Bolts_spaV; }
                set
                {
                    if (this.mConnection.URBranch_Claw_Bolts_spaV == value)
                        return;
                    this.mConnection.URBranch_Claw_Bolts_spaV = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(152)]
            public bool IsVisibleURBranch_Claw_Bolts_spaV => this.mConnection.IsActive(152);

            /// <summary>
            /// The connection stores hole type as the HoleTypes enum, and the editor works with its
            /// integer value so that it can match entries in the list attached to ID 153.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(153, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 54, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 on an enum returns its underlying numeric value, so an enum
                // member whose value is 2 reads as 2 and selects list key 2.
                get { return System.Convert.ToInt32(this.mConnection.URBranch_Claw_Bolts_bolt_HT); }
                set
                {
                    // The cast to Int32 gives the same numeric value as the getter, so the guard
                    // compares like with like and skips the write when the selected key already
                    // matches.
                    if ((System.Int32)this.mConnection.URBranch_Claw_Bolts_bolt_HT == value)
                        return;
                    // Casting an int to an enum does not check that a member exists. A value of 7
                    // would be stored as-is, while the list below offers only keys 0 through 3.
                    this.mConnection.URBranch_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValuesAttribute(153) attaches this list to the hole type property above. The
            /// expression body builds a new array and new pairs on every read, so callers cannot
            /// share or alter one cached instance.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValuesAttribute(153)]
            public General.Core.DisplayedKeyValuePair<int>[] URBranch_Claw_Bolts_bolt_HTList => new General.Core.DisplayedKeyValuePair<int>[] 
            {
                new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                new General.Core.DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                new General.Core.DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F),
            };

            /// <summary>
            /// Visibility of the hole type choice depends on ID 153 alone, not on whether the bolt
            /// or row inputs above are visible.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(153)]
            public bool IsVisibleURBranch_Claw_Bolts_bolt_HT => this.mConnection.IsActive(153);

            /// <summary>
            /// Works like the hole type property: the SlotDirection enum is shown as an integer and
            /// cast back on write, with no check that the integer names a member.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(154, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 55, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_Claw_Bolts_bolt_VertSlot
            {
                // Convert.ToInt32 yields the enum's underlying value, which must equal one of the
                // keys 0 or 1 in the list for the editor to show a selection.
                get { return System.Convert.ToInt32(this.mConnection.URBranch_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if ((System.Int32)this.mConnection.URBranch_Claw_Bolts_bolt_VertSlot == value)
                        return;
                    this.mConnection.URBranch_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Key 0 is paired with DROPDOWN_JOA_00000083 and key 1 with DROPDOWN_JOA_00000082. The
            /// key, not the position in the array, is what the setter casts to SlotDirection.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValuesAttribute(154)]
            public General.Core.DisplayedKeyValuePair<int>[] URBranch_Claw_Bolts_bolt_VertSlotList => new General.Core.DisplayedKeyValuePair<int>[] 
            {
                new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),
            };

            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(154)]
            public bool IsVisibleURBranch_Claw_Bolts_bolt_VertSlot => this.mConnection.IsActive(154);

            /// <summary>
            /// LABEL_SER_00000077 is shared with URBranch_Splice_Leh (ID 164), and the quantity
            /// string "40 mm" matches as well.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(155, "LABEL_SER_00000077", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 56, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("40 mm")]
            public Bentley.Structural.Units.Quantity URBranch_Claw_Leh
            {
                get { return this.mConnection.URBranch_Claw_Leh; }
                set
                {
                    if (this.mConnection.URBranch_Claw_Leh == value)
                        return;
                    this.mConnection.URBranch_Claw_Leh = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(155)]
            public bool IsVisibleURBranch_Claw_Leh => this.mConnection.IsActive(155);

            /// <summary>
            /// Unlike the horizontal edge distance, this label key, LABEL_CAR_00000020, differs
            /// from the one on the splice counterpart, URBranch_Splice_Lev, which uses
            /// LABEL_SER_00000078.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(156, "LABEL_CAR_00000020", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 57, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("40 mm")]
            public Bentley.Structural.Units.Quantity URBranch_Claw_Lev
            {
                get { return this.mConnection.URBranch_Claw_Lev; }
                set
                {
                    if (this.mConnection.URBranch_Claw_Lev == value)
                        return;
                    this.mConnection.URBranch_Claw_Lev = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(156)]
            public bool IsVisibleURBranch_Claw_Lev => this.mConnection.IsActive(156);

            /// <summary>
            /// The quantity string here is "0.0 mm". The label key LABEL_SCR_00000177 reappears on
            /// URBranch_Splice_Ecc (ID 170), with the same Html value.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(157, "LABEL_SCR_00000177", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 58, Html = "ConnEccCBB", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("0.0 mm")]
            public Bentley.Structural.Units.Quantity URBranch_Claw_Ecc
            {
                get { return this.mConnection.URBranch_Claw_Ecc; }
                set
                {
                    if (this.mConnection.URBranch_Claw_Ecc == value)
                        return;
                    this.mConnection.URBranch_Claw_Ecc = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(157)]
            public bool IsVisibleURBranch_Claw_Ecc => this.mConnection.IsActive(157);

            /// <summary>
            /// ID 158 with OrderIndex 59 opens the splice run. In Zone12's group attributes, 59 is
            /// the first index of the third range, while the claw run 49–58 ends where the second
            /// range ends.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(158, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 59, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URBranch_Splice_Material
            {
                get { return this.mConnection.URBranch_Splice_Material; }
                set
                {
                    if (this.mConnection.URBranch_Splice_Material == value)
                        return;
                    this.mConnection.URBranch_Splice_Material = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(158)]
            public bool IsVisibleURBranch_Splice_Material => this.mConnection.IsActive(158);

            /// <summary>
            /// Its Html value is "BoltsAS", while the claw bolt property with the same label key
            /// uses "BoltsGroupAS".
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(159, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 60, Html = "BoltsAS", IsLeading = false)]
            public string URBranch_Splice_Bolts_bolt
            {
                get { return this.mConnection.URBranch_Splice_Bolts_bolt; }
                set
                {
                    if (this.mConnection.URBranch_Splice_Bolts_bolt == value)
                        return;
                    this.mConnection.URBranch_Splice_Bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(159)]
            public bool IsVisibleURBranch_Splice_Bolts_bolt => this.mConnection.IsActive(159);

            /// <summary>
            /// The label key LABEL_SER_00000073 is the same one that URBranch_Claw_Bolts_nrow (ID
            /// 150) uses, so the caption alone does not tell the two apart; their IDs and order
            /// indices do.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(160, "LABEL_SER_00000073", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 61, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBranch_Splice_Bolts_ncol
            {
                // As with the other counts, no lower bound is applied here, so zero columns is
                // passed through to the connection.
                get { return this.mConnection.URBranch_Splice_Bolts_ncol; }
                set
                {
                    if (this.mConnection.URBranch_Splice_Bolts_ncol == value)
                        return;
                    this.mConnection.URBranch_Splice_Bolts_ncol = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(160)]
            public bool IsVisibleURBranch_Splice_Bolts_ncol => this.mConnection.IsActive(160);

            /// <summary>
            /// Column count (160) and row count (161) are separate IDs, so the connection can show
            /// or hide each one independently through IsActive.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(161, "LABEL_SER_00000074", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 62, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBranch_Splice_Bolts_nrow
            {
                get { return this.mConnection.URBranch_Splice_Bolts_nrow; }
                set
                {
                    if (this.mConnection.URBranch_Splice_Bolts_nrow == value)
                        return;
                    this.mConnection.URBranch_Splice_Bolts_nrow = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(161)]
            public bool IsVisibleURBranch_Splice_Bolts_nrow => this.mConnection.IsActive(161);

            /// <summary>
            /// Horizontal spacing carries "70 mm", the same quantity string as the vertical spacing
            /// that follows and as the claw vertical spacing.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(162, "LABEL_SER_00000075", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 63, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("70 mm")]
            public Bentley.Structural.Units.Quantity URBranch_Splice_Bolts_spaH
            {
                get { return this.mConnection.URBranch_Splice_Bolts_spaH; }
                set
                {
                    if (this.mConnection.URBranch_Splice_Bolts_spaH == value)
                        return;
                    this.mConnection.URBranch_Splice_Bolts_spaH = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(162)]
            public bool IsVisibleURBranch_Splice_Bolts_spaH => this.mConnection.IsActive(162);

            /// <summary>
            /// This label key, LABEL_SER_00000076, is not used anywhere in the claw block, which
            /// has no horizontal and vertical spacing pair of its own.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(163, "LABEL_SER_00000076", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 64, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("70 mm")]
            public Bentley.Structural.Units.Quantity URBranch_Splice_Bolts_spaV
            {
                get { return this.mConnection.URBranch_Splice_Bolts_spaV; }
                set
                {
                    if (this.mConnection.URBranch_Splice_Bolts_spaV == value)
                        return;
                    this.mConnection.URBranch_Splice_Bolts_spaV = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(163)]
            public bool IsVisibleURBranch_Splice_Bolts_spaV => this.mConnection.IsActive(163);

            /// <summary>
            /// Both splice edge distances carry "40 mm", like the claw edge distances, but their
            /// order indices 65 and 66 place them in the splice range.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(164, "LABEL_SER_00000077", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 65, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("40 mm")]
            public Bentley.Structural.Units.Quantity URBranch_Splice_Leh
            {
                get { return this.mConnection.URBranch_Splice_Leh; }
                set
                {
                    if (this.mConnection.URBranch_Splice_Leh == value)
                        return;
                    this.mConnection.URBranch_Splice_Leh = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(164)]
            public bool IsVisibleURBranch_Splice_Leh => this.mConnection.IsActive(164);

            /// <summary>
            /// Same guard, write and notify sequence as the other quantity properties. Only the ID,
            /// the label key and the connection member differ.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(165, "LABEL_SER_00000078", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 66, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("40 mm")]
            public Bentley.Structural.Units.Quantity URBranch_Splice_Lev
            {
                get { return this.mConnection.URBranch_Splice_Lev; }
                set
                {
                    if (this.mConnection.URBranch_Splice_Lev == value)
                        return;
                    this.mConnection.URBranch_Splice_Lev = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(165)]
            public bool IsVisibleURBranch_Splice_Lev => this.mConnection.IsActive(165);

            /// <summary>
            /// Plate thickness has the quantity string "10 mm" and Html "GussetSplices", the same
            /// Html value as URBranch_Splice_Double.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(166, "LABEL_SCR_0000007B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 67, Html = "GussetSplices", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("10 mm")]
            public Bentley.Structural.Units.Quantity URBranch_Splice_t
            {
                get { return this.mConnection.URBranch_Splice_t; }
                set
                {
                    if (this.mConnection.URBranch_Splice_t == value)
                        return;
                    this.mConnection.URBranch_Splice_t = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(166)]
            public bool IsVisibleURBranch_Splice_t => this.mConnection.IsActive(166);

            /// <summary>
            /// This is a separate hole type field on the connection from the claw one (ID 153), but
            /// it uses the same label key, conversion and list contents, so both choices offer
            /// identical keys 0 through 3.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(167, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 68, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_Splice_Bolts_bolt_HT
            {
                get { return System.Convert.ToInt32(this.mConnection.URBranch_Splice_Bolts_bolt_HT); }
                set
                {
                    // The guard compares the enum's integer value with the incoming key, so
                    // re-selecting the current entry causes no write and no notification.
                    if ((System.Int32)this.mConnection.URBranch_Splice_Bolts_bolt_HT == value)
                        return;
                    this.mConnection.URBranch_Splice_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This list mirrors the claw hole type list entry for entry. Each property builds its
            /// own array, so changing one list does not affect the other.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValuesAttribute(167)]
            public General.Core.DisplayedKeyValuePair<int>[] URBranch_Splice_Bolts_bolt_HTList => new General.Core.DisplayedKeyValuePair<int>[] 
            {
                new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                new General.Core.DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                new General.Core.DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F),
            };

            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(167)]
            public bool IsVisibleURBranch_Splice_Bolts_bolt_HT => this.mConnection.IsActive(167);

            /// <summary>
            /// Slot direction for the splice bolts is stored in its own connection member,
            /// converted in the same way as the claw slot direction at ID 154.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(168, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 69, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_Splice_Bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(this.mConnection.URBranch_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    if ((System.Int32)this.mConnection.URBranch_Splice_Bolts_bolt_VertSlot == value)
                        return;
                    this.mConnection.URBranch_Splice_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Key 0 again pairs with DROPDOWN_JOA_00000083 and key 1 with DROPDOWN_JOA_00000082,
            /// matching the claw slot list.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValuesAttribute(168)]
            public General.Core.DisplayedKeyValuePair<int>[] URBranch_Splice_Bolts_bolt_VertSlotList => new General.Core.DisplayedKeyValuePair<int>[] 
            {
                new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),
            };

            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(168)]
            public bool IsVisibleURBranch_Splice_Bolts_bolt_VertSlot => this.mConnection.IsActive(168);

            /// <summary>
            /// This is a plain bool with no conversion. Any effect it has on which splice inputs
            /// are visible comes through IsActive after the notification.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(169, "LABEL_SCR_000000CF", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 70, Html = "GussetSplices", IsLeading = false)]
            public bool URBranch_Splice_Double
            {
                get { return this.mConnection.URBranch_Splice_Double; }
                set
                {
                    if (this.mConnection.URBranch_Splice_Double == value)
                        return;
                    this.mConnection.URBranch_Splice_Double = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(169)]
            public bool IsVisibleURBranch_Splice_Double => this.mConnection.IsActive(169);

            /// <summary>
            /// The second use of LABEL_SCR_00000177 and "0.0 mm". Its ID, 170, and OrderIndex, 71,
            /// are the highest in this zone and match the upper bound of the last group range.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(170, "LABEL_SCR_00000177", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 71, Html = "ConnEccCBB", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("0.0 mm")]
            public Bentley.Structural.Units.Quantity URBranch_Splice_Ecc
            {
                get { return this.mConnection.URBranch_Splice_Ecc; }
                set
                {
                    if (this.mConnection.URBranch_Splice_Ecc == value)
                        return;
                    this.mConnection.URBranch_Splice_Ecc = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// ID 170 closes this zone. A property added after it would need ID 171 and OrderIndex
            /// 72, which falls outside every group range declared on Zone12.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(170)]
            public bool IsVisibleURBranch_Splice_Ecc => this.mConnection.IsActive(170);
        }

        [General.DesktopControls.PropertyEditor.PropertyGroupAttribute("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 46)]
        [General.DesktopControls.PropertyEditor.PropertyGroupAttribute("LABEL_SCR_0000018D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 47, 58)]
        [General.DesktopControls.PropertyEditor.PropertyGroupAttribute("LABEL_CAR_00000021", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 59, 71)]
        private partial class GussetPlateTGB_VM_Zone12 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Zone12 owns its connection and database as readonly fields, so they are set once at
            /// construction and cannot be swapped afterwards. Its three group attributes cover
            /// order indices 0–46, 47–58 and 59–71.
            /// </summary>
            private readonly AISCConnectionDesign.Connections.IGussetPlateTGB mConnection;
            /// <summary>
            /// The database is held next to the article factories, and each factory is typed by an
            /// article class from the same database namespace, paired with that article's filter
            /// type.
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
            /// <summary>
            /// The fourteen factory fields are not readonly, so code in this class may assign or
            /// replace them after construction. Each pairs an article type (Material, Section, Weld
            /// or Bolt) with its filter.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryUBranch_DC_EndTeeConnectorMaterial;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryUBranch_DC_EndTeeSection;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryUBranch_DC_EndPlateMaterial;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryUBranch_DC_CoverPlatesMaterial;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryUBranch_DC_EndWeld;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryUBranch_DC_Bolts_bolt;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryUBranch_DC_TieRod_PlateMaterial;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryUBranch_DC_TieRod_Weld;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryUBranch_DC_Weld;
            /// <summary>
            /// The last five factories carry UBranch_Claw and UBranch_Splice names and cover
            /// section, material and bolt articles, the same kinds of input that the URBranch claw
            /// and splice properties in Zone11 expose.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryUBranch_Claw_Angle;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryUBranch_Claw_Material;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryUBranch_Claw_Bolts_bolt;
            /// <summary>
            /// Splice material and splice bolts have factories of their own, separate from the claw
            /// material and bolt factories above, even though they use the same article and filter
            /// types.
            /// </summary>
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryUBranch_Splice_Material;
            private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryUBranch_Splice_Bolts_bolt;
        }
    }
}
