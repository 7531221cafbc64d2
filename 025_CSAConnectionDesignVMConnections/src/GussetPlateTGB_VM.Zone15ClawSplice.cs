/*
 * Exposes one zone of the gusset plate connection's property editor as bindable properties that
 * read and write straight through to mConnection, grouped as a tie-rod and DC weld block, a Claw
 * block and a Splice block. Each editable property pairs with an IsVisible property carrying the
 * same TGBPropertyIDs_Beam2 ID, and that flag is recomputed on every read from
 * mConnection.IsActive, so the zone holds no state of its own. Every setter follows one order:
 * compare with the stored value, return if equal, otherwise write to mConnection and then call
 * NotifyPropertiesChanged, so a notification only follows a real write. The two Int32 dropdown
 * properties keep enum values on mConnection and pair with list properties that supply the keys
 * and captions. The OrderIndex values used here, 36 to 66, fall inside the three PropertyGroup
 * ranges declared on the class: 0–45, 46–57 and 58–70.
 */
using General.Core;
using General.DesktopControls.PropertyEditor;
using General.ControlsBuilder;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using System;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// Gusset plate TGB connection ViewModel.
    /// </summary>
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region RegionZoneViewModel classes
        /// <summary>
        /// VM class implementing the TGBConnectionZone15.
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), orderStartIndex: 0, orderEndIndex: 45)]
        [PropertyGroup("LABEL_CAR_00000034", typeof(CSAStrings), orderStartIndex: 46, orderEndIndex: 57)]
        [PropertyGroup("LABEL_CAR_00000035", typeof(CSAStrings), orderStartIndex: 58, orderEndIndex: 70)]
        private partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel
        {
            #region Private Members

            #endregion
            /// <summary>
            /// Gets/Sets the LBranch_DC_TieRod_Setback.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_DC_TieRod_Setback)]
            public bool IsVisibleLBranch_DC_TieRod_Setback
            {
                // Nothing is cached: each read asks the connection again, so the flag follows
                // whatever state mConnection holds at the moment the editor reads it.
                get
                {
                    // The enum ID is cast to int because IsActive takes the same integer key used
                    // in the PropertyVisible attribute; when editing, keep the ID here and in the
                    // attribute identical or the flag answers for a different row.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_DC_TieRod_Setback);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_DC_TieRod_Weld.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_DC_TieRod_Weld, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            public String LBranch_DC_TieRod_Weld
            {
                // Returns the stored string as-is; this zone adds no defaulting or trimming, so
                // whatever mConnection holds, including null, is what the editor receives.
                get
                {
                    return mConnection.LBranch_DC_TieRod_Weld;
                }
                set
                {
                    // String == compares by value, so re-entering identical text returns here
                    // without touching mConnection; null and an empty string count as different,
                    // so switching between them passes the guard.
                    if (mConnection.LBranch_DC_TieRod_Weld == value) return;
                    // The write comes before the notification so that anything reading the
                    // property back in response already sees the new value.
                    mConnection.LBranch_DC_TieRod_Weld = value;
                    // Takes no property name, so the call is not specific to this property; every
                    // setter in this zone ends with the same call, and only after a write.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_DC_TieRod_Weld.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_DC_TieRod_Weld)]
            public bool IsVisibleLBranch_DC_TieRod_Weld
            {
                get
                {
                    // The ID is the same one used in the Property attribute of
                    // LBranch_DC_TieRod_Weld, which is what ties this flag to that editor row.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_DC_TieRod_Weld);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_DC_TieRod_WeldSize.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_DC_TieRod_WeldSize, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LBranch_DC_TieRod_WeldSize
            {
                // Plain pass-through of the connection's Quantity; the "6 mm" in
                // QuantitySpecifications is attribute metadata and is not applied by this getter.
                get
                {
                    return mConnection.LBranch_DC_TieRod_WeldSize;
                }
                set
                {
                    // Equality here is whatever == the Quantity type defines; when it reports
                    // equal, the setter stops before writing or notifying.
                    if (mConnection.LBranch_DC_TieRod_WeldSize == value) return;
                    mConnection.LBranch_DC_TieRod_WeldSize = value;
                    // Reached only when the size actually changed, so an unchanged entry does not
                    // produce a notification.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_DC_TieRod_WeldSize.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_DC_TieRod_WeldSize)]
            public bool IsVisibleLBranch_DC_TieRod_WeldSize
            {
                get
                {
                    // Same ID as the weld size property above, so its visibility is governed by
                    // the L_DC_TieRod_WeldSize entry in the connection.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_DC_TieRod_WeldSize);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_DC_TieRod_WeldLength.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_DC_TieRod_WeldLength, "LABEL_SER_00000082", typeof(CSAStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LBranch_DC_TieRod_WeldLength
            {
                // Returns mConnection's length unchanged; the 200 mm in the attribute is metadata
                // for the editor and is not substituted here when the stored value differs.
                get
                {
                    return mConnection.LBranch_DC_TieRod_WeldLength;
                }
                set
                {
                    // Trace: stored 200 mm, user enters 250 mm, the comparison is false, so the
                    // next line stores 250 mm and the call after it notifies; entering 200 mm
                    // again would end here.
                    if (mConnection.LBranch_DC_TieRod_WeldLength == value) return;
                    mConnection.LBranch_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_DC_TieRod_WeldLength.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_DC_TieRod_WeldLength)]
            public bool IsVisibleLBranch_DC_TieRod_WeldLength
            {
                get
                {
                    // Evaluated fresh on each read, so the weld length row follows IsActive for
                    // L_DC_TieRod_WeldLength at that moment.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_DC_TieRod_WeldLength);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_DC_TieRod_WeldClearance.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_DC_TieRod_WeldClearance, "LABEL_SER_00000053", typeof(CSAStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity LBranch_DC_TieRod_WeldClearance
            {
                get
                {
                    // Pass-through getter; this zone applies no lower bound, so a zero or negative
                    // clearance held by mConnection is shown as it is.
                    return mConnection.LBranch_DC_TieRod_WeldClearance;
                }
                set
                {
                    // Stops here for an unchanged clearance, so setting the same value twice in a
                    // row writes once and notifies once.
                    if (mConnection.LBranch_DC_TieRod_WeldClearance == value) return;
                    mConnection.LBranch_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_DC_TieRod_WeldClearance.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_DC_TieRod_WeldClearance)]
            public bool IsVisibleLBranch_DC_TieRod_WeldClearance
            {
                get
                {
                    // Visibility key is L_DC_TieRod_WeldClearance, the same ID the clearance
                    // property is registered under.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_DC_TieRod_WeldClearance);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_FlattenedEndClearance.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_FlattenedEndClearance, "LABEL_SER_00000083", typeof(CSAStrings), OrderIndex = 40, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LBranch_FlattenedEndClearance
            {
                get
                {
                    // Unlike its neighbours, this property's Property attribute sets no Html
                    // value; its getter and setter follow the same pass-through pattern as the
                    // rest.
                    return mConnection.LBranch_FlattenedEndClearance;
                }
                set
                {
                    // Guard against redundant writes; an equal Quantity leaves both mConnection
                    // and the notification untouched.
                    if (mConnection.LBranch_FlattenedEndClearance == value) return;
                    mConnection.LBranch_FlattenedEndClearance = value;
                    // Notification is raised only after the new flattened-end clearance is stored.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_FlattenedEndClearance.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_FlattenedEndClearance)]
            public bool IsVisibleLBranch_FlattenedEndClearance
            {
                get
                {
                    // Reads IsActive for L_FlattenedEndClearance on each access; no value is
                    // remembered between reads.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_FlattenedEndClearance);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_DC_Toe_L.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_DC_Toe_L, "LABEL_SER_0000005C", typeof(CSAStrings), OrderIndex = 41, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LBranch_DC_Toe_L
            {
                get
                {
                    // Returns the toe length held by mConnection; the toe and heel lengths are
                    // separate properties and this zone does not link them.
                    return mConnection.LBranch_DC_Toe_L;
                }
                set
                {
                    // An equal toe length returns here, so re-committing an unchanged field costs
                    // no write.
                    if (mConnection.LBranch_DC_Toe_L == value) return;
                    mConnection.LBranch_DC_Toe_L = value;
                    // Runs only after a changed toe length has been written to mConnection.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_DC_Toe_L.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_DC_Toe_L)]
            public bool IsVisibleLBranch_DC_Toe_L
            {
                get
                {
                    // Flag for L_DC_Toe_L; because it is recomputed per read, it can change after
                    // another property changes the connection's state.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_DC_Toe_L);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_DC_Heel_L.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_DC_Heel_L, "LABEL_SER_0000005D", typeof(CSAStrings), OrderIndex = 42, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LBranch_DC_Heel_L
            {
                get
                {
                    // Pass-through of the heel length; nothing here derives it from
                    // LBranch_DC_Toe_L, so changing one leaves the other as stored.
                    return mConnection.LBranch_DC_Heel_L;
                }
                set
                {
                    // Same guard order as the toe length: compare, return if equal, otherwise
                    // write then notify.
                    if (mConnection.LBranch_DC_Heel_L == value) return;
                    mConnection.LBranch_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_DC_Heel_L.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_DC_Heel_L)]
            public bool IsVisibleLBranch_DC_Heel_L
            {
                get
                {
                    // Visibility key L_DC_Heel_L, matching the Property attribute of
                    // LBranch_DC_Heel_L.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_DC_Heel_L);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_DC_Weld.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_DC_Weld, "LABEL_CAR_0000002B", typeof(CSAStrings), OrderIndex = 43, Html = "FilletWeldsCSA", IsLeading = false)]
            public String LBranch_DC_Weld
            {
                get
                {
                    // Returns the stored weld string with no formatting applied by this zone.
                    return mConnection.LBranch_DC_Weld;
                }
                set
                {
                    // Value comparison of strings; a repeated selection of the same weld text
                    // returns without a write or notification.
                    if (mConnection.LBranch_DC_Weld == value) return;
                    mConnection.LBranch_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_DC_Weld.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_DC_Weld)]
            public bool IsVisibleLBranch_DC_Weld
            {
                get
                {
                    // Flag for L_DC_Weld, read directly from IsActive each time.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_DC_Weld);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_DC_Weld_Size.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_DC_Weld_Size, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 44, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LBranch_DC_Weld_Size
            {
                get
                {
                    // Shares the label key LABEL_DEP_000000C9 with LBranch_DC_TieRod_WeldSize, so
                    // both rows use the same caption resource while storing separate values.
                    return mConnection.LBranch_DC_Weld_Size;
                }
                set
                {
                    // When == reports the size unchanged the setter ends here; otherwise the size
                    // is written and NotifyPropertiesChanged follows.
                    if (mConnection.LBranch_DC_Weld_Size == value) return;
                    mConnection.LBranch_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_DC_Weld_Size.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_DC_Weld_Size)]
            public bool IsVisibleLBranch_DC_Weld_Size
            {
                get
                {
                    // Visibility for L_DC_Weld_Size, recomputed per read.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_DC_Weld_Size);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_DC_s.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_DC_s, "LABEL_SER_0000005F", typeof(CSAStrings), OrderIndex = 45, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity LBranch_DC_s
            {
                get
                {
                    // OrderIndex 45 on this property is the last index inside the first
                    // PropertyGroup range, 0 to 45.
                    return mConnection.LBranch_DC_s;
                }
                set
                {
                    // Equal distance returns early; a changed one, for example 25 mm replaced by
                    // 30 mm, is stored and then announced.
                    if (mConnection.LBranch_DC_s == value) return;
                    mConnection.LBranch_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_DC_s.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_DC_s)]
            public bool IsVisibleLBranch_DC_s
            {
                get
                {
                    // Flag for L_DC_s, taken from IsActive with no caching.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_DC_s);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Angle.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Claw_Angle, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 46, Html = "ClawAngles", IsLeading = false)]
            public String LBranch_Claw_Angle
            {
                get
                {
                    // OrderIndex 46 on this property is the first index of the second
                    // PropertyGroup range, 46 to 57, where the Claw properties sit.
                    return mConnection.LBranch_Claw_Angle;
                }
                set
                {
                    // Same text returns early, so reselecting the current angle causes no write.
                    if (mConnection.LBranch_Claw_Angle == value) return;
                    mConnection.LBranch_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Angle.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Claw_Angle)]
            public bool IsVisibleLBranch_Claw_Angle
            {
                get
                {
                    // Visibility key L_Claw_Angle, matching this block's editable property.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Claw_Angle);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Material.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Claw_Material, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 47, Html = "MaterialAS-NZS", IsLeading = false)]
            public String LBranch_Claw_Material
            {
                get
                {
                    // Shares label key LABEL_DEP_00000029 with LBranch_Splice_Material, so both
                    // material rows use one caption resource but read separate connection fields.
                    return mConnection.LBranch_Claw_Material;
                }
                set
                {
                    // String value comparison; only a different material string reaches the write
                    // and notification.
                    if (mConnection.LBranch_Claw_Material == value) return;
                    mConnection.LBranch_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Material.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Claw_Material)]
            public bool IsVisibleLBranch_Claw_Material
            {
                get
                {
                    // Flag for L_Claw_Material, recomputed each time it is read.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Claw_Material);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_LSOGus.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Claw_LSOGus, "LABEL_CAR_00000031", typeof(CSAStrings), OrderIndex = 48, Html = "ClawAngles", IsLeading = false)]
            public Boolean LBranch_Claw_LSOGus
            {
                get
                {
                    // Boolean pass-through; the editor gets true or false directly from
                    // mConnection.
                    return mConnection.LBranch_Claw_LSOGus;
                }
                set
                {
                    // Trace: stored false, user ticks the box, value is true, so the guard passes,
                    // true is stored and notification follows; ticking again with true already
                    // stored returns here.
                    if (mConnection.LBranch_Claw_LSOGus == value) return;
                    mConnection.LBranch_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_LSOGus.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Claw_LSOGus)]
            public bool IsVisibleLBranch_Claw_LSOGus
            {
                get
                {
                    // Visibility for L_Claw_LSOGus from IsActive.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Claw_LSOGus);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Bolts_bolt.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Claw_Bolts_bolt, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 49, Html = "BoltsGroupAS", IsLeading = false)]
            public String LBranch_Claw_Bolts_bolt
            {
                get
                {
                    // Returns the stored bolt string unchanged.
                    return mConnection.LBranch_Claw_Bolts_bolt;
                }
                set
                {
                    // A repeated bolt selection with identical text returns without writing.
                    if (mConnection.LBranch_Claw_Bolts_bolt == value) return;
                    mConnection.LBranch_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Bolts_bolt.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Claw_Bolts_bolt)]
            public bool IsVisibleLBranch_Claw_Bolts_bolt
            {
                get
                {
                    // Flag for L_Claw_Bolts_bolt, read fresh each time.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Claw_Bolts_bolt);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Bolts_nrow.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Claw_Bolts_nrow, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 50, Html = "BoltsGroupAS", IsLeading = false)]
            public Int32 LBranch_Claw_Bolts_nrow
            {
                get
                {
                    // Returns the stored row count; this zone applies no range check, so 0 or a
                    // negative count held by mConnection is passed through.
                    return mConnection.LBranch_Claw_Bolts_nrow;
                }
                set
                {
                    // Trace: stored 3, set 3 returns here; set 4 fails the comparison, so 4 is
                    // stored and the notification follows.
                    if (mConnection.LBranch_Claw_Bolts_nrow == value) return;
                    mConnection.LBranch_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Bolts_nrow.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Claw_Bolts_nrow)]
            public bool IsVisibleLBranch_Claw_Bolts_nrow
            {
                get
                {
                    // Visibility for L_Claw_Bolts_nrow, evaluated per read.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Claw_Bolts_nrow);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Gage.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Claw_Gage, "LABEL_CAR_00000032", typeof(CSAStrings), OrderIndex = 51, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity LBranch_Claw_Gage
            {
                get
                {
                    // Pass-through of the gage Quantity; the 100 mm attribute value is not applied
                    // here.
                    return mConnection.LBranch_Claw_Gage;
                }
                set
                {
                    // Equal gage returns early, leaving mConnection and listeners untouched.
                    if (mConnection.LBranch_Claw_Gage == value) return;
                    mConnection.LBranch_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Gage.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Claw_Gage)]
            public bool IsVisibleLBranch_Claw_Gage
            {
                get
                {
                    // Flag for L_Claw_Gage from IsActive.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Claw_Gage);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Bolts_spaV.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Claw_Bolts_spaV, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex = 52, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LBranch_Claw_Bolts_spaV
            {
                get
                {
                    // Returns the claw bolt spacing as stored by mConnection.
                    return mConnection.LBranch_Claw_Bolts_spaV;
                }
                set
                {
                    // Unchanged spacing stops here; a changed one is written and then notified.
                    if (mConnection.LBranch_Claw_Bolts_spaV == value) return;
                    mConnection.LBranch_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Bolts_spaV.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Claw_Bolts_spaV)]
            public bool IsVisibleLBranch_Claw_Bolts_spaV
            {
                get
                {
                    // Visibility key L_Claw_Bolts_spaV.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Claw_Bolts_spaV);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Bolts_bolt_HT.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Claw_Bolts_bolt_HT, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 53, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 LBranch_Claw_Bolts_bolt_HT
            {
                get
                {
                    // Converts the stored HoleTypes value to its integer so the editor can match
                    // it against the keys of LBranch_Claw_Bolts_bolt_HTList, which are built with
                    // the same cast.
                    return (int)mConnection.LBranch_Claw_Bolts_bolt_HT;
                }
                set
                {
                    // Compared in integer form, the same type the editor passes in, so selecting
                    // the current hole type returns without a write.
                    if ((int)mConnection.LBranch_Claw_Bolts_bolt_HT == value) return;
                    // A C# enum cast converts any int without checking it names a member; the keys
                    // the editor offers come from the list property below.
                    mConnection.LBranch_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Bolts_bolt_HT.
            /// </summary>
            [PropertyValues((int)TGBPropertyIDs_Beam2.L_Claw_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LBranch_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // Builds a new four-entry array on every read, in the order Standard,
                    // Oversize, ShortSlot, LongSlot; each key is the int of a HoleTypes member and
                    // each caption is a CSAStrings resource.
                    return new DisplayedKeyValuePair<int>[]
                    {new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                     new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                     new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                     new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)};
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Bolts_bolt_HT.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Claw_Bolts_bolt_HT)]
            public bool IsVisibleLBranch_Claw_Bolts_bolt_HT
            {
                get
                {
                    // Visibility key L_Claw_Bolts_bolt_HT, shared by this flag, the editable
                    // property and its value list.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Claw_Bolts_bolt_HT);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Bolts_bolt_VertSlot.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Claw_Bolts_bolt_VertSlot, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 54, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 LBranch_Claw_Bolts_bolt_VertSlot
            {
                get
                {
                    // Same round-trip as the hole type: the stored SlotDirection is exposed as an
                    // int matching the keys of the list below.
                    return (int)mConnection.LBranch_Claw_Bolts_bolt_VertSlot;
                }
                set
                {
                    // Integer comparison against the editor's value; an equal direction returns
                    // without a write.
                    if ((int)mConnection.LBranch_Claw_Bolts_bolt_VertSlot == value) return;
                    // Cast back to SlotDirection before storing, the reverse of the getter's
                    // conversion.
                    mConnection.LBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Bolts_bolt_VertSlot.
            /// </summary>
            [PropertyValues((int)TGBPropertyIDs_Beam2.L_Claw_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LBranch_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Two entries, SlotDirection.Horizontal first and then Vertical, each keyed by
                    // its integer value so a stored direction maps to exactly one list entry.
                    return new DisplayedKeyValuePair<int>[]
                    {new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000068),
                     new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000067)};
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Bolts_bolt_VertSlot.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Claw_Bolts_bolt_VertSlot)]
            public bool IsVisibleLBranch_Claw_Bolts_bolt_VertSlot
            {
                get
                {
                    // Flag for L_Claw_Bolts_bolt_VertSlot; the value list and the editable
                    // property carry the same ID.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Claw_Bolts_bolt_VertSlot);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Leh.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Claw_Leh, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LBranch_Claw_Leh
            {
                get
                {
                    // Pass-through of the claw Leh Quantity; the 40 mm in the attribute is not
                    // substituted here.
                    return mConnection.LBranch_Claw_Leh;
                }
                set
                {
                    // Equal Leh returns early; a changed one is stored and then announced.
                    if (mConnection.LBranch_Claw_Leh == value) return;
                    mConnection.LBranch_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Leh.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Claw_Leh)]
            public bool IsVisibleLBranch_Claw_Leh
            {
                get
                {
                    // Visibility for L_Claw_Leh, read per access.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Claw_Leh);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Lev.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Claw_Lev, "LABEL_CAR_00000033", typeof(CSAStrings), OrderIndex = 56, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LBranch_Claw_Lev
            {
                get
                {
                    // Returns the claw Lev Quantity as stored by mConnection.
                    return mConnection.LBranch_Claw_Lev;
                }
                set
                {
                    // Same guard order as Leh: compare, return if equal, write, notify.
                    if (mConnection.LBranch_Claw_Lev == value) return;
                    mConnection.LBranch_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Lev.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Claw_Lev)]
            public bool IsVisibleLBranch_Claw_Lev
            {
                get
                {
                    // Flag for L_Claw_Lev from IsActive.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Claw_Lev);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Ecc.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Claw_Ecc, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 57, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LBranch_Claw_Ecc
            {
                get
                {
                    // OrderIndex 57 on this property closes the second PropertyGroup range; its
                    // attribute value is "0.0 mm", and a zero eccentricity is stored like any
                    // other Quantity.
                    return mConnection.LBranch_Claw_Ecc;
                }
                set
                {
                    // An unchanged eccentricity returns here; setting it from 0.0 mm to 10 mm
                    // passes the guard, is written and notifies.
                    if (mConnection.LBranch_Claw_Ecc == value) return;
                    mConnection.LBranch_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Claw_Ecc.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Claw_Ecc)]
            public bool IsVisibleLBranch_Claw_Ecc
            {
                get
                {
                    // Visibility for L_Claw_Ecc.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Claw_Ecc);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Splice_Material.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Splice_Material, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 58, Html = "MaterialAS-NZS", IsLeading = false)]
            public String LBranch_Splice_Material
            {
                get
                {
                    // OrderIndex 58 on this property opens the third PropertyGroup range, 58 to
                    // 70, which holds the Splice properties.
                    return mConnection.LBranch_Splice_Material;
                }
                set
                {
                    // String value comparison; only a different splice material reaches the write.
                    if (mConnection.LBranch_Splice_Material == value) return;
                    mConnection.LBranch_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Splice_Material.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Splice_Material)]
            public bool IsVisibleLBranch_Splice_Material
            {
                get
                {
                    // Flag for L_Splice_Material, recomputed on each read.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Splice_Material);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Splice_Bolts_bolt.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Splice_Bolts_bolt, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 59, Html = "BoltsAS", IsLeading = false)]
            public String LBranch_Splice_Bolts_bolt
            {
                get
                {
                    // Returns the stored splice bolt string unchanged.
                    return mConnection.LBranch_Splice_Bolts_bolt;
                }
                set
                {
                    // Identical text returns without a write or notification.
                    if (mConnection.LBranch_Splice_Bolts_bolt == value) return;
                    mConnection.LBranch_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Splice_Bolts_bolt.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Splice_Bolts_bolt)]
            public bool IsVisibleLBranch_Splice_Bolts_bolt
            {
                get
                {
                    // Visibility for L_Splice_Bolts_bolt.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Splice_Bolts_bolt);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Splice_Bolts_ncol.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Splice_Bolts_ncol, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 60, Html = "BoltsGroupAS", IsLeading = false)]
            public Int32 LBranch_Splice_Bolts_ncol
            {
                get
                {
                    // Returns the column count as stored; no range check is applied in this zone.
                    return mConnection.LBranch_Splice_Bolts_ncol;
                }
                set
                {
                    // Equal count returns early; a different count is written and then notified.
                    if (mConnection.LBranch_Splice_Bolts_ncol == value) return;
                    mConnection.LBranch_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Splice_Bolts_ncol.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Splice_Bolts_ncol)]
            public bool IsVisibleLBranch_Splice_Bolts_ncol
            {
                get
                {
                    // Flag for L_Splice_Bolts_ncol from IsActive.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Splice_Bolts_ncol);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Splice_Bolts_nrow.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Splice_Bolts_nrow, "LABEL_SER_00000057", typeof(CSAStrings), OrderIndex = 61, Html = "BoltsGroupAS", IsLeading = false)]
            public Int32 LBranch_Splice_Bolts_nrow
            {
                get
                {
                    // Row and column counts are independent properties; changing both means two
                    // setter calls and two notifications, one each.
                    return mConnection.LBranch_Splice_Bolts_nrow;
                }
                set
                {
                    // Trace: stored 2, set 3 passes the guard, stores 3 and notifies; set 3 again
                    // returns here.
                    if (mConnection.LBranch_Splice_Bolts_nrow == value) return;
                    mConnection.LBranch_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Splice_Bolts_nrow.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Splice_Bolts_nrow)]
            public bool IsVisibleLBranch_Splice_Bolts_nrow
            {
                get
                {
                    // Visibility for L_Splice_Bolts_nrow.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Splice_Bolts_nrow);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Splice_Bolts_spaH.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Splice_Bolts_spaH, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex = 62, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LBranch_Splice_Bolts_spaH
            {
                get
                {
                    // Pass-through of the horizontal splice spacing Quantity.
                    return mConnection.LBranch_Splice_Bolts_spaH;
                }
                set
                {
                    // Equal spacing returns early, so committing an unchanged field causes no
                    // notification.
                    if (mConnection.LBranch_Splice_Bolts_spaH == value) return;
                    mConnection.LBranch_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Splice_Bolts_spaH.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Splice_Bolts_spaH)]
            public bool IsVisibleLBranch_Splice_Bolts_spaH
            {
                get
                {
                    // Flag for L_Splice_Bolts_spaH.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Splice_Bolts_spaH);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Splice_Bolts_spaV.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Splice_Bolts_spaV, "LABEL_SER_00000059", typeof(CSAStrings), OrderIndex = 63, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LBranch_Splice_Bolts_spaV
            {
                get
                {
                    // Returns the vertical splice spacing; it is stored apart from spaH and this
                    // zone does not relate the two.
                    return mConnection.LBranch_Splice_Bolts_spaV;
                }
                set
                {
                    // Same compare, write, notify order as every setter here.
                    if (mConnection.LBranch_Splice_Bolts_spaV == value) return;
                    mConnection.LBranch_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Splice_Bolts_spaV.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Splice_Bolts_spaV)]
            public bool IsVisibleLBranch_Splice_Bolts_spaV
            {
                get
                {
                    // Visibility for L_Splice_Bolts_spaV, recomputed per read.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Splice_Bolts_spaV);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Splice_Leh.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Splice_Leh, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex = 64, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LBranch_Splice_Leh
            {
                get
                {
                    // Pass-through of the splice Leh Quantity; the 40 mm attribute value is not
                    // applied here.
                    return mConnection.LBranch_Splice_Leh;
                }
                set
                {
                    // An unchanged Leh stops here without writing.
                    if (mConnection.LBranch_Splice_Leh == value) return;
                    mConnection.LBranch_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Splice_Leh.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Splice_Leh)]
            public bool IsVisibleLBranch_Splice_Leh
            {
                get
                {
                    // Flag for L_Splice_Leh.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Splice_Leh);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Splice_Lev.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Splice_Lev, "LABEL_SER_0000005B", typeof(CSAStrings), OrderIndex = 65, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LBranch_Splice_Lev
            {
                get
                {
                    // Returns the splice Lev Quantity as mConnection holds it.
                    return mConnection.LBranch_Splice_Lev;
                }
                set
                {
                    // Equal Lev returns early; a changed one is written then announced.
                    if (mConnection.LBranch_Splice_Lev == value) return;
                    mConnection.LBranch_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Splice_Lev.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Splice_Lev)]
            public bool IsVisibleLBranch_Splice_Lev
            {
                get
                {
                    // Visibility for L_Splice_Lev.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Splice_Lev);
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Splice_t.
            /// </summary>
            [Property((int)TGBPropertyIDs_Beam2.L_Splice_t, "LABEL_DEP_00000105", typeof(CSAStrings), OrderIndex = 66, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LBranch_Splice_t
            {
                get
                {
                    // OrderIndex 66 on this property is the highest in this zone, still inside the
                    // third range that runs to 70.
                    return mConnection.LBranch_Splice_t;
                }
                set
                {
                    // Trace: stored 10 mm, set 12 mm passes the guard, stores 12 mm and notifies;
                    // set 10 mm over a stored 10 mm returns here.
                    if (mConnection.LBranch_Splice_t == value) return;
                    mConnection.LBranch_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Gets/Sets the LBranch_Splice_t.
            /// </summary>
            [PropertyVisible((int)TGBPropertyIDs_Beam2.L_Splice_t)]
            public bool IsVisibleLBranch_Splice_t
            {
                get
                {
                    // Last visibility flag, for L_Splice_t, read from IsActive on each access like
                    // all the others.
                    return mConnection.IsActive((int)TGBPropertyIDs_Beam2.L_Splice_t);
                }
            }
        }
        #endregion
    }
}
