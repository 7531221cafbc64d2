/*
 * Exposes zone 20 of the GPlateCBB connection to a property editor as a flat set of attributed
 * properties that read and write straight through to the model held in mConnection. Each entry is
 * keyed by an integer id from 659 to 688. That id appears on its Property attribute, on its
 * PropertyVisible partner and, for enumerations, on a PropertyValues list, and the visibility
 * getter passes the same id to mConnection.IsActive. Setters store a value only when it differs
 * from the current model value, then call NotifyPropertiesChanged. Enumerated model fields are
 * surfaced as int so dropdown lists can key them by plain integers, and are cast back to their
 * enum types on write. Nothing is cached here: every get reads the model afresh.
 */
using System;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Framework;
using AISCConnectionDesign.Connections;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using General.Core;
using General.ControlsBuilder;
using AISCConnectionDesign.LanguageStrings;
using General.DesktopControls.PropertyEditor;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        // <summary>
        // Class representing the ViewModel of the connection's zone 20
        // </summary>
        private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
        {
            #region Main zone

            #region "LLBrace_DC_EndTeePlateThickness"

            /// <summary>
            /// The id 659 recurs on the PropertyVisible attribute below and in its IsActive call,
            /// so all three must stay in step if entries are renumbered. OrderIndex follows the id
            /// at a fixed offset of 626 across this zone: 659 gives 33, and 688 gives 62.
            /// </summary>
            [Property(659, "LABEL_JOA_00000020", typeof(AISCStrings),
                OrderIndex = 33, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LLBrace_DC_EndTeePlateThickness
            {
                // The getter returns the model value directly, so the editor shows whatever
                // mConnection holds at the time of the read, including values changed through
                // other properties.
                get { return mConnection.LLBrace_DC_EndTeePlateThickness; }
                set
                {
                    // Comparing first means that writing back an equal value leaves the model
                    // untouched and raises no notification; without this check, any write of an
                    // unchanged value would still call NotifyPropertiesChanged.
                    if (mConnection.LLBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.LLBrace_DC_EndTeePlateThickness = value;
                    // The call comes only after the model field has been assigned, so anything
                    // that reads properties in response sees the new value, including the
                    // IsVisible getters that ask IsActive again.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is computed on every read from mConnection.IsActive(659) rather than
            /// stored in a field, so it tracks the model as other entries change.
            /// </summary>
            [PropertyVisible(659)]
            public bool IsVisibleLLBrace_DC_EndTeePlateThickness
            {
                // Passing a different id here than the one on the attributes would show or hide
                // this entry according to another entry's state.
                get { return mConnection.IsActive(659); }
            }

            #endregion

            #region "LLBrace_DC_EndFlangePlateThickness"

            /// <summary>
            /// Entry 660 sits in the same EndConnectionType Html group as 659 but has its own label
            /// key and model field. The round trip is the same: read from the model, compare,
            /// write, notify.
            /// </summary>
            [Property(660, "LABEL_SER_00000034", typeof(AISCStrings),
                OrderIndex = 34, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LLBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.LLBrace_DC_EndFlangePlateThickness; }
                set
                {
                    // As with every Quantity entry in this zone, equality is decided by the ==
                    // operator of the Quantity type; an equal quantity returns before any write.
                    if (mConnection.LLBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.LLBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(660)]
            public bool IsVisibleLLBrace_DC_EndFlangePlateThickness
            {
                // Uses id 660 to match the Property attribute above.
                get { return mConnection.IsActive(660); }
            }

            #endregion

            #region "LLBrace_FlattenedEndClearance"

            /// <summary>
            /// Entry 661 carries no Html key, unlike 659 and 660. Only the label, order index 35
            /// and the quantity specification are given.
            /// </summary>
            [Property(661, "LABEL_SER_00000033", typeof(AISCStrings),
                OrderIndex = 35, IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LLBrace_FlattenedEndClearance
            {
                get { return mConnection.LLBrace_FlattenedEndClearance; }
                set
                {
                    // An unchanged clearance exits here, leaving the model and its listeners
                    // untouched.
                    if (mConnection.LLBrace_FlattenedEndClearance == value) return;
                    mConnection.LLBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(661)]
            public bool IsVisibleLLBrace_FlattenedEndClearance
            {
                get { return mConnection.IsActive(661); }
            }

            #endregion

            #region "LLBrace_DC_EndPlateMaterial"

            /// <summary>
            /// The material entries 662, 675 and 686 all use the label key LABEL_SCR_0000002D and
            /// the Material Html key. Only their ids, order indexes and model fields tell them
            /// apart.
            /// </summary>
            [Property(662, "LABEL_SCR_0000002D", typeof(AISCStrings),
                OrderIndex = 36, Html = "Material", IsLeading = false)]
            public String LLBrace_DC_EndPlateMaterial
            {
                // The material is passed through as a String; this layer applies no check to the
                // text.
                get { return mConnection.LLBrace_DC_EndPlateMaterial; }
                set
                {
                    // C# string == compares contents, so setting the same material name again
                    // returns early even when a different string instance is supplied.
                    if (mConnection.LLBrace_DC_EndPlateMaterial == value) return;
                    mConnection.LLBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(662)]
            public bool IsVisibleLLBrace_DC_EndPlateMaterial
            {
                // Id 662 ties this flag to the material entry above.
                get { return mConnection.IsActive(662); }
            }

            #endregion

            #region "LLBrace_DC_EndPlateThickness"

            /// <summary>
            /// Entry 663 reuses the label key of 659 (LABEL_JOA_00000020) and the EndConnectionType
            /// group, but binds to a different model field, LLBrace_DC_EndPlateThickness. Its
            /// quantity specification is written in millimetres, while its neighbours use inches.
            /// </summary>
            [Property(663, "LABEL_JOA_00000020", typeof(AISCStrings),
                OrderIndex = 37, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LLBrace_DC_EndPlateThickness
            {
                get { return mConnection.LLBrace_DC_EndPlateThickness; }
                set
                {
                    // The same early-return rule applies; only a changed thickness reaches the
                    // model.
                    if (mConnection.LLBrace_DC_EndPlateThickness == value) return;
                    mConnection.LLBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(663)]
            public bool IsVisibleLLBrace_DC_EndPlateThickness
            {
                get { return mConnection.IsActive(663); }
            }

            #endregion

            #region "LLBrace_DC_CoverPlatesMaterial"

            /// <summary>
            /// Entry 664 uses its own label key but the shared Material Html group. Like 662, it is
            /// a plain String pass-through.
            /// </summary>
            [Property(664, "LABEL_SER_00000035", typeof(AISCStrings),
                OrderIndex = 38, Html = "Material", IsLeading = false)]
            public String LLBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.LLBrace_DC_CoverPlatesMaterial; }
                set
                {
                    // Equal material text leaves the model unchanged and skips notification.
                    if (mConnection.LLBrace_DC_CoverPlatesMaterial == value) return;
                    mConnection.LLBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(664)]
            public bool IsVisibleLLBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.IsActive(664); }
            }

            #endregion

            #region "LLBrace_DC_CoverPlatesSpliceGap"

            /// <summary>
            /// Entries 665 and 666 are Quantity values with no Html key. They differ only in id,
            /// order index, label and model field.
            /// </summary>
            [Property(665, "LABEL_SER_00000036", typeof(AISCStrings),
                OrderIndex = 39, IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LLBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.LLBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    // A repeated gap value stops here before the model is written.
                    if (mConnection.LLBrace_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.LLBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(665)]
            public bool IsVisibleLLBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.IsActive(665); }
            }

            #endregion

            #region "LLBrace_DC_CoverPlatesThickness"

            /// <summary>
            /// Entry 666 pairs with 665 above; it has the same quantity specification string but a
            /// separate model field.
            /// </summary>
            [Property(666, "LABEL_SER_00000037", typeof(AISCStrings),
                OrderIndex = 40, IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LLBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.LLBrace_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.LLBrace_DC_CoverPlatesThickness == value) return;
                    mConnection.LLBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(666)]
            public bool IsVisibleLLBrace_DC_CoverPlatesThickness
            {
                // Visibility for 666 is independent of 665, since each asks IsActive with its own
                // id.
                get { return mConnection.IsActive(666); }
            }

            #endregion

            #region "LLBrace_DC_EndWeld"

            /// <summary>
            /// The weld itself is a String, while the size entry 668 that follows is an int. Both
            /// carry the FilletWeld Html key.
            /// </summary>
            [Property(667, "LABEL_SCR_00000153", typeof(AISCStrings),
                OrderIndex = 41, Html = "FilletWeld", IsLeading = false)]
            public String LLBrace_DC_EndWeld
            {
                get { return mConnection.LLBrace_DC_EndWeld; }
                set
                {
                    // String comparison by content decides whether the weld text is written.
                    if (mConnection.LLBrace_DC_EndWeld == value) return;
                    mConnection.LLBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(667)]
            public bool IsVisibleLLBrace_DC_EndWeld
            {
                get { return mConnection.IsActive(667); }
            }

            #endregion

            #region "LLBrace_DC_EndWeld_D"

            /// <summary>
            /// Entry 668 is a plain int with no quantity specification, unlike the Quantity-typed
            /// entries. Its value goes to the model as given.
            /// </summary>
            [Property(668, "LABEL_SCR_00000172", typeof(AISCStrings),
                OrderIndex = 42, Html = "FilletWeld", IsLeading = false)]
            public int LLBrace_DC_EndWeld_D
            {
                get { return mConnection.LLBrace_DC_EndWeld_D; }
                set
                {
                    // Integer equality makes an unchanged size a no-op.
                    if (mConnection.LLBrace_DC_EndWeld_D == value) return;
                    mConnection.LLBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(668)]
            public bool IsVisibleLLBrace_DC_EndWeld_D
            {
                get { return mConnection.IsActive(668); }
            }

            #endregion

            #region "LLBrace_DC_EndWeldType"

            /// <summary>
            /// Entry 669 wraps an enum-typed model field (WeldTypeDraw) in an int property so the
            /// editor can bind it to the integer keys of LLBrace_DC_EndWeldTypeList.
            /// </summary>
            [Property(669, "LABEL_SER_00000039", typeof(AISCStrings),
                OrderIndex = 43, IsLeading = false)]
            public int LLBrace_DC_EndWeldType
            {
                // Convert.ToInt32 on an enum value yields its underlying integer, the same
                // integers used as keys in the list below.
                get { return Convert.ToInt32(mConnection.LLBrace_DC_EndWeldType); }
                set
                {
                    // The comparison is done in int form, so picking the option that is already
                    // selected returns early.
                    if (Convert.ToInt32(mConnection.LLBrace_DC_EndWeldType) == value) return;
                    // A C# cast to an enum does not check that the integer names a defined member.
                    // The list keys 0 and 1 are the values this entry offers.
                    mConnection.LLBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(669) links this list to entry 669. Each key is paired with a
            /// localized string from AISCStrings, and a new array is built on every read.
            /// </summary>
            [PropertyValues(669)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndWeldTypeList
            {
                get
                {
                    // Key 0 is listed first and key 1 second; the array order is the order in
                    // which the choices are supplied.
                    return new[] {new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033),
                              new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034)};
                }
            }

            [PropertyVisible(669)]
            public bool IsVisibleLLBrace_DC_EndWeldType
            {
                // Id 669 governs whether both the value and its choice list are in play.
                get { return mConnection.IsActive(669); }
            }

            #endregion

            #region "LLBrace_DC_EndTeeStemFlangeWeldD"

            /// <summary>
            /// Entry 670 is another int size in the FilletWeld group, stored without conversion.
            /// </summary>
            [Property(670, "LABEL_SER_0000003A", typeof(AISCStrings),
                OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
            public int LLBrace_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.LLBrace_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    // Equal sizes return early.
                    if (mConnection.LLBrace_DC_EndTeeStemFlangeWeldD == value) return;
                    mConnection.LLBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(670)]
            public bool IsVisibleLLBrace_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.IsActive(670); }
            }

            #endregion

            #region "LLBrace_DC_EndPlateBraceWeldClearance"

            /// <summary>
            /// Entry 671 is also in the FilletWeld group but is a Quantity, so its comparison uses
            /// Quantity equality rather than int equality.
            /// </summary>
            [Property(671, "LABEL_SER_00000032", typeof(AISCStrings),
                OrderIndex = 45, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("0.3125 in")]
            public Quantity LLBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.LLBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    // A repeated clearance leaves the model and its listeners untouched.
                    if (mConnection.LLBrace_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.LLBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(671)]
            public bool IsVisibleLLBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.IsActive(671); }
            }

            #endregion

            #region "LLBraceDirectlyBoltedEndPlateSlottedWeldLength"

            /// <summary>
            /// Entry 672 has no Html key. Its quantity specification is given in inches, like most
            /// of this zone.
            /// </summary>
            [Property(672, "LABEL_JOA_00000021", typeof(AISCStrings),
                OrderIndex = 46, IsLeading = false)]
            [QuantitySpecifications("4 in")]
            public Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    // Only a changed length is written and announced.
                    if (mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(672)]
            public bool IsVisibleLLBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.IsActive(672); }
            }

            #endregion

            #region "LLBrace_WithReinforcementArea"

            /// <summary>
            /// Entry 673 is a bool under the BraceReinforcement Html key. Toggling it calls
            /// NotifyPropertiesChanged, after which IsActive results for other ids can be read
            /// again.
            /// </summary>
            [Property(673, "LABEL_SCR_00000166", typeof(AISCStrings),
                OrderIndex = 47, Html = "BraceReinforcement", IsLeading = false)]
            public bool LLBrace_WithReinforcementArea
            {
                get { return mConnection.LLBrace_WithReinforcementArea; }
                set
                {
                    // Setting the same bool state again returns without notifying.
                    if (mConnection.LLBrace_WithReinforcementArea == value) return;
                    mConnection.LLBrace_WithReinforcementArea = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(673)]
            public bool IsVisibleLLBrace_WithReinforcementArea
            {
                get { return mConnection.IsActive(673); }
            }

            #endregion

            #region "LLBrace_Claw_Angle"

            /// <summary>
            /// The claw entries start here (674 to 685). The angle is a String in the ClawAngles
            /// group, passed through unchanged.
            /// </summary>
            [Property(674, "LABEL_SCR_000000EA", typeof(AISCStrings),
                OrderIndex = 48, Html = "ClawAngles", IsLeading = false)]
            public String LLBrace_Claw_Angle
            {
                get { return mConnection.LLBrace_Claw_Angle; }
                set
                {
                    // Equal angle text exits early.
                    if (mConnection.LLBrace_Claw_Angle == value) return;
                    mConnection.LLBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(674)]
            public bool IsVisibleLLBrace_Claw_Angle
            {
                get { return mConnection.IsActive(674); }
            }

            #endregion

            #region "LLBrace_Claw_Material"

            /// <summary>
            /// Entry 675 is the second use of the shared material label, this time bound to
            /// LLBrace_Claw_Material.
            /// </summary>
            [Property(675, "LABEL_SCR_0000002D", typeof(AISCStrings),
                OrderIndex = 49, Html = "Material", IsLeading = false)]
            public String LLBrace_Claw_Material
            {
                get { return mConnection.LLBrace_Claw_Material; }
                set
                {
                    if (mConnection.LLBrace_Claw_Material == value) return;
                    mConnection.LLBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(675)]
            public bool IsVisibleLLBrace_Claw_Material
            {
                get { return mConnection.IsActive(675); }
            }

            #endregion

            #region "LLBrace_Claw_LSOGus"

            /// <summary>
            /// Entry 676 is a bool in the same ClawAngles group as 674. Its visibility comes from
            /// IsActive(676), not from the angle entry.
            /// </summary>
            [Property(676, "LABEL_SCR_00000174", typeof(AISCStrings),
                OrderIndex = 50, Html = "ClawAngles", IsLeading = false)]
            public bool LLBrace_Claw_LSOGus
            {
                get { return mConnection.LLBrace_Claw_LSOGus; }
                set
                {
                    // Unchanged state returns early.
                    if (mConnection.LLBrace_Claw_LSOGus == value) return;
                    mConnection.LLBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(676)]
            public bool IsVisibleLLBrace_Claw_LSOGus
            {
                get { return mConnection.IsActive(676); }
            }

            #endregion

            #region "LLBrace_Claw_Bolts_bolt"

            /// <summary>
            /// The claw bolt is a String in the BoltsGroup Html group. Its label key
            /// LABEL_SCR_0000007F is shared with the splice bolt entry 687.
            /// </summary>
            [Property(677, "LABEL_SCR_0000007F", typeof(AISCStrings),
                OrderIndex = 51, Html = "BoltsGroup", IsLeading = false)]
            public String LLBrace_Claw_Bolts_bolt
            {
                get { return mConnection.LLBrace_Claw_Bolts_bolt; }
                set
                {
                    // Equal bolt text leaves the model untouched.
                    if (mConnection.LLBrace_Claw_Bolts_bolt == value) return;
                    mConnection.LLBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(677)]
            public bool IsVisibleLLBrace_Claw_Bolts_bolt
            {
                get { return mConnection.IsActive(677); }
            }

            #endregion

            #region "LLBrace_Claw_Bolts_bolt_HT"

            /// <summary>
            /// Entry 678 wraps the HoleTypes enum as an int, like 669 does for WeldTypeDraw. It
            /// offers four keys, 0 through 3, in LLBrace_Claw_Bolts_bolt_HTList.
            /// </summary>
            [Property(678, "LABEL_SCR_0000016D", typeof(AISCStrings),
                OrderIndex = 52, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Claw_Bolts_bolt_HT
            {
                // The enum is read as its underlying integer so it lines up with the keys 0 to 3
                // below.
                get { return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    if (Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_HT) == value) return;
                    // The int is cast back to HoleTypes. As with the other enum entries, the cast
                    // itself performs no range check.
                    mConnection.LLBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A fresh four-element array is returned on each read, keyed 0 to 3 in ascending
            /// order, each paired with its AISCStrings text.
            /// </summary>
            [PropertyValues(678)]
            public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    return new[] {new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                              new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                              new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                              new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)};
                }
            }

            [PropertyVisible(678)]
            public bool IsVisibleLLBrace_Claw_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(678); }
            }

            #endregion

            #region "LLBrace_Claw_Bolts_nrow"

            /// <summary>
            /// Entry 679 is a count held as a plain int, with no quantity specification. It is the
            /// only count in the claw bolt group.
            /// </summary>
            [Property(679, "LABEL_SCR_00000081", typeof(AISCStrings),
                OrderIndex = 53, Html = "BoltsGroup", IsLeading = false)]
            public int LLBrace_Claw_Bolts_nrow
            {
                get { return mConnection.LLBrace_Claw_Bolts_nrow; }
                set
                {
                    // An unchanged count returns before the model is touched.
                    if (mConnection.LLBrace_Claw_Bolts_nrow == value) return;
                    mConnection.LLBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(679)]
            public bool IsVisibleLLBrace_Claw_Bolts_nrow
            {
                get { return mConnection.IsActive(679); }
            }

            #endregion

            #region "LLBrace_Claw_Gage"

            /// <summary>
            /// Entry 680 is a Quantity in BoltsGroup, compared with Quantity equality.
            /// </summary>
            [Property(680, "LABEL_SCR_00000175", typeof(AISCStrings),
                OrderIndex = 54, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity LLBrace_Claw_Gage
            {
                get { return mConnection.LLBrace_Claw_Gage; }
                set
                {
                    // A repeated value is ignored.
                    if (mConnection.LLBrace_Claw_Gage == value) return;
                    mConnection.LLBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(680)]
            public bool IsVisibleLLBrace_Claw_Gage
            {
                get { return mConnection.IsActive(680); }
            }

            #endregion

            #region "LLBrace_Claw_Bolts_spaV"

            /// <summary>
            /// Entry 681 follows the same Quantity pattern, with order index 55 and its own
            /// quantity specification string.
            /// </summary>
            [Property(681, "LABEL_SCR_00000083", typeof(AISCStrings),
                OrderIndex = 55, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LLBrace_Claw_Bolts_spaV
            {
                get { return mConnection.LLBrace_Claw_Bolts_spaV; }
                set
                {
                    // Equal spacing values stop here.
                    if (mConnection.LLBrace_Claw_Bolts_spaV == value) return;
                    mConnection.LLBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(681)]
            public bool IsVisibleLLBrace_Claw_Bolts_spaV
            {
                get { return mConnection.IsActive(681); }
            }

            #endregion

            #region "LLBrace_Claw_Bolts_bolt_VertSlot"

            /// <summary>
            /// Entry 682 wraps the SlotDirection enum as an int in the HoleSlotAllCodes group,
            /// alongside 678.
            /// </summary>
            [Property(682, "LABEL_SCR_0000016E", typeof(AISCStrings),
                OrderIndex = 56, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Claw_Bolts_bolt_VertSlot
            {
                // The conversion yields 0 or 1 for the keys offered in
                // LLBrace_Claw_Bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if (Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_VertSlot) == value) return;
                    // The int is cast back to SlotDirection without membership checks.
                    mConnection.LLBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Key 0 is paired with DROPDOWN_JOA_00000083 and key 1 with DROPDOWN_JOA_00000082, so
            /// the string keys run opposite to the integer keys.
            /// </summary>
            [PropertyValues(682)]
            public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new[] {new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                              new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)};
                }
            }

            [PropertyVisible(682)]
            public bool IsVisibleLLBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(682); }
            }

            #endregion

            #region "LLBrace_Claw_Leh"

            /// <summary>
            /// Entries 683 and 684 are Quantity values in BoltsGroup with the same quantity
            /// specification string. They are kept apart only by id, label and model field.
            /// </summary>
            [Property(683, "LABEL_SCR_000000DA", typeof(AISCStrings),
                OrderIndex = 57, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LLBrace_Claw_Leh
            {
                get { return mConnection.LLBrace_Claw_Leh; }
                set
                {
                    // A repeated value exits early.
                    if (mConnection.LLBrace_Claw_Leh == value) return;
                    mConnection.LLBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(683)]
            public bool IsVisibleLLBrace_Claw_Leh
            {
                get { return mConnection.IsActive(683); }
            }

            #endregion

            #region "LLBrace_Claw_Lev"

            /// <summary>
            /// Entry 684 mirrors 683 but reads and writes LLBrace_Claw_Lev.
            /// </summary>
            [Property(684, "LABEL_SCR_00000176", typeof(AISCStrings),
                OrderIndex = 58, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LLBrace_Claw_Lev
            {
                get { return mConnection.LLBrace_Claw_Lev; }
                set
                {
                    // Unchanged values are not written.
                    if (mConnection.LLBrace_Claw_Lev == value) return;
                    mConnection.LLBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(684)]
            public bool IsVisibleLLBrace_Claw_Lev
            {
                get { return mConnection.IsActive(684); }
            }

            #endregion

            #region "LLBrace_Claw_Ecc"

            /// <summary>
            /// Entry 685 is the only member here with the ConnEccCBB Html key. Its quantity
            /// specification string is zero inches.
            /// </summary>
            [Property(685, "LABEL_SCR_00000177", typeof(AISCStrings),
                OrderIndex = 59, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity LLBrace_Claw_Ecc
            {
                get { return mConnection.LLBrace_Claw_Ecc; }
                set
                {
                    // A repeated value, including a repeated zero, returns before notification.
                    if (mConnection.LLBrace_Claw_Ecc == value) return;
                    mConnection.LLBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(685)]
            public bool IsVisibleLLBrace_Claw_Ecc
            {
                get { return mConnection.IsActive(685); }
            }

            #endregion

            #region "LLBrace_Splice_Material"

            /// <summary>
            /// Entry 686 is the third use of the shared material label, bound to
            /// LLBrace_Splice_Material. It is the first of the splice entries.
            /// </summary>
            [Property(686, "LABEL_SCR_0000002D", typeof(AISCStrings),
                OrderIndex = 60, Html = "Material", IsLeading = false)]
            public String LLBrace_Splice_Material
            {
                get { return mConnection.LLBrace_Splice_Material; }
                set
                {
                    // Equal text is ignored.
                    if (mConnection.LLBrace_Splice_Material == value) return;
                    mConnection.LLBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(686)]
            public bool IsVisibleLLBrace_Splice_Material
            {
                get { return mConnection.IsActive(686); }
            }

            #endregion

            #region "LLBrace_Splice_Bolts_bolt"

            /// <summary>
            /// The splice bolt uses the Html key "Bolt", whereas the claw bolt entry 677 uses
            /// "BoltsGroup", although both share the label key LABEL_SCR_0000007F.
            /// </summary>
            [Property(687, "LABEL_SCR_0000007F", typeof(AISCStrings),
                OrderIndex = 61, Html = "Bolt", IsLeading = false)]
            public String LLBrace_Splice_Bolts_bolt
            {
                get { return mConnection.LLBrace_Splice_Bolts_bolt; }
                set
                {
                    // Only changed bolt text reaches the model.
                    if (mConnection.LLBrace_Splice_Bolts_bolt == value) return;
                    mConnection.LLBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(687)]
            public bool IsVisibleLLBrace_Splice_Bolts_bolt
            {
                get { return mConnection.IsActive(687); }
            }

            #endregion

            #region "LLBrace_Splice_Bolts_bolt_HT"

            /// <summary>
            /// Entry 688 shares its label key and HoleSlotAllCodes group with 678 and converts in
            /// the same way between int and HoleTypes.
            /// </summary>
            [Property(688, "LABEL_SCR_0000016D", typeof(AISCStrings),
                OrderIndex = 62, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Splice_Bolts_bolt_HT
            {
                // The underlying integer of the stored HoleTypes value is what the editor sees.
                get { return Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_HT); }
                set
                {
                    if (Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_HT) == value) return;
                    // The incoming int is cast to HoleTypes and stored, and
                    // NotifyPropertiesChanged follows only when the value changed.
                    mConnection.LLBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            #endregion

            #endregion
        }
    }
}
