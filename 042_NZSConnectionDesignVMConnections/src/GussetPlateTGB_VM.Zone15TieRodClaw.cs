/*
 * Exposes one zone of gusset-plate connection settings to a property editor: tie rod plate and
 * weld data, diagonal-brace weld lengths, claw angle bolting, and splice material and bolts. Each
 * value property reads straight from, and writes straight to, the shared mConnection object, so
 * this view model keeps no copy of its own. Each setter first compares the incoming value with the
 * stored one and returns when they are equal. Otherwise it writes to mConnection and only then
 * calls NotifyPropertiesChanged, so anything that reacts reads the new value. Enum-backed settings
 * are shown as int keys whose choices come from the matching List properties, and IsVisible
 * companions ask mConnection.IsActive with the same PropertyId.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign;
using NZSConnectionDesign.Connections;
using SteelFrameConnectionElements;
using LanguageStrings = NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Nested Types

        private partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel
        {
            #region LBranch_DC_Lev

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_DC_Lev property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_DC_Lev)]
            public bool IsVisibleLBranch_DC_Lev => mConnection.IsActive(PropertyId.LBranch_DC_Lev);

            #endregion LBranch_DC_Lev

            #region LBranch_DC_TieRod_PlateMaterial

            /// <summary>
            /// Gets or sets the LBranch_DC_TieRod_PlateMaterial property value
            /// </summary>
            [Property(PropertyId.LBranch_DC_TieRod_PlateMaterial, "LABEL_CAR_0000001A", typeof(LanguageStrings.NZSStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            public string LBranch_DC_TieRod_PlateMaterial
            {
                // Reading through to mConnection means the editor always shows the connection's
                // current material text, even when something other than this view model changed
                // it.
                get => mConnection.LBranch_DC_TieRod_PlateMaterial;
                set
                {
                    // String == is an ordinal, case-sensitive comparison. Re-committing identical
                    // text returns here with no write and no notification, but changing only
                    // letter case, such as "a" to "A", counts as a change. Two nulls compare equal
                    // and also return early.
                    if (mConnection.LBranch_DC_TieRod_PlateMaterial == value)
                        return;

                    // The model is written before the notification call. Any code triggered by
                    // that call, including reads back through this getter or IsActive checks for
                    // the tie rod rows, therefore sees the new material rather than the old one.
                    mConnection.LBranch_DC_TieRod_PlateMaterial = value;
                    // This is reached only when the value really differed, so an editor that
                    // commits on focus loss without an edit does not start a refresh.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_DC_TieRod_PlateMaterial property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_DC_TieRod_PlateMaterial)]
            public bool IsVisibleLBranch_DC_TieRod_PlateMaterial => mConnection.IsActive(PropertyId.LBranch_DC_TieRod_PlateMaterial);

            #endregion LBranch_DC_TieRod_PlateMaterial

            #region LBranch_DC_TieRod_PlateThickness

            /// <summary>
            /// Gets or sets the LBranch_DC_TieRod_PlateThickness property value
            /// </summary>
            [Property(PropertyId.LBranch_DC_TieRod_PlateThickness, "LABEL_JOA_0000000A", typeof(LanguageStrings.NZSStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LBranch_DC_TieRod_PlateThickness
            {
                // The "10 mm" in the QuantitySpecifications attribute is attached to the property,
                // not used by this getter. The getter returns whatever thickness the connection
                // currently stores.
                get => mConnection.LBranch_DC_TieRod_PlateThickness;
                set
                {
                    // The guard relies on the Quantity type's == operator. When it reports the
                    // stored and incoming thicknesses equal, for example 10 mm against 10 mm,
                    // nothing is written and no notification is raised.
                    if (mConnection.LBranch_DC_TieRod_PlateThickness == value)
                        return;

                    mConnection.LBranch_DC_TieRod_PlateThickness = value;
                    // The notification comes after the thickness is stored, so anything it
                    // triggers reads the updated plate thickness from mConnection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_DC_TieRod_PlateThickness property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_DC_TieRod_PlateThickness)]
            public bool IsVisibleLBranch_DC_TieRod_PlateThickness => mConnection.IsActive(PropertyId.LBranch_DC_TieRod_PlateThickness);

            #endregion LBranch_DC_TieRod_PlateThickness

            #region LBranch_DC_TieRod_PlateComponentType

            /// <summary>
            /// Gets or sets the LBranch_DC_TieRod_PlateComponentType property value
            /// </summary>
            [Property(PropertyId.LBranch_DC_TieRod_PlateComponentType, "LABEL_CAR_000000A7", typeof(LanguageStrings.NZSStrings), OrderIndex = 37, Html = "PlateComponentType", IsLeading = false)]
            public int LBranch_DC_TieRod_PlateComponentType
            {
                // The connection stores a PlateComponentType enum, but the editor works with int
                // keys. Convert.ToInt32 turns the enum into its underlying number, which lines up
                // with the keys 0 and 1 offered by LBranch_DC_TieRod_PlateComponentTypeList.
                get => System.Convert.ToInt32(mConnection.LBranch_DC_TieRod_PlateComponentType);
                set
                {
                    // Both sides are compared as int, the same form the getter hands out.
                    // Re-selecting the current entry, for example key 1 when the stored enum
                    // converts to 1, exits without writing.
                    if ((int)mConnection.LBranch_DC_TieRod_PlateComponentType == value)
                        return;

                    // The cast maps the chosen key back to the enum by number: key 0 stores
                    // (PlateComponentType)0 and key 1 stores (PlateComponentType)1. The keys in
                    // the list property therefore decide which enum numbers reach the connection.
                    mConnection.LBranch_DC_TieRod_PlateComponentType = (PlateComponentType)value;
                    // This runs after the enum is stored, so anything that reacts reads the new
                    // component type through the getter's int conversion.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the list of property LBranch_DC_TieRod_PlateComponentType
            /// </summary>
            [PropertyValues(PropertyId.LBranch_DC_TieRod_PlateComponentType)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_TieRod_PlateComponentTypeList => new DisplayedKeyValuePair<int>[]{
                new DisplayedKeyValuePair<int>(0, LanguageStrings.NZSStrings.DROPDOWN_CAR_00000045),
                new DisplayedKeyValuePair<int>(1, LanguageStrings.NZSStrings.DROPDOWN_CAR_00000046)};

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_DC_TieRod_PlateComponentType property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_DC_TieRod_PlateComponentType)]
            public bool IsVisibleLBranch_DC_TieRod_PlateComponentType => mConnection.IsActive(PropertyId.LBranch_DC_TieRod_PlateComponentType);

            #endregion LBranch_DC_TieRod_PlateComponentType

            #region LBranch_DC_TieRod_Setback

            /// <summary>
            /// Gets or sets the LBranch_DC_TieRod_Setback property value
            /// </summary>
            [Property(PropertyId.LBranch_DC_TieRod_Setback, "LABEL_JOA_0000000B", typeof(LanguageStrings.NZSStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity LBranch_DC_TieRod_Setback
            {
                // The getter returns the stored setback, not the "20 mm" in its attribute. A
                // setback changed elsewhere on the connection shows up here the next time the
                // editor reads it.
                get => mConnection.LBranch_DC_TieRod_Setback;
                set
                {
                    // An equal setback, for example 20 mm committed over 20 mm, ends the setter
                    // here. Only a differing Quantity goes on to the write and the notification.
                    if (mConnection.LBranch_DC_TieRod_Setback == value)
                        return;

                    mConnection.LBranch_DC_TieRod_Setback = value;
                    // The notification follows the write so that anything it triggers reads the
                    // new setback from mConnection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_DC_TieRod_Setback property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_DC_TieRod_Setback)]
            public bool IsVisibleLBranch_DC_TieRod_Setback => mConnection.IsActive(PropertyId.LBranch_DC_TieRod_Setback);

            #endregion LBranch_DC_TieRod_Setback

            #region LBranch_DC_TieRod_Weld

            /// <summary>
            /// Gets or sets the LBranch_DC_TieRod_Weld property value
            /// </summary>
            [Property(PropertyId.LBranch_DC_TieRod_Weld, "LABEL_CAR_00000076", typeof(LanguageStrings.NZSStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            public string LBranch_DC_TieRod_Weld
            {
                // The tie rod weld is held as text on the connection. The getter returns it
                // unchanged, so its format is whatever the connection stores.
                get => mConnection.LBranch_DC_TieRod_Weld;
                set
                {
                    // Ordinal string equality applies here too. The same weld text leaves the
                    // model untouched, while any different text, including one that differs only
                    // by trailing spaces, is written.
                    if (mConnection.LBranch_DC_TieRod_Weld == value)
                        return;

                    mConnection.LBranch_DC_TieRod_Weld = value;
                    // This is reached only after a real change to the weld text, so the editor is
                    // told just once per actual edit.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_DC_TieRod_Weld property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_DC_TieRod_Weld)]
            public bool IsVisibleLBranch_DC_TieRod_Weld => mConnection.IsActive(PropertyId.LBranch_DC_TieRod_Weld);

            #endregion LBranch_DC_TieRod_Weld

            #region LBranch_DC_TieRod_WeldSize

            /// <summary>
            /// Gets or sets the LBranch_DC_TieRod_WeldSize property value
            /// </summary>
            [Property(PropertyId.LBranch_DC_TieRod_WeldSize, "LABEL_CAR_00000077", typeof(LanguageStrings.NZSStrings), OrderIndex = 40, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity LBranch_DC_TieRod_WeldSize
            {
                // This returns the connection's stored tie rod weld size. The "6 mm" attribute
                // value is not substituted here, even when the stored size is some other value.
                get => mConnection.LBranch_DC_TieRod_WeldSize;
                set
                {
                    // Committing the size already stored, such as 6 mm over 6 mm, returns without
                    // a write, which avoids a notification for a no-op edit.
                    if (mConnection.LBranch_DC_TieRod_WeldSize == value)
                        return;

                    // The new size goes straight into mConnection with no conversion or clamping
                    // in this view model.
                    mConnection.LBranch_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_DC_TieRod_WeldSize property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_DC_TieRod_WeldSize)]
            public bool IsVisibleLBranch_DC_TieRod_WeldSize => mConnection.IsActive(PropertyId.LBranch_DC_TieRod_WeldSize);

            #endregion LBranch_DC_TieRod_WeldSize

            #region LBranch_DC_TieRod_WeldLength

            /// <summary>
            /// Gets or sets the LBranch_DC_TieRod_WeldLength property value
            /// </summary>
            [Property(PropertyId.LBranch_DC_TieRod_WeldLength, "LABEL_JOA_0000000C", typeof(LanguageStrings.NZSStrings), OrderIndex = 41, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity LBranch_DC_TieRod_WeldLength
            {
                // The tie rod weld length is read from the connection on every get, so there is no
                // cached length that could lag behind the model.
                get => mConnection.LBranch_DC_TieRod_WeldLength;
                set
                {
                    // If the new length equals the stored one, for example 200 mm against 200 mm,
                    // the setter stops here. Otherwise the write and notification below follow in
                    // that order.
                    if (mConnection.LBranch_DC_TieRod_WeldLength == value)
                        return;

                    mConnection.LBranch_DC_TieRod_WeldLength = value;
                    // Notifying after the write lets anything that responds read the updated weld
                    // length.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_DC_TieRod_WeldLength property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_DC_TieRod_WeldLength)]
            public bool IsVisibleLBranch_DC_TieRod_WeldLength => mConnection.IsActive(PropertyId.LBranch_DC_TieRod_WeldLength);

            #endregion LBranch_DC_TieRod_WeldLength

            #region LBranch_DC_TieRod_WeldClearance

            /// <summary>
            /// Gets or sets the LBranch_DC_TieRod_WeldClearance property value
            /// </summary>
            [Property(PropertyId.LBranch_DC_TieRod_WeldClearance, "LABEL_SER_00000052", typeof(LanguageStrings.NZSStrings), OrderIndex = 42, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Bentley.Structural.Units.Quantity LBranch_DC_TieRod_WeldClearance
            {
                // The weld clearance comes straight from mConnection. The "5 mm" attribute value
                // only travels with the property, as it does for the other Quantity settings here.
                get => mConnection.LBranch_DC_TieRod_WeldClearance;
                set
                {
                    // An unchanged clearance returns early, so no write or notification happens
                    // for a value that already matches.
                    if (mConnection.LBranch_DC_TieRod_WeldClearance == value)
                        return;

                    mConnection.LBranch_DC_TieRod_WeldClearance = value;
                    // Called only once the clearance differs and has been stored.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_DC_TieRod_WeldClearance property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_DC_TieRod_WeldClearance)]
            public bool IsVisibleLBranch_DC_TieRod_WeldClearance => mConnection.IsActive(PropertyId.LBranch_DC_TieRod_WeldClearance);

            #endregion LBranch_DC_TieRod_WeldClearance

            #region LBranch_FlattenedEndClearance

            /// <summary>
            /// Gets or sets the LBranch_FlattenedEndClearance property value
            /// </summary>
            [Property(PropertyId.LBranch_FlattenedEndClearance, "LABEL_JOA_0000000D", typeof(LanguageStrings.NZSStrings), OrderIndex = 43, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity LBranch_FlattenedEndClearance
            {
                // The flattened end clearance is kept on the connection like the tie rod values,
                // and this getter returns it unchanged.
                get => mConnection.LBranch_FlattenedEndClearance;
                set
                {
                    // The same equality guard applies: a matching Quantity returns before the
                    // model is touched.
                    if (mConnection.LBranch_FlattenedEndClearance == value)
                        return;

                    mConnection.LBranch_FlattenedEndClearance = value;
                    // Raised after the new clearance is in the model, so anything that reacts
                    // reads the stored value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_FlattenedEndClearance property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_FlattenedEndClearance)]
            public bool IsVisibleLBranch_FlattenedEndClearance => mConnection.IsActive(PropertyId.LBranch_FlattenedEndClearance);

            #endregion LBranch_FlattenedEndClearance

            #region LBranch_DC_Toe_L

            /// <summary>
            /// Gets or sets the LBranch_DC_Toe_L property value
            /// </summary>
            [Property(PropertyId.LBranch_DC_Toe_L, "LABEL_SER_0000005A", typeof(LanguageStrings.NZSStrings), OrderIndex = 44, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity LBranch_DC_Toe_L
            {
                // Toe and heel weld lengths are separate connection values. Reading or setting the
                // toe length here does nothing to LBranch_DC_Heel_L.
                get => mConnection.LBranch_DC_Toe_L;
                set
                {
                    // A toe length equal to the stored one, for example 200 mm over 200 mm, exits
                    // without writing.
                    if (mConnection.LBranch_DC_Toe_L == value)
                        return;

                    mConnection.LBranch_DC_Toe_L = value;
                    // Notifying only after the toe length is stored keeps any reaction consistent
                    // with the model's new value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_DC_Toe_L property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_DC_Toe_L)]
            public bool IsVisibleLBranch_DC_Toe_L => mConnection.IsActive(PropertyId.LBranch_DC_Toe_L);

            #endregion LBranch_DC_Toe_L

            #region LBranch_DC_Heel_L

            /// <summary>
            /// Gets or sets the LBranch_DC_Heel_L property value
            /// </summary>
            [Property(PropertyId.LBranch_DC_Heel_L, "LABEL_SER_0000005B", typeof(LanguageStrings.NZSStrings), OrderIndex = 45, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity LBranch_DC_Heel_L
            {
                // The heel length is read independently of the toe length, so the two can differ.
                // A 200 mm toe does not imply a 200 mm heel.
                get => mConnection.LBranch_DC_Heel_L;
                set
                {
                    // The guard compares only the heel value, so an edit to the toe has no effect
                    // on whether this setter proceeds.
                    if (mConnection.LBranch_DC_Heel_L == value)
                        return;

                    mConnection.LBranch_DC_Heel_L = value;
                    // This runs after the heel length is written, so anything it triggers reads
                    // the new value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_DC_Heel_L property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_DC_Heel_L)]
            public bool IsVisibleLBranch_DC_Heel_L => mConnection.IsActive(PropertyId.LBranch_DC_Heel_L);

            #endregion LBranch_DC_Heel_L

            #region LBranch_DC_Weld

            /// <summary>
            /// Gets or sets the LBranch_DC_Weld property value
            /// </summary>
            [Property(PropertyId.LBranch_DC_Weld, "LABEL_SER_00000091", typeof(LanguageStrings.NZSStrings), OrderIndex = 46, Html = "FilletWeldsAS", IsLeading = false)]
            public string LBranch_DC_Weld
            {
                // The diagonal-brace weld is held as text on the connection, separate from the tie
                // rod weld text above. Each has its own PropertyId and backing member.
                get => mConnection.LBranch_DC_Weld;
                set
                {
                    // Case-sensitive ordinal comparison decides whether the text changed.
                    // Identical text returns with no side effects.
                    if (mConnection.LBranch_DC_Weld == value)
                        return;

                    mConnection.LBranch_DC_Weld = value;
                    // The notification follows the write, so anything it triggers reads the new
                    // weld text.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_DC_Weld property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_DC_Weld)]
            public bool IsVisibleLBranch_DC_Weld => mConnection.IsActive(PropertyId.LBranch_DC_Weld);

            #endregion LBranch_DC_Weld

            #region LBranch_DC_Weld_Size

            /// <summary>
            /// Gets or sets the LBranch_DC_Weld_Size property value
            /// </summary>
            [Property(PropertyId.LBranch_DC_Weld_Size, "LABEL_CAR_00000077", typeof(LanguageStrings.NZSStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity LBranch_DC_Weld_Size
            {
                // The brace weld size shares its label key with the tie rod weld size but reads a
                // different connection member, LBranch_DC_Weld_Size.
                get => mConnection.LBranch_DC_Weld_Size;
                set
                {
                    // When the incoming size equals the stored one, the setter returns without
                    // writing.
                    if (mConnection.LBranch_DC_Weld_Size == value)
                        return;

                    mConnection.LBranch_DC_Weld_Size = value;
                    // Called only on a real size change, after the model holds the new value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_DC_Weld_Size property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_DC_Weld_Size)]
            public bool IsVisibleLBranch_DC_Weld_Size => mConnection.IsActive(PropertyId.LBranch_DC_Weld_Size);

            #endregion LBranch_DC_Weld_Size

            #region LBranch_DC_s

            /// <summary>
            /// Gets or sets the LBranch_DC_s property value
            /// </summary>
            [Property(PropertyId.LBranch_DC_s, "LABEL_SER_0000005D", typeof(LanguageStrings.NZSStrings), OrderIndex = 48, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Bentley.Structural.Units.Quantity LBranch_DC_s
            {
                // Returns the connection's stored LBranch_DC_s distance. The "25 mm" in the
                // attribute does not override it.
                get => mConnection.LBranch_DC_s;
                set
                {
                    // An equal Quantity, for example 25 mm against 25 mm, ends the setter before
                    // any write.
                    if (mConnection.LBranch_DC_s == value)
                        return;

                    mConnection.LBranch_DC_s = value;
                    // Notifying after the write means anything that reacts reads the updated
                    // distance.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_DC_s property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_DC_s)]
            public bool IsVisibleLBranch_DC_s => mConnection.IsActive(PropertyId.LBranch_DC_s);

            #endregion LBranch_DC_s

            #region LBranch_Claw_Angle

            /// <summary>
            /// Gets or sets the LBranch_Claw_Angle property value
            /// </summary>
            [Property(PropertyId.LBranch_Claw_Angle, "LABEL_CAR_00000019", typeof(LanguageStrings.NZSStrings), OrderIndex = 49, Html = "ClawAngles", IsLeading = false)]
            public string LBranch_Claw_Angle
            {
                // The claw angle is exchanged with the editor as text, not as a Quantity or enum,
                // and is passed through unchanged in both directions.
                get => mConnection.LBranch_Claw_Angle;
                set
                {
                    // Ordinal equality means only the exact same text counts as unchanged.
                    if (mConnection.LBranch_Claw_Angle == value)
                        return;

                    mConnection.LBranch_Claw_Angle = value;
                    // This runs after the new claw angle text is stored on the connection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_Claw_Angle property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_Claw_Angle)]
            public bool IsVisibleLBranch_Claw_Angle => mConnection.IsActive(PropertyId.LBranch_Claw_Angle);

            #endregion LBranch_Claw_Angle

            #region LBranch_Claw_Material

            /// <summary>
            /// Gets or sets the LBranch_Claw_Material property value
            /// </summary>
            [Property(PropertyId.LBranch_Claw_Material, "LABEL_CAR_0000001A", typeof(LanguageStrings.NZSStrings), OrderIndex = 50, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LBranch_Claw_Material
            {
                // The claw material is read from its own connection member, separate from the tie
                // rod plate material, even though both use the same label key.
                get => mConnection.LBranch_Claw_Material;
                set
                {
                    // Identical material text returns early. A null value is compared like any
                    // other string, so null over null also returns.
                    if (mConnection.LBranch_Claw_Material == value)
                        return;

                    mConnection.LBranch_Claw_Material = value;
                    // Reached only after the claw material really changed and was written.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_Claw_Material property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_Claw_Material)]
            public bool IsVisibleLBranch_Claw_Material => mConnection.IsActive(PropertyId.LBranch_Claw_Material);

            #endregion LBranch_Claw_Material

            #region LBranch_Claw_LSOGus

            /// <summary>
            /// Gets or sets the LBranch_Claw_LSOGus property value
            /// </summary>
            [Property(PropertyId.LBranch_Claw_LSOGus, "LABEL_JOA_0000000E", typeof(LanguageStrings.NZSStrings), OrderIndex = 51, Html = "ClawAngles", IsLeading = false)]
            public bool LBranch_Claw_LSOGus
            {
                // This boolean flag is stored directly on the connection. The editor reads the
                // live value each time.
                get => mConnection.LBranch_Claw_LSOGus;
                set
                {
                    // Setting true when the flag is already true, or false when it is already
                    // false, returns here. Only a real toggle is written.
                    if (mConnection.LBranch_Claw_LSOGus == value)
                        return;

                    mConnection.LBranch_Claw_LSOGus = value;
                    // A toggle is written first and then announced, so any IsActive-based
                    // visibility that depends on the flag is evaluated against the new state.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_Claw_LSOGus property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_Claw_LSOGus)]
            public bool IsVisibleLBranch_Claw_LSOGus => mConnection.IsActive(PropertyId.LBranch_Claw_LSOGus);

            #endregion LBranch_Claw_LSOGus

            #region LBranch_Claw_Bolts_bolt

            /// <summary>
            /// Gets or sets the LBranch_Claw_Bolts_bolt property value
            /// </summary>
            [Property(PropertyId.LBranch_Claw_Bolts_bolt, "LABEL_CAR_00000021", typeof(LanguageStrings.NZSStrings), OrderIndex = 52, Html = "BoltsGroupAS", IsLeading = false)]
            public string LBranch_Claw_Bolts_bolt
            {
                // The claw bolt is identified by text read from the connection. This view model
                // does no lookup or parsing of it.
                get => mConnection.LBranch_Claw_Bolts_bolt;
                set
                {
                    // The same bolt text entered again causes no write and no notification.
                    if (mConnection.LBranch_Claw_Bolts_bolt == value)
                        return;

                    mConnection.LBranch_Claw_Bolts_bolt = value;
                    // Notifying after the write means anything that reacts reads the new bolt
                    // designation.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_Claw_Bolts_bolt property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_Claw_Bolts_bolt)]
            public bool IsVisibleLBranch_Claw_Bolts_bolt => mConnection.IsActive(PropertyId.LBranch_Claw_Bolts_bolt);

            #endregion LBranch_Claw_Bolts_bolt

            #region LBranch_Claw_Bolts_nrow

            /// <summary>
            /// Gets or sets the LBranch_Claw_Bolts_nrow property value
            /// </summary>
            [Property(PropertyId.LBranch_Claw_Bolts_nrow, "LABEL_SER_00000055", typeof(LanguageStrings.NZSStrings), OrderIndex = 53, Html = "BoltsGroupAS", IsLeading = false)]
            public int LBranch_Claw_Bolts_nrow
            {
                // The row count is a plain int with no unit or enum conversion, so the editor
                // value is the stored number itself.
                get => mConnection.LBranch_Claw_Bolts_nrow;
                set
                {
                    // Integer equality is exact, so setting 3 when 3 is stored returns, while 4
                    // goes on to be written.
                    if (mConnection.LBranch_Claw_Bolts_nrow == value)
                        return;

                    mConnection.LBranch_Claw_Bolts_nrow = value;
                    // Raised only after the new row count is in the connection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_Claw_Bolts_nrow property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_Claw_Bolts_nrow)]
            public bool IsVisibleLBranch_Claw_Bolts_nrow => mConnection.IsActive(PropertyId.LBranch_Claw_Bolts_nrow);

            #endregion LBranch_Claw_Bolts_nrow

            #region LBranch_Claw_Gage

            /// <summary>
            /// Gets or sets the LBranch_Claw_Gage property value
            /// </summary>
            [Property(PropertyId.LBranch_Claw_Gage, "LABEL_JOA_0000000F", typeof(LanguageStrings.NZSStrings), OrderIndex = 54, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity LBranch_Claw_Gage
            {
                // The claw gage is read from the connection. The "100 mm" attribute text is not
                // applied by this getter.
                get => mConnection.LBranch_Claw_Gage;
                set
                {
                    // A gage equal to the stored one returns early. Any differing Quantity is
                    // written and then announced.
                    if (mConnection.LBranch_Claw_Gage == value)
                        return;

                    mConnection.LBranch_Claw_Gage = value;
                    // The notification follows the write so that anything it triggers reads the
                    // new gage.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_Claw_Gage property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_Claw_Gage)]
            public bool IsVisibleLBranch_Claw_Gage => mConnection.IsActive(PropertyId.LBranch_Claw_Gage);

            #endregion LBranch_Claw_Gage

            #region LBranch_Claw_Bolts_spaV

            /// <summary>
            /// Gets or sets the LBranch_Claw_Bolts_spaV property value
            /// </summary>
            [Property(PropertyId.LBranch_Claw_Bolts_spaV, "LABEL_CAR_000000F7", typeof(LanguageStrings.NZSStrings), OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LBranch_Claw_Bolts_spaV
            {
                // The bolt spacing is read live from mConnection, and "70 mm" is only the
                // attribute's value.
                get => mConnection.LBranch_Claw_Bolts_spaV;
                set
                {
                    // An unchanged spacing, for example 70 mm over 70 mm, leaves the model
                    // untouched.
                    if (mConnection.LBranch_Claw_Bolts_spaV == value)
                        return;

                    mConnection.LBranch_Claw_Bolts_spaV = value;
                    // Raised after the spacing is stored, so anything that reacts reads the new
                    // value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_Claw_Bolts_spaV property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_Claw_Bolts_spaV)]
            public bool IsVisibleLBranch_Claw_Bolts_spaV => mConnection.IsActive(PropertyId.LBranch_Claw_Bolts_spaV);

            #endregion LBranch_Claw_Bolts_spaV

            #region LBranch_Claw_Bolts_bolt_HT

            /// <summary>
            /// Gets or sets the LBranch_Claw_Bolts_bolt_HT property value
            /// </summary>
            [Property(PropertyId.LBranch_Claw_Bolts_bolt_HT, "LABEL_SER_00000023", typeof(LanguageStrings.NZSStrings), OrderIndex = 56, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LBranch_Claw_Bolts_bolt_HT
            {
                // The hole type is stored as a HoleTypes enum and handed out as its underlying
                // int. This matches the keys 0 to 3 in LBranch_Claw_Bolts_bolt_HTList.
                get => System.Convert.ToInt32(mConnection.LBranch_Claw_Bolts_bolt_HT);
                set
                {
                    // The int comparison mirrors the getter, so re-selecting the current list
                    // entry, for example key 2 over a stored value that converts to 2, does
                    // nothing.
                    if ((int)mConnection.LBranch_Claw_Bolts_bolt_HT == value)
                        return;

                    // The chosen key becomes the enum by number: key 3 stores (HoleTypes)3.
                    // Because of this, the four list keys are the only numbers the editor offers
                    // for this cast.
                    mConnection.LBranch_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    // The notification comes after the new hole type is stored, so anything that
                    // reacts reads it.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the list of property LBranch_Claw_Bolts_bolt_HT
            /// </summary>
            [PropertyValues(PropertyId.LBranch_Claw_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LBranch_Claw_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]{
                new DisplayedKeyValuePair<int>(0, LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000B),
                new DisplayedKeyValuePair<int>(1, LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000C),
                new DisplayedKeyValuePair<int>(2, LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000D),
                new DisplayedKeyValuePair<int>(3, LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000E)};

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_Claw_Bolts_bolt_HT property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_Claw_Bolts_bolt_HT)]
            public bool IsVisibleLBranch_Claw_Bolts_bolt_HT => mConnection.IsActive(PropertyId.LBranch_Claw_Bolts_bolt_HT);

            #endregion LBranch_Claw_Bolts_bolt_HT

            #region LBranch_Claw_Bolts_bolt_VertSlot

            /// <summary>
            /// Gets or sets the LBranch_Claw_Bolts_bolt_VertSlot property value
            /// </summary>
            [Property(PropertyId.LBranch_Claw_Bolts_bolt_VertSlot, "LABEL_SER_00000024", typeof(LanguageStrings.NZSStrings), OrderIndex = 57, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LBranch_Claw_Bolts_bolt_VertSlot
            {
                // The slot direction is an enum on the connection and is exposed as its underlying
                // int. This pairs with the keys 0 and 1 in LBranch_Claw_Bolts_bolt_VertSlotList.
                get => System.Convert.ToInt32(mConnection.LBranch_Claw_Bolts_bolt_VertSlot);
                set
                {
                    // Comparing as int means choosing the entry whose key already matches the
                    // stored direction returns without a write.
                    if ((int)mConnection.LBranch_Claw_Bolts_bolt_VertSlot == value)
                        return;

                    // Key 0 stores (SlotDirection)0 and key 1 stores (SlotDirection)1. The list's
                    // order of display strings does not affect which number is stored.
                    mConnection.LBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    // Called after the direction is written, and only when it changed.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the list of property LBranch_Claw_Bolts_bolt_VertSlot
            /// </summary>
            [PropertyValues(PropertyId.LBranch_Claw_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LBranch_Claw_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]{
                new DisplayedKeyValuePair<int>(0, LanguageStrings.NZSStrings.DROPDOWN_CAR_00000060),
                new DisplayedKeyValuePair<int>(1, LanguageStrings.NZSStrings.DROPDOWN_CAR_0000005F)};

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_Claw_Bolts_bolt_VertSlot property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_Claw_Bolts_bolt_VertSlot)]
            public bool IsVisibleLBranch_Claw_Bolts_bolt_VertSlot => mConnection.IsActive(PropertyId.LBranch_Claw_Bolts_bolt_VertSlot);

            #endregion LBranch_Claw_Bolts_bolt_VertSlot

            #region LBranch_Claw_Leh

            /// <summary>
            /// Gets or sets the LBranch_Claw_Leh property value
            /// </summary>
            [Property(PropertyId.LBranch_Claw_Leh, "LABEL_SER_00000058", typeof(LanguageStrings.NZSStrings), OrderIndex = 58, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LBranch_Claw_Leh
            {
                // The claw edge distance is read from the connection each time, so the "40 mm"
                // attribute value is not a fallback here.
                get => mConnection.LBranch_Claw_Leh;
                set
                {
                    // An equal Quantity returns early, so committing 40 mm over 40 mm causes no
                    // notification.
                    if (mConnection.LBranch_Claw_Leh == value)
                        return;

                    mConnection.LBranch_Claw_Leh = value;
                    // Notifying after the write means anything that reacts reads the new edge
                    // distance.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_Claw_Leh property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_Claw_Leh)]
            public bool IsVisibleLBranch_Claw_Leh => mConnection.IsActive(PropertyId.LBranch_Claw_Leh);

            #endregion LBranch_Claw_Leh

            #region LBranch_Claw_Lev

            /// <summary>
            /// Gets or sets the LBranch_Claw_Lev property value
            /// </summary>
            [Property(PropertyId.LBranch_Claw_Lev, "LABEL_JOA_00000010", typeof(LanguageStrings.NZSStrings), OrderIndex = 59, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LBranch_Claw_Lev
            {
                // LBranch_Claw_Lev reads its own connection member. It is distinct from
                // LBranch_DC_Lev, which this zone exposes only as a visibility check.
                get => mConnection.LBranch_Claw_Lev;
                set
                {
                    // When the incoming value equals the stored one, nothing is written.
                    if (mConnection.LBranch_Claw_Lev == value)
                        return;

                    mConnection.LBranch_Claw_Lev = value;
                    // Raised after the model holds the new value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_Claw_Lev property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_Claw_Lev)]
            public bool IsVisibleLBranch_Claw_Lev => mConnection.IsActive(PropertyId.LBranch_Claw_Lev);

            #endregion LBranch_Claw_Lev

            #region LBranch_Claw_Ecc

            /// <summary>
            /// Gets or sets the LBranch_Claw_Ecc property value
            /// </summary>
            [Property(PropertyId.LBranch_Claw_Ecc, "LABEL_SER_00000020", typeof(LanguageStrings.NZSStrings), OrderIndex = 60, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LBranch_Claw_Ecc
            {
                // The eccentricity's attribute value is "0.0 mm", and zero is treated like any
                // other stored Quantity by this getter.
                get => mConnection.LBranch_Claw_Ecc;
                set
                {
                    // Committing 0.0 mm over a stored 0.0 mm returns here. A move from zero to any
                    // other value passes the guard and is written.
                    if (mConnection.LBranch_Claw_Ecc == value)
                        return;

                    mConnection.LBranch_Claw_Ecc = value;
                    // The notification comes after the eccentricity is stored, so anything it
                    // triggers reads the new value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_Claw_Ecc property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_Claw_Ecc)]
            public bool IsVisibleLBranch_Claw_Ecc => mConnection.IsActive(PropertyId.LBranch_Claw_Ecc);

            #endregion LBranch_Claw_Ecc

            #region LBranch_Splice_Material

            /// <summary>
            /// Gets or sets the LBranch_Splice_Material property value
            /// </summary>
            [Property(PropertyId.LBranch_Splice_Material, "LABEL_CAR_0000001A", typeof(LanguageStrings.NZSStrings), OrderIndex = 61, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LBranch_Splice_Material
            {
                // The splice material is a separate connection member from both the tie rod plate
                // material and the claw material, although all three share one label key.
                get => mConnection.LBranch_Splice_Material;
                set
                {
                    // Ordinal equality decides whether the splice material changed. Identical text
                    // returns without side effects.
                    if (mConnection.LBranch_Splice_Material == value)
                        return;

                    mConnection.LBranch_Splice_Material = value;
                    // Reached only after the new splice material has been written.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_Splice_Material property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_Splice_Material)]
            public bool IsVisibleLBranch_Splice_Material => mConnection.IsActive(PropertyId.LBranch_Splice_Material);

            #endregion LBranch_Splice_Material

            #region LBranch_Splice_PlatesComponentType

            /// <summary>
            /// Gets or sets the LBranch_Splice_PlatesComponentType property value
            /// </summary>
            [Property(PropertyId.LBranch_Splice_PlatesComponentType, "LABEL_CAR_000000A7", typeof(LanguageStrings.NZSStrings), OrderIndex = 62, Html = "PlateComponentType", IsLeading = false)]
            public int LBranch_Splice_PlatesComponentType
            {
                // Like the tie rod plate's component type, this enum is exposed as its underlying
                // int. The keys here are 0 and 1 from LBranch_Splice_PlatesComponentTypeList.
                get => System.Convert.ToInt32(mConnection.LBranch_Splice_PlatesComponentType);
                set
                {
                    // Both sides are compared as int, so re-selecting the stored entry exits
                    // early.
                    if ((int)mConnection.LBranch_Splice_PlatesComponentType == value)
                        return;

                    // The chosen key is cast back to PlateComponentType by number, so key 1 stores
                    // (PlateComponentType)1 on the splice plates only, leaving the tie rod plate's
                    // type untouched.
                    mConnection.LBranch_Splice_PlatesComponentType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the list of property LBranch_Splice_PlatesComponentType
            /// </summary>
            [PropertyValues(PropertyId.LBranch_Splice_PlatesComponentType)]
            public DisplayedKeyValuePair<int>[] LBranch_Splice_PlatesComponentTypeList => new DisplayedKeyValuePair<int>[]{
                new DisplayedKeyValuePair<int>(0, LanguageStrings.NZSStrings.DROPDOWN_CAR_00000045),
                new DisplayedKeyValuePair<int>(1, LanguageStrings.NZSStrings.DROPDOWN_CAR_00000046)};

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_Splice_PlatesComponentType property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_Splice_PlatesComponentType)]
            public bool IsVisibleLBranch_Splice_PlatesComponentType => mConnection.IsActive(PropertyId.LBranch_Splice_PlatesComponentType);

            #endregion LBranch_Splice_PlatesComponentType

            #region LBranch_Splice_Bolts_bolt

            /// <summary>
            /// Gets or sets the LBranch_Splice_Bolts_bolt property value
            /// </summary>
            [Property(PropertyId.LBranch_Splice_Bolts_bolt, "LABEL_CAR_00000021", typeof(LanguageStrings.NZSStrings), OrderIndex = 63, Html = "BoltsAS", IsLeading = false)]
            public string LBranch_Splice_Bolts_bolt
            {
                // The splice bolt text is read directly from the connection, independent of the
                // claw bolt text above.
                get => mConnection.LBranch_Splice_Bolts_bolt;
                set
                {
                    // The same bolt text committed again returns without writing or notifying.
                    if (mConnection.LBranch_Splice_Bolts_bolt == value)
                        return;

                    mConnection.LBranch_Splice_Bolts_bolt = value;
                    // The notification follows the write, so anything that reacts reads the new
                    // splice bolt.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether true to showLBranch_Splice_Bolts_bolt property
            /// </summary>
            [PropertyVisible(PropertyId.LBranch_Splice_Bolts_bolt)]
            public bool IsVisibleLBranch_Splice_Bolts_bolt => mConnection.IsActive(PropertyId.LBranch_Splice_Bolts_bolt);

            #endregion LBranch_Splice_Bolts_bolt

            #region LBranch_Splice_Bolts_ncol

            /// <summary>
            /// Gets or sets the LBranch_Splice_Bolts_ncol property value
            /// </summary>
            [Property(PropertyId.LBranch_Splice_Bolts_ncol, "LABEL_SER_00000055", typeof(LanguageStrings.NZSStrings), OrderIndex = 64, Html = "BoltsGroupAS", IsLeading = false)]
            public int LBranch_Splice_Bolts_ncol
            {
                // The splice column count is a plain int read from the connection with no
                // conversion.
                get => mConnection.LBranch_Splice_Bolts_ncol;
                set
                {
                    // An equal count, for example 2 over 2, returns. Any other int, including 0 or
                    // a negative number, passes this guard and is written unchanged.
                    if (mConnection.LBranch_Splice_Bolts_ncol == value)
                        return;

                    mConnection.LBranch_Splice_Bolts_ncol = value;
                    // Raised once the new column count is stored, so anything that reacts reads it
                    // from mConnection.
                    NotifyPropertiesChanged();
                }
            }
            #endregion LBranch_Splice_Bolts_ncol
        }
        #endregion Nested Types
    }
}
