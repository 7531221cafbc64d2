/*
 * Exposes one brace zone's end-connection and claw-angle inputs to a property-editor dialog, each
 * as a pass-through onto the mConnection model. Every editable property carries a Property
 * attribute with a dialog ID, a label key resolved through AISCStrings, an OrderIndex and usually
 * an Html topic. A PropertyVisible partner asks mConnection.IsActive about that same dialog ID to
 * decide whether the row is shown. Enum-backed choices are exposed as int, and a PropertyValues
 * array lists their allowed keys and dropdown text. Each setter writes to mConnection only when
 * the value differs and then calls NotifyPropertiesChanged, and no member here holds a field of
 * its own.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using AISCConnectionDesign.Connections;
using SFCE = SteelFrameConnectionElements;
using Bentley.Structural.Units;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Connection VisualModel class for AISC Model connections.
    /// </summary>
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        partial class GPlateCVR_VM_Zone12 : RegionZoneViewModel
        {
            #region Standard End Connection

            #region Option 5

            #region End Connection Settings
            #region LRBrace_DC_EndConnectionTypeList
            /// <summary>
            /// Supplies the dropdown entries for the end connection type, one per listed
            /// SFCE.HollowSectionEndConnectionType member, with DC_None offered as an ordinary
            /// choice. Each key is the enum member cast to int, so the array's order only sets
            /// display order; the model stores the enum's numeric value. The expression body builds
            /// a new array on every read, so no two reads share an instance.
            /// </summary>
            [PropertyValues(PropertiesInConnectionDialog.LRBrace_DC_EndConnectionTypeList)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndConnectionTypeList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)SFCE.HollowSectionEndConnectionType.DC_None, AISCStrings.DROPDOWN_JOA_00000080),
                new DisplayedKeyValuePair<int>((int)SFCE.HollowSectionEndConnectionType.DC_Single_Plate, AISCStrings.DROPDOWN_SER_00000003),
                new DisplayedKeyValuePair<int>((int)SFCE.HollowSectionEndConnectionType.DC_Double_Plate, AISCStrings.DROPDOWN_SER_00000004),
                new DisplayedKeyValuePair<int>((int)SFCE.HollowSectionEndConnectionType.DC_Tee, AISCStrings.DROPDOWN_JOA_000000B5),
                new DisplayedKeyValuePair<int>((int)SFCE.HollowSectionEndConnectionType.DC_Bolted_End_Plate, AISCStrings.DROPDOWN_SER_00000005),
                new DisplayedKeyValuePair<int>((int)SFCE.HollowSectionEndConnectionType.DC_Welded_End_Plate, AISCStrings.DROPDOWN_SER_00000006),
                new DisplayedKeyValuePair<int>((int)SFCE.HollowSectionEndConnectionType.DC_Claw_Angles, AISCStrings.DROPDOWN_SER_00000007),
            };
            #endregion LRBrace_DC_EndConnectionTypeList

            #region LRBrace_DC_EndConnectionTypeList Visibility

            /// <summary>
            /// The row shows only while mConnection.IsActive reports this dialog ID active. The
            /// property name drops the List suffix that the dialog ID carries, so anything looking
            /// it up by name must use IsVisibleLRBrace_DC_EndConnectionType exactly as written.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_DC_EndConnectionTypeList)]
            public bool IsVisibleLRBrace_DC_EndConnectionType => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_DC_EndConnectionTypeList);
            #endregion LRBrace_DC_EndConnectionTypeList Visibility

            #region LRBrace_DC_EndTeeConnectorType
            /// <summary>
            /// Exposes the SFCE.EndTeeConnectorType enum as an int so the editor can match it
            /// against the keys in LRBrace_DC_EndTeeConnectorTypeList. OrderIndex 36 is the lowest
            /// in this zone; the properties here run from 36 to 62 without gaps, so inserting one
            /// means renumbering the rest or reusing an index.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_DC_EndTeeConnectorType, "LABEL_JOA_0000001F", typeof(AISCStrings), OrderIndex = 36, Html = "EndConnectionType", IsLeading = false)]
            public int LRBrace_DC_EndTeeConnectorType
            {
                // Convert.ToInt32 on an enum returns its underlying numeric value. That is the
                // same number the list builds with (int)SFCE.EndTeeConnectorType.Standard or
                // Flattened, so the current selection lines up with a dropdown key.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_EndTeeConnectorType); }
                set
                {
                    // The guard compares in int space, the same form the editor sends, so choosing
                    // the item that is already selected returns before the model is touched or any
                    // notification is raised.
                    if ((int)mConnection.LRBrace_DC_EndTeeConnectorType == value)
                        return;
                    // A C# cast from int to an enum does not check that the number names a member.
                    // An int outside the listed keys is stored as an unnamed connector type rather
                    // than rejected.
                    mConnection.LRBrace_DC_EndTeeConnectorType = (SFCE.EndTeeConnectorType)value;
                    // The notification comes after the model write, so any handler that reads back
                    // through these getters sees the new value from mConnection rather than the
                    // old one.
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_DC_EndTeeConnectorType

            #region LRBrace_DC_EndTeeConnectorType Values

            /// <summary>
            /// Offers two choices, Standard and Flattened, keyed by their enum values. A fresh
            /// array is returned on each get, so changing one returned array has no effect on later
            /// reads.
            /// </summary>
            [PropertyValues(PropertiesInConnectionDialog.LRBrace_DC_EndTeeConnectorType)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SFCE.EndTeeConnectorType.Standard, AISCStrings.DROPDOWN_JOA_000000B6),
                        new DisplayedKeyValuePair<int>((int)SFCE.EndTeeConnectorType.Flattened, AISCStrings.DROPDOWN_JOA_000000B7)
                    };
                }
            }
            #endregion LRBrace_DC_EndTeeConnectorType Values

            #region LRBrace_DC_EndTeeConnectorType Visibility
            /// <summary>
            /// Visibility depends only on the model's active state for this dialog ID. This view
            /// model does no tee-specific check of its own, so which rows appear for a given
            /// connection type is decided entirely by mConnection.IsActive.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_DC_EndTeeConnectorType)]
            public bool IsVisibleLRBrace_DC_EndTeeConnectorType => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_DC_EndTeeConnectorType);
            #endregion LRBrace_DC_EndTeeConnectorType Visibility

            #region LRBrace_DC_EndTeeConnectorMaterial
            /// <summary>
            /// Material is held as a free string and passed through unchanged, so an unknown name
            /// reaches the model exactly as typed. The label key LABEL_SCR_0000002D is shared with
            /// LRBrace_DC_EndPlateMaterial and LRBrace_Claw_Material, so these three rows are told
            /// apart by dialog ID and OrderIndex, not by label.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_DC_EndTeeConnectorMaterial, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 37, Html = "Material", IsLeading = false)]
            public string LRBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.LRBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    // String == compares by content and treats two nulls as equal. Assigning null
                    // while the model already holds null therefore returns early with no
                    // notification.
                    if (mConnection.LRBrace_DC_EndTeeConnectorMaterial == value)
                        return;
                    mConnection.LRBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_DC_EndTeeConnectorMaterial

            #region LRBrace_DC_EndTeeConnectorMaterial Visibility

            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_DC_EndTeeConnectorMaterial)]
            public bool IsVisibleLRBrace_DC_EndTeeConnectorMaterial => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_DC_EndTeeConnectorMaterial);
            #endregion LRBrace_DC_EndTeeConnectorMaterial Visibility

            #region LRBrace_DC_EndTeeSection
            /// <summary>
            /// The tee section is a plain string name with Html topic SectionT. As with the
            /// material, nothing here checks that the name exists before it is written to the
            /// model.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_DC_EndTeeSection, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 38, Html = "SectionT", IsLeading = false)]
            public string LRBrace_DC_EndTeeSection
            {
                get { return mConnection.LRBrace_DC_EndTeeSection; }
                set
                {
                    if (mConnection.LRBrace_DC_EndTeeSection == value)
                        return;
                    mConnection.LRBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_DC_EndTeeSection

            #region LRBrace_DC_EndTeeSection Visibility

            /// <summary>
            /// The row is shown only while the model marks the tee section ID active. The tee rows
            /// each carry their own visibility property, so none of them is tied to another's
            /// visibility here.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_DC_EndTeeSection)]
            public bool IsVisibleLRBrace_DC_EndTeeSection => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_DC_EndTeeSection);
            #endregion LRBrace_DC_EndTeeSection Visibility
            #endregion End Connection Settings

            #region LRBrace_DC_EndTeePlateThickness
            /// <summary>
            /// The tee plate thickness reuses the label key and Html topic of
            /// LRBrace_DC_EndPlateThickness (OrderIndex 43). The two are kept apart by their dialog
            /// IDs and OrderIndex, not by their labels.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_DC_EndTeePlateThickness, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 39, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_DC_EndTeePlateThickness
            {
                // Reads straight from the model each time, with no cached copy, so a change made
                // to mConnection elsewhere shows on the next read.
                get { return mConnection.LRBrace_DC_EndTeePlateThickness; }
                set
                {
                    // Whether two values count as equal here is decided by the Quantity type's ==
                    // operator. A set that operator judges equal is dropped without a
                    // notification.
                    if (mConnection.LRBrace_DC_EndTeePlateThickness == value)
                        return;
                    mConnection.LRBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_DC_EndTeePlateThickness

            #region LRBrace_DC_EndTeePlateThickness Visibility

            /// <summary>
            /// Visible only while the model reports the tee plate thickness ID active, which is a
            /// separate ID from LRBrace_DC_EndPlateThickness even though both share a label.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_DC_EndTeePlateThickness)]
            public bool IsVisibleLRBrace_DC_EndTeePlateThickness => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_DC_EndTeePlateThickness);
            #endregion LRBrace_DC_EndTeePlateThickness Visibility

            #region LRBrace_DC_EndFlangePlateThickness
            /// <summary>
            /// The flange plate thickness is another Quantity pass-through. Its
            /// QuantitySpecifications string, 0.75 in, matches the tee plate and end plate
            /// thickness rows and the flattened clearance.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_DC_EndFlangePlateThickness, "LABEL_SER_00000034", typeof(AISCStrings), OrderIndex = 40, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_DC_EndFlangePlateThickness
            {
                // The getter hands back whatever Quantity the model holds; no unit conversion or
                // rounding happens in this class.
                get { return mConnection.LRBrace_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.LRBrace_DC_EndFlangePlateThickness == value)
                        return;
                    mConnection.LRBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_DC_EndFlangePlateThickness

            #region LRBrace_DC_EndFlangePlateThickness Visibility

            /// <summary>
            /// Shown only when the model marks this flange plate ID active. Like the other rows,
            /// its visibility is read again each time it is queried, not stored.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_DC_EndFlangePlateThickness)]
            public bool IsVisibleLRBrace_DC_EndFlangePlateThickness => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_DC_EndFlangePlateThickness);
            #endregion LRBrace_DC_EndFlangePlateThickness Visibility

            #region LRBrace_FlattenedEndClearance
            /// <summary>
            /// Clearance for a flattened end, filed under its own Html topic FlattenedClearance,
            /// which no other row in this zone uses.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_FlattenedEndClearance, "LABEL_SER_00000033", typeof(AISCStrings), OrderIndex = 41, Html = "FlattenedClearance", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_FlattenedEndClearance
            {
                get { return mConnection.LRBrace_FlattenedEndClearance; }
                set
                {
                    // Same change guard as the other Quantity setters: when the Quantity type
                    // judges the values equal, the setter returns before writing or notifying.
                    if (mConnection.LRBrace_FlattenedEndClearance == value)
                        return;
                    mConnection.LRBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_FlattenedEndClearance

            #region LRBrace_FlattenedEndClearance Visibility

            /// <summary>
            /// Visible only while the model reports the flattened end clearance ID active.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_FlattenedEndClearance)]
            public bool IsVisibleLRBrace_FlattenedEndClearance => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_FlattenedEndClearance);
            #endregion LRBrace_FlattenedEndClearance Visibility

            #region LRBrace_DC_EndPlateMaterial
            /// <summary>
            /// End plate material string at OrderIndex 42, placed just before the end plate
            /// thickness at 43. It reuses the shared material label key noted on the tee connector
            /// material.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_DC_EndPlateMaterial, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 42, Html = "Material", IsLeading = false)]
            public string LRBrace_DC_EndPlateMaterial
            {
                get { return mConnection.LRBrace_DC_EndPlateMaterial; }
                set
                {
                    // A material string that matches the stored one returns early, so reapplying
                    // the same material raises no change notification.
                    if (mConnection.LRBrace_DC_EndPlateMaterial == value)
                        return;
                    mConnection.LRBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_DC_EndPlateMaterial

            #region LRBrace_DC_EndPlateMaterial Visibility

            /// <summary>
            /// The row is shown only while the end plate material ID is active in the model.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_DC_EndPlateMaterial)]
            public bool IsVisibleLRBrace_DC_EndPlateMaterial => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_DC_EndPlateMaterial);
            #endregion LRBrace_DC_EndPlateMaterial Visibility

            #region LRBrace_DC_EndPlateThickness
            /// <summary>
            /// OrderIndex 43 places this thickness directly after the end plate material. The tee
            /// plate thickness at 39, which shares its label, sits in the tee group instead.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_DC_EndPlateThickness, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 43, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_DC_EndPlateThickness
            {
                get { return mConnection.LRBrace_DC_EndPlateThickness; }
                set
                {
                    // When the Quantity type judges the new thickness equal to the stored one, the
                    // setter stops here and the model is left unwritten.
                    if (mConnection.LRBrace_DC_EndPlateThickness == value)
                        return;
                    mConnection.LRBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_DC_EndPlateThickness

            #region LRBrace_DC_EndPlateThickness Visibility

            /// <summary>
            /// Visible only while the model marks the end plate thickness ID active.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_DC_EndPlateThickness)]
            public bool IsVisibleLRBrace_DC_EndPlateThickness => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_DC_EndPlateThickness);
            #endregion LRBrace_DC_EndPlateThickness Visibility

            #region LRBrace_DC_CoverPlatesMaterial
            /// <summary>
            /// The blank line between this attribute and the property does not detach it: C#
            /// attributes apply to the next declaration, so this Property attribute still belongs
            /// to LRBrace_DC_CoverPlatesMaterial. Its label key, LABEL_SER_00000035, differs from
            /// the key shared by the other material rows.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_DC_CoverPlatesMaterial, "LABEL_SER_00000035", typeof(AISCStrings), OrderIndex = 44, Html = "Material", IsLeading = false)]

            public string LRBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.LRBrace_DC_CoverPlatesMaterial; }
                set
                {
                    // String comparison by content; an unchanged cover plate material returns
                    // without touching the model.
                    if (mConnection.LRBrace_DC_CoverPlatesMaterial == value)
                        return;
                    mConnection.LRBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_DC_CoverPlatesMaterial

            #region LRBrace_DC_CoverPlatesMaterial Visibility

            /// <summary>
            /// The cover plate material row appears only while its dialog ID is active in the
            /// model.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_DC_CoverPlatesMaterial)]
            public bool IsVisibleLRBrace_DC_CoverPlatesMaterial => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_DC_CoverPlatesMaterial);
            #endregion LRBrace_DC_CoverPlatesMaterial Visibility

            #region LRBrace_DC_CoverPlatesSpliceGap
            /// <summary>
            /// As with the cover plate material, the blank line does not matter: both this
            /// attribute and the QuantitySpecifications below apply to
            /// LRBrace_DC_CoverPlatesSpliceGap. Its specification string is 0.5 in, the same as the
            /// cover plate thickness.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_DC_CoverPlatesSpliceGap, "LABEL_SER_00000036", typeof(AISCStrings), OrderIndex = 45, Html = "EndConnectionType", IsLeading = false)]

            [QuantitySpecifications("0.5 in")]
            public Quantity LRBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.LRBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    // An equal splice gap returns early, so the model is written and listeners are
                    // notified only on a real change.
                    if (mConnection.LRBrace_DC_CoverPlatesSpliceGap == value)
                        return;
                    mConnection.LRBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_DC_CoverPlatesSpliceGap

            #region LRBrace_DC_CoverPlatesSpliceGap Visibility

            /// <summary>
            /// Visible only while the model reports the splice gap ID active.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_DC_CoverPlatesSpliceGap)]
            public bool IsVisibleLRBrace_DC_CoverPlatesSpliceGap => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_DC_CoverPlatesSpliceGap);
            #endregion LRBrace_DC_CoverPlatesSpliceGap Visibility

            #region LRBrace_DC_CoverPlatesThickness
            /// <summary>
            /// Cover plate thickness follows the splice gap at OrderIndex 46 and shares its 0.5 in
            /// specification string and the EndConnectionType Html topic.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_DC_CoverPlatesThickness, "LABEL_SER_00000037", typeof(AISCStrings), OrderIndex = 46, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LRBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.LRBrace_DC_CoverPlatesThickness; }
                set
                {
                    // Same guard as the other Quantity setters; an equal value leaves both the
                    // model and notifications untouched.
                    if (mConnection.LRBrace_DC_CoverPlatesThickness == value)
                        return;
                    mConnection.LRBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_DC_CoverPlatesThickness

            #region LRBrace_DC_CoverPlatesThickness Visibility

            /// <summary>
            /// Shown only when the cover plate thickness ID is active in the model.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_DC_CoverPlatesThickness)]
            public bool IsVisibleLRBrace_DC_CoverPlatesThickness => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_DC_CoverPlatesThickness);
            #endregion LRBrace_DC_CoverPlatesThickness Visibility

            #region LRBrace_DC_EndWeld
            /// <summary>
            /// The end weld is held as a string and passed through unchanged. Its Html topic
            /// FilletWeld is shared with the weld size, the tee stem weld size and the weld
            /// clearance rows.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_DC_EndWeld, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
            public string LRBrace_DC_EndWeld
            {
                get { return mConnection.LRBrace_DC_EndWeld; }
                set
                {
                    // A repeated weld string returns early with no notification.
                    if (mConnection.LRBrace_DC_EndWeld == value)
                        return;
                    mConnection.LRBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_DC_EndWeld

            #region LRBrace_DC_EndWeld Visibility

            /// <summary>
            /// The end weld row is visible only while its dialog ID is active.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_DC_EndWeld)]
            public bool IsVisibleLRBrace_DC_EndWeld => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_DC_EndWeld);
            #endregion LRBrace_DC_EndWeld Visibility

            #region LRBrace_DC_EndWeld_D
            /// <summary>
            /// Weld size is a plain int with no range check here, so zero or a negative number is
            /// written to the model as given.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_DC_EndWeld_D, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 48, Html = "FilletWeld", IsLeading = false)]
            public int LRBrace_DC_EndWeld_D
            {
                get { return mConnection.LRBrace_DC_EndWeld_D; }
                set
                {
                    // Integer equality; the same size entered twice triggers no second write or
                    // notification.
                    if (mConnection.LRBrace_DC_EndWeld_D == value)
                        return;
                    mConnection.LRBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_DC_EndWeld_D

            #region LRBrace_DC_EndWeld_D Visibility

            /// <summary>
            /// Visible only while the model reports the weld size ID active.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_DC_EndWeld_D)]
            public bool IsVisibleLRBrace_DC_EndWeld_D => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_DC_EndWeld_D);
            #endregion LRBrace_DC_EndWeld_D Visibility

            #region LRBrace_DC_EndWeldType
            /// <summary>
            /// The weld type is exposed as an int backed by SFCE.WeldTypeDraw. Unlike most rows
            /// here, this attribute sets no Html topic;
            /// LRBraceDirectlyBoltedEndPlateSlottedWeldLength is the only other one without it.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_DC_EndWeldType, "LABEL_SER_00000039", typeof(AISCStrings), OrderIndex = 49, IsLeading = false)]
            public int LRBrace_DC_EndWeldType
            {
                // Convert.ToInt32 yields the enum's numeric value, which matches a key in
                // LRBrace_DC_EndWeldTypeList when the stored value is one of the listed members.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_EndWeldType); }
                set
                {
                    // The comparison is done in int space so the guard matches what the editor
                    // sends. The cast below then stores any int, including one that names no
                    // WeldTypeDraw member.
                    if ((int)mConnection.LRBrace_DC_EndWeldType == value)
                        return;
                    mConnection.LRBrace_DC_EndWeldType = (SFCE.WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_DC_EndWeldType

            #region LRBrace_DC_EndWeldType Values

            /// <summary>
            /// Two choices, Fillet and TypeII_Fillet, keyed by their enum values and rebuilt on
            /// each get.
            /// </summary>
            [PropertyValues(PropertiesInConnectionDialog.LRBrace_DC_EndWeldType)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SFCE.WeldTypeDraw.Fillet, AISCStrings.DROPDOWN_JOA_00000033),
                        new DisplayedKeyValuePair<int>((int)SFCE.WeldTypeDraw.TypeII_Fillet, AISCStrings.DROPDOWN_JOA_00000034)
                    };
                }
            }
            #endregion LRBrace_DC_EndWeldType Values

            #region LRBrace_DC_EndWeldType Visibility
            /// <summary>
            /// Visible only while the model marks the weld type ID active.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_DC_EndWeldType)]
            public bool IsVisibleLRBrace_DC_EndWeldType => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_DC_EndWeldType);
            #endregion LRBrace_DC_EndWeldType Visibility

            #region LRBrace_DC_EndTeeStemFlangeWeldD
            /// <summary>
            /// The tee stem-to-flange weld size is a plain int with no range check, like
            /// LRBrace_DC_EndWeld_D, and is filed under the FilletWeld Html topic.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_DC_EndTeeStemFlangeWeldD, "LABEL_SER_0000003A", typeof(AISCStrings), OrderIndex = 50, Html = "FilletWeld", IsLeading = false)]
            public int LRBrace_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.LRBrace_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    // An unchanged size returns before the model is written.
                    if (mConnection.LRBrace_DC_EndTeeStemFlangeWeldD == value)
                        return;
                    mConnection.LRBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_DC_EndTeeStemFlangeWeldD

            #region LRBrace_DC_EndTeeStemFlangeWeldD Visibility
            /// <summary>
            /// Shown only while the tee stem flange weld ID is active.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_DC_EndTeeStemFlangeWeldD)]
            public bool IsVisibleLRBrace_DC_EndTeeStemFlangeWeldD => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_DC_EndTeeStemFlangeWeldD);
            #endregion LRBrace_DC_EndTeeStemFlangeWeldD Visibility

            #region LRBrace_DC_EndPlateBraceWeldClearance
            /// <summary>
            /// Its QuantitySpecifications string, 0.3125 in, is the smallest in this zone. It is
            /// filed under FilletWeld rather than EndConnectionType.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_DC_EndPlateBraceWeldClearance, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 51, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("0.3125 in")]
            public Quantity LRBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.LRBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    // An equal clearance, as judged by Quantity's == operator, returns with no
                    // write and no notification.
                    if (mConnection.LRBrace_DC_EndPlateBraceWeldClearance == value)
                        return;
                    mConnection.LRBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_DC_EndPlateBraceWeldClearance

            #region LRBrace_DC_EndPlateBraceWeldClearance Visibility
            /// <summary>
            /// Visible only while the model reports this clearance ID active.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_DC_EndPlateBraceWeldClearance)]
            public bool IsVisibleLRBrace_DC_EndPlateBraceWeldClearance => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_DC_EndPlateBraceWeldClearance);
            #endregion LRBrace_DC_EndPlateBraceWeldClearance Visibility

            #region LRBraceDirectlyBoltedEndPlateSlottedWeldLength
            /// <summary>
            /// This name has no underscore after LRBrace, unlike its neighbours, and it must be
            /// used exactly as written since the dialog ID shares it. It sets no Html topic, and
            /// its 8 in specification string is the largest here.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBraceDirectlyBoltedEndPlateSlottedWeldLength, "LABEL_JOA_00000021", typeof(AISCStrings), OrderIndex = 52, IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    // The same guard pattern applies; an unchanged length stops before the model
                    // write.
                    if (mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBraceDirectlyBoltedEndPlateSlottedWeldLength

            #region LRBraceDirectlyBoltedEndPlateSlottedWeldLength Visibility
            /// <summary>
            /// Shown only while the model marks the slotted weld length ID active.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBraceDirectlyBoltedEndPlateSlottedWeldLength)]
            public bool IsVisibleLRBraceDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(PropertiesInConnectionDialog.LRBraceDirectlyBoltedEndPlateSlottedWeldLength);
            #endregion LRBraceDirectlyBoltedEndPlateSlottedWeldLength Visibility

            #region LRBrace_Claw_Angle
            /// <summary>
            /// The claw angle is a string section name at OrderIndex 53 and begins the claw group.
            /// That group runs to OrderIndex 62 and uses the ClawAngles, Material, BoltsGroup and
            /// HoleSlotAllCodes Html topics.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_Claw_Angle, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 53, Html = "ClawAngles", IsLeading = false)]
            public string LRBrace_Claw_Angle
            {
                get { return mConnection.LRBrace_Claw_Angle; }
                set
                {
                    // A repeated angle name returns early without a notification.
                    if (mConnection.LRBrace_Claw_Angle == value)
                        return;
                    mConnection.LRBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_Claw_Angle

            #region LRBrace_Claw_Angle Visibility

            /// <summary>
            /// Visible only while the model reports the claw angle ID active.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_Claw_Angle)]
            public bool IsVisibleLRBrace_Claw_Angle => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_Claw_Angle);
            #endregion LRBrace_Claw_Angle Visibility

            #region LRBrace_Claw_Material
            /// <summary>
            /// Claw material uses the same label key as the tee connector and end plate materials,
            /// so its row is identified by dialog ID and OrderIndex 54.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_Claw_Material, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 54, Html = "Material", IsLeading = false)]
            public string LRBrace_Claw_Material
            {
                get { return mConnection.LRBrace_Claw_Material; }
                set
                {
                    // An unchanged material string returns before touching the model.
                    if (mConnection.LRBrace_Claw_Material == value)
                        return;
                    mConnection.LRBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_Claw_Material

            #region LRBrace_Claw_Material Visibility

            /// <summary>
            /// Shown only while the claw material ID is active.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_Claw_Material)]
            public bool IsVisibleLRBrace_Claw_Material => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_Claw_Material);
            #endregion LRBrace_Claw_Material Visibility

            #region LRBrace_Claw_LSOGus
            /// <summary>
            /// A bool setting passed straight through to the model under the ClawAngles Html topic.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_Claw_LSOGus, "LABEL_SCR_00000174", typeof(AISCStrings), OrderIndex = 55, Html = "ClawAngles", IsLeading = false)]
            public bool LRBrace_Claw_LSOGus
            {
                get { return mConnection.LRBrace_Claw_LSOGus; }
                set
                {
                    // Setting the flag to the value it already holds returns early, so only a real
                    // toggle writes and notifies.
                    if (mConnection.LRBrace_Claw_LSOGus == value)
                        return;
                    mConnection.LRBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_Claw_LSOGus

            #region LRBrace_Claw_LSOGus Visibility

            /// <summary>
            /// Visible only while the model marks this flag's ID active.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_Claw_LSOGus)]
            public bool IsVisibleLRBrace_Claw_LSOGus => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_Claw_LSOGus);
            #endregion LRBrace_Claw_LSOGus Visibility

            #region LRBrace_Claw_Bolts_bolt
            /// <summary>
            /// The claw bolt is held as a string and written to the model unchanged, with no check
            /// against a bolt catalogue here.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_Claw_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 56, Html = "BoltsGroup", IsLeading = false)]
            public string LRBrace_Claw_Bolts_bolt
            {
                get { return mConnection.LRBrace_Claw_Bolts_bolt; }
                set
                {
                    // A repeated bolt string returns with no notification.
                    if (mConnection.LRBrace_Claw_Bolts_bolt == value)
                        return;
                    mConnection.LRBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_Claw_Bolts_bolt

            #region LRBrace_Claw_Bolts_bolt Visibility

            /// <summary>
            /// Shown only while the claw bolt ID is active.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_Claw_Bolts_bolt)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_Claw_Bolts_bolt);
            #endregion LRBrace_Claw_Bolts_bolt Visibility

            #region LRBrace_Claw_Bolts_bolt_HT
            /// <summary>
            /// The hole type is exposed as an int backed by SFCE.HoleTypes. Its key set comes from
            /// LRBrace_Claw_Bolts_bolt_HTList.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_Claw_Bolts_bolt_HT, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 57, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 returns the enum's numeric value, so the current hole type lines
                // up with one of the list's keys.
                get { return Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    // The compare is done in int space; the cast below stores any int, so a number
                    // outside the listed HoleTypes members is kept as an unnamed value.
                    if ((int)mConnection.LRBrace_Claw_Bolts_bolt_HT == value)
                        return;
                    mConnection.LRBrace_Claw_Bolts_bolt_HT = (SFCE.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_Claw_Bolts_bolt_HT

            #region LRBrace_Claw_Bolts_bolt_HT Values

            /// <summary>
            /// Four choices, Standard, OVA, OVR and ShortSlot, keyed by their enum values and
            /// rebuilt on every get.
            /// </summary>
            [PropertyValues(PropertiesInConnectionDialog.LRBrace_Claw_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SFCE.HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>((int)SFCE.HoleTypes.OVA, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>((int)SFCE.HoleTypes.OVR, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>((int)SFCE.HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }
            #endregion LRBrace_Claw_Bolts_bolt_HT Values

            #region LRBrace_Claw_Bolts_bolt_HT Visibility
            /// <summary>
            /// Visible only while the model reports the hole type ID active.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_Claw_Bolts_bolt_HT)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_HT => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_Claw_Bolts_bolt_HT);
            #endregion LRBrace_Claw_Bolts_bolt_HT Visibility

            #region LRBrace_Claw_Bolts_bolt_VertSlot
            /// <summary>
            /// Despite the VertSlot name, this is an SFCE.SlotDirection enum exposed as an int, not
            /// a bool. Its two choices cover both Horizontal and Vertical.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_Claw_Bolts_bolt_VertSlot, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 58, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Claw_Bolts_bolt_VertSlot
            {
                // The stored direction is returned as its numeric enum value, matching a key in
                // LRBrace_Claw_Bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    // Int compare and an unchecked enum cast, as in the other enum-backed setters.
                    if ((int)mConnection.LRBrace_Claw_Bolts_bolt_VertSlot == value)
                        return;
                    mConnection.LRBrace_Claw_Bolts_bolt_VertSlot = (SFCE.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_Claw_Bolts_bolt_VertSlot

            #region LRBrace_Claw_Bolts_bolt_VertSlot Values

            /// <summary>
            /// Lists Horizontal before Vertical; that order only affects display, since the keys
            /// are the enum's own values.
            /// </summary>
            [PropertyValues(PropertiesInConnectionDialog.LRBrace_Claw_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SFCE.SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>((int)SFCE.SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }
            #endregion LRBrace_Claw_Bolts_bolt_VertSlot Values

            #region LRBrace_Claw_Bolts_bolt_VertSlot Visibility
            /// <summary>
            /// Shown only while the model marks the slot direction ID active.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_Claw_Bolts_bolt_VertSlot)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_VertSlot => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_Claw_Bolts_bolt_VertSlot);
            #endregion LRBrace_Claw_Bolts_bolt_VertSlot Visibility

            #region LRBrace_Claw_Bolts_nrow
            /// <summary>
            /// The number of bolt rows is a plain int with no range check, so zero or a negative
            /// count reaches the model unchanged.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_Claw_Bolts_nrow, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 59, Html = "BoltsGroup", IsLeading = false)]
            public int LRBrace_Claw_Bolts_nrow
            {
                get { return mConnection.LRBrace_Claw_Bolts_nrow; }
                set
                {
                    // An unchanged row count returns before the model write.
                    if (mConnection.LRBrace_Claw_Bolts_nrow == value)
                        return;
                    mConnection.LRBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_Claw_Bolts_nrow

            #region LRBrace_Claw_Bolts_nrow Visibility

            /// <summary>
            /// Visible only while the bolt row count ID is active.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_Claw_Bolts_nrow)]
            public bool IsVisibleLRBrace_Claw_Bolts_nrow => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_Claw_Bolts_nrow);
            #endregion LRBrace_Claw_Bolts_nrow Visibility

            #region LRBrace_Claw_Gage
            /// <summary>
            /// The claw gage is a Quantity with the specification string 5.5 in, filed under
            /// BoltsGroup like the bolt, row count, spacing and edge rows.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_Claw_Gage, "LABEL_SCR_00000175", typeof(AISCStrings), OrderIndex = 60, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity LRBrace_Claw_Gage
            {
                get { return mConnection.LRBrace_Claw_Gage; }
                set
                {
                    // An equal gage, as judged by Quantity's ==, returns with no notification.
                    if (mConnection.LRBrace_Claw_Gage == value)
                        return;
                    mConnection.LRBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_Claw_Gage

            #region LRBrace_Claw_Gage Visibility

            /// <summary>
            /// Shown only while the model reports the gage ID active.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_Claw_Gage)]
            public bool IsVisibleLRBrace_Claw_Gage => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_Claw_Gage);
            #endregion LRBrace_Claw_Gage Visibility

            #region LRBrace_Claw_Bolts_spaV
            /// <summary>
            /// Bolt spacing is a Quantity with the specification string 3.0 in, passed through to
            /// the model unchanged.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_Claw_Bolts_spaV, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 61, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_Claw_Bolts_spaV
            {
                get { return mConnection.LRBrace_Claw_Bolts_spaV; }
                set
                {
                    // The same change guard: an equal spacing leaves the model untouched.
                    if (mConnection.LRBrace_Claw_Bolts_spaV == value)
                        return;
                    mConnection.LRBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_Claw_Bolts_spaV

            #region LRBrace_Claw_Bolts_spaV Visibility

            /// <summary>
            /// Visible only while the bolt spacing ID is active.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_Claw_Bolts_spaV)]
            public bool IsVisibleLRBrace_Claw_Bolts_spaV => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_Claw_Bolts_spaV);
            #endregion LRBrace_Claw_Bolts_spaV Visibility

            #region LRBrace_Claw_Leh
            /// <summary>
            /// The last row in this zone, at OrderIndex 62. It is a Quantity with the specification
            /// string 1.5 in, under the BoltsGroup Html topic.
            /// </summary>
            [Property(PropertiesInConnectionDialog.LRBrace_Claw_Leh, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 62, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBrace_Claw_Leh
            {
                get { return mConnection.LRBrace_Claw_Leh; }
                set
                {
                    // An unchanged value returns early, so only real edits write to mConnection
                    // and raise NotifyPropertiesChanged.
                    if (mConnection.LRBrace_Claw_Leh == value)
                        return;
                    mConnection.LRBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion LRBrace_Claw_Leh

            #region LRBrace_Claw_Leh Visibility

            /// <summary>
            /// Visible only while the model reports this final ID active, which closes the claw
            /// group's set of rows.
            /// </summary>
            [PropertyVisible(PropertiesInConnectionDialog.LRBrace_Claw_Leh)]
            public bool IsVisibleLRBrace_Claw_Leh => mConnection.IsActive(PropertiesInConnectionDialog.LRBrace_Claw_Leh);
            #endregion LRBrace_Claw_Leh Visibility
            #endregion Option 5
            #endregion Standard End Connection
        }
    }
}
