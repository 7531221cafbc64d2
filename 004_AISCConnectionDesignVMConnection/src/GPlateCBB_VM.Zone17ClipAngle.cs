/*
 * Gives the property editor one region zone of a clip-angle column connection, as a nested view
 * model that holds no values of its own and reads and writes every setting straight on
 * mConnection. Each setting has up to three members that share one numeric ID. The value property
 * carries PropertyAttribute with that ID. A visibility property carries PropertyVisibleAttribute
 * and passes the same ID to mConnection.IsActive. Choice settings also have a list of key and
 * caption pairs under PropertyValuesAttribute. The IDs run 546 to 571: eccentricity, support
 * connection type and gage, then an SP bolt and weld block, the beam connection type, and a BP
 * block laid out like SP.
 */
namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone17 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Fields 546 to 571 use OrderIndex 22 to 47 in step with their IDs, which fixes their
            /// order in the property editor. A new field placed between them needs both numbers
            /// kept in line.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(546, "LABEL_SCR_00000177", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("0.0 in")]
            public Bentley.Structural.Units.Quantity ULColCnx_CA_Eccentricity
            {
                // The getter caches nothing, so every read returns what mConnection holds now,
                // including changes made by other zones or by the connection itself.
                get
                {
                    return mConnection.ULColCnx_CA_Eccentricity;
                }
                // Every setter in this zone follows the same steps: compare, return early if
                // nothing changed, write through, then notify.
                set
                {
                    // Re-entering the same eccentricity, for example 0.0 in over 0.0 in, ends
                    // here, so a no-op edit raises no change notification. The comparison uses
                    // whatever == the Quantity type provides.
                    if (mConnection.ULColCnx_CA_Eccentricity == value)
                    {
                        return;
                    }
                    // The value is stored before the notification below, so anything that re-reads
                    // properties in response, including the IsVisible members through IsActive,
                    // already sees the new value.
                    mConnection.ULColCnx_CA_Eccentricity = value;
                    // It is called with no property name, so it names no single property. Each
                    // setter in this zone calls it only after a real change has been stored.
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The number in this attribute and the number passed to IsActive below must stay equal
            /// to the ID in the value property's PropertyAttribute. That shared number is the only
            /// thing that pairs these members.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(546)]
            public bool IsVisibleULColCnx_CA_Eccentricity
            {
                get
                {
                    // Visibility is computed again on every read, so whether field 546 is shown
                    // depends on the state mConnection holds at the moment the editor asks.
                    return mConnection.IsActive(546);
                }
            }

            /// <summary>
            /// The model stores this setting as a ConnectionTypes enum, but the editor works in
            /// ints. The getter and setter convert between the two, and the list under
            /// PropertyValuesAttribute(547) supplies the keys the editor can choose from.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(547, "LABEL_SCR_00000180", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 23, Html = "boltedWelded", IsLeading = false)]
            public int ULColCnx_CA_WeldedToSupport
            {
                get
                {
                    // Convert.ToInt32 on an enum returns its underlying integer. A stored
                    // ConnectionTypes whose value is 2 reads as 2, which matches key 2 in the list
                    // below.
                    return System.Convert.ToInt32(mConnection.ULColCnx_CA_WeldedToSupport);
                }
                set
                {
                    // The stored enum is cast to int so that it can be compared with the incoming
                    // int. Choosing the entry that is already selected returns here without
                    // notifying.
                    if ((int)mConnection.ULColCnx_CA_WeldedToSupport == value)
                    {
                        return;
                    }
                    // A C# cast from int to an enum does not check that the number is a named
                    // member. The stored value is whatever int arrives, and in the editor that is
                    // a key from the list, 1 or 2.
                    mConnection.ULColCnx_CA_WeldedToSupport = (SteelFrameConnectionElements.ConnectionTypes)value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Only keys 1 and 2 are offered, so a ConnectionTypes value of 0 cannot be chosen
            /// here. If the model already holds 0, the getter returns 0 and no entry in this list
            /// matches it.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValuesAttribute(547)]
            public General.Core.DisplayedKeyValuePair<int>[] ULColCnx_CA_WeldedToSupportList
            {
                get
                {
                    // A new array is built on every read, so callers never share or change one
                    // instance between reads.
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000E),
                        new General.Core.DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000F)
                    };
                }
            }

            /// <summary>
            /// Shown or hidden under ID 547, independently of the eccentricity field above it.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(547)]
            public bool IsVisibleULColCnx_CA_WeldedToSupport
            {
                get
                {
                    return mConnection.IsActive(547);
                }
            }

            /// <summary>
            /// Gage is a Quantity with the specification "5.5 in". It shares the "BoltsGroup" Html
            /// key with the bolt-layout fields that follow it in both blocks.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(548, "LABEL_SCR_00000181", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("5.5 in")]
            public Bentley.Structural.Units.Quantity ULColCnx_CA_Gage
            {
                get
                {
                    return mConnection.ULColCnx_CA_Gage;
                }
                set
                {
                    // Skips storing and notifying when the gage is unchanged.
                    if (mConnection.ULColCnx_CA_Gage == value)
                    {
                        return;
                    }
                    // Written straight to the model, with no range or sign check in this layer.
                    mConnection.ULColCnx_CA_Gage = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Field 548 visibility, resolved through IsActive with the same ID.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(548)]
            public bool IsVisibleULColCnx_CA_Gage
            {
                get
                {
                    return mConnection.IsActive(548);
                }
            }

            /// <summary>
            /// The SP block, from 549 to 559, and the BP block, from 561 to 571, reuse the same
            /// label keys for matching fields, so the editor shows identical captions in both. Only
            /// their IDs, order and defaults tell them apart.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(549, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 25, Html = "Bolt", IsLeading = false)]
            public string ULColCnx_CA_SP_bolts_bolt
            {
                // The bolt is kept as a string, so the editor shows and edits it as text.
                get
                {
                    return mConnection.ULColCnx_CA_SP_bolts_bolt;
                }
                set
                {
                    // For strings == compares contents, so typing the same bolt text again does
                    // nothing. Two nulls also count as equal, so setting null over null does not
                    // notify.
                    if (mConnection.ULColCnx_CA_SP_bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.ULColCnx_CA_SP_bolts_bolt = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The SP bolt field appears only while IsActive(549) is true for the connection.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(549)]
            public bool IsVisibleULColCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(549);
                }
            }

            /// <summary>
            /// Hole type is stored as a HoleTypes enum and exposed as an int. Its list offers keys
            /// 0 to 3.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(550, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    // The enum is read back as its integer. A stored HoleTypes of 3 reads as 3 and
                    // selects the last entry in the list below.
                    return System.Convert.ToInt32(mConnection.ULColCnx_CA_SP_bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.ULColCnx_CA_SP_bolts_bolt_HT == value)
                    {
                        return;
                    }
                    // The int is cast back to HoleTypes before storing. Because the editor sends
                    // keys from the list, the stored value stays in 0 to 3.
                    mConnection.ULColCnx_CA_SP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four choices, keys 0 to 3. Unlike the connection-type lists, key 0 is a valid choice
            /// here.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValuesAttribute(550)]
            public General.Core.DisplayedKeyValuePair<int>[] ULColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // Rebuilt on each read. The BP hole-type list below builds the same four
                    // pairs.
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
            /// Visibility for the SP hole-type field, ID 550.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(550)]
            public bool IsVisibleULColCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(550);
                }
            }

            /// <summary>
            /// Slot direction is stored as a SlotDirection enum and exposed as an int. It shares
            /// the "HoleSlotAllCodes" Html key with the hole-type field above it.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(551, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    // A stored SlotDirection with underlying value 1 reads as 1 and matches the
                    // second list entry.
                    return System.Convert.ToInt32(mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot == value)
                    {
                        return;
                    }
                    // The int is cast to SlotDirection. The two list keys, 0 and 1, are the values
                    // the editor sends.
                    mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two choices, keys 0 and 1.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValuesAttribute(551)]
            public General.Core.DisplayedKeyValuePair<int>[] ULColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),
                        new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083)
                    };
                }
            }

            /// <summary>
            /// ID 551 controls this field's visibility.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(551)]
            public bool IsVisibleULColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(551);
                }
            }

            /// <summary>
            /// Row count is a plain int with no list and no quantity specification. The setter
            /// stores 0 or negative numbers as given.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(552, "LABEL_SCR_00000081", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_nrow
            {
                get
                {
                    return mConnection.ULColCnx_CA_SP_bolts_nrow;
                }
                set
                {
                    // Integer equality. Re-entering the current row count leaves the model and the
                    // editor untouched.
                    if (mConnection.ULColCnx_CA_SP_bolts_nrow == value)
                    {
                        return;
                    }
                    mConnection.ULColCnx_CA_SP_bolts_nrow = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the SP row count, ID 552.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(552)]
            public bool IsVisibleULColCnx_CA_SP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(552);
                }
            }

            /// <summary>
            /// The label keys do not follow ID order: column count 553 uses key …80, while row
            /// count 552 uses …81. Captions depend on the key, not on the ID.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(553, "LABEL_SCR_00000080", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_ncol
            {
                get
                {
                    return mConnection.ULColCnx_CA_SP_bolts_ncol;
                }
                set
                {
                    // An unchanged column count returns here, before the model is written.
                    if (mConnection.ULColCnx_CA_SP_bolts_ncol == value)
                    {
                        return;
                    }
                    mConnection.ULColCnx_CA_SP_bolts_ncol = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Field 553 is shown while IsActive(553) is true.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(553)]
            public bool IsVisibleULColCnx_CA_SP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(553);
                }
            }

            /// <summary>
            /// Horizontal bolt spacing, with the specification "3.0 in". Vertical spacing below
            /// carries the same specification.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(554, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("3.0 in")]
            public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return mConnection.ULColCnx_CA_SP_bolts_spaH;
                }
                set
                {
                    // No notification is raised when the spacing is unchanged.
                    if (mConnection.ULColCnx_CA_SP_bolts_spaH == value)
                    {
                        return;
                    }
                    mConnection.ULColCnx_CA_SP_bolts_spaH = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Field 554 visibility.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(554)]
            public bool IsVisibleULColCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(554);
                }
            }

            /// <summary>
            /// Vertical spacing follows horizontal spacing: ID 555 directly after 554, OrderIndex
            /// 31 directly after 30.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(555, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("3.0 in")]
            public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return mConnection.ULColCnx_CA_SP_bolts_spaV;
                }
                set
                {
                    // An edit equal to the stored spacing ends here.
                    if (mConnection.ULColCnx_CA_SP_bolts_spaV == value)
                    {
                        return;
                    }
                    mConnection.ULColCnx_CA_SP_bolts_spaV = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for ID 555.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(555)]
            public bool IsVisibleULColCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(555);
                }
            }

            /// <summary>
            /// The SP horizontal edge quantity has the specification "1.5 in". The matching BP
            /// field, 568, has "1.25 in", one of the differences between two blocks that otherwise
            /// share captions.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(556, "LABEL_SCR_00000182", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 32, Html = "BoltsGroup", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("1.5 in")]
            public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_Leh
            {
                get
                {
                    return mConnection.ULColCnx_CA_SP_Leh;
                }
                set
                {
                    // Re-entering 1.5 in over a stored 1.5 in returns here, if the Quantity ==
                    // treats them as equal.
                    if (mConnection.ULColCnx_CA_SP_Leh == value)
                    {
                        return;
                    }
                    mConnection.ULColCnx_CA_SP_Leh = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// ID 556 controls visibility.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(556)]
            public bool IsVisibleULColCnx_CA_SP_Leh
            {
                get
                {
                    return mConnection.IsActive(556);
                }
            }

            /// <summary>
            /// The SP vertical edge quantity also has "1.5 in", matching the horizontal one above.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(557, "LABEL_SCR_00000183", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 33, Html = "BoltsGroup", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("1.5 in")]
            public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_Lev
            {
                get
                {
                    return mConnection.ULColCnx_CA_SP_Lev;
                }
                set
                {
                    // An unchanged value skips both the write and the notification.
                    if (mConnection.ULColCnx_CA_SP_Lev == value)
                    {
                        return;
                    }
                    mConnection.ULColCnx_CA_SP_Lev = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Field 557 visibility.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(557)]
            public bool IsVisibleULColCnx_CA_SP_Lev
            {
                get
                {
                    return mConnection.IsActive(557);
                }
            }

            /// <summary>
            /// The SP weld is a string under the "FilletWeld" Html key, shared with the weld size
            /// field that follows it.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(558, "LABEL_SCR_0000017D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 34, Html = "FilletWeld", IsLeading = false)]
            public string ULColCnx_CA_SP_welds_Weld
            {
                get
                {
                    return mConnection.ULColCnx_CA_SP_welds_Weld;
                }
                set
                {
                    // String contents are compared, so identical weld text causes no update.
                    if (mConnection.ULColCnx_CA_SP_welds_Weld == value)
                    {
                        return;
                    }
                    mConnection.ULColCnx_CA_SP_welds_Weld = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for ID 558.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(558)]
            public bool IsVisibleULColCnx_CA_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(558);
                }
            }

            /// <summary>
            /// Weld size is a plain int, not a Quantity, and has no list. Any int is stored as
            /// given.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(559, "LABEL_SCR_00000172", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 35, Html = "FilletWeld", IsLeading = false)]
            public int ULColCnx_CA_SP_welds_Weld_D
            {
                get
                {
                    return mConnection.ULColCnx_CA_SP_welds_Weld_D;
                }
                set
                {
                    // Integer comparison: setting the same size again does nothing.
                    if (mConnection.ULColCnx_CA_SP_welds_Weld_D == value)
                    {
                        return;
                    }
                    mConnection.ULColCnx_CA_SP_welds_Weld_D = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Field 559, the last of the SP block, is shown while IsActive(559) is true.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(559)]
            public bool IsVisibleULColCnx_CA_SP_welds_Weld_D
            {
                get
                {
                    return mConnection.IsActive(559);
                }
            }

            /// <summary>
            /// The beam-side connection type, ID 560 with OrderIndex 36, sits between the SP and BP
            /// blocks. It uses the same ConnectionTypes enum and int mapping as the support-side
            /// field 547.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(560, "LABEL_SCR_00000184", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 36, Html = "boltedWelded", IsLeading = false)]
            public int ULColCnx_CA_WeldedToBeam
            {
                get
                {
                    // Same read path as 547: a stored value of 1 reads as 1 and selects the first
                    // entry.
                    return System.Convert.ToInt32(mConnection.ULColCnx_CA_WeldedToBeam);
                }
                set
                {
                    // The enum is cast to int for the comparison, so choosing the same entry again
                    // returns here without notifying.
                    if ((int)mConnection.ULColCnx_CA_WeldedToBeam == value)
                    {
                        return;
                    }
                    // The int is cast back to ConnectionTypes. The keys the editor offers are 1
                    // and 2.
                    mConnection.ULColCnx_CA_WeldedToBeam = (SteelFrameConnectionElements.ConnectionTypes)value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The same two keys and captions as the list for 547, so both connection-type fields
            /// show identical choices. Key 0 is again not offered.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValuesAttribute(560)]
            public General.Core.DisplayedKeyValuePair<int>[] ULColCnx_CA_WeldedToBeamList
            {
                get
                {
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000E),
                        new General.Core.DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000F)
                    };
                }
            }

            /// <summary>
            /// The beam-side type has its own ID, 560, so it can be shown or hidden separately from
            /// the support side.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(560)]
            public bool IsVisibleULColCnx_CA_WeldedToBeam
            {
                get
                {
                    return mConnection.IsActive(560);
                }
            }

            /// <summary>
            /// The BP block starts here. Its IDs 561 to 571 follow the SP block's 549 to 559 in the
            /// same order, each 12 higher, and OrderIndex continues from 37.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(561, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 37, Html = "Bolt", IsLeading = false)]
            public string ULColCnx_CA_BP_bolts_bolt
            {
                get
                {
                    return mConnection.ULColCnx_CA_BP_bolts_bolt;
                }
                set
                {
                    // An unchanged BP bolt string returns early, with the same content comparison
                    // as the SP bolt.
                    if (mConnection.ULColCnx_CA_BP_bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.ULColCnx_CA_BP_bolts_bolt = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// BP fields use their own IDs, so IsActive can show one block and hide the other.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(561)]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(561);
                }
            }

            /// <summary>
            /// BP hole type. It maps to HoleTypes exactly as SP field 550 does, with keys 0 to 3.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(562, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    // A stored HoleTypes of 0 reads as 0 and selects the first of the four
                    // entries.
                    return System.Convert.ToInt32(mConnection.ULColCnx_CA_BP_bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.ULColCnx_CA_BP_bolts_bolt_HT == value)
                    {
                        return;
                    }
                    // The int is cast to HoleTypes and stored. Only the BP bolt group's hole type
                    // changes.
                    mConnection.ULColCnx_CA_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four pairs identical to the SP list. A change to one list does not change the other.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValuesAttribute(562)]
            public General.Core.DisplayedKeyValuePair<int>[] ULColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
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
            /// Visibility for ID 562.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(562)]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(562);
                }
            }

            /// <summary>
            /// BP slot direction, mapped like SP field 551, with keys 0 and 1.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(563, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return System.Convert.ToInt32(mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    // The stored enum is compared as an int. The same selection causes no write.
                    if ((int)mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot == value)
                    {
                        return;
                    }
                    // The int is cast to SlotDirection and written to the BP bolts only.
                    mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The same two choices as the SP slot list.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyValuesAttribute(563)]
            public General.Core.DisplayedKeyValuePair<int>[] ULColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new General.Core.DisplayedKeyValuePair<int>[]
                    {
                        new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),
                        new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083)
                    };
                }
            }

            /// <summary>
            /// ID 563 controls this field's visibility.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(563)]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(563);
                }
            }

            /// <summary>
            /// BP row count: a plain int with no bounds, like SP field 552.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(564, "LABEL_SCR_00000081", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_nrow
            {
                get
                {
                    return mConnection.ULColCnx_CA_BP_bolts_nrow;
                }
                set
                {
                    // Re-entering the current BP row count returns here.
                    if (mConnection.ULColCnx_CA_BP_bolts_nrow == value)
                    {
                        return;
                    }
                    mConnection.ULColCnx_CA_BP_bolts_nrow = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for ID 564.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(564)]
            public bool IsVisibleULColCnx_CA_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(564);
                }
            }

            /// <summary>
            /// BP column count. It reuses label key …80 from SP column count 553.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(565, "LABEL_SCR_00000080", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return mConnection.ULColCnx_CA_BP_bolts_ncol;
                }
                set
                {
                    // An unchanged column count skips the notification.
                    if (mConnection.ULColCnx_CA_BP_bolts_ncol == value)
                    {
                        return;
                    }
                    mConnection.ULColCnx_CA_BP_bolts_ncol = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Field 565 is shown while IsActive(565) is true.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(565)]
            public bool IsVisibleULColCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(565);
                }
            }

            /// <summary>
            /// BP horizontal spacing, with the same "3.0 in" specification as the SP spacing.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(566, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("3.0 in")]
            public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_bolts_spaH
            {
                get
                {
                    return mConnection.ULColCnx_CA_BP_bolts_spaH;
                }
                set
                {
                    // No update is made when the spacing equals the stored value.
                    if (mConnection.ULColCnx_CA_BP_bolts_spaH == value)
                    {
                        return;
                    }
                    mConnection.ULColCnx_CA_BP_bolts_spaH = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for ID 566.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(566)]
            public bool IsVisibleULColCnx_CA_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(566);
                }
            }

            /// <summary>
            /// BP vertical spacing, "3.0 in", ID 567, one after horizontal spacing.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(567, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("3.0 in")]
            public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_bolts_spaV
            {
                get
                {
                    return mConnection.ULColCnx_CA_BP_bolts_spaV;
                }
                set
                {
                    // An unchanged value returns before the model is written.
                    if (mConnection.ULColCnx_CA_BP_bolts_spaV == value)
                    {
                        return;
                    }
                    mConnection.ULColCnx_CA_BP_bolts_spaV = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// ID 567 controls visibility.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(567)]
            public bool IsVisibleULColCnx_CA_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(567);
                }
            }

            /// <summary>
            /// BP horizontal edge quantity, "1.25 in", against "1.5 in" for SP field 556. The
            /// caption key …182 is the same, so the specification and the ID are what tell the two
            /// apart.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(568, "LABEL_SCR_00000182", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("1.25 in")]
            public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_Leh
            {
                get
                {
                    return mConnection.ULColCnx_CA_BP_Leh;
                }
                set
                {
                    // Setting 1.25 in over a stored 1.25 in returns here when Quantity == reports
                    // them equal.
                    if (mConnection.ULColCnx_CA_BP_Leh == value)
                    {
                        return;
                    }
                    mConnection.ULColCnx_CA_BP_Leh = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for ID 568.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(568)]
            public bool IsVisibleULColCnx_CA_BP_Leh
            {
                get
                {
                    return mConnection.IsActive(568);
                }
            }

            /// <summary>
            /// BP vertical edge quantity, also "1.25 in", against "1.5 in" for SP field 557.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(569, "LABEL_SCR_00000183", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("1.25 in")]
            public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_Lev
            {
                get
                {
                    return mConnection.ULColCnx_CA_BP_Lev;
                }
                set
                {
                    // Skips the write and the notification when unchanged.
                    if (mConnection.ULColCnx_CA_BP_Lev == value)
                    {
                        return;
                    }
                    mConnection.ULColCnx_CA_BP_Lev = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Field 569 visibility.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(569)]
            public bool IsVisibleULColCnx_CA_BP_Lev
            {
                get
                {
                    return mConnection.IsActive(569);
                }
            }

            /// <summary>
            /// Unlike the other matching SP and BP fields, this weld uses label key …185, while SP
            /// weld 558 uses …17D. The captions of the two weld fields can therefore differ.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(570, "LABEL_SCR_00000185", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
            public string ULColCnx_CA_BP_welds_Weld
            {
                get
                {
                    return mConnection.ULColCnx_CA_BP_welds_Weld;
                }
                set
                {
                    // String contents are compared, so identical weld text leaves the model alone.
                    if (mConnection.ULColCnx_CA_BP_welds_Weld == value)
                    {
                        return;
                    }
                    mConnection.ULColCnx_CA_BP_welds_Weld = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for ID 570.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(570)]
            public bool IsVisibleULColCnx_CA_BP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(570);
                }
            }

            /// <summary>
            /// BP weld size, the zone's last field (ID 571, OrderIndex 47). It is a plain int with
            /// no list, like SP field 559.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyAttribute(571, "LABEL_SCR_00000172", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
            public int ULColCnx_CA_BP_welds_Weld_D
            {
                get
                {
                    return mConnection.ULColCnx_CA_BP_welds_Weld_D;
                }
                set
                {
                    // The same size entered again does nothing.
                    if (mConnection.ULColCnx_CA_BP_welds_Weld_D == value)
                    {
                        return;
                    }
                    mConnection.ULColCnx_CA_BP_welds_Weld_D = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The final visibility member, tied to ID 571. A field added after it would continue
            /// from ID 572 and OrderIndex 48 to keep the same one-to-one pattern.
            /// </summary>
            [General.DesktopControls.PropertyEditor.PropertyVisibleAttribute(571)]
            public bool IsVisibleULColCnx_CA_BP_welds_Weld_D
            {
                get
                {
                    return mConnection.IsActive(571);
                }
            }
        }
    }
}
