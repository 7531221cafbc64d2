/*
 * Exposes the claw and splice settings of the LR branch to a property editor through a nested zone
 * view model whose members here hold no values of their own; every read and write goes straight
 * through mConnection. Each editable property carries a Property attribute with a numeric id. A
 * read-only IsVisible companion, tagged PropertyVisible with the same id, returns
 * mConnection.IsActive for that id, so the connection decides which rows appear. Enum-backed rows
 * add a third member, tagged PropertyValues with that id, that lists integer keys with localized
 * labels. Every setter compares first and returns on an equal value; otherwise it stores the value
 * and then calls NotifyPropertiesChanged.
 */
namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        #region LRBranch

        #region Claw

        private partial class GussetPlateTGB_VM_Zone16 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Ids 512 to 530 run in step with OrderIndex 53 to 71, each id being its OrderIndex
            /// plus 459; for this row that is 512 and 53. The id, not the member name, is what ties
            /// this attribute to the PropertyVisible and PropertyValues attributes that repeat it.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(512, "LABEL_SER_00000075", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 53, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_Claw_Bolts_spaV
            {
                // Returns the connection's stored Quantity unchanged. The QuantitySpecifications
                // string above is not read by this getter or by the setter.
                get
                {
                    return mConnection.LRBranch_Claw_Bolts_spaV;
                }
                set
                {
                    // The early return means a repeated write of the value already held does
                    // nothing, with no store and no notification. One case is a bound control
                    // writing back what it just read.
                    if (mConnection.LRBranch_Claw_Bolts_spaV == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Claw_Bolts_spaV = value;
                    // The store happens before the notification, so anything that re-reads
                    // properties in response already sees the new spacing.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shares id 512 with the property above. Changing one of the two literals without the
            /// other separates the row from its visibility rule.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(512)]
            public bool IsVisibleLRBranch_Claw_Bolts_spaV
            {
                get
                {
                    // Has no setter and keeps no state, so its answer changes only when
                    // IsActive(512) answers differently. Because it raises nothing itself, the
                    // editor only learns of a change through notifications such as the one the
                    // setters send.
                    return mConnection.IsActive(512);
                }
            }

            /// <summary>
            /// Exposed as int rather than as the HoleTypes enum, so the editor exchanges the plain
            /// keys offered by the PropertyValues(513) list.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(513, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 54, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBranch_Claw_Bolts_bolt_HT
            {
                get
                {
                    // Convert.ToInt32 yields the enum's underlying number. For example, a hole
                    // type whose underlying value is 2 reads back as 2, which matches the key of
                    // the third list entry.
                    return System.Convert.ToInt32(mConnection.LRBranch_Claw_Bolts_bolt_HT);
                }
                set
                {
                    // Casting the stored enum to int compares underlying numbers, so sending the
                    // key that is already held returns before the cast back to HoleTypes.
                    if ((int)mConnection.LRBranch_Claw_Bolts_bolt_HT == value)
                    {
                        return;
                    }
                    // A C# cast from int to an enum does not check that the number names a defined
                    // member. The value stored is whatever number arrives, and the list below
                    // supplies keys 0 to 3.
                    mConnection.LRBranch_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Same id 513 as the hole type property, which is how the editor finds the choices for
            /// that row.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValues(513)]
            public General.Core.DisplayedKeyValuePair<int>[] LRBranch_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // Builds a new array on every read, so no caller shares or alters one
                    // instance. Each key is the int the setter will cast to HoleTypes, paired with
                    // a label from AISCStrings. The splice row under id 527 offers the same four
                    // keys and labels.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                        new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                        new General.Core.DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                        new General.Core.DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            /// <summary>
            /// Visibility of the hole type row follows IsActive(513), independently of the spacing
            /// row's IsActive(512).
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(513)]
            public bool IsVisibleLRBranch_Claw_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(513);
                }
            }

            /// <summary>
            /// Same int-over-enum pattern as the hole type row, here backed by SlotDirection and
            /// paired with the PropertyValues(514) list.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(514, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 55, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBranch_Claw_Bolts_bolt_VertSlot
            {
                get
                {
                    // Reads the underlying number of the stored SlotDirection, so it reports 0 or
                    // 1 when the stored member's value is one of the listed keys.
                    return System.Convert.ToInt32(mConnection.LRBranch_Claw_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LRBranch_Claw_Bolts_bolt_VertSlot == value)
                    {
                        return;
                    }
                    // The cast accepts any int without checking it against SlotDirection's
                    // members. Only keys 0 and 1 are offered by the list below.
                    mConnection.LRBranch_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyValues(514)]
            public General.Core.DisplayedKeyValuePair<int>[] LRBranch_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Two choices, keys 0 and 1, each freshly built on every read. The splice slot
                    // row under id 528 offers the identical pair.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                        new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }

            /// <summary>
            /// Follows IsActive(514), so the slot row can be hidden while the hole type row above
            /// stays visible, or the reverse.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(514)]
            public bool IsVisibleLRBranch_Claw_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(514);
                }
            }

            /// <summary>
            /// Plain Quantity pass-through like the spacing row. Any unit handling is left to the
            /// Quantity type and the connection.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(515, "LABEL_SER_00000077", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 56, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_Claw_Leh
            {
                get
                {
                    return mConnection.LRBranch_Claw_Leh;
                }
                set
                {
                    // Quantity equality is defined by the Quantity type. The setter relies on it
                    // alone to decide whether to store and notify.
                    if (mConnection.LRBranch_Claw_Leh == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shows or hides the row for LRBranch_Claw_Leh through id 515.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(515)]
            public bool IsVisibleLRBranch_Claw_Leh
            {
                get
                {
                    return mConnection.IsActive(515);
                }
            }

            /// <summary>
            /// Same pass-through as LRBranch_Claw_Leh, under its own id 516 and OrderIndex 57.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(516, "LABEL_CAR_00000020", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 57, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_Claw_Lev
            {
                get
                {
                    return mConnection.LRBranch_Claw_Lev;
                }
                set
                {
                    // Equal values return before anything is written, so the connection sees no
                    // change.
                    if (mConnection.LRBranch_Claw_Lev == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shows or hides the row for LRBranch_Claw_Lev through id 516.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(516)]
            public bool IsVisibleLRBranch_Claw_Lev
            {
                get
                {
                    return mConnection.IsActive(516);
                }
            }

            /// <summary>
            /// Its QuantitySpecifications string is "0.0 mm", where the length rows above use 40 or
            /// 70 mm. The setter treats it the same way as they do.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(517, "LABEL_SCR_00000177", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 58, Html = "ConnEccCBB", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_Claw_Ecc
            {
                get
                {
                    return mConnection.LRBranch_Claw_Ecc;
                }
                set
                {
                    // Writes are not range-checked here, so a zero or negative Quantity reaches
                    // the connection as given.
                    if (mConnection.LRBranch_Claw_Ecc == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shows or hides the claw eccentricity row through id 517.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(517)]
            public bool IsVisibleLRBranch_Claw_Ecc
            {
                get
                {
                    return mConnection.IsActive(517);
                }
            }

            /// <summary>
            /// First of the splice rows. Unlike the hole type and slot rows, it has no
            /// PropertyValues list beside it, so the stored text is whatever string the editor
            /// passes.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(518, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 59, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LRBranch_Splice_Material
            {
                get
                {
                    return mConnection.LRBranch_Splice_Material;
                }
                set
                {
                    // String == compares contents, so writing the same text, or null over null,
                    // returns early.
                    if (mConnection.LRBranch_Splice_Material == value)
                    {
                        return;
                    }
                    // The string is stored as given, with no trimming or lookup at this level.
                    mConnection.LRBranch_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shows or hides the splice material row through id 518.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(518)]
            public bool IsVisibleLRBranch_Splice_Material
            {
                get
                {
                    return mConnection.IsActive(518);
                }
            }

            /// <summary>
            /// Also a free string with no list of choices attached, handled exactly like the
            /// material row.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(519, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 60, Html = "BoltsAS", IsLeading = false)]
            public string LRBranch_Splice_Bolts_bolt
            {
                get
                {
                    return mConnection.LRBranch_Splice_Bolts_bolt;
                }
                set
                {
                    // Compares by string contents, so only a different text causes a store and a
                    // notification.
                    if (mConnection.LRBranch_Splice_Bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shows or hides the splice bolt row through id 519.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(519)]
            public bool IsVisibleLRBranch_Splice_Bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(519);
                }
            }

            /// <summary>
            /// An int stored as is, with no conversion because the connection's member is compared
            /// and assigned directly as an int.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(520, "LABEL_SER_00000073", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 61, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBranch_Splice_Bolts_ncol
            {
                get
                {
                    return mConnection.LRBranch_Splice_Bolts_ncol;
                }
                set
                {
                    // No range check happens before the store, so zero or a negative count reaches
                    // the connection as given.
                    if (mConnection.LRBranch_Splice_Bolts_ncol == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shows or hides the splice ncol row through id 520.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(520)]
            public bool IsVisibleLRBranch_Splice_Bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(520);
                }
            }

            /// <summary>
            /// Handled the same way as LRBranch_Splice_Bolts_ncol, with id 521 and the next
            /// OrderIndex, 62.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(521, "LABEL_SER_00000074", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 62, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBranch_Splice_Bolts_nrow
            {
                get
                {
                    return mConnection.LRBranch_Splice_Bolts_nrow;
                }
                set
                {
                    // Equal counts return early, so only a different number causes a store and a
                    // notification.
                    if (mConnection.LRBranch_Splice_Bolts_nrow == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shows or hides the splice nrow row through id 521.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(521)]
            public bool IsVisibleLRBranch_Splice_Bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(521);
                }
            }

            /// <summary>
            /// A Quantity pass-through like the claw spacing row, but with its own id 522, so its
            /// value and visibility are separate from the claw's.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(522, "LABEL_SER_00000075", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 63, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_Splice_Bolts_spaH
            {
                get
                {
                    return mConnection.LRBranch_Splice_Bolts_spaH;
                }
                set
                {
                    // Returns early on an equal Quantity; otherwise the new spacing is stored
                    // before the notification.
                    if (mConnection.LRBranch_Splice_Bolts_spaH == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shows or hides the splice spaH row through id 522.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(522)]
            public bool IsVisibleLRBranch_Splice_Bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(522);
                }
            }

            /// <summary>
            /// Same handling as LRBranch_Splice_Bolts_spaH, under id 523.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(523, "LABEL_SER_00000076", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 64, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_Splice_Bolts_spaV
            {
                get
                {
                    return mConnection.LRBranch_Splice_Bolts_spaV;
                }
                set
                {
                    // An unchanged value returns before the store, so the connection keeps its
                    // current spacing and no notification is raised.
                    if (mConnection.LRBranch_Splice_Bolts_spaV == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shows or hides the splice spaV row through id 523.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(523)]
            public bool IsVisibleLRBranch_Splice_Bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(523);
                }
            }

            /// <summary>
            /// A Quantity pass-through like LRBranch_Claw_Leh, but stored in the connection's
            /// splice member under id 524.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(524, "LABEL_SER_00000077", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 65, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_Splice_Leh
            {
                get
                {
                    return mConnection.LRBranch_Splice_Leh;
                }
                set
                {
                    // Quantity equality decides whether anything happens. A differing value is
                    // stored and then announced.
                    if (mConnection.LRBranch_Splice_Leh == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shows or hides the splice Leh row through id 524.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(524)]
            public bool IsVisibleLRBranch_Splice_Leh
            {
                get
                {
                    return mConnection.IsActive(524);
                }
            }

            /// <summary>
            /// Same handling as LRBranch_Splice_Leh, under id 525.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(525, "LABEL_SER_00000078", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 66, Html = "BoltsGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_Splice_Lev
            {
                get
                {
                    return mConnection.LRBranch_Splice_Lev;
                }
                set
                {
                    // Returns early when the value is unchanged.
                    if (mConnection.LRBranch_Splice_Lev == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shows or hides the splice Lev row through id 525.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(525)]
            public bool IsVisibleLRBranch_Splice_Lev
            {
                get
                {
                    return mConnection.IsActive(525);
                }
            }

            /// <summary>
            /// Its QuantitySpecifications string is "10 mm". No minimum is enforced by the setter,
            /// so any Quantity, including zero, is stored.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(526, "LABEL_SCR_0000007B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 67, Html = "GussetSplices", IsLeading = false)]
            [General.Core.QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_Splice_t
            {
                get
                {
                    return mConnection.LRBranch_Splice_t;
                }
                set
                {
                    // Equal values return early; a differing value is stored before
                    // NotifyPropertiesChanged runs.
                    if (mConnection.LRBranch_Splice_t == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shows or hides the splice t row through id 526.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(526)]
            public bool IsVisibleLRBranch_Splice_t
            {
                get
                {
                    return mConnection.IsActive(526);
                }
            }

            /// <summary>
            /// Mirrors the claw hole type row under id 527, including the int-over-HoleTypes
            /// conversion and an identical list of keys 0 to 3.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(527, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 68, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBranch_Splice_Bolts_bolt_HT
            {
                get
                {
                    // Yields the underlying number of the stored HoleTypes value, to match a key
                    // of the PropertyValues(527) list.
                    return System.Convert.ToInt32(mConnection.LRBranch_Splice_Bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.LRBranch_Splice_Bolts_bolt_HT == value)
                    {
                        return;
                    }
                    // The int is cast to HoleTypes without checking that it names a defined
                    // member.
                    mConnection.LRBranch_Splice_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyValues(527)]
            public General.Core.DisplayedKeyValuePair<int>[] LRBranch_Splice_Bolts_bolt_HTList
            {
                get
                {
                    // Rebuilt on every read with the same four keys and labels as the claw hole
                    // type list.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                        new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                        new General.Core.DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                        new General.Core.DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            /// <summary>
            /// Shows or hides the splice hole type row through id 527.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(527)]
            public bool IsVisibleLRBranch_Splice_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(527);
                }
            }

            /// <summary>
            /// Mirrors the claw slot row under id 528, converting between int and SlotDirection in
            /// the same way.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(528, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 69, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBranch_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    return System.Convert.ToInt32(mConnection.LRBranch_Splice_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LRBranch_Splice_Bolts_bolt_VertSlot == value)
                    {
                        return;
                    }
                    // Any int is cast to SlotDirection without a check; the list below offers only
                    // 0 and 1.
                    mConnection.LRBranch_Splice_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [General.DesktopControls.PropertyEditor.PropertyValues(528)]
            public General.Core.DisplayedKeyValuePair<int>[] LRBranch_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    // The same two keys and labels as the claw slot list, rebuilt on every read.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                        new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }

            /// <summary>
            /// Shows or hides the splice slot row through id 528.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(528)]
            public bool IsVisibleLRBranch_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(528);
                }
            }

            /// <summary>
            /// A bool row needs no conversion. Setting the value it already holds does nothing,
            /// while switching it off and on again stores and notifies twice.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(529, "LABEL_SCR_000000CF", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 70, Html = "GussetSplices", IsLeading = false)]
            public bool LRBranch_Splice_Double
            {
                get
                {
                    return mConnection.LRBranch_Splice_Double;
                }
                set
                {
                    // Returns early when the flag already matches.
                    if (mConnection.LRBranch_Splice_Double == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shows or hides the splice Double row through id 529.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(529)]
            public bool IsVisibleLRBranch_Splice_Double
            {
                get
                {
                    return mConnection.IsActive(529);
                }
            }

            /// <summary>
            /// Last row of the block, id 530 and OrderIndex 71. It is handled exactly like the claw
            /// eccentricity row but stored in the connection's splice member.
            /// </summary>
            [General.DesktopControls.PropertyEditor.Property(530, "LABEL_SCR_00000177", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 71, Html = "ConnEccCBB", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_Splice_Ecc
            {
                get
                {
                    return mConnection.LRBranch_Splice_Ecc;
                }
                set
                {
                    // An equal value returns early; any other Quantity, zero or negative included,
                    // is stored and then announced.
                    if (mConnection.LRBranch_Splice_Ecc == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shows or hides the splice eccentricity row through id 530.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisible(530)]
            public bool IsVisibleLRBranch_Splice_Ecc
            {
                get
                {
                    return mConnection.IsActive(530);
                }
            }

        }
        #endregion
        #endregion
    }
}
