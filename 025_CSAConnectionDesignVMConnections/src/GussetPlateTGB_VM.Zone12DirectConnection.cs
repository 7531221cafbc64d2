/*
 * Presents one zone of a gusset plate connection as editable rows, and each row reads and writes a
 * member of mConnection with the same name. Every editable property has an integer ID in its
 * Property attribute. A matching PropertyVisible property answers mConnection.IsActive for the
 * same ID, and dropdown rows also have a PropertyValues list with that ID. Each setter returns
 * early when the new value equals the stored one. Otherwise it writes to mConnection first and
 * then calls NotifyPropertiesChanged. The nested class declares no fields, so every read returns
 * what mConnection holds at that moment, and enum members are carried to the view as their int
 * values.
 */
using System;
using CSAConnectionDesign;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using KeyValuePair = General.Core.DisplayedKeyValuePair<int>;


namespace CSAConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region properties

        #region Zone12


        private partial class GussetPlateTGB_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// ID 174 links this row to IsVisibleUBranch_DC_EndTeePlateThickness below. Across this
            /// zone the IDs run from 174 to 201 and OrderIndex from 8 to 35, and each row adds one
            /// to both, so ID 174 has OrderIndex 8 and ID 201 has OrderIndex 35.
            /// </summary>
            [Property(174, "LABEL_SER_0000004F", typeof(CSAStrings), OrderIndex = 8, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity UBranch_DC_EndTeePlateThickness
            {
                // The getter keeps no copy, so a value that mConnection changes on its own shows
                // up on the next read.
                get { return mConnection.UBranch_DC_EndTeePlateThickness; }
                set
                {
                    // On equal values the setter returns here, so entering the same thickness
                    // again neither writes to mConnection nor triggers the refresh below.
                    if (mConnection.UBranch_DC_EndTeePlateThickness == value)
                        return;
                    // The write comes before the notification, so any handler that re-reads
                    // properties during the refresh already sees the new value.
                    mConnection.UBranch_DC_EndTeePlateThickness = value;
                    // The parameterless notify refreshes every property, not just this one. A
                    // change here can switch IsActive for other IDs and change their values, so
                    // the view must re-read every value and every visibility flag.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is not stored. It is asked of mConnection.IsActive(174) each time the
            /// view reads it, so the refresh after any setter is all it takes to bring it up to
            /// date.
            /// </summary>
            [PropertyVisible(174)]
            public bool IsVisibleUBranch_DC_EndTeePlateThickness
            {
                get { return this.mConnection.IsActive(174); }
            }


            /// <summary>
            /// ID 175 pairs with IsVisibleUBranch_DC_EndFlangePlateThickness and uses the same
            /// guard, write and refresh sequence as the tee plate thickness above.
            /// </summary>
            [Property(175, "LABEL_SER_00000050", typeof(CSAStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Quantity UBranch_DC_EndFlangePlateThickness
            {
                // This returns the Quantity that mConnection holds, unchanged.
                get { return mConnection.UBranch_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.UBranch_DC_EndFlangePlateThickness == value)
                        return;
                    mConnection.UBranch_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Only mConnection.IsActive(175) decides whether this row shows, and nothing in this
            /// class changes the answer directly.
            /// </summary>
            [PropertyVisible(175)]
            public bool IsVisibleUBranch_DC_EndFlangePlateThickness
            {
                get { return this.mConnection.IsActive(175); }
            }


            /// <summary>
            /// A material is a plain string passed straight to mConnection, and nothing here checks
            /// the text against a list. Label key LABEL_DEP_00000029 is also used by ID 199, so two
            /// separate rows share one label key and are told apart by their Html values.
            /// </summary>
            [Property(176, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 10, Html = "MaterialCSA", IsLeading = false)]
            public string UBranch_DC_EndPlateMaterial
            {
                get { return mConnection.UBranch_DC_EndPlateMaterial; }
                set
                {
                    // String == compares by value, so typing the same text returns early. Two
                    // nulls also compare equal and return early.
                    if (mConnection.UBranch_DC_EndPlateMaterial == value)
                        return;
                    mConnection.UBranch_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The row stays in the class even when hidden. Only the IsActive(176) answer decides
            /// whether it is shown.
            /// </summary>
            [PropertyVisible(176)]
            public bool IsVisibleUBranch_DC_EndPlateMaterial
            {
                get { return this.mConnection.IsActive(176); }
            }


            /// <summary>
            /// ID 177 is a thickness separate from the tee plate (174) and flange plate (175)
            /// thicknesses. Each of the three has its own IsActive check, so they are shown or
            /// hidden independently.
            /// </summary>
            [Property(177, "LABEL_DEP_00000105", typeof(CSAStrings), OrderIndex = 11, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity UBranch_DC_EndPlateThickness
            {
                get { return mConnection.UBranch_DC_EndPlateThickness; }
                set
                {
                    // If the Quantity is unchanged, mConnection is not touched and no refresh
                    // happens.
                    if (mConnection.UBranch_DC_EndPlateThickness == value)
                        return;
                    mConnection.UBranch_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(177)]
            public bool IsVisibleUBranch_DC_EndPlateThickness
            {
                get { return this.mConnection.IsActive(177); }
            }


            /// <summary>
            /// ID 178 holds the cover plates material as free text, like the end plate material at
            /// ID 176.
            /// </summary>
            [Property(178, "LABEL_SER_0000007A", typeof(CSAStrings), OrderIndex = 12, Html = "MaterialCSA", IsLeading = false)]
            public string UBranch_DC_CoverPlatesMaterial
            {
                get { return mConnection.UBranch_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.UBranch_DC_CoverPlatesMaterial == value)
                        return;
                    mConnection.UBranch_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the cover plates material depends only on mConnection.IsActive(178).
            /// </summary>
            [PropertyVisible(178)]
            public bool IsVisibleUBranch_DC_CoverPlatesMaterial
            {
                get { return this.mConnection.IsActive(178); }
            }


            /// <summary>
            /// Splice gap (179) and cover plate thickness (180) are independent Quantity values,
            /// and this class enforces no relation between them.
            /// </summary>
            [Property(179, "LABEL_SER_0000007B", typeof(CSAStrings), OrderIndex = 13, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity UBranch_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.UBranch_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.UBranch_DC_CoverPlatesSpliceGap == value)
                        return;
                    mConnection.UBranch_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(179)]
            public bool IsVisibleUBranch_DC_CoverPlatesSpliceGap
            {
                get { return this.mConnection.IsActive(179); }
            }


            /// <summary>
            /// ID 180 follows the same write-through pattern. Any rule tying this thickness to the
            /// splice gap or to the materials would have to live in mConnection.
            /// </summary>
            [Property(180, "LABEL_SER_0000007C", typeof(CSAStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity UBranch_DC_CoverPlatesThickness
            {
                get { return mConnection.UBranch_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.UBranch_DC_CoverPlatesThickness == value)
                        return;
                    mConnection.UBranch_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(180)]
            public bool IsVisibleUBranch_DC_CoverPlatesThickness
            {
                get { return this.mConnection.IsActive(180); }
            }


            /// <summary>
            /// The end weld is held as a string. Its size (182) and type (183) follow as their own
            /// IDs.
            /// </summary>
            [Property(181, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)]
            public string UBranch_DC_EndWeld
            {
                get { return mConnection.UBranch_DC_EndWeld; }
                set
                {
                    // Equal strings return early, as with the material rows.
                    if (mConnection.UBranch_DC_EndWeld == value)
                        return;
                    mConnection.UBranch_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(181)]
            public bool IsVisibleUBranch_DC_EndWeld
            {
                get { return this.mConnection.IsActive(181); }
            }


            /// <summary>
            /// Weld size and weld type are separate IDs, so each can be hidden on its own depending
            /// on IsActive.
            /// </summary>
            [Property(182, "LABEL_CAR_00000029", typeof(CSAStrings), OrderIndex = 16, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity UBranch_DC_EndWeldSize
            {
                // The weld size is a Quantity read straight from mConnection.
                get { return mConnection.UBranch_DC_EndWeldSize; }
                set
                {
                    if (mConnection.UBranch_DC_EndWeldSize == value)
                        return;
                    mConnection.UBranch_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(182)]
            public bool IsVisibleUBranch_DC_EndWeldSize
            {
                get { return this.mConnection.IsActive(182); }
            }


            /// <summary>
            /// The weld type is exposed as an int rather than the enum, so it can bind to the
            /// integer keys of UBranch_DC_EndWeldTypeList through the shared ID 183. Unlike its
            /// neighbours, this attribute sets no Html value.
            /// </summary>
            [Property(183, "LABEL_SER_0000007F", typeof(CSAStrings), OrderIndex = 17, IsLeading = false)]
            public int UBranch_DC_EndWeldType
            {
                // Convert.ToInt32 turns the WeldTypeDraw value into its underlying number, which
                // is the key the dropdown matches against.
                get { return Convert.ToInt32(mConnection.UBranch_DC_EndWeldType); }
                set
                {
                    // The stored enum is cast to int so it can be compared with the incoming key
                    // without converting the key first.
                    if ((int)mConnection.UBranch_DC_EndWeldType == value)
                        return;
                    // The cast accepts any int, not just the keys 0 and 1 that the list offers,
                    // and whatever number arrives is stored as a WeldTypeDraw.
                    mConnection.UBranch_DC_EndWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(183) ties this list to the int row above by ID. A new array is built
            /// on every read. The setter receives the key of the chosen entry, not its position in
            /// the array, and casts that key to WeldTypeDraw.
            /// </summary>
            [PropertyValues(183)]
            public KeyValuePair[] UBranch_DC_EndWeldTypeList
            {
                get { return new[] { new KeyValuePair(0, CSAStrings.DROPDOWN_DEP_00000030), new KeyValuePair(1, CSAStrings.DROPDOWN_DEP_00000031), }; }
            }

            /// <summary>
            /// Because the weld type has its own ID, IsActive can hide it while the weld size at ID
            /// 182 stays visible, or the other way round.
            /// </summary>
            [PropertyVisible(183)]
            public bool IsVisibleUBranch_DC_EndWeldType
            {
                get { return this.mConnection.IsActive(183); }
            }


            /// <summary>
            /// The tee stem to flange weld size is a separate Quantity from the end weld size at ID
            /// 182, with its own visibility.
            /// </summary>
            [Property(184, "LABEL_SER_00000052", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity UBranch_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.UBranch_DC_EndTeeStemFlangeWeldSize; }
                set
                {
                    if (mConnection.UBranch_DC_EndTeeStemFlangeWeldSize == value)
                        return;
                    mConnection.UBranch_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(184)]
            public bool IsVisibleUBranch_DC_EndTeeStemFlangeWeldSize
            {
                get { return this.mConnection.IsActive(184); }
            }


            /// <summary>
            /// The brace weld clearance is a Quantity in the FilletWeldsCSA group, like the two
            /// weld sizes before it.
            /// </summary>
            [Property(185, "LABEL_SER_00000053", typeof(CSAStrings), OrderIndex = 19, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity UBranch_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.UBranch_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.UBranch_DC_EndPlateBraceWeldClearance == value)
                        return;
                    mConnection.UBranch_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(185)]
            public bool IsVisibleUBranch_DC_EndPlateBraceWeldClearance
            {
                get { return this.mConnection.IsActive(185); }
            }


            /// <summary>
            /// A bool row. Because of the equality guard, setting the value it already has raises
            /// no refresh.
            /// </summary>
            [Property(186, "LABEL_SER_00000054", typeof(CSAStrings), OrderIndex = 20, Html = "WeldReturn", IsLeading = false)]
            public bool UBranchDirectlyWeldReturn
            {
                get { return mConnection.UBranchDirectlyWeldReturn; }
                set
                {
                    // For a bool the guard reduces to a plain comparison, so only a real toggle
                    // writes and notifies.
                    if (mConnection.UBranchDirectlyWeldReturn == value)
                        return;
                    mConnection.UBranchDirectlyWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(186)]
            public bool IsVisibleUBranchDirectlyWeldReturn
            {
                get { return this.mConnection.IsActive(186); }
            }


            /// <summary>
            /// The slotted weld length is a plain Quantity pass-through in its own
            /// SlottedWeldLength group.
            /// </summary>
            [Property(187, "LABEL_CAR_0000002A", typeof(CSAStrings), OrderIndex = 21, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity UBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.UBranchDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.UBranchDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    mConnection.UBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(187)]
            public bool IsVisibleUBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return this.mConnection.IsActive(187); }
            }


            /// <summary>
            /// The branch bolt is held as a string. Its hole type (189) and slot direction (190)
            /// are separate int rows.
            /// </summary>
            [Property(188, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 22, Html = "BoltsCSA", IsLeading = false)]
            public string UBranch_DC_Bolts_bolt
            {
                get { return mConnection.UBranch_DC_Bolts_bolt; }
                set
                {
                    if (mConnection.UBranch_DC_Bolts_bolt == value)
                        return;
                    mConnection.UBranch_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(188)]
            public bool IsVisibleUBranch_DC_Bolts_bolt
            {
                get { return this.mConnection.IsActive(188); }
            }


            /// <summary>
            /// The hole type of the branch bolts is exposed as an int key and stored in mConnection
            /// as HoleTypes.
            /// </summary>
            [Property(189, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 23, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int UBranch_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.UBranch_DC_Bolts_bolt_HT); }
                set
                {
                    // For example, if the user picks the third entry, the setter receives 2. When
                    // the stored HoleTypes converts to 0, this check fails, (HoleTypes)2 is
                    // stored, and the getter then returns 2, which selects the entry keyed 2
                    // again.
                    if ((int)mConnection.UBranch_DC_Bolts_bolt_HT == value)
                        return;
                    mConnection.UBranch_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The list has four keys, 0 through 3. The gusset bolt hole type at ID 191 offers the
            /// same four labels.
            /// </summary>
            [PropertyValues(189)]
            public KeyValuePair[] UBranch_DC_Bolts_bolt_HTList
            {
                get { return new[] { new KeyValuePair(0, CSAStrings.DROPDOWN_DEP_0000000C), new KeyValuePair(1, CSAStrings.DROPDOWN_DEP_0000000D), new KeyValuePair(2, CSAStrings.DROPDOWN_DEP_0000000E), new KeyValuePair(3, CSAStrings.DROPDOWN_DEP_0000000F), }; }
            }

            [PropertyVisible(189)]
            public bool IsVisibleUBranch_DC_Bolts_bolt_HT
            {
                get { return this.mConnection.IsActive(189); }
            }


            /// <summary>
            /// The slot direction of the branch bolts is converted between int and SlotDirection in
            /// the same way as the hole type.
            /// </summary>
            [Property(190, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int UBranch_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.UBranch_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.UBranch_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // As with the other enum rows, the int is cast without checking that it is one
                    // of the two keys the list offers.
                    mConnection.UBranch_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(190)]
            public KeyValuePair[] UBranch_DC_Bolts_bolt_VertSlotList
            {
                // Key 0 carries DROPDOWN_DEP_00000068 and key 1 carries DROPDOWN_DEP_00000067. The
                // string names run opposite to the keys, and the setter sees only the key.
                get { return new[] { new KeyValuePair(0, CSAStrings.DROPDOWN_DEP_00000068), new KeyValuePair(1, CSAStrings.DROPDOWN_DEP_00000067), }; }
            }

            [PropertyVisible(190)]
            public bool IsVisibleUBranch_DC_Bolts_bolt_VertSlot
            {
                get { return this.mConnection.IsActive(190); }
            }


            /// <summary>
            /// IDs 191 and 192 switch to the gusset side and write UGusset_ members of mConnection.
            /// The bolt count, spacing and edge rows that follow are UBranch_ members again.
            /// </summary>
            [Property(191, "LABEL_SER_00000080", typeof(CSAStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int UGusset_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.UGusset_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.UGusset_DC_Bolts_bolt_HT == value)
                        return;
                    // The cast to HoleTypes works as it does for the branch bolts. Branch and
                    // gusset hole types are stored in separate members and can differ.
                    mConnection.UGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(191)]
            public KeyValuePair[] UGusset_DC_Bolts_bolt_HTList
            {
                // This list has the same content as UBranch_DC_Bolts_bolt_HTList. Both are built
                // fresh on every read, so they never share an array.
                get { return new[] { new KeyValuePair(0, CSAStrings.DROPDOWN_DEP_0000000C), new KeyValuePair(1, CSAStrings.DROPDOWN_DEP_0000000D), new KeyValuePair(2, CSAStrings.DROPDOWN_DEP_0000000E), new KeyValuePair(3, CSAStrings.DROPDOWN_DEP_0000000F), }; }
            }

            [PropertyVisible(191)]
            public bool IsVisibleUGusset_DC_Bolts_bolt_HT
            {
                get { return this.mConnection.IsActive(191); }
            }


            /// <summary>
            /// The gusset bolt slot direction is kept apart from the branch bolt slot direction at
            /// ID 190, and each has its own IsActive check.
            /// </summary>
            [Property(192, "LABEL_SER_00000081", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int UGusset_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.UGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.UGusset_DC_Bolts_bolt_VertSlot == value)
                        return;
                    mConnection.UGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(192)]
            public KeyValuePair[] UGusset_DC_Bolts_bolt_VertSlotList
            {
                get { return new[] { new KeyValuePair(0, CSAStrings.DROPDOWN_DEP_00000068), new KeyValuePair(1, CSAStrings.DROPDOWN_DEP_00000067), }; }
            }

            [PropertyVisible(192)]
            public bool IsVisibleUGusset_DC_Bolts_bolt_VertSlot
            {
                get { return this.mConnection.IsActive(192); }
            }


            /// <summary>
            /// The column count is a raw int. Zero, negative or very large values go straight to
            /// mConnection, with no range check in this class.
            /// </summary>
            [Property(193, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 27, Html = "BoltsGroupCSA", IsLeading = false)]
            public int UBranch_DC_Bolts_ncol
            {
                get { return mConnection.UBranch_DC_Bolts_ncol; }
                set
                {
                    if (mConnection.UBranch_DC_Bolts_ncol == value)
                        return;
                    mConnection.UBranch_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(193)]
            public bool IsVisibleUBranch_DC_Bolts_ncol
            {
                get { return this.mConnection.IsActive(193); }
            }


            /// <summary>
            /// The row count has the same rules as the column count: integer equality guard and no
            /// bounds.
            /// </summary>
            [Property(194, "LABEL_SER_00000057", typeof(CSAStrings), OrderIndex = 28, Html = "BoltsGroupCSA", IsLeading = false)]
            public int UBranch_DC_Bolts_nrow
            {
                get { return mConnection.UBranch_DC_Bolts_nrow; }
                set
                {
                    if (mConnection.UBranch_DC_Bolts_nrow == value)
                        return;
                    mConnection.UBranch_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(194)]
            public bool IsVisibleUBranch_DC_Bolts_nrow
            {
                get { return this.mConnection.IsActive(194); }
            }


            /// <summary>
            /// Horizontal spacing (spaH, ID 195) and vertical spacing (spaV, ID 196) are stored as
            /// two independent Quantity values.
            /// </summary>
            [Property(195, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex = 29, Html = "BoltsGroupCSA", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity UBranch_DC_Bolts_spaH
            {
                get { return mConnection.UBranch_DC_Bolts_spaH; }
                set
                {
                    if (mConnection.UBranch_DC_Bolts_spaH == value)
                        return;
                    mConnection.UBranch_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(195)]
            public bool IsVisibleUBranch_DC_Bolts_spaH
            {
                get { return this.mConnection.IsActive(195); }
            }


            /// <summary>
            /// The vertical spacing has its own IsActive check, so it can be hidden while the
            /// horizontal spacing is shown.
            /// </summary>
            [Property(196, "LABEL_SER_00000059", typeof(CSAStrings), OrderIndex = 30, Html = "BoltsGroupCSA", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity UBranch_DC_Bolts_spaV
            {
                get { return mConnection.UBranch_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.UBranch_DC_Bolts_spaV == value)
                        return;
                    mConnection.UBranch_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(196)]
            public bool IsVisibleUBranch_DC_Bolts_spaV
            {
                get { return this.mConnection.IsActive(196); }
            }


            /// <summary>
            /// UBranch_DC_Leh (ID 197) and UBranch_DC_Lev (ID 198) are two separate Quantity values
            /// in the BoltsGroupCSA group, each with its own visibility.
            /// </summary>
            [Property(197, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex = 31, Html = "BoltsGroupCSA", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity UBranch_DC_Leh
            {
                get { return mConnection.UBranch_DC_Leh; }
                set
                {
                    if (mConnection.UBranch_DC_Leh == value)
                        return;
                    mConnection.UBranch_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(197)]
            public bool IsVisibleUBranch_DC_Leh
            {
                get { return this.mConnection.IsActive(197); }
            }


            [Property(198, "LABEL_SER_0000005B", typeof(CSAStrings), OrderIndex = 32, Html = "BoltsGroupCSA", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity UBranch_DC_Lev
            {
                get { return mConnection.UBranch_DC_Lev; }
                set
                {
                    if (mConnection.UBranch_DC_Lev == value)
                        return;
                    mConnection.UBranch_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(198)]
            public bool IsVisibleUBranch_DC_Lev
            {
                get { return this.mConnection.IsActive(198); }
            }


            /// <summary>
            /// IDs 199 to 201 make up the TieRodBrace group. The plate material here reuses label
            /// key LABEL_DEP_00000029 from ID 176 but writes a different member of mConnection.
            /// </summary>
            [Property(199, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 33, Html = "TieRodBrace", IsLeading = false)]
            public string UBranch_DC_TieRod_PlateMaterial
            {
                get { return mConnection.UBranch_DC_TieRod_PlateMaterial; }
                set
                {
                    if (mConnection.UBranch_DC_TieRod_PlateMaterial == value)
                        return;
                    mConnection.UBranch_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(199)]
            public bool IsVisibleUBranch_DC_TieRod_PlateMaterial
            {
                get { return this.mConnection.IsActive(199); }
            }


            /// <summary>
            /// The tie rod plate thickness is independent of the end plate thicknesses at IDs 174,
            /// 175 and 177, even though they share unit style and setter logic.
            /// </summary>
            [Property(200, "LABEL_DEP_00000150", typeof(CSAStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity UBranch_DC_TieRod_PlateThickness
            {
                get { return mConnection.UBranch_DC_TieRod_PlateThickness; }
                set
                {
                    if (mConnection.UBranch_DC_TieRod_PlateThickness == value)
                        return;
                    mConnection.UBranch_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(200)]
            public bool IsVisibleUBranch_DC_TieRod_PlateThickness
            {
                get { return this.mConnection.IsActive(200); }
            }


            /// <summary>
            /// The setback, ID 201, is the last row of the zone and has the highest OrderIndex, 35.
            /// </summary>
            [Property(201, "LABEL_DEP_0000001E", typeof(CSAStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity UBranch_DC_TieRod_Setback
            {
                get { return mConnection.UBranch_DC_TieRod_Setback; }
                set
                {
                    // The same equality guard as the other Quantity setters applies, so an
                    // unchanged setback leaves mConnection untouched.
                    if (mConnection.UBranch_DC_TieRod_Setback == value)
                        return;
                    mConnection.UBranch_DC_TieRod_Setback = value;
                    // This is the last write in the zone. As with every setter here, notification
                    // comes only after mConnection holds the new value.
                    NotifyPropertiesChanged();
                }
            }

        }// GussetPlateTGB_VM_Zone12_End                 - property class for Zone12


        #endregion

        #endregion

    } // GussetPlateTGB_VM

} // CSAConnectionDesignVM
