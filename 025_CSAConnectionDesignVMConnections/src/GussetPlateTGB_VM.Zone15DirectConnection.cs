/*
 * Exposes part of a gusset plate connection's inputs as editable rows of a property editor,
 * reading and writing each value straight through the shared mConnection object. Each row ties a
 * value property to a visibility property through one numeric id, which is passed to the Property
 * or PropertyVisible attribute and to mConnection.IsActive. Enum-backed settings appear as int
 * properties, with a PropertyValues list of key and label pairs under the same id. Every setter
 * compares the new value with the stored one, writes only on a difference, and then calls
 * NotifyPropertiesChanged. In this part the ids run from 387 to 414 and OrderIndex runs from 8 to
 * 35.
 */
using System;
using Bentley.Structural.Units;

using General.Core;
using General.DesktopControls.PropertyEditor;
using General.ControlsBuilder;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework;

using ConnectionDesignFrameworkVM;

using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;

using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel
        {
            /// <summary>
            /// The first Property argument, 387, is the id that PropertyVisible(387) and
            /// IsActive(387) below must repeat; if the three drift apart, the row is shown or
            /// hidden by another input's state. The label comes from CSAStrings by key, OrderIndex
            /// places the row among its siblings, and QuantitySpecifications carries a millimetre
            /// quantity string.
            /// </summary>
            [Property(387, "LABEL_SER_0000004F", typeof(CSAStrings), OrderIndex = 8, Html = "EndConnectionType", IsLeading = false), QuantitySpecifications("10 mm")]
            public Quantity LBranch_DC_EndTeePlateThickness
            {
                get
                {
                    // Nothing is cached here: every read goes to mConnection, so a value changed
                    // elsewhere on the connection shows up on the next read.
                    return mConnection.LBranch_DC_EndTeePlateThickness;
                }
                set
                {
                    // This guard means assigning the value already stored does no write and raises
                    // no notification, so a repeated set is cheap and silent.
                    if (mConnection.LBranch_DC_EndTeePlateThickness != value)
                    {
                        mConnection.LBranch_DC_EndTeePlateThickness = value;
                        // The notification comes after the write, so anything that reacts to it
                        // and reads the property back gets the new value.
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// The visibility property is only linked to its row by the shared id 387; its name is
            /// not what ties the two together.
            /// </summary>
            [PropertyVisible(387)]
            public bool IsVisibleLBranch_DC_EndTeePlateThickness
            {
                get
                {
                    // IsActive is evaluated on each read, so visibility follows the connection's
                    // current state rather than a value captured when the row was built.
                    return mConnection.IsActive(387);
                }
            }

            /// <summary>
            /// Id 388 follows the same read, guard, write and notify pattern as 387, with a 12 mm
            /// quantity string in place of 10 mm.
            /// </summary>
            [Property(388, "LABEL_SER_00000050", typeof(CSAStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false), QuantitySpecifications("12 mm")]
            public Quantity LBranch_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.LBranch_DC_EndFlangePlateThickness;
                }
                set
                {
                    if (mConnection.LBranch_DC_EndFlangePlateThickness != value)
                    {
                        mConnection.LBranch_DC_EndFlangePlateThickness = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// The id here must stay equal to the 388 in the Property attribute above.
            /// </summary>
            [PropertyVisible(388)]
            public bool IsVisibleLBranch_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.IsActive(388);
                }
            }

            /// <summary>
            /// A string row with no QuantitySpecifications, since the value is plain text rather
            /// than a Quantity.
            /// </summary>
            [Property(389, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 10, Html = "MaterialCSA", IsLeading = false)]
            public string LBranch_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.LBranch_DC_EndPlateMaterial;
                }
                set
                {
                    // String != compares values ordinally, so setting "" when null is stored
                    // counts as a change and is written and notified, while a different string
                    // instance with the same characters is not.
                    if (mConnection.LBranch_DC_EndPlateMaterial != value)
                    {
                        mConnection.LBranch_DC_EndPlateMaterial = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(389)]
            public bool IsVisibleLBranch_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.IsActive(389);
                }
            }

            /// <summary>
            /// Id 390 uses OrderIndex 11, placed after the material row at 10; changing OrderIndex
            /// moves the row without touching the id links.
            /// </summary>
            [Property(390, "LABEL_DEP_00000105", typeof(CSAStrings), OrderIndex = 11, Html = "EndConnectionType", IsLeading = false), QuantitySpecifications("10 mm")]
            public Quantity LBranch_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.LBranch_DC_EndPlateThickness;
                }
                set
                {
                    if (mConnection.LBranch_DC_EndPlateThickness != value)
                    {
                        mConnection.LBranch_DC_EndPlateThickness = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Visibility for 390 depends only on mConnection.IsActive(390).
            /// </summary>
            [PropertyVisible(390)]
            public bool IsVisibleLBranch_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.IsActive(390);
                }
            }

            /// <summary>
            /// Cover plate material, id 391, a string row handled like the other material rows.
            /// </summary>
            [Property(391, "LABEL_SER_0000007A", typeof(CSAStrings), OrderIndex = 12, Html = "MaterialCSA", IsLeading = false)]
            public string LBranch_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.LBranch_DC_CoverPlatesMaterial;
                }
                set
                {
                    if (mConnection.LBranch_DC_CoverPlatesMaterial != value)
                    {
                        mConnection.LBranch_DC_CoverPlatesMaterial = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(391)]
            public bool IsVisibleLBranch_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.IsActive(391);
                }
            }

            /// <summary>
            /// Id 392, a Quantity row with a 10 mm quantity string.
            /// </summary>
            [Property(392, "LABEL_SER_0000007B", typeof(CSAStrings), OrderIndex = 13, Html = "EndConnectionType", IsLeading = false), QuantitySpecifications("10 mm")]
            public Quantity LBranch_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.LBranch_DC_CoverPlatesSpliceGap;
                }
                set
                {
                    // Whether two Quantity values count as different is decided by the Quantity
                    // type's != operator, so any unit or tolerance handling comes from that type.
                    if (mConnection.LBranch_DC_CoverPlatesSpliceGap != value)
                    {
                        mConnection.LBranch_DC_CoverPlatesSpliceGap = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(392)]
            public bool IsVisibleLBranch_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.IsActive(392);
                }
            }

            /// <summary>
            /// Id 393 follows the same pattern, with OrderIndex 14.
            /// </summary>
            [Property(393, "LABEL_SER_0000007C", typeof(CSAStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false), QuantitySpecifications("10 mm")]
            public Quantity LBranch_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.LBranch_DC_CoverPlatesThickness;
                }
                set
                {
                    if (mConnection.LBranch_DC_CoverPlatesThickness != value)
                    {
                        mConnection.LBranch_DC_CoverPlatesThickness = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(393)]
            public bool IsVisibleLBranch_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.IsActive(393);
                }
            }

            /// <summary>
            /// Id 394 is a string row, grouped by its Html value with the weld size rows that
            /// follow.
            /// </summary>
            [Property(394, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LBranch_DC_EndWeld
            {
                get
                {
                    return mConnection.LBranch_DC_EndWeld;
                }
                set
                {
                    if (mConnection.LBranch_DC_EndWeld != value)
                    {
                        mConnection.LBranch_DC_EndWeld = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(394)]
            public bool IsVisibleLBranch_DC_EndWeld
            {
                get
                {
                    return mConnection.IsActive(394);
                }
            }

            /// <summary>
            /// Id 395 is the first Quantity row with a 6 mm quantity string.
            /// </summary>
            [Property(395, "LABEL_CAR_00000029", typeof(CSAStrings), OrderIndex = 16, Html = "FilletWeldsCSA", IsLeading = false), QuantitySpecifications("6 mm")]
            public Quantity LBranch_DC_EndWeldSize
            {
                get
                {
                    return mConnection.LBranch_DC_EndWeldSize;
                }
                set
                {
                    if (mConnection.LBranch_DC_EndWeldSize != value)
                    {
                        mConnection.LBranch_DC_EndWeldSize = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(395)]
            public bool IsVisibleLBranch_DC_EndWeldSize
            {
                get
                {
                    return mConnection.IsActive(395);
                }
            }

            /// <summary>
            /// This row stores a WeldTypeDraw enum on mConnection but shows an int, so the editor
            /// can pair it with the PropertyValues(396) list. It sets no Html value.
            /// </summary>
            [Property(396, "LABEL_SER_0000007F", typeof(CSAStrings), OrderIndex = 17, IsLeading = false)]
            public int LBranch_DC_EndWeldType
            {
                get
                {
                    // Convert.ToInt32 turns the enum into its underlying number. For example, a
                    // stored member whose value is 1 is read as 1, which matches the key 1 entry
                    // in the list below.
                    return Convert.ToInt32(this.mConnection.LBranch_DC_EndWeldType);
                }
                set
                {
                    // A C# cast from int to an enum does not check that a member with that value
                    // exists, so an int outside the list keys still becomes a WeldTypeDraw value
                    // and is stored.
                    if (this.mConnection.LBranch_DC_EndWeldType != (WeldTypeDraw)value)
                    {
                        this.mConnection.LBranch_DC_EndWeldType = (WeldTypeDraw)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// PropertyValues(396) supplies the choices for the int row with the same id. Keys 0
            /// and 1 are cast straight to WeldTypeDraw by the setter, so they must match that
            /// enum's underlying values.
            /// </summary>
            [PropertyValues(396)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_EndWeldTypeList
            {
                get
                {
                    // A new array is built on every read, so the labels are taken from CSAStrings
                    // each time the list is requested.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000030),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000031)
                    };
                }
            }
            [PropertyVisible(396)]
            public bool IsVisibleLBranch_DC_EndWeldType
            {
                get
                {
                    // The row's visibility and its choice list are separate members, linked only
                    // by id 396.
                    return mConnection.IsActive(396);
                }
            }

            /// <summary>
            /// Id 397, a Quantity row with a 6 mm quantity string.
            /// </summary>
            [Property(397, "LABEL_SER_00000052", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false), QuantitySpecifications("6 mm")]
            public Quantity LBranch_DC_EndTeeStemFlangeWeldSize
            {
                get
                {
                    return mConnection.LBranch_DC_EndTeeStemFlangeWeldSize;
                }
                set
                {
                    if (mConnection.LBranch_DC_EndTeeStemFlangeWeldSize != value)
                    {
                        mConnection.LBranch_DC_EndTeeStemFlangeWeldSize = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(397)]
            public bool IsVisibleLBranch_DC_EndTeeStemFlangeWeldSize
            {
                get
                {
                    return mConnection.IsActive(397);
                }
            }

            /// <summary>
            /// Id 398 is the only row here with a 5 mm quantity string.
            /// </summary>
            [Property(398, "LABEL_SER_00000053", typeof(CSAStrings), OrderIndex = 19, Html = "FilletWeldsCSA", IsLeading = false), QuantitySpecifications("5 mm")]
            public Quantity LBranch_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return mConnection.LBranch_DC_EndPlateBraceWeldClearance;
                }
                set
                {
                    if (mConnection.LBranch_DC_EndPlateBraceWeldClearance != value)
                    {
                        mConnection.LBranch_DC_EndPlateBraceWeldClearance = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(398)]
            public bool IsVisibleLBranch_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return mConnection.IsActive(398);
                }
            }

            /// <summary>
            /// Id 399 is a bool row. Its guard compares booleans, so writing the same true or false
            /// again raises no notification.
            /// </summary>
            [Property(399, "LABEL_SER_00000054", typeof(CSAStrings), OrderIndex = 20, Html = "WeldReturn", IsLeading = false)]
            public bool LBranchDirectlyWeldReturn
            {
                get
                {
                    return mConnection.LBranchDirectlyWeldReturn;
                }
                set
                {
                    if (mConnection.LBranchDirectlyWeldReturn != value)
                    {
                        mConnection.LBranchDirectlyWeldReturn = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(399)]
            public bool IsVisibleLBranchDirectlyWeldReturn
            {
                get
                {
                    return mConnection.IsActive(399);
                }
            }

            /// <summary>
            /// Id 400 carries a 100 mm quantity string, the largest in this part.
            /// </summary>
            [Property(400, "LABEL_CAR_0000002A", typeof(CSAStrings), OrderIndex = 21, Html = "SlottedWeldLength", IsLeading = false), QuantitySpecifications("100 mm")]
            public Quantity LBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.LBranchDirectlyBoltedEndPlateSlottedWeldLength;
                }
                set
                {
                    if (mConnection.LBranchDirectlyBoltedEndPlateSlottedWeldLength != value)
                    {
                        mConnection.LBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(400)]
            public bool IsVisibleLBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.IsActive(400);
                }
            }

            /// <summary>
            /// Id 401 is a string row. As with the other string rows, null and "" are treated as
            /// different values.
            /// </summary>
            [Property(401, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 22, Html = "BoltsCSA", IsLeading = false)]
            public string LBranch_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.LBranch_DC_Bolts_bolt;
                }
                set
                {
                    if (mConnection.LBranch_DC_Bolts_bolt != value)
                    {
                        mConnection.LBranch_DC_Bolts_bolt = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(401)]
            public bool IsVisibleLBranch_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(401);
                }
            }


            /// <summary>
            /// This row maps to a HoleTypes enum on mConnection, shown as an int.
            /// </summary>
            [Property(402, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 23, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LBranch_DC_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.LBranch_DC_Bolts_bolt_HT);
                }
                set
                {
                    // As in the weld type row, the int is cast without a range check. For example,
                    // 2 becomes the HoleTypes member whose value is 2, and is written only if it
                    // differs from the stored one.
                    if (this.mConnection.LBranch_DC_Bolts_bolt_HT != (HoleTypes)value)
                    {
                        this.mConnection.LBranch_DC_Bolts_bolt_HT = (HoleTypes)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// The four keys 0 to 3 must line up with the HoleTypes underlying values, because the
            /// getter reads back the enum's number and the editor matches it against these keys.
            /// </summary>
            [PropertyValues(402)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_Bolts_bolt_HTList
            {
                get
                {
                    // The same four labels are used again for id 404, so editing one list does not
                    // change the other.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            [PropertyVisible(402)]
            public bool IsVisibleLBranch_DC_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(402);
                }
            }

            /// <summary>
            /// Id 403 maps to a SlotDirection enum on mConnection, shown as an int.
            /// </summary>
            [Property(403, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LBranch_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.LBranch_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    // The cast and guard work like the hole type setter: key 0 or 1 becomes a
                    // SlotDirection value before it is compared and stored.
                    if (this.mConnection.LBranch_DC_Bolts_bolt_VertSlot != (SlotDirection)value)
                    {
                        this.mConnection.LBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Two choices, keys 0 and 1, cast directly to SlotDirection by the setter above.
            /// </summary>
            [PropertyValues(403)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // The labels are listed with the 68 key before the 67 key; what the editor
                    // shows is set by the keys 0 and 1, not by the numbers in the names.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067)
                    };
                }
            }
            [PropertyVisible(403)]
            public bool IsVisibleLBranch_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(403);
                }
            }

            /// <summary>
            /// Id 404 has the same hole type choices as 402 but reads and writes the separate
            /// LGusset_DC_Bolts_bolt_HT member, so each can hold its own setting.
            /// </summary>
            [Property(404, "LABEL_SER_00000080", typeof(CSAStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.LGusset_DC_Bolts_bolt_HT);
                }
                set
                {
                    // The HoleTypes cast and guard work as in the 402 setter.
                    if (this.mConnection.LGusset_DC_Bolts_bolt_HT != (HoleTypes)value)
                    {
                        this.mConnection.LGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyValues(404)]
            public DisplayedKeyValuePair<int>[] LGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    // The keys must match HoleTypes in the same way as the list for 402.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            [PropertyVisible(404)]
            public bool IsVisibleLGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(404);
                }
            }

            /// <summary>
            /// Id 405 pairs with 404 in the same way that 403 pairs with 402, using its own LGusset
            /// member.
            /// </summary>
            [Property(405, "LABEL_SER_00000081", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.LGusset_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    // The SlotDirection cast and guard work as in the 403 setter.
                    if (this.mConnection.LGusset_DC_Bolts_bolt_VertSlot != (SlotDirection)value)
                    {
                        this.mConnection.LGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyValues(405)]
            public DisplayedKeyValuePair<int>[] LGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067)
                    };
                }
            }
            [PropertyVisible(405)]
            public bool IsVisibleLGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(405);
                }
            }

            /// <summary>
            /// Id 406 is an int row that is not backed by an enum, so it has no PropertyValues
            /// list. Any int, including zero or a negative number, is forwarded as given.
            /// </summary>
            [Property(406, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 27, Html = "BoltsGroupCSA", IsLeading = false)]
            public int LBranch_DC_Bolts_ncol
            {
                get
                {
                    return mConnection.LBranch_DC_Bolts_ncol;
                }
                set
                {
                    // An int comparison, so only a different count causes a write and a
                    // notification.
                    if (mConnection.LBranch_DC_Bolts_ncol != value)
                    {
                        mConnection.LBranch_DC_Bolts_ncol = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(406)]
            public bool IsVisibleLBranch_DC_Bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(406);
                }
            }

            /// <summary>
            /// Id 407 works like 406.
            /// </summary>
            [Property(407, "LABEL_SER_00000057", typeof(CSAStrings), OrderIndex = 28, Html = "BoltsGroupCSA", IsLeading = false)]
            public int LBranch_DC_Bolts_nrow
            {
                get
                {
                    return mConnection.LBranch_DC_Bolts_nrow;
                }
                set
                {
                    if (mConnection.LBranch_DC_Bolts_nrow != value)
                    {
                        mConnection.LBranch_DC_Bolts_nrow = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(407)]
            public bool IsVisibleLBranch_DC_Bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(407);
                }
            }

            /// <summary>
            /// Id 408, a Quantity row with a 70 mm quantity string.
            /// </summary>
            [Property(408, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex = 29, Html = "BoltsGroupCSA", IsLeading = false), QuantitySpecifications("70 mm")]
            public Quantity LBranch_DC_Bolts_spaH
            {
                get
                {
                    return mConnection.LBranch_DC_Bolts_spaH;
                }
                set
                {
                    if (mConnection.LBranch_DC_Bolts_spaH != value)
                    {
                        mConnection.LBranch_DC_Bolts_spaH = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(408)]
            public bool IsVisibleLBranch_DC_Bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(408);
                }
            }

            /// <summary>
            /// Id 409 mirrors 408, with the same 70 mm quantity string.
            /// </summary>
            [Property(409, "LABEL_SER_00000059", typeof(CSAStrings), OrderIndex = 30, Html = "BoltsGroupCSA", IsLeading = false), QuantitySpecifications("70 mm")]
            public Quantity LBranch_DC_Bolts_spaV
            {
                get
                {
                    return mConnection.LBranch_DC_Bolts_spaV;
                }
                set
                {
                    if (mConnection.LBranch_DC_Bolts_spaV != value)
                    {
                        mConnection.LBranch_DC_Bolts_spaV = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(409)]
            public bool IsVisibleLBranch_DC_Bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(409);
                }
            }

            /// <summary>
            /// Id 410, a Quantity row with a 40 mm quantity string.
            /// </summary>
            [Property(410, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex = 31, Html = "BoltsGroupCSA", IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity LBranch_DC_Leh
            {
                get
                {
                    return mConnection.LBranch_DC_Leh;
                }
                set
                {
                    if (mConnection.LBranch_DC_Leh != value)
                    {
                        mConnection.LBranch_DC_Leh = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(410)]
            public bool IsVisibleLBranch_DC_Leh
            {
                get
                {
                    return mConnection.IsActive(410);
                }
            }

            /// <summary>
            /// Id 411 mirrors 410, with OrderIndex 32.
            /// </summary>
            [Property(411, "LABEL_SER_0000005B", typeof(CSAStrings), OrderIndex = 32, Html = "BoltsGroupCSA", IsLeading = false), QuantitySpecifications("40 mm")]
            public Quantity LBranch_DC_Lev
            {
                get
                {
                    return mConnection.LBranch_DC_Lev;
                }
                set
                {
                    if (mConnection.LBranch_DC_Lev != value)
                    {
                        mConnection.LBranch_DC_Lev = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(411)]
            public bool IsVisibleLBranch_DC_Lev
            {
                get
                {
                    return mConnection.IsActive(411);
                }
            }


            /// <summary>
            /// Id 412 uses the same label key as 389, so the editor can only tell the two rows
            /// apart by id, OrderIndex and Html group.
            /// </summary>
            [Property(412, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 33, Html = "TieRodBrace", IsLeading = false)]
            public string LBranch_DC_TieRod_PlateMaterial
            {
                get
                {
                    return mConnection.LBranch_DC_TieRod_PlateMaterial;
                }
                set
                {
                    // String comparison works as in the other material rows.
                    if (mConnection.LBranch_DC_TieRod_PlateMaterial != value)
                    {
                        mConnection.LBranch_DC_TieRod_PlateMaterial = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(412)]
            public bool IsVisibleLBranch_DC_TieRod_PlateMaterial
            {
                get
                {
                    return mConnection.IsActive(412);
                }
            }

            /// <summary>
            /// Id 413, with a 10 mm quantity string, in the TieRodBrace Html group like 412 and
            /// 414.
            /// </summary>
            [Property(413, "LABEL_DEP_00000150", typeof(CSAStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false), QuantitySpecifications("10 mm")]
            public Quantity LBranch_DC_TieRod_PlateThickness
            {
                get
                {
                    return mConnection.LBranch_DC_TieRod_PlateThickness;
                }
                set
                {
                    if (mConnection.LBranch_DC_TieRod_PlateThickness != value)
                    {
                        mConnection.LBranch_DC_TieRod_PlateThickness = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(413)]
            public bool IsVisibleLBranch_DC_TieRod_PlateThickness
            {
                get
                {
                    return mConnection.IsActive(413);
                }
            }

            /// <summary>
            /// Id 414, at OrderIndex 35, is the last row in this part and has a 20 mm quantity
            /// string.
            /// </summary>
            [Property(414, "LABEL_DEP_0000001E", typeof(CSAStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false), QuantitySpecifications("20 mm")]
            public Quantity LBranch_DC_TieRod_Setback
            {
                get
                {
                    return mConnection.LBranch_DC_TieRod_Setback;
                }
                set
                {
                    // The same guard applies: only a Quantity that differs by its != operator is
                    // written.
                    if (mConnection.LBranch_DC_TieRod_Setback != value)
                    {
                        mConnection.LBranch_DC_TieRod_Setback = value;
                        // The notification is raised after this write, in the same order as every
                        // other setter here.
                        this.NotifyPropertiesChanged();
                    }
                }
            }
        }
    }
}
