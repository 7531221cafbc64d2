/*
 * Adds to the GPlateBP_VM view model a nested zone class that shows thirty model values, property
 * IDs 161 to 190, as editable fields in the property editor. Every field reads from mConnection
 * and writes back to it, so the zone keeps no copy of its own and mConnection is the one shared
 * state. Each setter compares the incoming value with the model's current one and returns at once
 * when they match. Otherwise it stores the value and then calls NotifyPropertiesChanged.
 * Visibility getters tagged with a field's ID ask mConnection.IsActive, and three enum-backed
 * fields are carried as int keys with dropdown lists.
 */
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        #region Properties

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 47)]
        [PropertyGroup("LABEL_SCR_0000018D", typeof(AISCStrings), 48, 59)]
        [PropertyGroup("LABEL_SCR_0000018E", typeof(AISCStrings), 60, 72)]
        [PropertyGroup("LABEL_SCR_0000018C", typeof(AISCStrings), 73, 77)]
        private partial class GPlateBP_VM_Zone7 : RegionZoneViewModel
        {
            #region Properties

            /// <summary>
            /// OrderIndex in this zone runs in step with the property ID and is always the ID minus
            /// 145: ID 161 gives 16, 174 gives 29 and the last field, 190, gives 45. A field
            /// inserted in the middle would break that offset for every field after it unless they
            /// are renumbered too.
            /// </summary>
            [Property(161, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 16, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URBrace_DC_Lev
            {
                // The getter reads through to the model on every call, so the editor shows
                // whatever mConnection holds now, including values the model changed without going
                // through this setter.
                get { return mConnection.URBrace_DC_Lev; }
                set
                {
                    // What counts as unchanged here is whatever the == operator means for
                    // Quantity, so this early return depends on that type's equality and not on
                    // anything in this class.
                    if (mConnection.URBrace_DC_Lev == value) return;
                    // The write goes straight into the model with no range or unit check at this
                    // level, so a zero or negative length is stored as given.
                    mConnection.URBrace_DC_Lev = value;
                    // This is called only after the write, so a handler that reads the property
                    // back through the getter sees the new value rather than the old one.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The number passed to PropertyVisible matches the Property ID above, and that shared
            /// number pairs this getter with its field. IsActive is asked afresh on every read, so
            /// visibility follows the model's current state and no flag is cached here.
            /// </summary>
            [PropertyVisible(161)]
            public bool IsVisibleURBrace_DC_Lev { get { return mConnection.IsActive(161); } }

            /// <summary>
            /// Fields 162 to 168 all carry the Html key TieRodBrace, and 169 to 172 carry
            /// FilletWeld. The keys are plain strings that repeat across fields, not unique per
            /// field.
            /// </summary>
            [Property(162, "LABEL_SCR_000000A6", typeof(AISCStrings), OrderIndex = 17, Html = "TieRodBrace", IsLeading = false)]
            public String URBrace_DC_TieRod_PlateMaterial
            {
                get { return mConnection.URBrace_DC_TieRod_PlateMaterial; }
                set
                {
                    // For strings, C# == compares values ordinally, so a value that differs only
                    // in letter case counts as a change and is written. Two nulls count as equal
                    // and are dropped. A null that replaces a non-null value is written as is,
                    // because nothing here checks for it.
                    if (mConnection.URBrace_DC_TieRod_PlateMaterial == value) return;
                    mConnection.URBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(162)]
            public bool IsVisibleURBrace_DC_TieRod_PlateMaterial { get { return mConnection.IsActive(162); } }

            /// <summary>
            /// Like every Quantity field in this zone, this one carries a QuantitySpecifications
            /// string given in inches. The int and String fields carry none.
            /// </summary>
            [Property(163, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 18, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity URBrace_DC_TieRod_PlateThickness
            {
                get { return mConnection.URBrace_DC_TieRod_PlateThickness; }
                set
                {
                    // The same compare, write and notify sequence appears in every setter of the
                    // zone. Keeping it means one editor commit yields at most one notification,
                    // and none when the value is unchanged.
                    if (mConnection.URBrace_DC_TieRod_PlateThickness == value) return;
                    mConnection.URBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(163)]
            public bool IsVisibleURBrace_DC_TieRod_PlateThickness { get { return mConnection.IsActive(163); } }

            [Property(164, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 19, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_TieRod_Setback
            {
                get { return mConnection.URBrace_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.URBrace_DC_TieRod_Setback == value) return;
                    mConnection.URBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(164)]
            public bool IsVisibleURBrace_DC_TieRod_Setback { get { return mConnection.IsActive(164); } }

            /// <summary>
            /// The caption LABEL_SCR_00000153 is reused by URBrace_DC_EndWeld, ID 186. The two weld
            /// fields show the same label and differ only in ID, order index, Html key and the
            /// IsActive result that governs each.
            /// </summary>
            [Property(165, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 20, Html = "TieRodBrace", IsLeading = false)]
            public String URBrace_DC_TieRod_Weld
            {
                get { return mConnection.URBrace_DC_TieRod_Weld; }
                set
                {
                    if (mConnection.URBrace_DC_TieRod_Weld == value) return;
                    mConnection.URBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(165)]
            public bool IsVisibleURBrace_DC_TieRod_Weld { get { return mConnection.IsActive(165); } }

            /// <summary>
            /// This field is stored as a plain int with no unit specification, unlike the Quantity
            /// fields. The same holds for the other weld fields whose names end in D, IDs 172, 187
            /// and 189.
            /// </summary>
            [Property(166, "LABEL_SER_00000030", typeof(AISCStrings), OrderIndex = 21, Html = "TieRodBrace", IsLeading = false)]
            public int URBrace_DC_TieRod_WeldD
            {
                get { return mConnection.URBrace_DC_TieRod_WeldD; }
                set
                {
                    // Int equality is exact, so any different number, including zero or a negative
                    // one, passes through to the model with no check at this level.
                    if (mConnection.URBrace_DC_TieRod_WeldD == value) return;
                    mConnection.URBrace_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(166)]
            public bool IsVisibleURBrace_DC_TieRod_WeldD { get { return mConnection.IsActive(166); } }

            [Property(167, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 22, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity URBrace_DC_TieRod_WeldLength
            {
                get { return mConnection.URBrace_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.URBrace_DC_TieRod_WeldLength == value) return;
                    mConnection.URBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(167)]
            public bool IsVisibleURBrace_DC_TieRod_WeldLength { get { return mConnection.IsActive(167); } }

            /// <summary>
            /// The caption LABEL_SER_00000032 is shared with URBrace_DC_EndPlateBraceWeldClearance,
            /// ID 190. Both clearance fields show the same label in different places in the order.
            /// </summary>
            [Property(168, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 23, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity URBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.URBrace_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.URBrace_DC_TieRod_WeldClearance == value) return;
                    mConnection.URBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(168)]
            public bool IsVisibleURBrace_DC_TieRod_WeldClearance { get { return mConnection.IsActive(168); } }

            /// <summary>
            /// The toe and heel weld lengths, IDs 169 and 170, are separate model values. Setting
            /// one never changes the other here.
            /// </summary>
            [Property(169, "LABEL_SCR_0000016F", typeof(AISCStrings), OrderIndex = 24, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity URBrace_DC_Toe_L
            {
                get { return mConnection.URBrace_DC_Toe_L; }
                set
                {
                    if (mConnection.URBrace_DC_Toe_L == value) return;
                    mConnection.URBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(169)]
            public bool IsVisibleURBrace_DC_Toe_L { get { return mConnection.IsActive(169); } }

            [Property(170, "LABEL_SCR_00000170", typeof(AISCStrings), OrderIndex = 25, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity URBrace_DC_Heel_L
            {
                get { return mConnection.URBrace_DC_Heel_L; }
                set
                {
                    // Writing the heel length leaves the toe value as it was. Any balance between
                    // the two has to come from the model or the user, not from this view model.
                    if (mConnection.URBrace_DC_Heel_L == value) return;
                    mConnection.URBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(170)]
            public bool IsVisibleURBrace_DC_Heel_L { get { return mConnection.IsActive(170); } }

            [Property(171, "LABEL_SCR_00000171", typeof(AISCStrings), OrderIndex = 26, Html = "FilletWeld", IsLeading = false)]
            public String URBrace_DC_Weld
            {
                get { return mConnection.URBrace_DC_Weld; }
                set
                {
                    if (mConnection.URBrace_DC_Weld == value) return;
                    mConnection.URBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(171)]
            public bool IsVisibleURBrace_DC_Weld { get { return mConnection.IsActive(171); } }

            /// <summary>
            /// This field shares its caption LABEL_SCR_00000172 with URBrace_DC_EndWeld_D, ID 187.
            /// Like that field, it stores a bare int.
            /// </summary>
            [Property(172, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 27, Html = "FilletWeld", IsLeading = false)]
            public int URBrace_DC_Weld_D
            {
                get { return mConnection.URBrace_DC_Weld_D; }
                set
                {
                    if (mConnection.URBrace_DC_Weld_D == value) return;
                    mConnection.URBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(172)]
            public bool IsVisibleURBrace_DC_Weld_D { get { return mConnection.IsActive(172); } }

            /// <summary>
            /// The Html key GussetDistBetweenWeldAndPlateEnd is used by this field alone in the
            /// zone.
            /// </summary>
            [Property(173, "LABEL_SCR_00000173", typeof(AISCStrings), OrderIndex = 28, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Quantity URBrace_DC_s
            {
                get { return mConnection.URBrace_DC_s; }
                set
                {
                    if (mConnection.URBrace_DC_s == value) return;
                    mConnection.URBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(173)]
            public bool IsVisibleURBrace_DC_s { get { return mConnection.IsActive(173); } }

            /// <summary>
            /// The model holds this value as a HollowSectionEndConnectionType enum, but the editor
            /// sees an int key. The getter converts it out, the setter casts it back in, and the
            /// list below supplies the keys shown to the user.
            /// </summary>
            [Property(174, "LABEL_JOA_0000001E", typeof(AISCStrings), OrderIndex = 29, Html = "EndConnectionType", IsLeading = false)]
            public int URBrace_DC_EndConnectionType
            {
                // Convert.ToInt32 on the enum yields its underlying number, the same kind of key
                // the dropdown entries use, so the editor can match the stored value to an entry.
                get { return Convert.ToInt32(mConnection.URBrace_DC_EndConnectionType); }
                set
                {
                    // Because the comparison uses the underlying int, selecting the entry that is
                    // already current writes nothing and raises no notification.
                    if ((int)mConnection.URBrace_DC_EndConnectionType == value) return;
                    // A C# cast from int to an enum accepts any number, whether or not it names a
                    // defined member, so the cast alone does not limit the value to the keys
                    // listed below.
                    mConnection.URBrace_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A fresh array is built on every read, and the keys appear in the order 0, 2, 4, 1,
            /// 3, 5, 6, so display position and key differ. Picking the second entry stores 2, not
            /// 1, and picking the fourth stores 1. Reordering the entries changes only what the
            /// user sees, while changing a key changes what is stored.
            /// </summary>
            [PropertyValues(174)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndConnectionTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000080),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_SER_00000003),
                        new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_SER_00000004),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B5),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_SER_00000005),
                        new DisplayedKeyValuePair<int>(5, AISCStrings.DROPDOWN_SER_00000006),
                        new DisplayedKeyValuePair<int>(6, AISCStrings.DROPDOWN_SER_00000007)
                    };
                }
            }

            [PropertyVisible(174)]
            public bool IsVisibleURBrace_DC_EndConnectionType { get { return mConnection.IsActive(174); } }

            /// <summary>
            /// This field uses the same int-over-enum pattern as URBrace_DC_EndConnectionType,
            /// backed here by EndTeeConnectorType.
            /// </summary>
            [Property(175, "LABEL_JOA_0000001F", typeof(AISCStrings), OrderIndex = 30, Html = "EndConnectionType", IsLeading = false)]
            public int URBrace_DC_EndTeeConnectorType
            {
                get { return Convert.ToInt32(mConnection.URBrace_DC_EndTeeConnectorType); }
                set
                {
                    if ((int)mConnection.URBrace_DC_EndTeeConnectorType == value) return;
                    mConnection.URBrace_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// There are two entries with keys 0 and 1 in numeric order, so here display position
            /// and stored key coincide.
            /// </summary>
            [PropertyValues(175)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_000000B6),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B7)
                    };
                }
            }

            [PropertyVisible(175)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorType { get { return mConnection.IsActive(175); } }

            /// <summary>
            /// This label is the same one used by URBrace_DC_EndPlateMaterial. The two fields share
            /// a caption and are told apart only by their order index and visibility IDs, 176 and
            /// 181.
            /// </summary>
            [Property(176, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 31, Html = "Material", IsLeading = false)]
            public String URBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.URBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.URBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(176)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorMaterial { get { return mConnection.IsActive(176); } }

            /// <summary>
            /// The section is a free string passed straight through to the model. Nothing in this
            /// class checks it against a list of sections.
            /// </summary>
            [Property(177, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 32, Html = "SectionT", IsLeading = false)]
            public String URBrace_DC_EndTeeSection
            {
                get { return mConnection.URBrace_DC_EndTeeSection; }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeSection == value) return;
                    mConnection.URBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(177)]
            public bool IsVisibleURBrace_DC_EndTeeSection { get { return mConnection.IsActive(177); } }

            /// <summary>
            /// The caption LABEL_JOA_00000020 is also used by URBrace_DC_EndPlateThickness, ID 182.
            /// Which of the two thickness fields appears depends on IsActive(178) and
            /// IsActive(182), not on the label.
            /// </summary>
            [Property(178, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 33, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.URBrace_DC_EndTeePlateThickness; }
                set
                {
                    if (mConnection.URBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.URBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(178)]
            public bool IsVisibleURBrace_DC_EndTeePlateThickness { get { return mConnection.IsActive(178); } }

            [Property(179, "LABEL_SER_00000034", typeof(AISCStrings), OrderIndex = 34, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.URBrace_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.URBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.URBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(179)]
            public bool IsVisibleURBrace_DC_EndFlangePlateThickness { get { return mConnection.IsActive(179); } }

            /// <summary>
            /// This is the only field in the zone whose name lacks the _DC_ part, and the only one
            /// with the Html key FlattenedClearance.
            /// </summary>
            [Property(180, "LABEL_SER_00000033", typeof(AISCStrings), OrderIndex = 35, Html = "FlattenedClearance", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_FlattenedEndClearance
            {
                get { return mConnection.URBrace_FlattenedEndClearance; }
                set
                {
                    if (mConnection.URBrace_FlattenedEndClearance == value) return;
                    mConnection.URBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(180)]
            public bool IsVisibleURBrace_FlattenedEndClearance { get { return mConnection.IsActive(180); } }

            [Property(181, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 36, Html = "Material", IsLeading = false)]
            public String URBrace_DC_EndPlateMaterial
            {
                get { return mConnection.URBrace_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateMaterial == value) return;
                    mConnection.URBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(181)]
            public bool IsVisibleURBrace_DC_EndPlateMaterial { get { return mConnection.IsActive(181); } }

            [Property(182, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 37, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_EndPlateThickness
            {
                get { return mConnection.URBrace_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateThickness == value) return;
                    mConnection.URBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(182)]
            public bool IsVisibleURBrace_DC_EndPlateThickness { get { return mConnection.IsActive(182); } }

            /// <summary>
            /// The cover plate fields, IDs 183 to 185, mix Html keys. The material field uses
            /// Material, while the splice gap and thickness use EndConnectionType.
            /// </summary>
            [Property(183, "LABEL_SER_00000035", typeof(AISCStrings), OrderIndex = 38, Html = "Material", IsLeading = false)]
            public String URBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.URBrace_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesMaterial == value) return;
                    mConnection.URBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(183)]
            public bool IsVisibleURBrace_DC_CoverPlatesMaterial { get { return mConnection.IsActive(183); } }

            [Property(184, "LABEL_SER_00000036", typeof(AISCStrings), OrderIndex = 39, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity URBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.URBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.URBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(184)]
            public bool IsVisibleURBrace_DC_CoverPlatesSpliceGap { get { return mConnection.IsActive(184); } }

            [Property(185, "LABEL_SER_00000037", typeof(AISCStrings), OrderIndex = 40, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity URBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.URBrace_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesThickness == value) return;
                    mConnection.URBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(185)]
            public bool IsVisibleURBrace_DC_CoverPlatesThickness { get { return mConnection.IsActive(185); } }

            /// <summary>
            /// This weld field is a String, and its size is a separate int field, ID 187. The two
            /// are written independently, so the setter never keeps them consistent with each
            /// other.
            /// </summary>
            [Property(186, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 41, Html = "FilletWeld", IsLeading = false)]
            public String URBrace_DC_EndWeld
            {
                get { return mConnection.URBrace_DC_EndWeld; }
                set
                {
                    if (mConnection.URBrace_DC_EndWeld == value) return;
                    mConnection.URBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(186)]
            public bool IsVisibleURBrace_DC_EndWeld { get { return mConnection.IsActive(186); } }

            [Property(187, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 42, Html = "FilletWeld", IsLeading = false)]
            public int URBrace_DC_EndWeld_D
            {
                get { return mConnection.URBrace_DC_EndWeld_D; }
                set
                {
                    if (mConnection.URBrace_DC_EndWeld_D == value) return;
                    mConnection.URBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(187)]
            public bool IsVisibleURBrace_DC_EndWeld_D { get { return mConnection.IsActive(187); } }

            /// <summary>
            /// This field is backed by WeldTypeDraw and converted to and from int in the same way
            /// as the zone's two other enum fields.
            /// </summary>
            [Property(188, "LABEL_SER_00000039", typeof(AISCStrings), OrderIndex = 43, Html = "boltedWeldedDC", IsLeading = false)]
            public int URBrace_DC_EndWeldType
            {
                get { return Convert.ToInt32(mConnection.URBrace_DC_EndWeldType); }
                set
                {
                    if ((int)mConnection.URBrace_DC_EndWeldType == value) return;
                    mConnection.URBrace_DC_EndWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// There are two entries with keys 0 and 1. A key outside them would still be stored by
            /// the setter's cast, since the list is offered to the editor and not enforced here.
            /// </summary>
            [PropertyValues(188)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034)
                    };
                }
            }

            [PropertyVisible(188)]
            public bool IsVisibleURBrace_DC_EndWeldType { get { return mConnection.IsActive(188); } }

            /// <summary>
            /// This weld size is again a bare int. Its caption, LABEL_SER_0000003A, is not shared
            /// with any other field in this zone.
            /// </summary>
            [Property(189, "LABEL_SER_0000003A", typeof(AISCStrings), OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
            public int URBrace_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.URBrace_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeStemFlangeWeldD == value) return;
                    mConnection.URBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(189)]
            public bool IsVisibleURBrace_DC_EndTeeStemFlangeWeldD { get { return mConnection.IsActive(189); } }

            /// <summary>
            /// This is the last field in the zone, at OrderIndex 45. Its QuantitySpecifications
            /// string, 0.3125 in, is the only one here given to four decimal places.
            /// </summary>
            [Property(190, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 45, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("0.3125 in")]
            public Quantity URBrace_DC_EndPlateBraceWeldClearance
            {
                // Like the other getters, this one reads mConnection directly, so its value stays
                // current without any refresh call from this class.
                get { return mConnection.URBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    // Unchanged values stop here, so no notification is raised for them.
                    if (mConnection.URBrace_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.URBrace_DC_EndPlateBraceWeldClearance = value;
                    // The notification follows the write. Moving it before the write would let
                    // handlers that read through the getter see the old clearance.
                    NotifyPropertiesChanged();
                }
            }

            #endregion
        }

        #endregion
    }
}
