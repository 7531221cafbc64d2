/*
 * Exposes the ULBranch inputs of one connection zone to a property editor: tie-rod plate and weld
 * values, fillet weld lengths, claw angle settings with their bolt group, and splice bolt
 * settings. Every editable property passes straight through to the model in mConnection. Getters
 * read the model on each call, and setters write to it, so this view model keeps no copy that
 * could drift from the model. Visibility flags ask mConnection.IsActive with a numeric id. The two
 * enum-backed inputs are shown as Int32 values and paired with PropertyValues lists that supply
 * their choices.
 */
namespace ENConnectionDesignVM.Connections
{
    using System;

    using ENConnectionDesign.Connections;
    using ENConnectionDesign.LanguageStrings;

    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFrameworkVM;

    using General.Core;
    using General.DesktopControls.PropertyEditor;

    using SteelFrameConnectionElements;

    using Bentley.Structural.Units;



    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone14 : RegionZoneViewModel
        {
            /// <summary>
            /// This flag is recomputed from the model on every read and is never cached, so it
            /// follows whatever the model currently reports for id 293.
            /// </summary>
            [PropertyVisible( 293 )]
            public Boolean IsVisibleULBranch_DC_Leh => mConnection.IsActive(293);

            /// <summary>
            /// Each editable property is keyed by an id, and the PropertyVisible with the same id
            /// decides whether it is shown. The IDs are unique within this zone, from 293 to 324,
            /// and each visibility getter asks the connection model IsActive with that same id. If
            /// a property is renumbered, its PropertyAttribute, its PropertyVisible and its
            /// IsActive argument must all change together.
            /// </summary>
            [PropertyAttribute( 294, StringConstants.LABEL_SCR_000001BA, typeof( ENStrings ), OrderIndex = 30, Html = HtmlConstants.BoltsGroupEN, IsLeading = false )]
            [QuantitySpecifications( "40 mm" )]
            public Quantity ULBranch_DC_Lev
            {
                // The getter returns the model's value directly, so a value changed on mConnection
                // elsewhere shows up the next time the editor reads this property.
                get { return mConnection.ULBranch_DC_Lev; }
                set
                {
                    // The equality guard means writing back the value that is already stored
                    // changes nothing and fires no notification, which keeps an editor that echoes
                    // values back from causing needless refresh passes.
                    if ( mConnection.ULBranch_DC_Lev == value ) return;
                    // The model is updated before the notification so that anything re-reading
                    // properties in response sees the new value through these pass-through
                    // getters. With the two steps reversed, listeners would read the old value.
                    mConnection.ULBranch_DC_Lev = value;
                    // The notification is made after every accepted change, whatever the field,
                    // and every setter in this zone follows the same guard, assign, notify order.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// OrderIndex runs one higher than the previous property from id 294 onward, equal to
            /// id minus 264. For example, 294 gives 30 and 324 gives 60, so inserting a property in
            /// the middle means shifting the indexes after it.
            /// </summary>
            [PropertyVisible( 294 )]
            public Boolean IsVisibleULBranch_DC_Lev => mConnection.IsActive(294);

            /// <summary>
            /// Like every IsVisible flag here, this getter only forwards the id to the model. The
            /// choice of when a field appears is made entirely by mConnection.IsActive.
            /// </summary>
            [PropertyVisible( 295 )]
            public Boolean IsVisibleULBranch_DC_TieRod_PlateMaterial => mConnection.IsActive(295);

            /// <summary>
            /// This input is a free String with no PropertyValues list, so whatever text the editor
            /// supplies is passed to the model unchanged.
            /// </summary>
            [PropertyAttribute( 295, StringConstants.LABEL_SCR_00000049, typeof( ENStrings ), OrderIndex = 31, Html = HtmlConstants.TieRodBrace, IsLeading = false )]
            public String ULBranch_DC_TieRod_PlateMaterial
            {
                get { return mConnection.ULBranch_DC_TieRod_PlateMaterial; }
                set
                {
                    // String == in C# compares content, so retyping the same text returns early.
                    // Two null values also compare equal and skip the notification.
                    if ( mConnection.ULBranch_DC_TieRod_PlateMaterial == value ) return;
                    mConnection.ULBranch_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The thickness field is shown or hidden independently of the plate material above it,
            /// because each uses its own id in the IsActive call.
            /// </summary>
            [PropertyVisible( 296 )]
            public Boolean IsVisibleULBranch_DC_TieRod_PlateThickness => mConnection.IsActive(296);

            /// <summary>
            /// The QuantitySpecifications text attached here is a unit-bearing string ("10 mm").
            /// The property itself carries a Quantity from the model rather than a bare number.
            /// </summary>
            [PropertyAttribute( 296, StringConstants.LABEL_SER_00000016, typeof( ENStrings ), OrderIndex = 32, Html = HtmlConstants.TieRodBrace, IsLeading = false )]
            [QuantitySpecifications( "10 mm" )]
            public Quantity ULBranch_DC_TieRod_PlateThickness
            {
                get { return mConnection.ULBranch_DC_TieRod_PlateThickness; }
                set
                {
                    // Quantity values are compared with the type's == operator before assignment,
                    // so an unchanged measurement triggers no notification.
                    if ( mConnection.ULBranch_DC_TieRod_PlateThickness == value ) return;
                    mConnection.ULBranch_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 297 )]
            public Boolean IsVisibleULBranch_DC_TieRod_Setback => mConnection.IsActive(297);

            /// <summary>
            /// The setback shares the TieRodBrace Html key with the other tie-rod inputs from id
            /// 295 to 300, grouping them under the same help content.
            /// </summary>
            [PropertyAttribute( 297, StringConstants.LABEL_SER_00000008, typeof( ENStrings ), OrderIndex = 33, Html = HtmlConstants.TieRodBrace, IsLeading = false )]
            [QuantitySpecifications( "20 mm" )]
            public Quantity ULBranch_DC_TieRod_Setback
            {
                get { return mConnection.ULBranch_DC_TieRod_Setback; }
                set
                {
                    if ( mConnection.ULBranch_DC_TieRod_Setback == value ) return;
                    mConnection.ULBranch_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 298 )]
            public Boolean IsVisibleULBranch_DC_TieRod_Weld => mConnection.IsActive(298);

            /// <summary>
            /// The weld is held as a String, unlike the weld size and length that follow, which are
            /// Quantity values.
            /// </summary>
            [PropertyAttribute( 298, StringConstants.LABEL_SCR_0000005D, typeof( ENStrings ), OrderIndex = 34, Html = HtmlConstants.TieRodBrace, IsLeading = false )]
            public String ULBranch_DC_TieRod_Weld
            {
                get { return mConnection.ULBranch_DC_TieRod_Weld; }
                set
                {
                    // A null or empty weld string is accepted and stored as given, since the
                    // setter applies no checks beyond equality.
                    if ( mConnection.ULBranch_DC_TieRod_Weld == value ) return;
                    mConnection.ULBranch_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 299 )]
            public Boolean IsVisibleULBranch_DC_TieRod_WeldSize => mConnection.IsActive(299);

            /// <summary>
            /// This weld size reuses the same label constant as ULBranch_DC_Weld_Size at id 305.
            /// The two are still separate inputs because their ids and model fields differ.
            /// </summary>
            [PropertyAttribute( 299, StringConstants.LABEL_SCR_0000005E, typeof( ENStrings ), OrderIndex = 35, Html = HtmlConstants.TieRodBrace, IsLeading = false )]
            [QuantitySpecifications( "6 mm" )]
            public Quantity ULBranch_DC_TieRod_WeldSize
            {
                get { return mConnection.ULBranch_DC_TieRod_WeldSize; }
                set
                {
                    if ( mConnection.ULBranch_DC_TieRod_WeldSize == value ) return;
                    mConnection.ULBranch_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 300 )]
            public Boolean IsVisibleULBranch_DC_TieRod_WeldLength => mConnection.IsActive(300);

            /// <summary>
            /// At 200 mm, the weld length spec matches the toe and heel lengths at ids 302 and 303.
            /// </summary>
            [PropertyAttribute( 300, StringConstants.LABEL_SER_00000017, typeof( ENStrings ), OrderIndex = 36, Html = HtmlConstants.TieRodBrace, IsLeading = false )]
            [QuantitySpecifications( "200 mm" )]
            public Quantity ULBranch_DC_TieRod_WeldLength
            {
                get { return mConnection.ULBranch_DC_TieRod_WeldLength; }
                set
                {
                    if ( mConnection.ULBranch_DC_TieRod_WeldLength == value ) return;
                    mConnection.ULBranch_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Unlike its neighbours, this property sets no Html key in its attribute, so only the
            /// label and order are given for it.
            /// </summary>
            [PropertyVisible( 301 )]
            public Boolean IsVisibleULBranch_FlattenedEndClearance => mConnection.IsActive(301);

            /// <summary>
            /// The clearance is written straight to ULBranch_FlattenedEndClearance on the model,
            /// outside the _DC_ and _Claw_ naming groups used around it.
            /// </summary>
            [PropertyAttribute( 301, StringConstants.LABEL_SER_00000018, typeof( ENStrings ), OrderIndex = 37, IsLeading = false )]
            [QuantitySpecifications( "20 mm" )]
            public Quantity ULBranch_FlattenedEndClearance
            {
                get { return mConnection.ULBranch_FlattenedEndClearance; }
                set
                {
                    if ( mConnection.ULBranch_FlattenedEndClearance == value ) return;
                    mConnection.ULBranch_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 302 )]
            public Boolean IsVisibleULBranch_DC_Toe_L => mConnection.IsActive(302);

            /// <summary>
            /// Toe and heel lengths are separate Quantity inputs with separate ids, so the model
            /// can show one without the other.
            /// </summary>
            [PropertyAttribute( 302, StringConstants.LABEL_SCR_000001BB, typeof( ENStrings ), OrderIndex = 38, Html = HtmlConstants.FilletWeldsEN, IsLeading = false )]
            [QuantitySpecifications( "200 mm" )]
            public Quantity ULBranch_DC_Toe_L
            {
                get { return mConnection.ULBranch_DC_Toe_L; }
                set
                {
                    if ( mConnection.ULBranch_DC_Toe_L == value ) return;
                    mConnection.ULBranch_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 303 )]
            public Boolean IsVisibleULBranch_DC_Heel_L => mConnection.IsActive(303);

            /// <summary>
            /// The heel length follows the same guard, assign, notify pattern as the toe length. A
            /// change to either one triggers a notification of its own.
            /// </summary>
            [PropertyAttribute( 303, StringConstants.LABEL_SCR_000001BC, typeof( ENStrings ), OrderIndex = 39, Html = HtmlConstants.FilletWeldsEN, IsLeading = false )]
            [QuantitySpecifications( "200 mm" )]
            public Quantity ULBranch_DC_Heel_L
            {
                get { return mConnection.ULBranch_DC_Heel_L; }
                set
                {
                    if ( mConnection.ULBranch_DC_Heel_L == value ) return;
                    mConnection.ULBranch_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 304 )]
            public Boolean IsVisibleULBranch_DC_Weld => mConnection.IsActive(304);

            /// <summary>
            /// Ids 302 to 305 share the FilletWeldsEN Html key, tying these weld inputs to one help
            /// topic.
            /// </summary>
            [PropertyAttribute( 304, StringConstants.LABEL_SER_0000001E, typeof( ENStrings ), OrderIndex = 40, Html = HtmlConstants.FilletWeldsEN, IsLeading = false )]
            public String ULBranch_DC_Weld
            {
                get { return mConnection.ULBranch_DC_Weld; }
                set
                {
                    if ( mConnection.ULBranch_DC_Weld == value ) return;
                    mConnection.ULBranch_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 305 )]
            public Boolean IsVisibleULBranch_DC_Weld_Size => mConnection.IsActive(305);

            /// <summary>
            /// The weld size setter writes ULBranch_DC_Weld_Size, which is a different model field
            /// from ULBranch_DC_TieRod_WeldSize despite the shared label.
            /// </summary>
            [PropertyAttribute( 305, StringConstants.LABEL_SCR_0000005E, typeof( ENStrings ), OrderIndex = 41, Html = HtmlConstants.FilletWeldsEN, IsLeading = false )]
            [QuantitySpecifications( "6 mm" )]
            public Quantity ULBranch_DC_Weld_Size
            {
                get { return mConnection.ULBranch_DC_Weld_Size; }
                set
                {
                    if ( mConnection.ULBranch_DC_Weld_Size == value ) return;
                    mConnection.ULBranch_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 306 )]
            public Boolean IsVisibleULBranch_DC_s => mConnection.IsActive(306);

            /// <summary>
            /// The s property carries its own Html key, GussetDistBetweenWeldAndPlateEnd, which is
            /// used by no other input in this zone.
            /// </summary>
            [PropertyAttribute( 306, StringConstants.LABEL_SER_00000019, typeof( ENStrings ), OrderIndex = 42, Html = HtmlConstants.GussetDistBetweenWeldAndPlateEnd, IsLeading = false )]
            [QuantitySpecifications( "25 mm" )]
            public Quantity ULBranch_DC_s
            {
                get { return mConnection.ULBranch_DC_s; }
                set
                {
                    if ( mConnection.ULBranch_DC_s == value ) return;
                    mConnection.ULBranch_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 307 )]
            public Boolean IsVisibleULBranch_Claw_Angle => mConnection.IsActive(307);

            /// <summary>
            /// The claw angle is selected by a String value. This view model does not validate the
            /// text, so any constraint on it lies in the model or the editor.
            /// </summary>
            [PropertyAttribute( 307, StringConstants.LABEL_JOA_0000002B, typeof( ENStrings ), OrderIndex = 43, Html = HtmlConstants.ClawAngles, IsLeading = false )]
            public String ULBranch_Claw_Angle
            {
                get { return mConnection.ULBranch_Claw_Angle; }
                set
                {
                    if ( mConnection.ULBranch_Claw_Angle == value ) return;
                    mConnection.ULBranch_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 308 )]
            public Boolean IsVisibleULBranch_Claw_Material => mConnection.IsActive(308);

            /// <summary>
            /// This material input uses the MaterialEN Html key, while the tie-rod plate material
            /// at id 295 uses TieRodBrace, even though both share one label constant.
            /// </summary>
            [PropertyAttribute( 308, StringConstants.LABEL_SCR_00000049, typeof( ENStrings ), OrderIndex = 44, Html = HtmlConstants.MaterialEN, IsLeading = false )]
            public String ULBranch_Claw_Material
            {
                get { return mConnection.ULBranch_Claw_Material; }
                set
                {
                    if ( mConnection.ULBranch_Claw_Material == value ) return;
                    mConnection.ULBranch_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 309 )]
            public Boolean IsVisibleULBranch_Claw_LSOGus => mConnection.IsActive(309);

            /// <summary>
            /// As a Boolean, this property has only two states. Each toggle passes the equality
            /// guard and notifies once, while setting the same state again is ignored.
            /// </summary>
            [PropertyAttribute( 309, StringConstants.LABEL_JOA_0000002C, typeof( ENStrings ), OrderIndex = 45, Html = HtmlConstants.ClawAngles, IsLeading = false )]
            public Boolean ULBranch_Claw_LSOGus
            {
                get { return mConnection.ULBranch_Claw_LSOGus; }
                set
                {
                    if ( mConnection.ULBranch_Claw_LSOGus == value ) return;
                    mConnection.ULBranch_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 310 )]
            public Boolean IsVisibleULBranch_Claw_Bolts_bolt => mConnection.IsActive(310);

            /// <summary>
            /// The claw bolt is a String, so bolt selection data comes from outside this class.
            /// Here it is only stored and echoed.
            /// </summary>
            [PropertyAttribute( 310, StringConstants.LABEL_SCR_000000BA, typeof( ENStrings ), OrderIndex = 46, Html = HtmlConstants.BoltsGroupEN, IsLeading = false )]
            public String ULBranch_Claw_Bolts_bolt
            {
                get { return mConnection.ULBranch_Claw_Bolts_bolt; }
                set
                {
                    if ( mConnection.ULBranch_Claw_Bolts_bolt == value ) return;
                    mConnection.ULBranch_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 311 )]
            public Boolean IsVisibleULBranch_Claw_Bolts_nrow => mConnection.IsActive(311);

            /// <summary>
            /// The row count is an Int32 passed to the model as given. Zero or negative values are
            /// not rejected at this layer.
            /// </summary>
            [PropertyAttribute( 311, StringConstants.LABEL_SER_0000001C, typeof( ENStrings ), OrderIndex = 47, Html = HtmlConstants.BoltsGroupEN, IsLeading = false )]
            public Int32 ULBranch_Claw_Bolts_nrow
            {
                get { return mConnection.ULBranch_Claw_Bolts_nrow; }
                set
                {
                    if ( mConnection.ULBranch_Claw_Bolts_nrow == value ) return;
                    mConnection.ULBranch_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 312 )]
            public Boolean IsVisibleULBranch_Claw_Gage => mConnection.IsActive(312);

            /// <summary>
            /// Gage and the spacing below are Quantity inputs in the BoltsGroupEN group, edited
            /// together with the bolt and row count from ids 310 and 311.
            /// </summary>
            [PropertyAttribute( 312, StringConstants.LABEL_JOA_0000002E, typeof( ENStrings ), OrderIndex = 48, Html = HtmlConstants.BoltsGroupEN, IsLeading = false )]
            [QuantitySpecifications( "100 mm" )]
            public Quantity ULBranch_Claw_Gage
            {
                get { return mConnection.ULBranch_Claw_Gage; }
                set
                {
                    if ( mConnection.ULBranch_Claw_Gage == value ) return;
                    mConnection.ULBranch_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 313 )]
            public Boolean IsVisibleULBranch_Claw_Bolts_spaV => mConnection.IsActive(313);

            [PropertyAttribute( 313, StringConstants.LABEL_SCR_00000116, typeof( ENStrings ), OrderIndex = 49, Html = HtmlConstants.BoltsGroupEN, IsLeading = false )]
            [QuantitySpecifications( "70 mm" )]
            public Quantity ULBranch_Claw_Bolts_spaV
            {
                get { return mConnection.ULBranch_Claw_Bolts_spaV; }
                set
                {
                    if ( mConnection.ULBranch_Claw_Bolts_spaV == value ) return;
                    mConnection.ULBranch_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 314 )]
            public Boolean IsVisibleULBranch_Claw_Bolts_bolt_HT => mConnection.IsActive(314);

            [PropertyAttribute( 314, StringConstants.LABEL_SCR_0000012A, typeof( ENStrings ), OrderIndex = 50, Html = HtmlConstants.HoleSlotAllCodes, IsLeading = false )]
            public Int32 ULBranch_Claw_Bolts_bolt_HT
            {
                // The model holds a HoleTypes enum, and Convert.ToInt32 turns it into its
                // underlying integer so that it matches the int keys of
                // ULBranch_Claw_Bolts_bolt_HTList.
                get { return Convert.ToInt32( mConnection.ULBranch_Claw_Bolts_bolt_HT ); }
                set
                {
                    // The comparison is done on the integer form, matching how the editor passes
                    // values in. A choice equal to the current hole type returns without any
                    // write.
                    if ( Convert.ToInt32( mConnection.ULBranch_Claw_Bolts_bolt_HT ) == value ) return;
                    // A C# cast from int to an enum does not check whether the value is a defined
                    // member, so any Int32 is stored. The offered values are limited only by the
                    // list below.
                    mConnection.ULBranch_Claw_Bolts_bolt_HT = (HoleTypes) value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(314) ties this list to the hole-type input through the same id. Each
            /// entry pairs an enum value, cast to int, with its display string.
            /// </summary>
            [PropertyValues( 314 )]
            public DisplayedKeyValuePair<int>[] ULBranch_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read. For example, picking the third entry
                    // passes (int)HoleTypes.ShortSlot to the setter, which casts it back to
                    // HoleTypes.ShortSlot.
                    return new DisplayedKeyValuePair<int>[ ]
                    {
                        new DisplayedKeyValuePair<int>( (int)HoleTypes.Standard, ENStrings.DROPDOWN_SCR_00000040),
                        new DisplayedKeyValuePair<int>( (int)HoleTypes.Oversize, ENStrings.DROPDOWN_SCR_00000041),
                        new DisplayedKeyValuePair<int>( (int)HoleTypes.ShortSlot, ENStrings.DROPDOWN_SCR_00000042),
                        new DisplayedKeyValuePair<int>( (int)HoleTypes.LongSlot, ENStrings.DROPDOWN_SCR_00000043 )
                    };
                }
            }

            [PropertyVisible( 315 )]
            public Boolean IsVisibleULBranch_Claw_Bolts_bolt_VertSlot => mConnection.IsActive(315);

            [PropertyAttribute( 315, StringConstants.LABEL_SCR_0000012B, typeof( ENStrings ), OrderIndex = 51, Html = HtmlConstants.HoleSlotAllCodes, IsLeading = false )]
            public Int32 ULBranch_Claw_Bolts_bolt_VertSlot
            {
                // The slot direction follows the same enum-to-Int32 pattern as the hole type,
                // using SlotDirection in the model.
                get { return Convert.ToInt32( mConnection.ULBranch_Claw_Bolts_bolt_VertSlot ); }
                set
                {
                    if ( Convert.ToInt32( mConnection.ULBranch_Claw_Bolts_bolt_VertSlot ) == value ) return;
                    // The int is cast back to SlotDirection without a range check, just as the
                    // hole type is cast to HoleTypes.
                    mConnection.ULBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection) value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues( 315 )]
            public DisplayedKeyValuePair<int>[] ULBranch_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // The slot list has two entries, Horizontal first and Vertical second. Its
                    // keys are the int forms of the SlotDirection members, so they line up with
                    // the getter's Convert.ToInt32 result.
                    return new DisplayedKeyValuePair<int>[ ]
                    {
                        new DisplayedKeyValuePair<int>( (int)SlotDirection.Horizontal, ENStrings.DROPDOWN_SCR_00000068),
                        new DisplayedKeyValuePair<int>( (int)SlotDirection.Vertical, ENStrings.DROPDOWN_SCR_00000067 )
                    };
                }
            }

            /// <summary>
            /// From id 316 on, each PropertyAttribute property comes before its visibility flag
            /// rather than after it. The pairing depends on the IDs, so the order in which members
            /// are declared does not matter.
            /// </summary>
            [PropertyAttribute( 316, StringConstants.LABEL_SCR_000001B9, typeof( ENStrings ), OrderIndex = 52, Html = HtmlConstants.BoltsGroupEN, IsLeading = false )]
            [QuantitySpecifications( "40 mm" )]
            public Quantity ULBranch_Claw_Leh
            {
                // The claw edge distances at ids 316 and 317 read and write their own model
                // fields, separate from the ULBranch_DC_Lev value at id 294.
                get { return mConnection.ULBranch_Claw_Leh; }
                set
                {
                    if ( mConnection.ULBranch_Claw_Leh == value ) return;
                    mConnection.ULBranch_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 316 )]
            public Boolean IsVisibleULBranch_Claw_Leh => mConnection.IsActive(316);

            [PropertyAttribute( 317, StringConstants.LABEL_SER_0000001F, typeof( ENStrings ), OrderIndex = 53, Html = HtmlConstants.BoltsGroupEN, IsLeading = false )]
            [QuantitySpecifications( "40 mm" )]
            public Quantity ULBranch_Claw_Lev
            {
                get { return mConnection.ULBranch_Claw_Lev; }
                set
                {
                    if ( mConnection.ULBranch_Claw_Lev == value ) return;
                    mConnection.ULBranch_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 317 )]
            public Boolean IsVisibleULBranch_Claw_Lev => mConnection.IsActive(317);

            /// <summary>
            /// The eccentricity spec is "0.0 mm". As with the other Quantity inputs, the model's
            /// value is what the getter returns.
            /// </summary>
            [PropertyAttribute( 318, StringConstants.LABEL_GON_0000001D, typeof( ENStrings ), OrderIndex = 54, Html = HtmlConstants.ConnEccCBB, IsLeading = false )]
            [QuantitySpecifications("0.0 mm")]
            public Quantity ULBranch_Claw_Ecc
            {
                get { return mConnection.ULBranch_Claw_Ecc; }
                set
                {
                    // A zero eccentricity is treated like any other value. It is compared, then
                    // either skipped or stored and announced.
                    if ( mConnection.ULBranch_Claw_Ecc == value ) return;
                    mConnection.ULBranch_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 318 )]
            public Boolean IsVisibleULBranch_Claw_Ecc => mConnection.IsActive(318);

            /// <summary>
            /// The splice inputs, from id 319 to 324, all write ULBranch_Splice_ fields on the
            /// model and sit at OrderIndex 55 to 60, after the claw group.
            /// </summary>
            [PropertyAttribute( 319, StringConstants.LABEL_SCR_00000049, typeof( ENStrings ), OrderIndex = 55, Html = HtmlConstants.MaterialEN, IsLeading = false )]
            public String ULBranch_Splice_Material
            {
                get { return mConnection.ULBranch_Splice_Material; }
                set
                {
                    if ( mConnection.ULBranch_Splice_Material == value ) return;
                    mConnection.ULBranch_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 319 )]
            public Boolean IsVisibleULBranch_Splice_Material => mConnection.IsActive(319);

            /// <summary>
            /// This splice bolt uses the BoltsAS Html key, while the splice counts and spacings
            /// after it use BoltsGroupEN.
            /// </summary>
            [PropertyAttribute( 320, StringConstants.LABEL_SCR_000000BA, typeof( ENStrings ), OrderIndex = 56, Html = HtmlConstants.BoltsAS, IsLeading = false )]
            public String ULBranch_Splice_Bolts_bolt
            {
                get { return mConnection.ULBranch_Splice_Bolts_bolt; }
                set
                {
                    if ( mConnection.ULBranch_Splice_Bolts_bolt == value ) return;
                    mConnection.ULBranch_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 320 )]
            public Boolean IsVisibleULBranch_Splice_Bolts_bolt => mConnection.IsActive(320);

            /// <summary>
            /// The column count, like the row count that follows, is an Int32 with no lower bound
            /// enforced here. Zero is stored and notified like any other change.
            /// </summary>
            [PropertyAttribute( 321, StringConstants.LABEL_SER_0000001C, typeof( ENStrings ), OrderIndex = 57, Html = HtmlConstants.BoltsGroupEN, IsLeading = false )]
            public Int32 ULBranch_Splice_Bolts_ncol
            {
                get { return mConnection.ULBranch_Splice_Bolts_ncol; }
                set
                {
                    if ( mConnection.ULBranch_Splice_Bolts_ncol == value ) return;
                    mConnection.ULBranch_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 321 )]
            public Boolean IsVisibleULBranch_Splice_Bolts_ncol => mConnection.IsActive(321);

            /// <summary>
            /// Rows and columns are separate model fields. Changing one does not touch the other in
            /// this setter, although the notification lets dependent displays re-read both.
            /// </summary>
            [PropertyAttribute( 322, StringConstants.LABEL_SER_0000001D, typeof( ENStrings ), OrderIndex = 58, Html = HtmlConstants.BoltsGroupEN, IsLeading = false )]
            public Int32 ULBranch_Splice_Bolts_nrow
            {
                get { return mConnection.ULBranch_Splice_Bolts_nrow; }
                set
                {
                    if ( mConnection.ULBranch_Splice_Bolts_nrow == value ) return;
                    mConnection.ULBranch_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 322 )]
            public Boolean IsVisibleULBranch_Splice_Bolts_nrow => mConnection.IsActive(322);

            /// <summary>
            /// The horizontal spacing for the splice is a Quantity input, kept apart from the claw
            /// group's vertical spacing at id 313.
            /// </summary>
            [PropertyAttribute( 323, StringConstants.LABEL_SCR_00000116, typeof( ENStrings ), OrderIndex = 59, Html = HtmlConstants.BoltsGroupEN, IsLeading = false )]
            [QuantitySpecifications( "70 mm" )]
            public Quantity ULBranch_Splice_Bolts_spaH
            {
                get { return mConnection.ULBranch_Splice_Bolts_spaH; }
                set
                {
                    if ( mConnection.ULBranch_Splice_Bolts_spaH == value ) return;
                    mConnection.ULBranch_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 323 )]
            public Boolean IsVisibleULBranch_Splice_Bolts_spaH => mConnection.IsActive(323);

            /// <summary>
            /// This is the last editable input in the zone, at id 324 and OrderIndex 60. It follows
            /// the same guard, write, notify sequence as the others.
            /// </summary>
            [PropertyAttribute( 324, StringConstants.LABEL_SCR_000001B8, typeof( ENStrings ), OrderIndex = 60, Html = HtmlConstants.BoltsGroupEN, IsLeading = false )]
            [QuantitySpecifications( "70 mm" )]
            public Quantity ULBranch_Splice_Bolts_spaV
            {
                get { return mConnection.ULBranch_Splice_Bolts_spaV; }
                set
                {
                    if ( mConnection.ULBranch_Splice_Bolts_spaV == value ) return;
                    mConnection.ULBranch_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This last flag closes the id range. A new input added after it would need a new id
            /// in the PropertyAttribute, the PropertyVisible and the IsActive call together.
            /// </summary>
            [PropertyVisible( 324 )]
            public Boolean IsVisibleULBranch_Splice_Bolts_spaV => mConnection.IsActive(324);
        }

    }
}
