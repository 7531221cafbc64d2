/*
 * Exposes twenty-six settings of the connection object in mConnection to an attribute-driven
 * property editor, as one part of the nested zone view model. Each setting is a property that
 * reads straight through to the same-named member of mConnection. Its setter writes back and calls
 * NotifyPropertiesChanged only when the incoming value differs from the stored one. A Property
 * attribute gives each setting a numeric id from 603 to 628, a label resource and an OrderIndex
 * from 7 to 32. A PropertyVisible member with the same id returns mConnection.IsActive(id), and
 * each int setting backed by an enum also has a PropertyValues list with that id.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
        {
            /// <summary>
            /// The id 603 appears three times for this setting: in Property, in PropertyVisible and
            /// as the IsActive argument below. Every setting in this part keeps those three numbers
            /// equal, so renumbering one place alone would pair this editor with another setting's
            /// visibility.
            /// </summary>
            [Property(603, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 7, Html = "MaterialCSA", IsLeading = false)]
            public string LLBrace_DC_EndTeeConnectorMaterial
            {
                get
                {
                    // The getter keeps no copy, so each read returns whatever mConnection holds at
                    // that moment, including changes made elsewhere.
                    return mConnection.LLBrace_DC_EndTeeConnectorMaterial;
                }
                set
                {
                    // String inequality here compares contents, so assigning an equal string
                    // leaves mConnection untouched and raises nothing. A null and an empty string
                    // count as different, so moving between them does write and notify.
                    if (mConnection.LLBrace_DC_EndTeeConnectorMaterial != value)
                    {
                        mConnection.LLBrace_DC_EndTeeConnectorMaterial = value;
                        // The notification follows the assignment, so any handler that reads the
                        // properties back already sees the new value.
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Visibility is computed on every read rather than stored, so it tracks whatever
            /// IsActive(603) reports after other settings change.
            /// </summary>
            [PropertyVisible(603)]
            public bool IsVisibleLLBrace_DC_EndTeeConnectorMaterial => mConnection.IsActive(603);

            /// <summary>
            /// OrderIndex 8 puts this directly after the setting with OrderIndex 7; the indexes in
            /// this part run one by one from 7 up to 32.
            /// </summary>
            [Property(604, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 8, Html = "SectionT", IsLeading = false)]
            public string LLBrace_DC_EndTeeSection
            {
                get
                {
                    return mConnection.LLBrace_DC_EndTeeSection;
                }
                set
                {
                    // Same guard as the other string settings: only a different string is written,
                    // and only then is the change announced.
                    if (mConnection.LLBrace_DC_EndTeeSection != value)
                    {
                        mConnection.LLBrace_DC_EndTeeSection = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(604)]
            public bool IsVisibleLLBrace_DC_EndTeeSection => mConnection.IsActive(604);

            /// <summary>
            /// The QuantitySpecifications argument differs from setting to setting here (for
            /// example "10 mm" here, "12 mm" on 606). It is passed as text and is not read by the
            /// getter or setter.
            /// </summary>
            [Property(605, "LABEL_SER_0000004F", typeof(CSAStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.LLBrace_DC_EndTeePlateThickness;
                }
                set
                {
                    // For Quantity values this check uses the != defined for
                    // Bentley.Structural.Units.Quantity. Whatever that operator treats as unequal
                    // causes both the write and the notification.
                    if (mConnection.LLBrace_DC_EndTeePlateThickness != value)
                    {
                        mConnection.LLBrace_DC_EndTeePlateThickness = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Shown or hidden by IsActive(605), independently of whether 604 is visible.
            /// </summary>
            [PropertyVisible(605)]
            public bool IsVisibleLLBrace_DC_EndTeePlateThickness => mConnection.IsActive(605);

            /// <summary>
            /// Html "EndConnectionType" is shared by 605, 606, 608, 610 and 611. Each keeps its own
            /// id and label resource.
            /// </summary>
            [Property(606, "LABEL_SER_00000050", typeof(CSAStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.LLBrace_DC_EndFlangePlateThickness;
                }
                set
                {
                    if (mConnection.LLBrace_DC_EndFlangePlateThickness != value)
                    {
                        // The value goes to mConnection unchanged; no range or unit check happens
                        // in this view model, so zero or a negative Quantity passes through as
                        // given.
                        mConnection.LLBrace_DC_EndFlangePlateThickness = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(606)]
            public bool IsVisibleLLBrace_DC_EndFlangePlateThickness => mConnection.IsActive(606);

            /// <summary>
            /// This reuses the label resource of 603, so two rows may carry the same caption. The
            /// ids 603 and 607 are what keep their values and visibility apart.
            /// </summary>
            [Property(607, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 11, Html = "MaterialCSA", IsLeading = false)]
            public string LLBrace_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.LLBrace_DC_EndPlateMaterial;
                }
                set
                {
                    if (mConnection.LLBrace_DC_EndPlateMaterial != value)
                    {
                        mConnection.LLBrace_DC_EndPlateMaterial = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(607)]
            public bool IsVisibleLLBrace_DC_EndPlateMaterial => mConnection.IsActive(607);

            /// <summary>
            /// Setting 608, OrderIndex 12. Its value lives only in
            /// mConnection.LLBrace_DC_EndPlateThickness.
            /// </summary>
            [Property(608, "LABEL_DEP_00000105", typeof(CSAStrings), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.LLBrace_DC_EndPlateThickness;
                }
                set
                {
                    // As with every setter here, equal input is a no-op and raises no
                    // notification.
                    if (mConnection.LLBrace_DC_EndPlateThickness != value)
                    {
                        mConnection.LLBrace_DC_EndPlateThickness = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(608)]
            public bool IsVisibleLLBrace_DC_EndPlateThickness => mConnection.IsActive(608);

            /// <summary>
            /// Setting 609 is the first of three consecutive settings (609 to 611) whose names
            /// start with LLBrace_DC_CoverPlates.
            /// </summary>
            [Property(609, "LABEL_SER_0000007A", typeof(CSAStrings), OrderIndex = 13, Html = "MaterialCSA", IsLeading = false)]
            public string LLBrace_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.LLBrace_DC_CoverPlatesMaterial;
                }
                set
                {
                    if (mConnection.LLBrace_DC_CoverPlatesMaterial != value)
                    {
                        mConnection.LLBrace_DC_CoverPlatesMaterial = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(609)]
            public bool IsVisibleLLBrace_DC_CoverPlatesMaterial => mConnection.IsActive(609);

            /// <summary>
            /// Setting 610, a Quantity stored directly on mConnection.
            /// </summary>
            [Property(610, "LABEL_SER_0000007B", typeof(CSAStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.LLBrace_DC_CoverPlatesSpliceGap;
                }
                set
                {
                    if (mConnection.LLBrace_DC_CoverPlatesSpliceGap != value)
                    {
                        mConnection.LLBrace_DC_CoverPlatesSpliceGap = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(610)]
            public bool IsVisibleLLBrace_DC_CoverPlatesSpliceGap => mConnection.IsActive(610);

            /// <summary>
            /// Setting 611, OrderIndex 15, also stored on mConnection without any check against
            /// 610.
            /// </summary>
            [Property(611, "LABEL_SER_0000007C", typeof(CSAStrings), OrderIndex = 15, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.LLBrace_DC_CoverPlatesThickness;
                }
                set
                {
                    if (mConnection.LLBrace_DC_CoverPlatesThickness != value)
                    {
                        mConnection.LLBrace_DC_CoverPlatesThickness = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(611)]
            public bool IsVisibleLLBrace_DC_CoverPlatesThickness => mConnection.IsActive(611);

            /// <summary>
            /// The editor sees a plain int while mConnection stores a
            /// SteelFrameConnectionElements.HoleTypes value. The getter and setter convert between
            /// the two.
            /// </summary>
            [Property(612, "LABEL_SER_0000007D", typeof(CSAStrings), OrderIndex = 16, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBraceDirectlyBoltedCoverPlatesHoleType
            {
                get
                {
                    // Convert.ToInt32 on the enum yields its underlying number, which is what the
                    // keys 0 to 3 in the list below are compared against.
                    return Convert.ToInt32(mConnection.LLBraceDirectlyBoltedCoverPlatesHoleType);
                }
                set
                {
                    // The comparison is made on the numbers. If the stored enum is 2 and the
                    // editor sends 2, nothing is written or notified; if it sends 3, the new value
                    // is stored and announced.
                    if ((int)mConnection.LLBraceDirectlyBoltedCoverPlatesHoleType != value)
                    {
                        // A C# cast from int to an enum does not check membership, so any int, for
                        // example 7, is stored as that number. The list below names only 0 to 3.
                        mConnection.LLBraceDirectlyBoltedCoverPlatesHoleType = (SteelFrameConnectionElements.HoleTypes)value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// The expression body builds a new four-entry array on every read. The same
            /// key-to-string pairs appear in the lists for 622 and 624.
            /// </summary>
            [PropertyValues(612)]
            public DisplayedKeyValuePair<int>[] LLBraceDirectlyBoltedCoverPlatesHoleTypeList => new DisplayedKeyValuePair<int>[4]
            {
            new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
            new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
            new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
            new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
            };

            /// <summary>
            /// IsActive(612) decides visibility, separately from whether the list for 612 has
            /// entries.
            /// </summary>
            [PropertyVisible(612)]
            public bool IsVisibleLLBraceDirectlyBoltedCoverPlatesHoleType => mConnection.IsActive(612);

            /// <summary>
            /// The editor works with an int, and mConnection stores a
            /// SteelFrameConnectionElements.SlotDirection. Unlike most neighbours, the name starts
            /// with LLDirectlyBolted rather than LLBrace.
            /// </summary>
            [Property(613, "LABEL_SER_0000007E", typeof(CSAStrings), OrderIndex = 17, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLDirectlyBoltedCoverPlatesSlotDirection
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLDirectlyBoltedCoverPlatesSlotDirection);
                }
                set
                {
                    // Numeric comparison against the stored enum; an equal number is ignored.
                    if ((int)mConnection.LLDirectlyBoltedCoverPlatesSlotDirection != value)
                    {
                        // As with the hole type, the cast accepts any int, not only the keys 0 and
                        // 1 offered below.
                        mConnection.LLDirectlyBoltedCoverPlatesSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Two entries: key 0 uses DROPDOWN_DEP_00000068 and key 1 uses DROPDOWN_DEP_00000067.
            /// The lists for 623 and 625 use this same pairing, so changing one list alone would
            /// make them disagree.
            /// </summary>
            [PropertyValues(613)]
            public DisplayedKeyValuePair<int>[] LLDirectlyBoltedCoverPlatesSlotDirectionList => new DisplayedKeyValuePair<int>[2]
            {
            new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068),
            new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067)
            };

            [PropertyVisible(613)]
            public bool IsVisibleLLDirectlyBoltedCoverPlatesSlotDirection => mConnection.IsActive(613);

            /// <summary>
            /// Setting 614 is the first of several with Html "FilletWeldsCSA" (614, 615, 617, 618).
            /// </summary>
            [Property(614, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LLBrace_DC_EndWeld
            {
                get
                {
                    return mConnection.LLBrace_DC_EndWeld;
                }
                set
                {
                    // A changed string is copied to mConnection and then announced; an equal one
                    // is ignored.
                    if (mConnection.LLBrace_DC_EndWeld != value)
                    {
                        mConnection.LLBrace_DC_EndWeld = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(614)]
            public bool IsVisibleLLBrace_DC_EndWeld => mConnection.IsActive(614);

            /// <summary>
            /// Setting 615, OrderIndex 19, stored on mConnection.LLBrace_DC_EndWeldSize.
            /// </summary>
            [Property(615, "LABEL_SER_00000051", typeof(CSAStrings), OrderIndex = 19, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndWeldSize
            {
                get
                {
                    return mConnection.LLBrace_DC_EndWeldSize;
                }
                set
                {
                    if (mConnection.LLBrace_DC_EndWeldSize != value)
                    {
                        mConnection.LLBrace_DC_EndWeldSize = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(615)]
            public bool IsVisibleLLBrace_DC_EndWeldSize => mConnection.IsActive(615);

            /// <summary>
            /// Setting 616 and setting 619 are the only ones in this part whose Property attribute
            /// has no Html argument. The stored type is SteelFrameConnectionElements.WeldTypeDraw.
            /// </summary>
            [Property(616, "LABEL_SER_0000007F", typeof(CSAStrings), OrderIndex = 20, IsLeading = false)]
            public int LLBrace_DC_EndWeldType
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLBrace_DC_EndWeldType);
                }
                set
                {
                    // The number from the editor is compared with the stored enum's number before
                    // anything is written.
                    if ((int)mConnection.LLBrace_DC_EndWeldType != value)
                    {
                        mConnection.LLBrace_DC_EndWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Two choices with keys 0 and 1. This list is used only by 616 in this part.
            /// </summary>
            [PropertyValues(616)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndWeldTypeList => new DisplayedKeyValuePair<int>[2]
            {
            new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000030),
            new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000031)
            };

            /// <summary>
            /// Visibility comes from IsActive(616), so the list may exist while the row is hidden.
            /// </summary>
            [PropertyVisible(616)]
            public bool IsVisibleLLBrace_DC_EndWeldType => mConnection.IsActive(616);

            /// <summary>
            /// Setting 617, OrderIndex 21, in the same Html group as 614 and 615.
            /// </summary>
            [Property(617, "LABEL_SER_00000052", typeof(CSAStrings), OrderIndex = 21, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndTeeStemFlangeWeldSize
            {
                get
                {
                    return mConnection.LLBrace_DC_EndTeeStemFlangeWeldSize;
                }
                set
                {
                    // The Quantity is written and announced only when != reports a difference.
                    if (mConnection.LLBrace_DC_EndTeeStemFlangeWeldSize != value)
                    {
                        mConnection.LLBrace_DC_EndTeeStemFlangeWeldSize = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(617)]
            public bool IsVisibleLLBrace_DC_EndTeeStemFlangeWeldSize => mConnection.IsActive(617);

            /// <summary>
            /// Setting 618 completes the run of Quantity settings sharing Html "FilletWeldsCSA".
            /// </summary>
            [Property(618, "LABEL_SER_00000053", typeof(CSAStrings), OrderIndex = 22, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return mConnection.LLBrace_DC_EndPlateBraceWeldClearance;
                }
                set
                {
                    if (mConnection.LLBrace_DC_EndPlateBraceWeldClearance != value)
                    {
                        mConnection.LLBrace_DC_EndPlateBraceWeldClearance = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(618)]
            public bool IsVisibleLLBrace_DC_EndPlateBraceWeldClearance => mConnection.IsActive(618);

            /// <summary>
            /// A bool setting with no Html argument. Each actual flip writes and notifies once;
            /// repeating the current value does nothing.
            /// </summary>
            [Property(619, "LABEL_SER_00000054", typeof(CSAStrings), OrderIndex = 23, IsLeading = false)]
            public bool LLWeldReturn
            {
                get
                {
                    return mConnection.LLWeldReturn;
                }
                set
                {
                    if (mConnection.LLWeldReturn != value)
                    {
                        // Stored straight on mConnection; nothing here reacts to the new value
                        // except the notification below.
                        mConnection.LLWeldReturn = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(619)]
            public bool IsVisibleLLWeldReturn => mConnection.IsActive(619);

            /// <summary>
            /// Setting 620, OrderIndex 24, with its own Html "SlottedWeldLength" that no other
            /// setting here uses.
            /// </summary>
            [Property(620, "LABEL_SER_00000055", typeof(CSAStrings), OrderIndex = 24, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength;
                }
                set
                {
                    if (mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength != value)
                    {
                        mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Shown or hidden purely by IsActive(620), with no link to the visibility of 619 in
            /// this code.
            /// </summary>
            [PropertyVisible(620)]
            public bool IsVisibleLLBraceDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(620);

            /// <summary>
            /// Setting 621 is the only one here with Html "BoltsCSA". It is a string passed through
            /// to mConnection.
            /// </summary>
            [Property(621, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 25, Html = "BoltsCSA", IsLeading = false)]
            public string LLBrace_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.LLBrace_DC_Bolts_bolt;
                }
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_bolt != value)
                    {
                        mConnection.LLBrace_DC_Bolts_bolt = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(621)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt => mConnection.IsActive(621);

            /// <summary>
            /// Same int-over-HoleTypes pattern as 612, stored in a different mConnection member and
            /// keyed by id 622.
            /// </summary>
            [Property(622, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_DC_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_HT);
                }
                set
                {
                    // Equal numbers are skipped. A different number, whether or not it is a listed
                    // key, is cast and stored.
                    if ((int)mConnection.LLBrace_DC_Bolts_bolt_HT != value)
                    {
                        mConnection.LLBrace_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Identical contents to the lists of 612 and 624. Each is built separately on every
            /// read.
            /// </summary>
            [PropertyValues(622)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[4]
            {
            new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
            new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
            new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
            new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
            };

            [PropertyVisible(622)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_HT => mConnection.IsActive(622);

            /// <summary>
            /// Same int-over-SlotDirection pattern as 613, here for id 623.
            /// </summary>
            [Property(623, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LLBrace_DC_Bolts_bolt_VertSlot != value)
                    {
                        mConnection.LLBrace_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Keys 0 and 1 with the same strings, in the same order, as the lists of 613 and 625.
            /// </summary>
            [PropertyValues(623)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[2]
            {
            new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068),
            new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067)
            };

            [PropertyVisible(623)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_VertSlot => mConnection.IsActive(623);

            /// <summary>
            /// Setting 624 stores into LLGusset_DC_Bolts_bolt_HT on mConnection. Apart from the
            /// member and id, its code matches 622.
            /// </summary>
            [Property(624, "LABEL_SER_00000080", typeof(CSAStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.LLGusset_DC_Bolts_bolt_HT != value)
                    {
                        // The cast to HoleTypes stores any int unchanged, as in the other
                        // hole-type setters.
                        mConnection.LLGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// A fresh four-entry array on each read, with the same four strings as 612 and 622.
            /// </summary>
            [PropertyValues(624)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[4]
            {
            new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
            new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
            new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
            new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
            };

            [PropertyVisible(624)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_HT => mConnection.IsActive(624);

            /// <summary>
            /// Setting 625, the gusset counterpart of 623, with its own member and id.
            /// </summary>
            [Property(625, "LABEL_SER_00000081", typeof(CSAStrings), OrderIndex = 29, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LLGusset_DC_Bolts_bolt_VertSlot != value)
                    {
                        // No check that the value is 0 or 1 happens before the cast and store.
                        mConnection.LLGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues(625)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[2]
            {
            new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068),
            new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067)
            };

            [PropertyVisible(625)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_VertSlot => mConnection.IsActive(625);

            /// <summary>
            /// A plain int with no enum and no PropertyValues list, so the editor supplies the
            /// number directly. Any int, including zero or a negative one, reaches mConnection
            /// unchanged.
            /// </summary>
            [Property(626, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBrace_DC_Bolts_ncol
            {
                get
                {
                    return mConnection.LLBrace_DC_Bolts_ncol;
                }
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_ncol != value)
                    {
                        // The write and notification happen only when the count differs from the
                        // stored one.
                        mConnection.LLBrace_DC_Bolts_ncol = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(626)]
            public bool IsVisibleLLBrace_DC_Bolts_ncol => mConnection.IsActive(626);

            /// <summary>
            /// Setting 627, OrderIndex 31, stored and guarded exactly like 626, with no check
            /// between the two here.
            /// </summary>
            [Property(627, "LABEL_SER_00000057", typeof(CSAStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBrace_DC_Bolts_nrow
            {
                get
                {
                    return mConnection.LLBrace_DC_Bolts_nrow;
                }
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_nrow != value)
                    {
                        mConnection.LLBrace_DC_Bolts_nrow = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(627)]
            public bool IsVisibleLLBrace_DC_Bolts_nrow => mConnection.IsActive(627);

            /// <summary>
            /// Setting 628 is the last in this part, with the highest id and OrderIndex 32. It is
            /// the only Quantity in the "BoltsGroupAS" group.
            /// </summary>
            [Property(628, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Bolts_spaH
            {
                get
                {
                    return mConnection.LLBrace_DC_Bolts_spaH;
                }
                set
                {
                    // Same change guard as every other setter: an equal Quantity causes neither a
                    // write nor a notification.
                    if (mConnection.LLBrace_DC_Bolts_spaH != value)
                    {
                        mConnection.LLBrace_DC_Bolts_spaH = value;
                        base.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// The final visibility member here, mirroring the id 628 used in the Property
            /// attribute above.
            /// </summary>
            [PropertyVisible(628)]
            public bool IsVisibleLLBrace_DC_Bolts_spaH => mConnection.IsActive(628);
        }
    }
}
