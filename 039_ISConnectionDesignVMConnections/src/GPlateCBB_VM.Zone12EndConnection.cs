/*
 * Exposes the end-connection, weld and bolt settings of one region zone to a property editor as
 * numbered groups of members, all of them reading and writing the connection object held in
 * mConnection. A group usually pairs a value property with a visibility flag, and some groups add
 * a list of key and label pairs for a dropdown; the Property, PropertyValues and PropertyVisible
 * attributes of a group carry the same number. Each setter stores into the connection and then
 * calls NotifyPropertiesChanged. Enum settings travel as ints: Convert.ToInt32 on the way out and
 * a cast on the way in. The view model keeps no copies of its own, so every read reflects the
 * connection's current state.
 */
using General.Core;
using General.DesktopControls.PropertyEditor;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace ISConnectionDesignVM.Connections
{
    partial class GPlateCBB_VM
    {
        partial class GPlateCBB_VM_Zone12
            : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            #region Add-on Parameters

            #region 252 URBrace_DC_EndConnectionType

            /// <summary>
            /// The keys here come from EndConnectionType members cast to int, so the stored numbers
            /// follow that enum's definitions and not the array position, while the seven pairs
            /// appear in the order they are written. This list shares the number 252 with the
            /// visibility flag below.
            /// </summary>
            [PropertyValues(252)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndConnectionTypeList
            {
                // A new array and new pair objects are built on every read, so each caller gets a
                // fresh copy, and changes made to a returned array do not carry over to the next
                // read.
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)EndConnectionType.NoEndConnection, ISStrings.DROPDOWN_SER_00000070),
                        new DisplayedKeyValuePair<int>((int)EndConnectionType.EndPlate, ISStrings.DROPDOWN_SER_00000081),
                        new DisplayedKeyValuePair<int>((int)EndConnectionType.EndPlateCoverPlate, ISStrings.DROPDOWN_SER_00000082),
                        new DisplayedKeyValuePair<int>((int)EndConnectionType.EndTee, ISStrings.DROPDOWN_SER_00000071),
                        new DisplayedKeyValuePair<int>((int)EndConnectionType.EndTeeEndPlate, ISStrings.DROPDOWN_SER_00000083),
                        new DisplayedKeyValuePair<int>((int)EndConnectionType.EndTeeCoverPlate, ISStrings.DROPDOWN_SER_00000084),
                        new DisplayedKeyValuePair<int>((int)EndConnectionType.EndTeeEndPlateCoverPlate, ISStrings.DROPDOWN_SER_00000085),
                    };
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_EndConnectionType is visible.</summary>
            [PropertyVisible(252)]
            public bool IsVisibleURBrace_DC_EndConnectionType
            {
                // Visibility is not cached. Each read calls IsActive(252) on the connection, so
                // after any setter in this class changes the connection, a fresh read can give a
                // different answer for this group or any other.
                get { return mConnection.IsActive(252); }
            }
            #endregion

            #region 253 URBrace_DC_EndTeeConnectorType

            /// <summary>
            /// OrderIndex rises by one per group in this file, from 6 here to 31 at group 278, so
            /// it always equals the group number minus 247. The Html value EndConnectionType is
            /// shared by groups 253, 256, 257 and 259.
            /// </summary>
            [Property(253, "LABEL_SER_000001C1", typeof(ISStrings), OrderIndex = 6, Html = "EndConnectionType")]
            public int URBrace_DC_EndTeeConnectorType
            {
                // Convert.ToInt32 turns the enum held by the connection into its underlying
                // number. For example, if the connection stores the member whose value is 1, the
                // editor receives 1 and can match it to the second pair of the list below.
                get { return System.Convert.ToInt32(mConnection.URBrace_DC_EndTeeConnectorType); }
                set
                {
                    // Comparing before writing means that picking the entry already selected
                    // neither rewrites the connection nor calls NotifyPropertiesChanged. A C# cast
                    // to an enum does not check that the int names a defined member, so it is the
                    // list of keys that bounds what a dropdown sends.
                    if (mConnection.URBrace_DC_EndTeeConnectorType == (EndTeeConnectorType)value)
                        return;

                    mConnection.URBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    // It is called without naming the property that changed, and only after the
                    // new value is already stored, so anything it sets off reads the updated
                    // connection.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Unlike group 252, these keys are the plain literals 0 and 1. They line up with
            /// EndTeeConnectorType members only through the enum's underlying values, which the
            /// setter's cast relies on.
            /// </summary>
            [PropertyValues(253)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000072),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000073),
                    };
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_EndTeeConnectorType is visible.</summary>
            [PropertyVisible(253)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorType
            {
                // This flag is separate from group 252's flag. The tee connector choice can
                // therefore be hidden or shown on its own, according to whatever IsActive(253)
                // reports, even while the end connection type list stays visible.
                get { return mConnection.IsActive(253); }
            }
            #endregion

            #region 254 URBrace_DC_EndTeeConnectorMaterial

            /// <summary>
            /// This group uses the label resource LABEL_SER_00000022, and group 258 uses it too, so
            /// both material entries show the same caption. The caption is looked up by key in
            /// ISStrings, and the Html value MaterialIS is shared with groups 258 and 260.
            /// </summary>
            [Property(254, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 7, Html = "MaterialIS")]
            public string URBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.URBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    // String == in C# compares contents, so typing the same text again is ignored.
                    // Two null values also compare equal and return early, but null against an
                    // empty string counts as a change.
                    if (mConnection.URBrace_DC_EndTeeConnectorMaterial == value)
                        return;

                    // The text goes to the connection unchanged. This view model does no trimming,
                    // lookup or validation.
                    mConnection.URBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>Gets a value indicating whether URBrace_DC_EndTeeConnectorMaterial is visible.</summary>
            [PropertyVisible(254)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.IsActive(254); }
            }
            #endregion

            #region 255 URBrace_DC_EndTeeSection

            /// <summary>
            /// The section is held as free text in a string, like the materials, and has no
            /// PropertyValues list in this file, so the editor gets no dropdown for it from this
            /// class.
            /// </summary>
            [Property(255, "LABEL_SER_00000021", typeof(ISStrings), OrderIndex = 8, Html = "SectionTEN")]
            public string URBrace_DC_EndTeeSection
            {
                get { return mConnection.URBrace_DC_EndTeeSection; }
                set
                {
                    // The equality check works like the material setters: an identical section
                    // string is dropped before it reaches the connection, so no notification
                    // follows.
                    if (mConnection.URBrace_DC_EndTeeSection == value)
                        return;

                    mConnection.URBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_EndTeeSection is visible.</summary>
            [PropertyVisible(255)]
            public bool IsVisibleURBrace_DC_EndTeeSection
            {
                // Section, material and connector type each ask IsActive for their own number. The
                // connection alone decides which of them show together; nothing in this class
                // links them.
                get { return mConnection.IsActive(255); }
            }
            #endregion

            #region 256 URBrace_DC_EndTeePlateThickness

            /// <summary>
            /// The value is a Bentley Quantity rather than a bare number, and it carries the
            /// quantity text 10 mm. Groups 259, 261 and 262 carry the same text, group 257 carries
            /// 12 mm, and the weld sizes carry 6 and 8 mm.
            /// </summary>
            [Property(256, "LABEL_SER_000001C2", typeof(ISStrings), OrderIndex = 9, Html = "EndConnectionType")]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.URBrace_DC_EndTeePlateThickness; }
                set
                {
                    // Quantities are compared with the Quantity type's own == operator. Whatever
                    // that operator treats as equal is what suppresses the write and the
                    // notification.
                    if (mConnection.URBrace_DC_EndTeePlateThickness == value)
                        return;

                    // The write must come before NotifyPropertiesChanged; a visibility flag read
                    // in response would otherwise still see the old thickness.
                    mConnection.URBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_EndTeePlateThickness is visible.</summary>
            [PropertyVisible(256)]
            public bool IsVisibleURBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.IsActive(256); }
            }
            #endregion

            #region 257 URBrace_DC_EndFlangePlateThickness

            /// <summary>
            /// This flange plate thickness is the only quantity in the file that carries the text
            /// 12 mm.
            /// </summary>
            [Property(257, "LABEL_SER_000001C3", typeof(ISStrings), OrderIndex = 10, Html = "EndConnectionType")]
            [QuantitySpecifications("12 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.URBrace_DC_EndFlangePlateThickness; }
                set
                {
                    // Each quantity setter has the same shape: compare, return early, write,
                    // notify. Only the connection field it touches differs.
                    if (mConnection.URBrace_DC_EndFlangePlateThickness == value)
                        return;

                    mConnection.URBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_EndFlangePlateThickness is visible.</summary>
            [PropertyVisible(257)]
            public bool IsVisibleURBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.IsActive(257); }
            }
            #endregion

            #region 258 URBrace_DC_EndPlateMaterial

            /// <summary>
            /// This second material entry has the same caption key as group 254 but stores into a
            /// different connection field, so the two materials can hold different strings.
            /// </summary>
            [Property(258, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 11, Html = "MaterialIS")]
            public string URBrace_DC_EndPlateMaterial
            {
                get { return mConnection.URBrace_DC_EndPlateMaterial; }
                set
                {
                    // Because it compares with ==, setting the plate material to the text already
                    // held is a no-op, even when the value has just been copied from the tee
                    // material.
                    if (mConnection.URBrace_DC_EndPlateMaterial == value)
                        return;

                    mConnection.URBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>Gets a value indicating whether URBrace_DC_EndPlateMaterial is visible.</summary>
            [PropertyVisible(258)]
            public bool IsVisibleURBrace_DC_EndPlateMaterial
            {
                get { return mConnection.IsActive(258); }
            }
            #endregion

            #region 259 URBrace_DC_EndPlateThickness

            /// <summary>
            /// The label LABEL_SER_00000082 and the Html value EndConnectionType place this end
            /// plate thickness with the other end connection entries. It sits at OrderIndex 12,
            /// straight after the end plate material.
            /// </summary>
            [Property(259, "LABEL_SER_00000082", typeof(ISStrings), OrderIndex = 12, Html = "EndConnectionType")]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndPlateThickness
            {
                get { return mConnection.URBrace_DC_EndPlateThickness; }
                set
                {
                    // Setting 10 mm on a connection that already holds an equal Quantity does
                    // nothing. A different value is stored and announced through
                    // NotifyPropertiesChanged.
                    if (mConnection.URBrace_DC_EndPlateThickness == value)
                        return;

                    mConnection.URBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_EndPlateThickness is visible.</summary>
            [PropertyVisible(259)]
            public bool IsVisibleURBrace_DC_EndPlateThickness
            {
                get { return mConnection.IsActive(259); }
            }
            #endregion

            #region 260 URBrace_DC_CoverPlatesMaterial

            /// <summary>
            /// The cover plate material is stored in its own field. Nothing here ties it to the end
            /// plate material of group 258 or the tee material of group 254.
            /// </summary>
            [Property(260, "LABEL_SER_000001C4", typeof(ISStrings), OrderIndex = 13, Html = "MaterialIS")]
            public string URBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.URBrace_DC_CoverPlatesMaterial; }
                set
                {
                    // A null value reaching this setter is compared and stored like any other
                    // string. No default is substituted here.
                    if (mConnection.URBrace_DC_CoverPlatesMaterial == value)
                        return;

                    mConnection.URBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_CoverPlatesMaterial is visible.</summary>
            [PropertyVisible(260)]
            public bool IsVisibleURBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.IsActive(260); }
            }
            #endregion

            #region 261 URBrace_DC_CoverPlatesSpliceGap

            /// <summary>
            /// This group has no Html value, and neither do groups 262, 265 and 268. All the other
            /// groups with a Property attribute in this file set one.
            /// </summary>
            [Property(261, "LABEL_SER_000001C5", typeof(ISStrings), OrderIndex = 14)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.URBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    // The splice gap passes through unchecked, so a zero or negative Quantity is
                    // stored as given unless it equals the current value.
                    if (mConnection.URBrace_DC_CoverPlatesSpliceGap == value)
                        return;

                    mConnection.URBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_CoverPlatesSpliceGap is visible.</summary>
            [PropertyVisible(261)]
            public bool IsVisibleURBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.IsActive(261); }
            }
            #endregion

            #region 262 URBrace_DC_CoverPlatesThickness

            /// <summary>
            /// The cover plate thickness is independent of the splice gap above. Changing one
            /// leaves the other untouched in the connection.
            /// </summary>
            [Property(262, "LABEL_SER_000001C6", typeof(ISStrings), OrderIndex = 15)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.URBrace_DC_CoverPlatesThickness; }
                set
                {
                    // The early return keeps repeated edits of the same thickness from raising
                    // notifications.
                    if (mConnection.URBrace_DC_CoverPlatesThickness == value)
                        return;

                    mConnection.URBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_CoverPlatesThickness is visible.</summary>
            [PropertyVisible(262)]
            public bool IsVisibleURBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.IsActive(262); }
            }
            #endregion

            #region 263 URBrace_DC_EndWeld

            /// <summary>
            /// The weld is held as a string, while its size (264) and type (265) are separate
            /// settings, so changing one does not alter the others through this view model.
            /// </summary>
            [Property(263, "LABEL_SER_00000038", typeof(ISStrings), OrderIndex = 16, Html = "FilletWeldEN")]
            public string URBrace_DC_EndWeld
            {
                get { return mConnection.URBrace_DC_EndWeld; }
                set
                {
                    // Equal text returns early. Any other text, including an empty string,
                    // replaces the stored weld and triggers a notification.
                    if (mConnection.URBrace_DC_EndWeld == value)
                        return;

                    mConnection.URBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_EndWeld is visible.</summary>
            [PropertyVisible(263)]
            public bool IsVisibleURBrace_DC_EndWeld
            {
                get { return mConnection.IsActive(263); }
            }
            #endregion

            #region 264 URBrace_DC_EndWeldSize

            /// <summary>
            /// The weld size is a Quantity carrying the text 6 mm. Group 266 carries 8 mm, so the
            /// two weld sizes are separate values with separate texts.
            /// </summary>
            [Property(264, "LABEL_SER_000001C7", typeof(ISStrings), OrderIndex = 17, Html = "FilletWeldEN")]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndWeldSize
            {
                get { return mConnection.URBrace_DC_EndWeldSize; }
                set
                {
                    // Entering a weld size equal to the current one produces no notification, so
                    // anything listening sees no change.
                    if (mConnection.URBrace_DC_EndWeldSize == value)
                        return;

                    mConnection.URBrace_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_EndWeldSize is visible.</summary>
            [PropertyVisible(264)]
            public bool IsVisibleURBrace_DC_EndWeldSize
            {
                get { return mConnection.IsActive(264); }
            }
            #endregion

            #region 265 URBrace_DC_EndWeldType

            /// <summary>
            /// WeldTypeDraw is exposed the same way as the tee connector type: it leaves through
            /// Convert.ToInt32 and comes back in through a cast.
            /// </summary>
            [Property(265, "LABEL_SER_000001C8", typeof(ISStrings), OrderIndex = 18)]
            public int URBrace_DC_EndWeldType
            {
                get { return System.Convert.ToInt32(mConnection.URBrace_DC_EndWeldType); }
                set
                {
                    // For example, choosing the second list entry sends 1. The cast gives the
                    // WeldTypeDraw member with value 1, and the connection is updated only if it
                    // held a different member.
                    if (mConnection.URBrace_DC_EndWeldType == (WeldTypeDraw)value)
                        return;

                    mConnection.URBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This list offers only the keys 0 and 1. The DROPDOWN_SER keys in the labels are
            /// resource keys for captions, not values that are stored.
            /// </summary>
            [PropertyValues(265)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000001E),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000001F),
                    };
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_EndWeldType is visible.</summary>
            [PropertyVisible(265)]
            public bool IsVisibleURBrace_DC_EndWeldType
            {
                get { return mConnection.IsActive(265); }
            }
            #endregion

            #region 266 URBrace_DC_EndTeeStemFlangeWeldSize

            /// <summary>
            /// The tee stem to flange weld size is separate from the end weld size of group 264,
            /// and each carries its own quantity text.
            /// </summary>
            [Property(266, "LABEL_SER_000001C9", typeof(ISStrings), OrderIndex = 19, Html = "FilletWeldEN")]
            [QuantitySpecifications("8 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.URBrace_DC_EndTeeStemFlangeWeldSize; }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeStemFlangeWeldSize == value)
                        return;

                    mConnection.URBrace_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_EndTeeStemFlangeWeldSize is visible.</summary>
            [PropertyVisible(266)]
            public bool IsVisibleURBrace_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.IsActive(266); }
            }
            #endregion

            #region 267 URBrace_DC_EndPlateBraceWeldClearance

            /// <summary>
            /// The clearance is a Quantity carrying the text 5 mm, which is the smallest quantity
            /// text in this file.
            /// </summary>
            [Property(267, "LABEL_SER_000001CA", typeof(ISStrings), OrderIndex = 20, Html = "FilletWeldEN")]
            [QuantitySpecifications("5 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.URBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    // No check ties the clearance to the plate thickness or weld size. Any
                    // Quantity the editor sends is stored unless it equals the current one.
                    if (mConnection.URBrace_DC_EndPlateBraceWeldClearance == value)
                        return;

                    mConnection.URBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_EndPlateBraceWeldClearance is visible.</summary>
            [PropertyVisible(267)]
            public bool IsVisibleURBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.IsActive(267); }
            }
            #endregion

            #region 268 URWeldReturn

            /// <summary>
            /// A plain bool needs no list and no conversion. The early return means that setting it
            /// to the value it already has does nothing.
            /// </summary>
            [Property(268, "LABEL_SER_000001CB", typeof(ISStrings), OrderIndex = 21)]
            public bool URWeldReturn
            {
                get { return mConnection.URWeldReturn; }
                set
                {
                    // Toggling it from true to false, or back, is always a change, so each toggle
                    // writes to the connection and notifies.
                    if (mConnection.URWeldReturn == value)
                        return;

                    mConnection.URWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether URWeldReturn is visible.</summary>
            [PropertyVisible(268)]
            public bool IsVisibleURWeldReturn
            {
                get { return mConnection.IsActive(268); }
            }
            #endregion

            #region 269 URBraceDirectlyBoltedEndPlateSlottedWeldLength

            /// <summary>
            /// This slotted weld length carries the text 100 mm, the largest quantity text in the
            /// file, and the Html value SlottedWeldLength, which no other group uses.
            /// </summary>
            [Property(269, "LABEL_SER_000001CC", typeof(ISStrings), OrderIndex = 22, Html = "SlottedWeldLength")]
            [QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    // The length is compared and stored as a single Quantity. Nothing here relates
                    // it to the bolt counts or spacings further down.
                    if (mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;

                    mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether URBraceDirectlyBoltedEndPlateSlottedWeldLength is visible.</summary>
            [PropertyVisible(269)]
            public bool IsVisibleURBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.IsActive(269); }
            }
            #endregion

            #region 270 URBrace_DC_Bolts_bolt

            /// <summary>
            /// The bolt is held as a string. The hole type and slot groups that follow are separate
            /// fields, so changing the bolt text does not reset them here.
            /// </summary>
            [Property(270, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 23, Html = "BoltsIS")]
            public string URBrace_DC_Bolts_bolt
            {
                get { return mConnection.URBrace_DC_Bolts_bolt; }
                set
                {
                    // An unchanged bolt string returns before any write, so a rebind that
                    // reassigns the same value leaves the connection untouched.
                    if (mConnection.URBrace_DC_Bolts_bolt == value)
                        return;

                    mConnection.URBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_Bolts_bolt is visible.</summary>
            [PropertyVisible(270)]
            public bool IsVisibleURBrace_DC_Bolts_bolt
            {
                get { return mConnection.IsActive(270); }
            }
            #endregion

            #region 271 URBrace_DC_Bolts_bolt_HT

            /// <summary>
            /// The hole type shares the Html value HoleSlotAllCodes with groups 272 to 274.
            /// </summary>
            [Property(271, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 24, Html = "HoleSlotAllCodes")]
            public int URBrace_DC_Bolts_bolt_HT
            {
                get { return System.Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_HT); }
                set
                {
                    // The keys run from 0 to 3. Choosing 2, for example, casts to the HoleTypes
                    // member with value 2, compares it with the stored member, and stores and
                    // notifies only if they differ.
                    if (mConnection.URBrace_DC_Bolts_bolt_HT == (HoleTypes)value)
                        return;

                    mConnection.URBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Groups 271 and 273 build identical four-entry lists with the same resource keys, so
            /// the brace and gusset choices show the same captions. Each list is still rebuilt
            /// separately on every read.
            /// </summary>
            [PropertyValues(271)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D),
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E),
                        new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F),
                    };
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_Bolts_bolt_HT is visible.</summary>
            [PropertyVisible(271)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(271); }
            }
            #endregion

            #region 272 URBrace_DC_Bolts_bolt_VertSlot

            /// <summary>
            /// The slot setting is another enum shown as an int, this time SlotDirection, with the
            /// Html value HoleSlotAllCodes like the hole type above.
            /// </summary>
            [Property(272, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 25, Html = "HoleSlotAllCodes")]
            public int URBrace_DC_Bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.URBrace_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;

                    mConnection.URBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The first pair shows DROPDOWN_SER_00000057 and the second shows
            /// DROPDOWN_SER_00000056, so the order of the resource keys does not follow the order
            /// of the values. Only the key, 0 or 1, reaches the cast to SlotDirection.
            /// </summary>
            [PropertyValues(272)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000057),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000056),
                    };
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_Bolts_bolt_VertSlot is visible.</summary>
            [PropertyVisible(272)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(272); }
            }
            #endregion

            #region 273 URGusset_DC_Bolts_bolt_HT

            /// <summary>
            /// The brace and gusset bolt settings are separate fields on the connection. Setting
            /// one never changes the other, so matching values have to be set in both groups.
            /// </summary>
            [Property(273, "LABEL_SER_000001CD", typeof(ISStrings), OrderIndex = 26, Html = "HoleSlotAllCodes")]
            public int URGusset_DC_Bolts_bolt_HT
            {
                get { return System.Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_HT); }
                set
                {
                    // This setter mirrors the one in group 271 but writes
                    // URGusset_DC_Bolts_bolt_HT, so its notification follows only a change to the
                    // gusset-side field.
                    if (mConnection.URGusset_DC_Bolts_bolt_HT == (HoleTypes)value)
                        return;

                    mConnection.URGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(273)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D),
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E),
                        new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F),
                    };
                }
            }
            /// <summary>Gets a value indicating whether URGusset_DC_Bolts_bolt_HT is visible.</summary>
            [PropertyVisible(273)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(273); }
            }
            #endregion

            #region 274 URGusset_DC_Bolts_bolt_VertSlot

            /// <summary>
            /// This group offers the same two SlotDirection keys as group 272 but stores into the
            /// gusset field.
            /// </summary>
            [Property(274, "LABEL_SER_000001CE", typeof(ISStrings), OrderIndex = 27, Html = "HoleSlotAllCodes")]
            public int URGusset_DC_Bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.URGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;

                    mConnection.URGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// It builds the same two pairs as group 272, in the same order, as a new array on
            /// every read.
            /// </summary>
            [PropertyValues(274)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000057),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000056),
                    };
                }
            }
            /// <summary>Gets a value indicating whether URGusset_DC_Bolts_bolt_VertSlot is visible.</summary>
            [PropertyVisible(274)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(274); }
            }
            #endregion

            #region 275 URBrace_DC_Bolts_ncol

            /// <summary>
            /// The value passes straight through as an int, with no conversion and no range check
            /// here. Zero or a negative number is stored like any other value, and only equality
            /// with the current value stops the write.
            /// </summary>
            [Property(275, "LABEL_SER_000001CF", typeof(ISStrings), OrderIndex = 28, Html = "BoltGroupEN")]
            public int URBrace_DC_Bolts_ncol
            {
                get { return mConnection.URBrace_DC_Bolts_ncol; }
                set
                {
                    if (mConnection.URBrace_DC_Bolts_ncol == value)
                        return;

                    mConnection.URBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_Bolts_ncol is visible.</summary>
            [PropertyVisible(275)]
            public bool IsVisibleURBrace_DC_Bolts_ncol
            {
                get { return mConnection.IsActive(275); }
            }
            #endregion

            #region 276 URBrace_DC_Bolts_nrow

            /// <summary>
            /// Groups 275 and 276 are stored in two separate int fields and share the Html value
            /// BoltGroupEN. Changing one leaves the other as it was.
            /// </summary>
            [Property(276, "LABEL_SER_000001D0", typeof(ISStrings), OrderIndex = 29, Html = "BoltGroupEN")]
            public int URBrace_DC_Bolts_nrow
            {
                get { return mConnection.URBrace_DC_Bolts_nrow; }
                set
                {
                    // As with URBrace_DC_Bolts_ncol, the int is compared directly, so entering 3
                    // when 3 is already stored gives no write and no notification.
                    if (mConnection.URBrace_DC_Bolts_nrow == value)
                        return;

                    mConnection.URBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_Bolts_nrow is visible.</summary>
            [PropertyVisible(276)]
            public bool IsVisibleURBrace_DC_Bolts_nrow
            {
                get { return mConnection.IsActive(276); }
            }
            #endregion

            #region 277 URBrace_DC_Bolts_spaH

            /// <summary>
            /// Both spacings, spaH and spaV, carry the quantity text 70 mm but are kept in separate
            /// fields, so each can be edited without affecting the other.
            /// </summary>
            [Property(277, "LABEL_SER_000001D1", typeof(ISStrings), OrderIndex = 30, Html = "BoltGroupEN")]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Bolts_spaH
            {
                get { return mConnection.URBrace_DC_Bolts_spaH; }
                set
                {
                    if (mConnection.URBrace_DC_Bolts_spaH == value)
                        return;

                    mConnection.URBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_Bolts_spaH is visible.</summary>
            [PropertyVisible(277)]
            public bool IsVisibleURBrace_DC_Bolts_spaH
            {
                get { return mConnection.IsActive(277); }
            }
            #endregion

            #region 278 URBrace_DC_Bolts_spaV

            [Property(278, "LABEL_SER_000001D2", typeof(ISStrings), OrderIndex = 31, Html = "BoltGroupEN")]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Bolts_spaV
            {
                // This is the last value property in the file. It follows the same compare, write
                // and notify sequence as all the others.
                get { return mConnection.URBrace_DC_Bolts_spaV; }
                set
                {
                    // Entering the same spaV again leaves both the connection and anything
                    // listening for notifications untouched.
                    if (mConnection.URBrace_DC_Bolts_spaV == value)
                        return;

                    mConnection.URBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>Gets a value indicating whether URBrace_DC_Bolts_spaV is visible.</summary>
            [PropertyVisible(278)]
            public bool IsVisibleURBrace_DC_Bolts_spaV
            {
                // Like every flag in this file, this one passes straight through to IsActive, so
                // the number written here, 278, is exactly the number the connection is asked
                // about.
                get { return mConnection.IsActive(278); }
            }
            #endregion

            #endregion
        }
    }
}
