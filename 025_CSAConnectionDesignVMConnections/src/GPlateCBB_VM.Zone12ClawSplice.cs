/*
 * Exposes the URBrace_DC, URBrace_Claw and URBrace_Splice design parameters of the connection in
 * mConnection as properties of the nested Zone 12 view model. The properties carry attributes from
 * the property editor namespace, with OrderIndex values running from 46 to 73 in the order they
 * appear. Each editable property reads straight through to the same-named member of mConnection.
 * On a set, it writes back and calls NotifyPropertiesChanged only when the incoming value differs
 * from the stored one. Each IsVisible property asks mConnection.IsActive with the matching
 * DesignParameterId on every read, so visibility is never cached here. Hole types and slot
 * directions are enums on the connection but appear here as ints, and freshly built arrays of
 * keyed display strings supply the dropdown choices.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// The view model for the brace plate connection type
    /// </summary>
    public partial class GPlateCBB_VM : IConnectionViewModel
    {

        #region Zones

        #region Zone 12

        /// <summary>
        /// The view model for Zone 12 of the Brace Plate
        /// </summary>
        private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
        {
            #region URBrace_DC

            #region URBrace_DC_Heel_L

            /// <summary>
            /// Gets whether the URBrace_DC_Heel_L property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_DC_Heel_L)]
            public bool IsVisibleURBrace_DC_Heel_L => mConnection.IsActive(DesignParameterId.URBrace_DC_Heel_L);

            #endregion

            #region URBrace_DC_Weld

            /// <summary>
            /// Gets or sets the URBrace_DC_Weld property
            /// </summary>
            [Property(DesignParameterId.URBrace_DC_Weld, "LABEL_SER_0000005E", typeof(CSAStrings),
                OrderIndex = 46, Html = "FilletWeldsCSA", IsLeading = false)]
            public string URBrace_DC_Weld
            {
                // Returns the connection's weld string directly. The view model keeps no copy, so
                // a change made to mConnection elsewhere shows on the next read.
                get { return mConnection.URBrace_DC_Weld; }
                set
                {
                    // C# string equality compares contents ordinally, so writing the same text
                    // again, or null over null, leaves before any write or notification.
                    if (mConnection.URBrace_DC_Weld == value)
                        return;
                    // The value is stored before the notification is raised, so anything that
                    // re-reads properties in response sees the new weld.
                    mConnection.URBrace_DC_Weld = value;
                    // Every setter in this file ends with this call after a real change, so this
                    // is the one point through which an edit leaves the view model.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the URBrace_DC_Weld property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_DC_Weld)]
            public bool IsVisibleURBrace_DC_Weld => mConnection.IsActive(DesignParameterId.URBrace_DC_Weld);

            #endregion

            #region URBrace_DC_Weld_Size

            /// <summary>
            /// Gets or sets the URBrace_DC_Weld_Size property
            /// </summary>
            [Property(DesignParameterId.URBrace_DC_Weld_Size, "LABEL_DEP_000000C9", typeof(CSAStrings),
                OrderIndex = 47, Html = "FilletWeldsCSA", IsLeading = false), QuantitySpecifications("6 mm")]
            public Quantity URBrace_DC_Weld_Size
            {
                // Reads the size from the connection. The 6 mm in QuantitySpecifications is
                // attribute metadata for the editor and is not applied by this getter.
                get { return mConnection.URBrace_DC_Weld_Size; }
                set
                {
                    // Relies on the == operator of Quantity. When it reports equal, for example 6
                    // mm set over a stored 6 mm, both the write and the notification are skipped.
                    if (mConnection.URBrace_DC_Weld_Size == value)
                        return;
                    mConnection.URBrace_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the URBrace_DC_Weld_Size property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_DC_Weld_Size)]
            public bool IsVisibleURBrace_DC_Weld_Size => mConnection.IsActive(DesignParameterId.URBrace_DC_Weld_Size);

            #endregion

            #region URBrace_DC_s

            /// <summary>
            /// Gets or sets the URBrace_DC_s property
            /// </summary>
            [Property(DesignParameterId.URBrace_DC_s, "LABEL_SER_0000005F", typeof(CSAStrings),
                OrderIndex = 48, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false), QuantitySpecifications("25 mm")]
            public Quantity URBrace_DC_s
            {
                // Comes straight from mConnection. The 25 mm on the attribute is not a fallback
                // used here.
                get { return mConnection.URBrace_DC_s; }
                set
                {
                    // With this guard, committing the distance the connection already holds costs
                    // nothing and raises no change.
                    if (mConnection.URBrace_DC_s == value)
                        return;
                    mConnection.URBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets whether the URBrace_DC_s property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_DC_s)]
            public bool IsVisibleURBrace_DC_s => mConnection.IsActive(DesignParameterId.URBrace_DC_s);

            #endregion

            #endregion

            #region URBrace_Claw

            #region URBrace_Claw_Angle

            /// <summary>
            /// Gets or sets the URBrace_Claw_Angle property
            /// </summary>
            [Property(DesignParameterId.URBrace_Claw_Angle, "LABEL_DEP_00000028", typeof(CSAStrings),
                OrderIndex = 49, Html = "ClawAngles", IsLeading = false)]
            public string URBrace_Claw_Angle
            {
                get
                {
                    // The claw angle passes through as a plain string. No parsing or validation is
                    // done in this view model.
                    return mConnection.URBrace_Claw_Angle;
                }
                set
                {
                    // The same early return as the other setters: identical strings produce
                    // neither a write nor a notification.
                    if (mConnection.URBrace_Claw_Angle == value)
                        return;
                    mConnection.URBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Claw_Angle property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Claw_Angle)]
            public bool IsVisibleURBrace_Claw_Angle => mConnection.IsActive(DesignParameterId.URBrace_Claw_Angle);
            #endregion

            #region URBrace_Claw_Material

            /// <summary>
            /// Gets or sets the URBrace_Claw_Material property
            /// </summary>
            [Property(DesignParameterId.URBrace_Claw_Material, "LABEL_DEP_00000029", typeof(CSAStrings),
                OrderIndex = 50, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URBrace_Claw_Material
            {
                get
                {
                    // Shares its label key LABEL_DEP_00000029 with URBrace_Splice_Material but
                    // reads a separate connection member, so the claw and splice materials are
                    // edited independently.
                    return mConnection.URBrace_Claw_Material;
                }
                set
                {
                    // Skips the write when the material text is unchanged, leaving the connection
                    // untouched.
                    if (mConnection.URBrace_Claw_Material == value)
                        return;
                    mConnection.URBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Claw_Material property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Claw_Material)]
            public bool IsVisibleURBrace_Claw_Material => mConnection.IsActive(DesignParameterId.URBrace_Claw_Material);
            #endregion

            #region URBrace_Claw_LSOGus

            /// <summary>
            /// Gets or sets the URBrace_Claw_LSOGus property
            /// </summary>
            [Property(DesignParameterId.URBrace_Claw_LSOGus, "LABEL_CAR_00000031", typeof(CSAStrings),
                OrderIndex = 51, Html = "ClawAngles", IsLeading = false)]
            public bool URBrace_Claw_LSOGus
            {
                get
                {
                    // Returns the connection's flag as is.
                    return mConnection.URBrace_Claw_LSOGus;
                }
                set
                {
                    // For a bool, only a real flip from false to true or from true to false gets
                    // past this check to the write and notification.
                    if (mConnection.URBrace_Claw_LSOGus == value)
                        return;
                    mConnection.URBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Claw_LSOGus property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Claw_LSOGus)]
            public bool IsVisibleURBrace_Claw_LSOGus => mConnection.IsActive(DesignParameterId.URBrace_Claw_LSOGus);
            #endregion

            #region URBrace_Claw_Bolts_bolt

            /// <summary>
            /// Gets or sets the URBrace_Claw_Bolts_bolt property
            /// </summary>
            [Property(DesignParameterId.URBrace_Claw_Bolts_bolt, "LABEL_DEP_00000030", typeof(CSAStrings),
                OrderIndex = 52, Html = "BoltsGroupAS", IsLeading = false)]
            public string URBrace_Claw_Bolts_bolt
            {
                get
                {
                    // The claw bolt string is a different connection member from
                    // URBrace_Splice_Bolts_bolt, so choosing one bolt does not change the other.
                    return mConnection.URBrace_Claw_Bolts_bolt;
                }
                set
                {
                    // Re-selecting the same bolt string returns here without notifying.
                    if (mConnection.URBrace_Claw_Bolts_bolt == value)
                        return;
                    mConnection.URBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Claw_Bolts_bolt property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Claw_Bolts_bolt)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt => mConnection.IsActive(DesignParameterId.URBrace_Claw_Bolts_bolt);
            #endregion


            #region URBrace_Claw_Bolts_nrow

            /// <summary>
            /// Gets or sets the URBrace_Claw_Bolts_nrow property
            /// </summary>
            [Property(DesignParameterId.URBrace_Claw_Bolts_nrow, "LABEL_SER_00000056", typeof(CSAStrings),
                OrderIndex = 53, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBrace_Claw_Bolts_nrow
            {
                get
                {
                    // The row count reaches the editor as stored. No range check is made in this
                    // view model, so any int the editor sends, such as 0, is what the setter below
                    // writes.
                    return mConnection.URBrace_Claw_Bolts_nrow;
                }
                set
                {
                    // Integer equality: setting 3 over a stored 3 ends here.
                    if (mConnection.URBrace_Claw_Bolts_nrow == value)
                        return;
                    mConnection.URBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Claw_Bolts_nrow property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Claw_Bolts_nrow)]
            public bool IsVisibleURBrace_Claw_Bolts_nrow => mConnection.IsActive(DesignParameterId.URBrace_Claw_Bolts_nrow);
            #endregion

            #region URBrace_Claw_Gage

            /// <summary>
            /// Gets or sets the URBrace_Claw_Gage property
            /// </summary>
            [Property(DesignParameterId.URBrace_Claw_Gage, "LABEL_CAR_00000032", typeof(CSAStrings),
                OrderIndex = 54, Html = "BoltsGroupAS", IsLeading = false), QuantitySpecifications("100 mm")]
            public Quantity URBrace_Claw_Gage
            {
                get
                {
                    // Gage from the connection. The 100 mm on the attribute is editor metadata,
                    // not a value this getter substitutes.
                    return mConnection.URBrace_Claw_Gage;
                }
                set
                {
                    // Quantity == decides whether the gage changed. An equal value neither writes
                    // nor notifies.
                    if (mConnection.URBrace_Claw_Gage == value)
                        return;
                    mConnection.URBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Claw_Gage property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Claw_Gage)]
            public bool IsVisibleURBrace_Claw_Gage => mConnection.IsActive(DesignParameterId.URBrace_Claw_Gage);
            #endregion

            #region URBrace_Claw_Bolts_spaV

            /// <summary>
            /// Gets or sets the URBrace_Claw_Bolts_spaV property
            /// </summary>
            [Property(DesignParameterId.URBrace_Claw_Bolts_spaV, "LABEL_SER_00000058", typeof(CSAStrings),
                OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false), QuantitySpecifications("70 mm")]
            public Quantity URBrace_Claw_Bolts_spaV
            {
                get
                {
                    // Vertical spacing of the claw bolts, read through unchanged. The 70 mm
                    // specification is not used by this code.
                    return mConnection.URBrace_Claw_Bolts_spaV;
                }
                set
                {
                    // Guard against writing an unchanged spacing.
                    if (mConnection.URBrace_Claw_Bolts_spaV == value)
                        return;
                    mConnection.URBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Claw_Bolts_spaV property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Claw_Bolts_spaV)]
            public bool IsVisibleURBrace_Claw_Bolts_spaV => mConnection.IsActive(DesignParameterId.URBrace_Claw_Bolts_spaV);
            #endregion

            #region URBrace_Claw_Bolts_bolt_HT

            /// <summary>
            /// Gets or sets the URBrace_Claw_Bolts_bolt_HT property
            /// </summary>
            [Property(DesignParameterId.URBrace_Claw_Bolts_bolt_HT, "LABEL_SER_00000023", typeof(CSAStrings),
                OrderIndex = 56, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Claw_Bolts_bolt_HT
            {
                get
                {
                    // Convert.ToInt32 on the enum yields its underlying number. A stored hole type
                    // whose value is 2 reads as 2, matching key 2 in
                    // URBrace_Claw_Bolts_bolt_HTList, so the editor can show the matching entry.
                    return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_HT);
                }
                set
                {
                    // The stored enum is cast to int so that it can be compared with the incoming
                    // int before any conversion of the new value.
                    if ((int)mConnection.URBrace_Claw_Bolts_bolt_HT == value)
                        return;
                    // Maps the chosen int back to HoleTypes by underlying value. A selection of
                    // key 1 from the list stores the member whose value is 1.
                    mConnection.URBrace_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets the values of the URBrace_Claw_Bolts_bolt_HT property
            /// </summary>
            [PropertyValues(DesignParameterId.URBrace_Claw_Bolts_bolt_HT
                )]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on each read, with four entries keyed 0 to 3. Callers
                    // never share one instance, and the display text is taken from the CSAStrings
                    // properties at the time of the call.
                    DisplayedKeyValuePair<int>[] list = {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)

                    };

                    // The keys here are the ints that the getter and setter of
                    // URBrace_Claw_Bolts_bolt_HT exchange with the editor.
                    return list;
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Claw_Bolts_bolt_HT property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Claw_Bolts_bolt_HT
                )]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_HT => mConnection.IsActive(DesignParameterId.URBrace_Claw_Bolts_bolt_HT);
            #endregion

            #region URBrace_Claw_Bolts_bolt_VertSlot

            /// <summary>
            /// Gets or sets the URBrace_Claw_Bolts_bolt_VertSlot property
            /// </summary>
            [Property(DesignParameterId.URBrace_Claw_Bolts_bolt_VertSlot, "LABEL_SER_00000024", typeof(CSAStrings),
                OrderIndex = 57, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Claw_Bolts_bolt_VertSlot
            {
                get
                {
                    // Slot direction is converted to its underlying int in the same way as the
                    // hole type.
                    return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_VertSlot);
                }
                set
                {
                    // Compares as ints, so choosing the entry that is already stored returns
                    // without effect.
                    if ((int)mConnection.URBrace_Claw_Bolts_bolt_VertSlot == value)
                        return;
                    // Casts the int to SlotDirection. The editor's choices are the keys 0 and 1
                    // from the list below.
                    mConnection.URBrace_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets the values of the URBrace_Claw_Bolts_bolt_VertSlot property
            /// </summary>
            [PropertyValues(DesignParameterId.URBrace_Claw_Bolts_bolt_VertSlot
                )]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Two entries. Key 0 carries DROPDOWN_DEP_00000068 and key 1 carries
                    // DROPDOWN_DEP_00000067, so the pairing follows the enum values, not the order
                    // of the string ids. The trailing comma after the last element is legal in a
                    // C# array initializer.
                    DisplayedKeyValuePair<int>[] list = {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067),
                    };

                    // A fresh array per call, as with the hole type list.
                    return list;
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Claw_Bolts_bolt_VertSlot property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Claw_Bolts_bolt_VertSlot)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_VertSlot => mConnection.IsActive(DesignParameterId.URBrace_Claw_Bolts_bolt_VertSlot);
            #endregion

            #region URBrace_Claw_Leh

            /// <summary>
            /// Gets or sets the URBrace_Claw_Leh property
            /// </summary>
            [Property(DesignParameterId.URBrace_Claw_Leh, "LABEL_SER_0000005A", typeof(CSAStrings),
                OrderIndex = 58, Html = "BoltsGroupAS", IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity URBrace_Claw_Leh
            {
                get
                {
                    // Edge distance from the connection. The 40 mm specification is attribute
                    // metadata only.
                    return mConnection.URBrace_Claw_Leh;
                }
                set
                {
                    // Unchanged distances stop here.
                    if (mConnection.URBrace_Claw_Leh == value)
                        return;
                    mConnection.URBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Claw_Leh property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Claw_Leh)]
            public bool IsVisibleURBrace_Claw_Leh => mConnection.IsActive(DesignParameterId.URBrace_Claw_Leh);
            #endregion

            #region URBrace_Claw_Lev

            /// <summary>
            /// Gets or sets the URBrace_Claw_Lev property
            /// </summary>
            [Property(DesignParameterId.URBrace_Claw_Lev, "LABEL_CAR_00000033", typeof(CSAStrings),
                OrderIndex = 59, Html = "BoltsGroupAS", IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity URBrace_Claw_Lev
            {
                get
                {
                    // Reads the second claw edge distance, which is separate from URBrace_Claw_Leh
                    // even though both specify 40 mm.
                    return mConnection.URBrace_Claw_Lev;
                }
                set
                {
                    // Equal Quantity values skip the write and notification.
                    if (mConnection.URBrace_Claw_Lev == value)
                        return;
                    mConnection.URBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Claw_Lev property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Claw_Lev)]
            public bool IsVisibleURBrace_Claw_Lev => mConnection.IsActive(DesignParameterId.URBrace_Claw_Lev);
            #endregion

            #region URBrace_Claw_Ecc

            /// <summary>
            /// Gets or sets the URBrace_Claw_Ecc property
            /// </summary>
            [Property(DesignParameterId.URBrace_Claw_Ecc, "LABEL_SER_00000020", typeof(CSAStrings),
                OrderIndex = 60, Html = "ConnEccCBB", IsLeading = false), QuantitySpecifications("0.0 mm")]
            public Quantity URBrace_Claw_Ecc
            {
                get
                {
                    // Eccentricity read through. The 0.0 mm on the attribute is not applied here.
                    return mConnection.URBrace_Claw_Ecc;
                }
                set
                {
                    // Setting the stored eccentricity again, for example 0.0 mm over 0.0 mm when
                    // == reports equal, produces no notification.
                    if (mConnection.URBrace_Claw_Ecc == value)
                        return;
                    mConnection.URBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Claw_Ecc property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Claw_Ecc)]
            public bool IsVisibleURBrace_Claw_Ecc => mConnection.IsActive(DesignParameterId.URBrace_Claw_Ecc);
            #endregion

            #endregion

            #region URBrace_Splice

            #region URBrace_Splice_Material

            /// <summary>
            /// Gets or sets the URBrace_Splice_Material property
            /// </summary>
            [Property(DesignParameterId.URBrace_Splice_Material, "LABEL_DEP_00000029", typeof(CSAStrings),
                OrderIndex = 61, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URBrace_Splice_Material
            {
                get
                {
                    // The splice material is a different member from the claw material despite the
                    // shared label key.
                    return mConnection.URBrace_Splice_Material;
                }
                set
                {
                    // Early return for an identical material string.
                    if (mConnection.URBrace_Splice_Material == value)
                        return;
                    mConnection.URBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Splice_Material property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Splice_Material)]
            public bool IsVisibleURBrace_Splice_Material => mConnection.IsActive(DesignParameterId.URBrace_Splice_Material);
            #endregion

            #region URBrace_Splice_Bolts_bolt

            /// <summary>
            /// Gets or sets the URBrace_Splice_Bolts_bolt property
            /// </summary>
            [Property(DesignParameterId.URBrace_Splice_Bolts_bolt, "LABEL_DEP_00000030", typeof(CSAStrings),
                OrderIndex = 62, Html = "BoltsAS", IsLeading = false)]
            public string URBrace_Splice_Bolts_bolt
            {
                get
                {
                    // The splice bolt uses the BoltsAS help topic, while the claw bolt uses
                    // BoltsGroupAS. The value itself is a plain string from the connection.
                    return mConnection.URBrace_Splice_Bolts_bolt;
                }
                set
                {
                    // Skips the write when the bolt string is unchanged.
                    if (mConnection.URBrace_Splice_Bolts_bolt == value)
                        return;
                    mConnection.URBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Splice_Bolts_bolt property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Splice_Bolts_bolt)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt => mConnection.IsActive(DesignParameterId.URBrace_Splice_Bolts_bolt);
            #endregion

            #region URBrace_Splice_Bolts_ncol

            /// <summary>
            /// Gets or sets the URBrace_Splice_Bolts_ncol property
            /// </summary>
            [Property(DesignParameterId.URBrace_Splice_Bolts_ncol, "LABEL_SER_00000056", typeof(CSAStrings),
                OrderIndex = 63, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBrace_Splice_Bolts_ncol
            {
                get
                {
                    // The column count is passed through with no bounds check in this view model.
                    return mConnection.URBrace_Splice_Bolts_ncol;
                }
                set
                {
                    // Integer comparison. Only a different count is written and announced.
                    if (mConnection.URBrace_Splice_Bolts_ncol == value)
                        return;
                    mConnection.URBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Splice_Bolts_ncol property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Splice_Bolts_ncol)]
            public bool IsVisibleURBrace_Splice_Bolts_ncol => mConnection.IsActive(DesignParameterId.URBrace_Splice_Bolts_ncol);
            #endregion

            #region URBrace_Splice_Bolts_nrow

            /// <summary>
            /// Gets or sets the URBrace_Splice_Bolts_nrow property
            /// </summary>
            [Property(DesignParameterId.URBrace_Splice_Bolts_nrow, "LABEL_SER_00000057", typeof(CSAStrings),
                OrderIndex = 64, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBrace_Splice_Bolts_nrow
            {
                get
                {
                    // Row count of the splice bolts, kept separately from the claw row count
                    // URBrace_Claw_Bolts_nrow.
                    return mConnection.URBrace_Splice_Bolts_nrow;
                }
                set
                {
                    // An unchanged row count returns here.
                    if (mConnection.URBrace_Splice_Bolts_nrow == value)
                        return;
                    mConnection.URBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Splice_Bolts_nrow property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Splice_Bolts_nrow)]
            public bool IsVisibleURBrace_Splice_Bolts_nrow => mConnection.IsActive(DesignParameterId.URBrace_Splice_Bolts_nrow);
            #endregion

            #region URBrace_Splice_Bolts_spaH

            /// <summary>
            /// Gets or sets the URBrace_Splice_Bolts_spaH property
            /// </summary>
            [Property(DesignParameterId.URBrace_Splice_Bolts_spaH, "LABEL_SER_00000058", typeof(CSAStrings),
                OrderIndex = 65, Html = "BoltsGroupAS", IsLeading = false), QuantitySpecifications("70 mm")]
            public Quantity URBrace_Splice_Bolts_spaH
            {
                get
                {
                    // Horizontal spacing of the splice bolts. The 70 mm specification is not a
                    // fallback.
                    return mConnection.URBrace_Splice_Bolts_spaH;
                }
                set
                {
                    // Quantity == gate: an equal spacing causes no write.
                    if (mConnection.URBrace_Splice_Bolts_spaH == value)
                        return;
                    mConnection.URBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Splice_Bolts_spaH property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Splice_Bolts_spaH)]
            public bool IsVisibleURBrace_Splice_Bolts_spaH => mConnection.IsActive(DesignParameterId.URBrace_Splice_Bolts_spaH);
            #endregion

            #region URBrace_Splice_Bolts_spaV

            /// <summary>
            /// Gets or sets the URBrace_Splice_Bolts_spaV property
            /// </summary>
            [Property(DesignParameterId.URBrace_Splice_Bolts_spaV, "LABEL_SER_00000059", typeof(CSAStrings),
                OrderIndex = 66, Html = "BoltsGroupAS", IsLeading = false), QuantitySpecifications("70 mm")]
            public Quantity URBrace_Splice_Bolts_spaV
            {
                get
                {
                    // Vertical spacing of the splice bolts, independent of
                    // URBrace_Claw_Bolts_spaV.
                    return mConnection.URBrace_Splice_Bolts_spaV;
                }
                set
                {
                    // Guard for an unchanged spacing.
                    if (mConnection.URBrace_Splice_Bolts_spaV == value)
                        return;
                    mConnection.URBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Splice_Bolts_spaV property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Splice_Bolts_spaV)]
            public bool IsVisibleURBrace_Splice_Bolts_spaV => mConnection.IsActive(DesignParameterId.URBrace_Splice_Bolts_spaV);
            #endregion

            #region URBrace_Splice_Leh

            /// <summary>
            /// Gets or sets the URBrace_Splice_Leh property
            /// </summary>
            [Property(DesignParameterId.URBrace_Splice_Leh, "LABEL_SER_0000005A", typeof(CSAStrings),
                OrderIndex = 67, Html = "BoltsGroupAS", IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity URBrace_Splice_Leh
            {
                get
                {
                    // Splice edge distance read straight from mConnection.
                    return mConnection.URBrace_Splice_Leh;
                }
                set
                {
                    // Returns early when the distance is unchanged.
                    if (mConnection.URBrace_Splice_Leh == value)
                        return;
                    mConnection.URBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Splice_Leh property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Splice_Leh)]
            public bool IsVisibleURBrace_Splice_Leh => mConnection.IsActive(DesignParameterId.URBrace_Splice_Leh);
            #endregion

            #region URBrace_Splice_Lev

            /// <summary>
            /// Gets or sets the URBrace_Splice_Lev property
            /// </summary>
            [Property(DesignParameterId.URBrace_Splice_Lev, "LABEL_SER_0000005B", typeof(CSAStrings),
                OrderIndex = 68, Html = "BoltsGroupAS", IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity URBrace_Splice_Lev
            {
                get
                {
                    // Second splice edge distance, paired with URBrace_Splice_Leh under the same
                    // 40 mm specification.
                    return mConnection.URBrace_Splice_Lev;
                }
                set
                {
                    // No write or notification for an equal value.
                    if (mConnection.URBrace_Splice_Lev == value)
                        return;
                    mConnection.URBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Splice_Lev property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Splice_Lev)]
            public bool IsVisibleURBrace_Splice_Lev => mConnection.IsActive(DesignParameterId.URBrace_Splice_Lev);
            #endregion

            #region URBrace_Splice_t

            /// <summary>
            /// Gets or sets the URBrace_Splice_t property
            /// </summary>
            [Property(DesignParameterId.URBrace_Splice_t, "LABEL_DEP_00000105", typeof(CSAStrings),
                OrderIndex = 69, Html = "GussetSplices", IsLeading = false), QuantitySpecifications("10 mm")]
            public Quantity URBrace_Splice_t
            {
                get
                {
                    // Splice thickness as stored on the connection. The 10 mm on the attribute is
                    // metadata for the editor.
                    return mConnection.URBrace_Splice_t;
                }
                set
                {
                    // Re-entering the same thickness stops here.
                    if (mConnection.URBrace_Splice_t == value)
                        return;
                    mConnection.URBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Splice_t property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Splice_t)]
            public bool IsVisibleURBrace_Splice_t => mConnection.IsActive(DesignParameterId.URBrace_Splice_t);
            #endregion

            #region URBrace_Splice_Bolts_bolt_HT

            /// <summary>
            /// Gets or sets the URBrace_Splice_Bolts_bolt_HT property
            /// </summary>
            [Property(DesignParameterId.URBrace_Splice_Bolts_bolt_HT, "LABEL_SER_00000023", typeof(CSAStrings),
                OrderIndex = 70, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Splice_Bolts_bolt_HT
            {
                get
                {
                    // Same enum-to-int conversion as the claw hole type, so both hole-type
                    // dropdowns use identical keys.
                    return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_HT);
                }
                set
                {
                    // The stored hole type is cast to int to match the incoming value before
                    // comparing.
                    if ((int)mConnection.URBrace_Splice_Bolts_bolt_HT == value)
                        return;
                    // The int becomes a HoleTypes value by its underlying number, for example key
                    // 3 maps to the member whose value is 3.
                    mConnection.URBrace_Splice_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets the values of the URBrace_Splice_Bolts_bolt_HT property
            /// </summary>
            [PropertyValues(DesignParameterId.URBrace_Splice_Bolts_bolt_HT
                )]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    // The same four keys and display strings as URBrace_Claw_Bolts_bolt_HTList,
                    // rebuilt on each read.
                    DisplayedKeyValuePair<int>[] list = {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)

                    };

                    return list;
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Splice_Bolts_bolt_HT property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Splice_Bolts_bolt_HT
                )]
            public bool IsVisibleURBrace_Splice_Bolts_bolt_HT => mConnection.IsActive(DesignParameterId.URBrace_Splice_Bolts_bolt_HT);
            #endregion

            #region URBrace_Splice_Bolts_bolt_VertSlot

            /// <summary>
            /// Gets or sets the URBrace_Splice_Bolts_bolt_VertSlot property
            /// </summary>
            [Property(DesignParameterId.URBrace_Splice_Bolts_bolt_VertSlot, "LABEL_SER_00000024", typeof(CSAStrings),
                OrderIndex = 71, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    // Splice slot direction surfaced as its underlying int.
                    return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_VertSlot);
                }
                set
                {
                    // Compares as ints, so selecting the current entry does nothing.
                    if ((int)mConnection.URBrace_Splice_Bolts_bolt_VertSlot == value)
                        return;
                    // Cast to SlotDirection. The choices offered are keys 0 and 1 from the list
                    // below.
                    mConnection.URBrace_Splice_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets the values of the URBrace_Splice_Bolts_bolt_VertSlot property
            /// </summary>
            [PropertyValues(DesignParameterId.URBrace_Splice_Bolts_bolt_VertSlot
                )]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    // The same two-entry mapping as the claw slot list: key 0 with
                    // DROPDOWN_DEP_00000068 and key 1 with DROPDOWN_DEP_00000067.
                    DisplayedKeyValuePair<int>[] list = {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067),
                    };

                    return list;
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Splice_Bolts_bolt_VertSlot property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Splice_Bolts_bolt_VertSlot)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt_VertSlot => mConnection.IsActive(DesignParameterId.URBrace_Splice_Bolts_bolt_VertSlot);
            #endregion

            #region URBrace_Splice_Double

            /// <summary>
            /// Gets or sets the URBrace_Splice_Double property
            /// </summary>
            [Property(DesignParameterId.URBrace_Splice_Double, "LABEL_DEP_00000161", typeof(CSAStrings),
                OrderIndex = 72, Html = "GussetSplices", IsLeading = false)]
            public bool URBrace_Splice_Double
            {
                get
                {
                    // Flag read directly from the connection.
                    return mConnection.URBrace_Splice_Double;
                }
                set
                {
                    // Only an actual toggle reaches the write and notification.
                    if (mConnection.URBrace_Splice_Double == value)
                        return;
                    mConnection.URBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Splice_Double property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Splice_Double)]
            public bool IsVisibleURBrace_Splice_Double => mConnection.IsActive(DesignParameterId.URBrace_Splice_Double);
            #endregion

            #region URBrace_Splice_Ecc

            /// <summary>
            /// Gets or sets the URBrace_Splice_Ecc property
            /// </summary>
            [Property(DesignParameterId.URBrace_Splice_Ecc, "LABEL_SER_00000020", typeof(CSAStrings),
                OrderIndex = 73, Html = "ConnEccCBB", IsLeading = false), QuantitySpecifications("0.0 mm")]
            public Quantity URBrace_Splice_Ecc


            {
                get
                {
                    // Splice eccentricity read through. The 0.0 mm specification is not applied
                    // here.
                    return mConnection.URBrace_Splice_Ecc;
                }
                set
                {
                    // Equal Quantity values return before the write, as for the claw eccentricity.
                    if (mConnection.URBrace_Splice_Ecc == value)
                        return;
                    mConnection.URBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets whether the URBrace_Splice_Ecc property should be visible in the view
            /// </summary>
            [PropertyVisible(DesignParameterId.URBrace_Splice_Ecc)]
            public bool IsVisibleURBrace_Splice_Ecc => mConnection.IsActive(DesignParameterId.URBrace_Splice_Ecc);
            #endregion

            #endregion
        }


        #endregion

        #endregion
    }
}
