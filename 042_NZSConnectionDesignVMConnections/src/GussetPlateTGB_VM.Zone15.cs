/*
 * Links a block of connection inputs to a property editor. Each editable property reads and writes
 * the member of the same name on mConnection. Its setter writes, and calls
 * NotifyPropertiesChanged, only when the new value differs from the stored one. Each input carries
 * a numeric id in its PropertyAttribute, and that id appears again on an IsVisible property that
 * asks mConnection.IsActive with it. For choice inputs the id also appears on a PropertyValues
 * list of integer keys and display strings. Inputs stored as enums are shown to the editor as int:
 * they are converted on read and cast back on write.
 */
namespace NZSConnectionDesignVM.Connections
{
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFrameworkVM;
    using General.Core;
    using General.DesktopControls.PropertyEditor;
    using NZSConnectionDesign.Connections;
    using SteelFrameConnectionElements;
    using Bentley.Structural.Units;
    using System;
    using LanguageStrings = NZSConnectionDesign.LanguageStrings;

    public partial class GussetPlateTGB_VM
    {
        private partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel
        {
            /// <summary>
            /// Id 0x197 ties this value to IsVisibleLBranch_DC_EndTeePlateThickness below.
            /// OrderIndex rises by one per input through this zone, from 8 here to 0x22 (34) on
            /// LBranch_DC_Lev, written sometimes in decimal and sometimes in hex. A new input
            /// placed between two others would need both an unused id and a shifted OrderIndex.
            /// </summary>
            [PropertyAttribute(0x197, "LABEL_SER_0000004E", typeof(LanguageStrings.NZSStrings), OrderIndex=8, Html="EndConnectionType", IsLeading=false), QuantitySpecifications("10 mm")]
            public Quantity LBranch_DC_EndTeePlateThickness
            {
                // The getter keeps no copy and reads the connection member on each call, so a
                // value changed on mConnection by other code shows up on the next read.
                get => 
                    this.mConnection.LBranch_DC_EndTeePlateThickness;
                set
                {
                    // The Quantity != comparison guards both the write and the notification.
                    // Assigning a value equal to the stored one leaves the connection untouched
                    // and raises nothing. Every setter in this zone follows the same compare,
                    // write, notify order.
                    if (this.mConnection.LBranch_DC_EndTeePlateThickness != value)
                    {
                        // The write comes before the notification, so anything that reacts to
                        // NotifyPropertiesChanged and reads back through the getters already sees
                        // the new value.
                        this.mConnection.LBranch_DC_EndTeePlateThickness = value;
                        // The call takes no property name, so it does not say which input changed.
                        // The same parameterless call is made from every setter here.
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Visibility is not stored in the view model. Each read passes the same id, 0x197, to
            /// mConnection.IsActive, so the result follows whatever state the connection holds at
            /// that moment.
            /// </summary>
            [PropertyVisible(0x197)]
            public bool IsVisibleLBranch_DC_EndTeePlateThickness =>
                this.mConnection.IsActive(0x197);

            /// <summary>
            /// Same pattern as the tee plate thickness above, with id 0x198 and OrderIndex 9. The
            /// ids on the value, visibility and list properties must agree, or the visibility check
            /// would ask IsActive about a different input.
            /// </summary>
            [PropertyAttribute(0x198, "LABEL_SER_0000004F", typeof(LanguageStrings.NZSStrings), OrderIndex=9, Html="EndConnectionType", IsLeading=false), QuantitySpecifications("12 mm")]
            public Quantity LBranch_DC_EndFlangePlateThickness
            {
                get => 
                    this.mConnection.LBranch_DC_EndFlangePlateThickness;
                set
                {
                    if (this.mConnection.LBranch_DC_EndFlangePlateThickness != value)
                    {
                        this.mConnection.LBranch_DC_EndFlangePlateThickness = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(0x198)]
            public bool IsVisibleLBranch_DC_EndFlangePlateThickness =>
                this.mConnection.IsActive(0x198);

            /// <summary>
            /// String != compares by value and is case-sensitive. Writing "x" over "X" therefore
            /// counts as a change and notifies, while writing null over null, or an equal string,
            /// does nothing.
            /// </summary>
            [PropertyAttribute(0x199, "LABEL_CAR_0000001A", typeof(LanguageStrings.NZSStrings), OrderIndex=10, Html="MaterialAS-NZS", IsLeading=false)]
            public string LBranch_DC_EndPlateMaterial
            {
                get => 
                    this.mConnection.LBranch_DC_EndPlateMaterial;
                set
                {
                    if (this.mConnection.LBranch_DC_EndPlateMaterial != value)
                    {
                        this.mConnection.LBranch_DC_EndPlateMaterial = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(0x199)]
            public bool IsVisibleLBranch_DC_EndPlateMaterial =>
                this.mConnection.IsActive(0x199);

            /// <summary>
            /// 410 is 0x19A written in decimal, the id between 0x199 and 0x19B.
            /// PropertyVisible(410) and IsActive(410) further down use the same decimal form, so
            /// all three stay in step.
            /// </summary>
            [PropertyAttribute(410, "LABEL_SER_0000002E", typeof(LanguageStrings.NZSStrings), OrderIndex=11, Html="EndConnectionType", IsLeading=false), QuantitySpecifications("10 mm")]
            public Quantity LBranch_DC_EndPlateThickness
            {
                get => 
                    this.mConnection.LBranch_DC_EndPlateThickness;
                set
                {
                    if (this.mConnection.LBranch_DC_EndPlateThickness != value)
                    {
                        this.mConnection.LBranch_DC_EndPlateThickness = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(410)]
            public bool IsVisibleLBranch_DC_EndPlateThickness =>
                this.mConnection.IsActive(410);

            /// <summary>
            /// The connection stores PlateComponentType, but the editor works with int.
            /// Convert.ToInt32 turns the enum into its underlying number on read, and the setter
            /// casts the number back to the enum on write.
            /// </summary>
            [PropertyAttribute(0x19b, "LABEL_CAR_000000A7", typeof(LanguageStrings.NZSStrings), OrderIndex=12, Html="PlateComponentType", IsLeading=false)]
            public int LPlateType
            {
                get => 
                    Convert.ToInt32(this.mConnection.LPlateType);
                set
                {
                    // The stored enum is compared in its int form. For example, if the stored
                    // value converts to 1 and the editor sends 1, nothing is written and no
                    // notification is raised.
                    if (((int) this.mConnection.LPlateType) != value)
                    {
                        // A C# cast from int to an enum keeps whatever number it is given, even
                        // one that names no member. The keys offered by LPlateTypeList, 0 and 1,
                        // are what limit the values that reach this line from the editor.
                        this.mConnection.LPlateType = (PlateComponentType) value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// A new two-entry array is built on every read. Key 0 is shown with
            /// DROPDOWN_CAR_00000045 and key 1 with DROPDOWN_CAR_00000046. Because the setter casts
            /// the chosen key straight to PlateComponentType, changing a key here changes which
            /// enum member that label selects.
            /// </summary>
            [PropertyValues(0x19b)]
            public DisplayedKeyValuePair<int>[] LPlateTypeList =>
                new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, LanguageStrings.NZSStrings.DROPDOWN_CAR_00000045), new DisplayedKeyValuePair<int>(1, LanguageStrings.NZSStrings.DROPDOWN_CAR_00000046) };

            [PropertyVisible(0x19b)]
            public bool IsVisibleLPlateType =>
                this.mConnection.IsActive(0x19b);

            /// <summary>
            /// Cover plate material is a free string, like the end plate material at 0x199. It is
            /// passed to and from mConnection unchanged, with the ordinal string comparison
            /// deciding whether to notify.
            /// </summary>
            [PropertyAttribute(0x19c, "LABEL_JOA_00000003", typeof(LanguageStrings.NZSStrings), OrderIndex=13, Html="MaterialAS-NZS", IsLeading=false)]
            public string LBranch_DC_CoverPlatesMaterial
            {
                get => 
                    this.mConnection.LBranch_DC_CoverPlatesMaterial;
                set
                {
                    if (this.mConnection.LBranch_DC_CoverPlatesMaterial != value)
                    {
                        this.mConnection.LBranch_DC_CoverPlatesMaterial = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(0x19c)]
            public bool IsVisibleLBranch_DC_CoverPlatesMaterial =>
                this.mConnection.IsActive(0x19c);

            /// <summary>
            /// Id 0x19D with OrderIndex 14. Like the other lengths it is a Quantity, so whether a
            /// new value differs is decided by the Quantity inequality operator, not by comparing
            /// raw numbers here.
            /// </summary>
            [PropertyAttribute(0x19d, "LABEL_JOA_00000004", typeof(LanguageStrings.NZSStrings), OrderIndex=14, Html="EndConnectionType", IsLeading=false), QuantitySpecifications("10 mm")]
            public Quantity LBranch_DC_CoverPlatesSpliceGap
            {
                get => 
                    this.mConnection.LBranch_DC_CoverPlatesSpliceGap;
                set
                {
                    if (this.mConnection.LBranch_DC_CoverPlatesSpliceGap != value)
                    {
                        this.mConnection.LBranch_DC_CoverPlatesSpliceGap = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(0x19d)]
            public bool IsVisibleLBranch_DC_CoverPlatesSpliceGap =>
                this.mConnection.IsActive(0x19d);

            [PropertyAttribute(0x19e, "LABEL_JOA_00000005", typeof(LanguageStrings.NZSStrings), OrderIndex=15, Html="EndConnectionType", IsLeading=false), QuantitySpecifications("10 mm")]
            public Quantity LBranch_DC_CoverPlatesThickness
            {
                get => 
                    this.mConnection.LBranch_DC_CoverPlatesThickness;
                set
                {
                    if (this.mConnection.LBranch_DC_CoverPlatesThickness != value)
                    {
                        this.mConnection.LBranch_DC_CoverPlatesThickness = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(0x19e)]
            public bool IsVisibleLBranch_DC_CoverPlatesThickness =>
                this.mConnection.IsActive(0x19e);

            /// <summary>
            /// Uses the same PlateComponentType mapping and the same two dropdown strings as
            /// LPlateType. It has its own id, 0x19F, and its own connection member, so the two
            /// choices are stored and shown independently.
            /// </summary>
            [PropertyAttribute(0x19f, "LABEL_JOA_00000006", typeof(LanguageStrings.NZSStrings), OrderIndex=0x10, Html="PlateComponentType", IsLeading=false)]
            public int LBranch_DC_CoverPlatesComponentType
            {
                get => 
                    Convert.ToInt32(this.mConnection.LBranch_DC_CoverPlatesComponentType);
                set
                {
                    if (((int) this.mConnection.LBranch_DC_CoverPlatesComponentType) != value)
                    {
                        this.mConnection.LBranch_DC_CoverPlatesComponentType = (PlateComponentType) value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Same keys and labels as LPlateTypeList. The two lists must stay in step if
            /// PlateComponentType gains a member that both inputs should offer.
            /// </summary>
            [PropertyValues(0x19f)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_CoverPlatesComponentTypeList =>
                new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, LanguageStrings.NZSStrings.DROPDOWN_CAR_00000045), new DisplayedKeyValuePair<int>(1, LanguageStrings.NZSStrings.DROPDOWN_CAR_00000046) };

            [PropertyVisible(0x19f)]
            public bool IsVisibleLBranch_DC_CoverPlatesComponentType =>
                this.mConnection.IsActive(0x19f);

            /// <summary>
            /// The end weld is chosen by string, while its size, type and the related weld values
            /// follow as separate inputs from 0x1A1 to 0x1A4.
            /// </summary>
            [PropertyAttribute(0x1a0, "LABEL_CAR_00000076", typeof(LanguageStrings.NZSStrings), OrderIndex=0x11, Html="FilletWeldsAS", IsLeading=false)]
            public string LBranch_DC_EndWeld
            {
                get => 
                    this.mConnection.LBranch_DC_EndWeld;
                set
                {
                    if (this.mConnection.LBranch_DC_EndWeld != value)
                    {
                        this.mConnection.LBranch_DC_EndWeld = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(0x1a0)]
            public bool IsVisibleLBranch_DC_EndWeld =>
                this.mConnection.IsActive(0x1a0);

            [PropertyAttribute(0x1a1, "LABEL_SER_0000008F", typeof(LanguageStrings.NZSStrings), OrderIndex=0x12, Html="FilletWeldsAS", IsLeading=false), QuantitySpecifications("6 mm")]
            public Quantity LBranch_DC_EndWeldSize
            {
                get => 
                    this.mConnection.LBranch_DC_EndWeldSize;
                set
                {
                    if (this.mConnection.LBranch_DC_EndWeldSize != value)
                    {
                        this.mConnection.LBranch_DC_EndWeldSize = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(0x1a1)]
            public bool IsVisibleLBranch_DC_EndWeldSize =>
                this.mConnection.IsActive(0x1a1);

            /// <summary>
            /// Unlike the other inputs in this zone, this PropertyAttribute has no Html argument.
            /// The value is held on the connection as WeldTypeDraw and exposed here as int.
            /// </summary>
            [PropertyAttribute(0x1a2, "LABEL_JOA_00000007", typeof(LanguageStrings.NZSStrings), OrderIndex=0x13, IsLeading=false)]
            public int LBranch_DC_EndWeldType
            {
                get => 
                    Convert.ToInt32(this.mConnection.LBranch_DC_EndWeldType);
                set
                {
                    if (((int) this.mConnection.LBranch_DC_EndWeldType) != value)
                    {
                        // As with the plate types, the int is cast to WeldTypeDraw without a range
                        // check, so the keys 0 and 1 in the list below are what bound it.
                        this.mConnection.LBranch_DC_EndWeldType = (WeldTypeDraw) value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Two choices: key 0 is shown with DROPDOWN_CAR_0000002F and key 1 with
            /// DROPDOWN_CAR_00000030. Each key is the WeldTypeDraw number the setter casts to.
            /// </summary>
            [PropertyValues(0x1a2)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_EndWeldTypeList =>
                new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, LanguageStrings.NZSStrings.DROPDOWN_CAR_0000002F), new DisplayedKeyValuePair<int>(1, LanguageStrings.NZSStrings.DROPDOWN_CAR_00000030) };

            [PropertyVisible(0x1a2)]
            public bool IsVisibleLBranch_DC_EndWeldType =>
                this.mConnection.IsActive(0x1a2);

            [PropertyAttribute(0x1a3, "LABEL_SER_00000051", typeof(LanguageStrings.NZSStrings), OrderIndex=20, Html="FilletWeldsAS", IsLeading=false), QuantitySpecifications("8 mm")]
            public Quantity LBranch_DC_EndTeeStemFlangeWeldSize
            {
                get => 
                    this.mConnection.LBranch_DC_EndTeeStemFlangeWeldSize;
                set
                {
                    if (this.mConnection.LBranch_DC_EndTeeStemFlangeWeldSize != value)
                    {
                        this.mConnection.LBranch_DC_EndTeeStemFlangeWeldSize = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(0x1a3)]
            public bool IsVisibleLBranch_DC_EndTeeStemFlangeWeldSize =>
                this.mConnection.IsActive(0x1a3);

            /// <summary>
            /// QuantitySpecifications is written before PropertyAttribute here. In C# the order of
            /// attributes in a list does not change their arguments, so the id 0x1A4 and OrderIndex
            /// 0x15 apply as usual.
            /// </summary>
            [QuantitySpecifications("5 mm"), PropertyAttribute(0x1a4, "LABEL_SER_00000052", typeof(LanguageStrings.NZSStrings), OrderIndex=0x15, Html="FilletWeldsAS", IsLeading=false)]
            public Quantity LBranch_DC_EndPlateBraceWeldClearance
            {
                get => 
                    this.mConnection.LBranch_DC_EndPlateBraceWeldClearance;
                set
                {
                    if (this.mConnection.LBranch_DC_EndPlateBraceWeldClearance != value)
                    {
                        this.mConnection.LBranch_DC_EndPlateBraceWeldClearance = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(0x1a4)]
            public bool IsVisibleLBranch_DC_EndPlateBraceWeldClearance =>
                this.mConnection.IsActive(0x1a4);

            /// <summary>
            /// A plain bool needs no conversion and no value list. != on bool decides whether to
            /// write and notify, so only a toggle from true to false or the reverse raises a
            /// notification.
            /// </summary>
            [PropertyAttribute(0x1a5, "LABEL_SER_00000053", typeof(LanguageStrings.NZSStrings), OrderIndex=0x16, Html="WeldReturn", IsLeading=false)]
            public bool LBranchDirectlyWeldReturn
            {
                get => 
                    this.mConnection.LBranchDirectlyWeldReturn;
                set
                {
                    if (this.mConnection.LBranchDirectlyWeldReturn != value)
                    {
                        this.mConnection.LBranchDirectlyWeldReturn = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(0x1a5)]
            public bool IsVisibleLBranchDirectlyWeldReturn =>
                this.mConnection.IsActive(0x1a5);

            /// <summary>
            /// Id 0x1A6 with OrderIndex 0x17 (23). This is the largest length specification in the
            /// zone, 100 mm; the other lengths range from 5 mm to 70 mm.
            /// </summary>
            [QuantitySpecifications("100 mm"), PropertyAttribute(0x1a6, "LABEL_SER_00000090", typeof(LanguageStrings.NZSStrings), OrderIndex=0x17, Html="SlottedWeldLength", IsLeading=false)]
            public Quantity LBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get => 
                    this.mConnection.LBranchDirectlyBoltedEndPlateSlottedWeldLength;
                set
                {
                    if (this.mConnection.LBranchDirectlyBoltedEndPlateSlottedWeldLength != value)
                    {
                        this.mConnection.LBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(0x1a6)]
            public bool IsVisibleLBranchDirectlyBoltedEndPlateSlottedWeldLength =>
                this.mConnection.IsActive(0x1a6);

            /// <summary>
            /// The bolt is picked as a string and stored unchanged on the connection. Its hole type
            /// and slot direction follow as separate int inputs at 0x1A8 and 0x1A9.
            /// </summary>
            [PropertyAttribute(0x1a7, "LABEL_CAR_00000021", typeof(LanguageStrings.NZSStrings), OrderIndex=0x18, Html="BoltsAS", IsLeading=false)]
            public string LBranch_DC_Bolts_bolt
            {
                get => 
                    this.mConnection.LBranch_DC_Bolts_bolt;
                set
                {
                    if (this.mConnection.LBranch_DC_Bolts_bolt != value)
                    {
                        this.mConnection.LBranch_DC_Bolts_bolt = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(0x1a7)]
            public bool IsVisibleLBranch_DC_Bolts_bolt =>
                this.mConnection.IsActive(0x1a7);

            /// <summary>
            /// Hole type is stored as HoleTypes and exposed as int. The list below offers four
            /// keys, 0 to 3, each cast directly to HoleTypes on write.
            /// </summary>
            [PropertyAttribute(0x1a8, "LABEL_SER_00000023", typeof(LanguageStrings.NZSStrings), OrderIndex=0x19, Html="HoleSlotAllCodes", IsLeading=false)]
            public int LBranch_DC_Bolts_bolt_HT
            {
                get => 
                    Convert.ToInt32(this.mConnection.LBranch_DC_Bolts_bolt_HT);
                set
                {
                    if (((int) this.mConnection.LBranch_DC_Bolts_bolt_HT) != value)
                    {
                        this.mConnection.LBranch_DC_Bolts_bolt_HT = (HoleTypes) value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Four entries, keys 0 to 3, labelled DROPDOWN_CAR_0000000B to DROPDOWN_CAR_0000000E
            /// in order. The same four labels are reused for the gusset bolt holes at 0x1AA.
            /// </summary>
            [PropertyValues(0x1a8)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_Bolts_bolt_HTList =>
                new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000B), new DisplayedKeyValuePair<int>(1, LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000C), new DisplayedKeyValuePair<int>(2, LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000D), new DisplayedKeyValuePair<int>(3, LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000E) };

            [PropertyVisible(0x1a8)]
            public bool IsVisibleLBranch_DC_Bolts_bolt_HT =>
                this.mConnection.IsActive(0x1a8);

            /// <summary>
            /// Slot direction is stored as SlotDirection and exposed as int, following the same
            /// compare-as-int, cast-on-write pattern as the other enum inputs.
            /// </summary>
            [PropertyAttribute(0x1a9, "LABEL_SER_00000024", typeof(LanguageStrings.NZSStrings), OrderIndex=0x1a, Html="HoleSlotAllCodes", IsLeading=false)]
            public int LBranch_DC_Bolts_bolt_VertSlot
            {
                get => 
                    Convert.ToInt32(this.mConnection.LBranch_DC_Bolts_bolt_VertSlot);
                set
                {
                    if (((int) this.mConnection.LBranch_DC_Bolts_bolt_VertSlot) != value)
                    {
                        this.mConnection.LBranch_DC_Bolts_bolt_VertSlot = (SlotDirection) value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Key 0 uses DROPDOWN_CAR_00000060 and key 1 uses DROPDOWN_CAR_0000005F, so the label
            /// ids run in reverse order to the keys. Reordering the entries without keeping each
            /// key with its label would change which SlotDirection a label selects.
            /// </summary>
            [PropertyValues(0x1a9)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_Bolts_bolt_VertSlotList =>
                new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, LanguageStrings.NZSStrings.DROPDOWN_CAR_00000060), new DisplayedKeyValuePair<int>(1, LanguageStrings.NZSStrings.DROPDOWN_CAR_0000005F) };

            [PropertyVisible(0x1a9)]
            public bool IsVisibleLBranch_DC_Bolts_bolt_VertSlot =>
                this.mConnection.IsActive(0x1a9);

            /// <summary>
            /// Gusset bolt hole settings mirror the branch ones at 0x1A8 and 0x1A9, with their own
            /// ids, 0x1AA and 0x1AB. They write separate connection members, so branch and gusset
            /// holes can differ.
            /// </summary>
            [PropertyAttribute(0x1aa, "LABEL_JOA_00000008", typeof(LanguageStrings.NZSStrings), OrderIndex=0x1b, Html="HoleSlotAllCodes", IsLeading=false)]
            public int LGusset_DC_Bolts_bolt_HT
            {
                get => 
                    Convert.ToInt32(this.mConnection.LGusset_DC_Bolts_bolt_HT);
                set
                {
                    if (((int) this.mConnection.LGusset_DC_Bolts_bolt_HT) != value)
                    {
                        this.mConnection.LGusset_DC_Bolts_bolt_HT = (HoleTypes) value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// An identical list to LBranch_DC_Bolts_bolt_HTList. Both rely on the same HoleTypes
            /// numbering for keys 0 to 3.
            /// </summary>
            [PropertyValues(0x1aa)]
            public DisplayedKeyValuePair<int>[] LGusset_DC_Bolts_bolt_HTList =>
                new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000B), new DisplayedKeyValuePair<int>(1, LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000C), new DisplayedKeyValuePair<int>(2, LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000D), new DisplayedKeyValuePair<int>(3, LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000E) };

            [PropertyVisible(0x1aa)]
            public bool IsVisibleLGusset_DC_Bolts_bolt_HT =>
                this.mConnection.IsActive(0x1aa);

            [PropertyAttribute(0x1ab, "LABEL_JOA_00000009", typeof(LanguageStrings.NZSStrings), OrderIndex=0x1c, Html="HoleSlotAllCodes", IsLeading=false)]
            public int LGusset_DC_Bolts_bolt_VertSlot
            {
                get => 
                    Convert.ToInt32(this.mConnection.LGusset_DC_Bolts_bolt_VertSlot);
                set
                {
                    if (((int) this.mConnection.LGusset_DC_Bolts_bolt_VertSlot) != value)
                    {
                        this.mConnection.LGusset_DC_Bolts_bolt_VertSlot = (SlotDirection) value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// An identical list to the branch slot list, with the same reversed label order for
            /// keys 0 and 1.
            /// </summary>
            [PropertyValues(0x1ab)]
            public DisplayedKeyValuePair<int>[] LGusset_DC_Bolts_bolt_VertSlotList =>
                new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, LanguageStrings.NZSStrings.DROPDOWN_CAR_00000060), new DisplayedKeyValuePair<int>(1, LanguageStrings.NZSStrings.DROPDOWN_CAR_0000005F) };

            [PropertyVisible(0x1ab)]
            public bool IsVisibleLGusset_DC_Bolts_bolt_VertSlot =>
                this.mConnection.IsActive(0x1ab);

            /// <summary>
            /// Bolt counts are plain int with no conversion. No range check happens here, so a zero
            /// or negative count reaches the connection exactly as the editor sends it.
            /// </summary>
            [PropertyAttribute(0x1ac, "LABEL_SER_00000055", typeof(LanguageStrings.NZSStrings), OrderIndex=0x1d, Html="BoltsGroupAS", IsLeading=false)]
            public int LBranch_DC_Bolts_ncol
            {
                get => 
                    this.mConnection.LBranch_DC_Bolts_ncol;
                set
                {
                    if (this.mConnection.LBranch_DC_Bolts_ncol != value)
                    {
                        this.mConnection.LBranch_DC_Bolts_ncol = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(0x1ac)]
            public bool IsVisibleLBranch_DC_Bolts_ncol =>
                this.mConnection.IsActive(0x1ac);

            /// <summary>
            /// OrderIndex 30 is decimal, equal to 0x1E, which continues the rising sequence after
            /// 0x1D on the column count above.
            /// </summary>
            [PropertyAttribute(0x1ad, "LABEL_SER_00000056", typeof(LanguageStrings.NZSStrings), OrderIndex=30, Html="BoltsGroupAS", IsLeading=false)]
            public int LBranch_DC_Bolts_nrow
            {
                get => 
                    this.mConnection.LBranch_DC_Bolts_nrow;
                set
                {
                    if (this.mConnection.LBranch_DC_Bolts_nrow != value)
                    {
                        this.mConnection.LBranch_DC_Bolts_nrow = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(0x1ad)]
            public bool IsVisibleLBranch_DC_Bolts_nrow =>
                this.mConnection.IsActive(0x1ad);

            /// <summary>
            /// The id 430 equals 0x1AE, which fits between 0x1AD and 0x1AF. The
            /// PropertyVisible(430) on the visibility property has to match it. The IDs repeat
            /// 0x197 onward in steps of one, so a new field needs an unused number.
            /// </summary>
            [QuantitySpecifications("70 mm"), PropertyAttribute(430, "LABEL_CAR_000000F7", typeof(LanguageStrings.NZSStrings), OrderIndex=0x1f, Html="BoltsGroupAS", IsLeading=false)]
            public Quantity LBranch_DC_Bolts_spaH
            {
                get => 
                    this.mConnection.LBranch_DC_Bolts_spaH;
                set
                {
                    if (this.mConnection.LBranch_DC_Bolts_spaH != value)
                    {
                        this.mConnection.LBranch_DC_Bolts_spaH = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(430)]
            public bool IsVisibleLBranch_DC_Bolts_spaH =>
                this.mConnection.IsActive(430);

            /// <summary>
            /// Vertical spacing, id 0x1AF, paired with the horizontal spacing at 430. Both specify
            /// 70 mm and both go through the same Quantity compare-then-notify setter.
            /// </summary>
            [PropertyAttribute(0x1af, "LABEL_SER_00000057", typeof(LanguageStrings.NZSStrings), OrderIndex=0x20, Html="BoltsGroupAS", IsLeading=false), QuantitySpecifications("70 mm")]
            public Quantity LBranch_DC_Bolts_spaV
            {
                get => 
                    this.mConnection.LBranch_DC_Bolts_spaV;
                set
                {
                    if (this.mConnection.LBranch_DC_Bolts_spaV != value)
                    {
                        this.mConnection.LBranch_DC_Bolts_spaV = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(0x1af)]
            public bool IsVisibleLBranch_DC_Bolts_spaV =>
                this.mConnection.IsActive(0x1af);

            /// <summary>
            /// LBranch_DC_Leh and LBranch_DC_Lev, at ids 0x1B0 and 0x1B1, are Quantity values
            /// specified as 40 mm. Like every other input in the zone, they are passed straight
            /// through to and from mConnection.
            /// </summary>
            [PropertyAttribute(0x1b0, "LABEL_SER_00000058", typeof(LanguageStrings.NZSStrings), OrderIndex=0x21, Html="BoltsGroupAS", IsLeading=false), QuantitySpecifications("40 mm")]
            public Quantity LBranch_DC_Leh
            {
                get => 
                    this.mConnection.LBranch_DC_Leh;
                set
                {
                    if (this.mConnection.LBranch_DC_Leh != value)
                    {
                        this.mConnection.LBranch_DC_Leh = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(0x1b0)]
            public bool IsVisibleLBranch_DC_Leh =>
                this.mConnection.IsActive(0x1b0);

            /// <summary>
            /// The last input in the zone: id 0x1B1, OrderIndex 0x22 (34). It uses the same
            /// read-through getter and the same compare, write, notify setter as the other inputs.
            /// </summary>
            [PropertyAttribute(0x1b1, "LABEL_SER_00000059", typeof(LanguageStrings.NZSStrings), OrderIndex=0x22, Html="BoltsGroupAS", IsLeading=false), QuantitySpecifications("40 mm")]
            public Quantity LBranch_DC_Lev
            {
                get => 
                    this.mConnection.LBranch_DC_Lev;
                set
                {
                    if (this.mConnection.LBranch_DC_Lev != value)
                    {
                        this.mConnection.LBranch_DC_Lev = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }
        }
    }
}
