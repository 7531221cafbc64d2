/*
 * Exposes one zone of the gusset plate connection's inputs, ids 332 to 359, as bindable properties
 * of a nested view model that reads and writes straight through to the shared connection object
 * mConnection and keeps no values of its own. Each input is matched by its id number across
 * attributes: a value property tagged Property(id), a visibility flag tagged PropertyVisible(id)
 * that asks mConnection.IsActive(id), and, for dropdown inputs, a key list tagged
 * PropertyValues(id). Every setter returns early when the stored value already equals the new one;
 * otherwise it writes through and calls NotifyPropertiesChanged. Enum-backed inputs travel as int
 * keys and are cast back to their enum type on write.
 */
using System;
using System.Windows;

using ConnectionDesignFramework.Framework;

using ConnectionDesignFrameworkVM;

using AISCConnectionDesign;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

using General.Core;
using General.DesktopControls.PropertyEditor;

using Bentley.Structural.Units;
using General.ControlsBuilder;

using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone14 : RegionZoneViewModel
        {
            /// <summary>
            /// The first number in Property must equal the number given to PropertyVisible,
            /// PropertyValues and IsActive for the same input, because that number is the only link
            /// between a value, its visibility and its choice list. OrderIndex runs from 17 to 44
            /// through this zone in declaration order. The weld size here is a plain int passed
            /// through unchanged.
            /// </summary>
            [Property(332, "LABEL_SER_0000006F", typeof(AISCStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            public int LLBranch_DC_EndWeldD
            {
                // Reads live from mConnection, so the view model always shows the connection's
                // current value rather than a cached copy.
                get => this.mConnection.LLBranch_DC_EndWeldD;
                set
                {
                    // Equality guard: rebinding the same value neither writes nor calls
                    // NotifyPropertiesChanged, so an unchanged value raises no change
                    // notification.
                    if (this.mConnection.LLBranch_DC_EndWeldD == value)
                        return;

                    this.mConnection.LLBranch_DC_EndWeldD = value;
                    // Called only after the write, so anything reacting to it reads the new value.
                    // NotifyPropertiesChanged takes no property name.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is decided by the connection: IsActive is asked with the same id 332 as
            /// the Property attribute above, so changing one number without the other splits this
            /// value from its visibility.
            /// </summary>
            [PropertyVisible(332)]
            public bool IsVisibleLLBranch_DC_EndWeldD => this.mConnection.IsActive(332);

            [Property(333, "LABEL_SER_00000039", typeof(AISCStrings), OrderIndex = 18, IsLeading = false)]
            public int LLBranch_DC_EndWeldType
            {
                // WeldTypeDraw is converted to its numeric value so the editor can match it
                // against the int keys of LLBranch_DC_EndWeldTypeList.
                get => System.Convert.ToInt32(this.mConnection.LLBranch_DC_EndWeldType);
                set
                {
                    // The comparison is done in int form; for example, a stored value with number
                    // 0 and an incoming 0 return at once without notifying.
                    if (System.Convert.ToInt32(this.mConnection.LLBranch_DC_EndWeldType) == value)
                        return;

                    // The int key is cast straight to WeldTypeDraw by number, so a key of 1 picked
                    // from the list becomes the WeldTypeDraw member whose numeric value is 1.
                    this.mConnection.LLBranch_DC_EndWeldType = (WeldTypeDraw)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(333)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_EndWeldTypeList
            {
                // A new array is built on every read. Its keys 0 and 1 must stay in step with the
                // numeric values of WeldTypeDraw for the setter's cast to land on the intended
                // member; display texts come from AISCStrings.
                get => new DisplayedKeyValuePair<int>[] {
                            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033), //Fillet
                            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034) }; //Full Penetration
            }

            [PropertyVisible(333)]
            public bool IsVisibleLLBranch_DC_EndWeldType => this.mConnection.IsActive(333);

            [Property(334, "LABEL_SER_00000070", typeof(AISCStrings), OrderIndex = 19, Html = "FilletWeld", IsLeading = false)]
            public int LLBranch_DC_EndTeeStemFlangeWeldD
            {
                // Same pass-through pattern as LLBranch_DC_EndWeldD, for a separate int weld size
                // on mConnection.
                get => this.mConnection.LLBranch_DC_EndTeeStemFlangeWeldD;
                set
                {
                    if (this.mConnection.LLBranch_DC_EndTeeStemFlangeWeldD == value)
                        return;

                    this.mConnection.LLBranch_DC_EndTeeStemFlangeWeldD = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shown only while the connection reports id 334 active.
            /// </summary>
            [PropertyVisible(334)]
            public bool IsVisibleLLBranch_DC_EndTeeStemFlangeWeldD => this.mConnection.IsActive(334);

            /// <summary>
            /// QuantitySpecifications carries its value as text with a unit, here inches. The label
            /// key LABEL_SER_00000032 is also used by LLBranch_DC_TieRod_WeldClearance at id 355,
            /// so both inputs show the same caption.
            /// </summary>
            [Property(335, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 20, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LLBranch_DC_EndPlateBraceWeldClearance  //AISC 1.16: New Input, Default = 1/4 in
            {
                get => this.mConnection.LLBranch_DC_EndPlateBraceWeldClearance;
                set
                {
                    // Quantity values are compared with the Quantity type's == operator before any
                    // write.
                    if (this.mConnection.LLBranch_DC_EndPlateBraceWeldClearance == value)
                        return;

                    this.mConnection.LLBranch_DC_EndPlateBraceWeldClearance = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(335)]
            public bool IsVisibleLLBranch_DC_EndPlateBraceWeldClearance => this.mConnection.IsActive(335);

            /// <summary>
            /// A bool toggle that uses the same guard and notification as the numeric inputs; its
            /// Html value differs from the neighbouring FilletWeld group.
            /// </summary>
            [Property(336, "LABEL_SER_00000071", typeof(AISCStrings), OrderIndex = 21, Html = "WeldReturn", IsLeading = false)]
            public bool LLBranchDirectlyWeldReturn
            {
                get => this.mConnection.LLBranchDirectlyWeldReturn;
                set
                {
                    if (this.mConnection.LLBranchDirectlyWeldReturn == value)
                        return;

                    this.mConnection.LLBranchDirectlyWeldReturn = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(336)]
            public bool IsVisibleLLBranchDirectlyWeldReturn => this.mConnection.IsActive(336);

            /// <summary>
            /// Quantity given in inches by its QuantitySpecifications text; written to mConnection
            /// without any unit conversion in this class.
            /// </summary>
            [Property(337, "LABEL_SER_00000072", typeof(AISCStrings), OrderIndex = 22, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("4 in")]
            public Quantity LLBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get => this.mConnection.LLBranchDirectlyBoltedEndPlateSlottedWeldLength;
                set
                {
                    if (this.mConnection.LLBranchDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;

                    this.mConnection.LLBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(337)]
            public bool IsVisibleLLBranchDirectlyBoltedEndPlateSlottedWeldLength => this.mConnection.IsActive(337);

            [Property(338, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 23, Html = "Bolt", IsLeading = false)]
            public string LLBranch_DC_Bolts_bolt
            {
                // The bolt is held as a string, and string == compares by content, so assigning
                // equal text, or null over null, returns without notifying.
                get => this.mConnection.LLBranch_DC_Bolts_bolt;
                set
                {
                    if (this.mConnection.LLBranch_DC_Bolts_bolt == value)
                        return;
                    this.mConnection.LLBranch_DC_Bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(338)]
            public bool IsVisibleLLBranch_DC_Bolts_bolt => this.mConnection.IsActive(338);

            [Property(339, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBranch_DC_Bolts_bolt_HT
            {
                // HoleTypes is converted to int so the stored value lines up with the four keys 0
                // to 3 of LLBranch_DC_Bolts_bolt_HTList.
                get => Convert.ToInt32(this.mConnection.LLBranch_DC_Bolts_bolt_HT);
                set
                {
                    if (Convert.ToInt32(this.mConnection.LLBranch_DC_Bolts_bolt_HT) == value)
                        return;
                    // The key is cast to HoleTypes by number; for example, key 2 chosen from the
                    // list becomes the HoleTypes member with numeric value 2.
                    this.mConnection.LLBranch_DC_Bolts_bolt_HT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(339)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_Bolts_bolt_HTList
            {
                // Holds the same four entries as LLGusset_DC_Bolts_bolt_HTList at id 341, but the
                // two are separate arrays, so a change to one has to be repeated in the other to
                // keep both sides offering the same choices.
                get => new DisplayedKeyValuePair<int>[] {
                            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C), //STD 
                            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D), //OVS
                            new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E), //LSL
                            new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F) }; //STL
            }

            [PropertyVisible(339)]
            public bool IsVisibleLLBranch_DC_Bolts_bolt_HT => this.mConnection.IsActive(339);

            [Property(340, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBranch_DC_Bolts_bolt_VertSlot
            {
                // The getter uses Convert.ToInt32 while the setter compares with an (int) cast;
                // both give the enum's numeric value, so the guard and the displayed key agree.
                get => Convert.ToInt32(this.mConnection.LLBranch_DC_Bolts_bolt_VertSlot);
                set
                {
                    if ((int)this.mConnection.LLBranch_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // The int key is cast to SlotDirection by number, so key 0 or 1 from the list
                    // below selects the member with that value.
                    this.mConnection.LLBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(340)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_Bolts_bolt_VertSlotList
            {
                // Keys 0 and 1 must match SlotDirection's numeric values for the cast in the
                // setter to pick the intended direction.
                get => new DisplayedKeyValuePair<int>[] {
                            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083), //Normal to Flange
                            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082) }; //Parallel to Flange
            }

            [PropertyVisible(340)]
            public bool IsVisibleLLBranch_DC_Bolts_bolt_VertSlot => this.mConnection.IsActive(340);


            /// <summary>
            /// Same hole-type pattern as id 339 but bound to the gusset-side member on mConnection,
            /// so the branch and gusset hole types are set independently of each other.
            /// </summary>
            [Property(341, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_HT
            {
                get => Convert.ToInt32(this.mConnection.LLGusset_DC_Bolts_bolt_HT);
                set
                {
                    if (Convert.ToInt32(this.mConnection.LLGusset_DC_Bolts_bolt_HT) == value)
                        return;
                    // The cast maps the chosen key to HoleTypes by number, exactly as for the
                    // branch side.
                    this.mConnection.LLGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(341)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_HTList
            {
                get => new DisplayedKeyValuePair<int>[] {
                            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C), //STD 
                            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D), //OVS
                            new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E), //LSL
                            new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F) }; //STL
            }

            [PropertyVisible(341)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_HT => this.mConnection.IsActive(341);

            /// <summary>
            /// Gusset-side twin of LLBranch_DC_Bolts_bolt_VertSlot at id 340, with its own id 342
            /// and OrderIndex 27.
            /// </summary>
            [Property(342, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(this.mConnection.LLGusset_DC_Bolts_bolt_VertSlot);
                set
                {
                    if ((int)this.mConnection.LLGusset_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // Writes only the gusset-side slot direction; the branch-side value at id 340
                    // is left unchanged.
                    this.mConnection.LLGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(342)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_VertSlotList
            {
                get => new DisplayedKeyValuePair<int>[] {
                            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083), //Normal to Flange
                            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082) }; //Parallel to Flange
            }

            [PropertyVisible(342)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_VertSlot => this.mConnection.IsActive(342);

            /// <summary>
            /// Column count passed through as an int; the view model applies no bounds here, so any
            /// int, including zero, is written to mConnection as given.
            /// </summary>
            [Property(343, "LABEL_SER_00000073", typeof(AISCStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBranch_DC_Bolts_ncol
            {
                get => this.mConnection.LLBranch_DC_Bolts_ncol;
                set
                {
                    if (this.mConnection.LLBranch_DC_Bolts_ncol == value)
                        return;

                    this.mConnection.LLBranch_DC_Bolts_ncol = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(343)]
            public bool IsVisibleLLBranch_DC_Bolts_ncol => this.mConnection.IsActive(343);


            /// <summary>
            /// Row count handled like the column count: no bounds here, any int is written as given
            /// and then notified.
            /// </summary>
            [Property(344, "LABEL_SER_00000074", typeof(AISCStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBranch_DC_Bolts_nrow
            {
                get => this.mConnection.LLBranch_DC_Bolts_nrow;
                set
                {
                    if (this.mConnection.LLBranch_DC_Bolts_nrow == value)
                        return;

                    this.mConnection.LLBranch_DC_Bolts_nrow = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(344)]
            public bool IsVisibleLLBranch_DC_Bolts_nrow => this.mConnection.IsActive(344);
            

            /// <summary>
            /// Quantity with its specification text in inches; like the other Quantity inputs it is
            /// written without unit conversion in this class.
            /// </summary>
            [Property(345, "LABEL_SER_00000075", typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]  //AISC 1.20: New Input, Default Value=3in
            [QuantitySpecifications("3 in")]
            public Quantity LLBranch_DC_Bolts_spaH
            {
                get => this.mConnection.LLBranch_DC_Bolts_spaH;
                set
                {
                    if (this.mConnection.LLBranch_DC_Bolts_spaH == value)
                        return;

                    this.mConnection.LLBranch_DC_Bolts_spaH = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(345)]
            public bool IsVisibleLLBranch_DC_Bolts_spaH => this.mConnection.IsActive(345);


            /// <summary>
            /// Same pattern as LLBranch_DC_Bolts_spaH with its own id 346; the two values are
            /// stored separately on mConnection.
            /// </summary>
            [Property(346, "LABEL_SER_00000076", typeof(AISCStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]  //AISC 1.23: New Input, Default Value=3in
            [QuantitySpecifications("3 in")]
            public Quantity LLBranch_DC_Bolts_spaV
            {
                get => this.mConnection.LLBranch_DC_Bolts_spaV;
                set
                {
                    if (this.mConnection.LLBranch_DC_Bolts_spaV == value)
                        return;

                    this.mConnection.LLBranch_DC_Bolts_spaV = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(346)]
            public bool IsVisibleLLBranch_DC_Bolts_spaV => this.mConnection.IsActive(346);


            /// <summary>
            /// Specification text of 1.5 in; visibility comes from IsActive(347).
            /// </summary>
            [Property(347, "LABEL_SER_00000077", typeof(AISCStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]  //AISC 1.24: New Input, Default Value=1.5in
            [QuantitySpecifications("1.5 in")]
            public Quantity LLBranch_DC_Leh
            {
                get => this.mConnection.LLBranch_DC_Leh;
                set
                {
                    if (this.mConnection.LLBranch_DC_Leh == value)
                        return;

                    this.mConnection.LLBranch_DC_Leh = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(347)]
            public bool IsVisibleLLBranch_DC_Leh => this.mConnection.IsActive(347);


            /// <summary>
            /// Specification text of 1.5 in, paired with LLBranch_DC_Leh in the same BoltsGroupAS
            /// Html group.
            /// </summary>
            [Property(348, "LABEL_SER_00000078", typeof(AISCStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]  //AISC 1.25: New Input, Default Value=1.5in
            [QuantitySpecifications("1.5 in")]
            public Quantity LLBranch_DC_Lev
            {
                get => this.mConnection.LLBranch_DC_Lev;
                set
                {
                    if (this.mConnection.LLBranch_DC_Lev == value)
                        return;

                    this.mConnection.LLBranch_DC_Lev = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(348)]
            public bool IsVisibleLLBranch_DC_Lev => this.mConnection.IsActive(348);


            /// <summary>
            /// Material is a free string; string comparison by content decides whether the write
            /// and notification happen.
            /// </summary>
            [Property(349, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
            public string LLBranch_DC_TieRod_PlateMaterial
            {
                get => this.mConnection.LLBranch_DC_TieRod_PlateMaterial;
                set
                {
                    if (this.mConnection.LLBranch_DC_TieRod_PlateMaterial == value)
                        return;
                    this.mConnection.LLBranch_DC_TieRod_PlateMaterial = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(349)]
            public bool IsVisibleLLBranch_DC_TieRod_PlateMaterial => this.mConnection.IsActive(349);


            /// <summary>
            /// Plate thickness as a Quantity with its specification text in inches.
            /// </summary>
            [Property(350, "LABEL_SER_0000002F", typeof(AISCStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]  //AISC 1.09: Default Value=0.375in
            [QuantitySpecifications("0.375 in")]
            public Quantity LLBranch_DC_TieRod_PlateThickness
            {
                get => this.mConnection.LLBranch_DC_TieRod_PlateThickness;
                set
                {
                    if (this.mConnection.LLBranch_DC_TieRod_PlateThickness == value)
                        return;
                    this.mConnection.LLBranch_DC_TieRod_PlateThickness = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(350)]
            public bool IsVisibleLLBranch_DC_TieRod_PlateThickness => this.mConnection.IsActive(350);


            /// <summary>
            /// Setback Quantity in the TieRodBrace group; read and written straight through
            /// mConnection.
            /// </summary>
            [Property(351, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]  //AISC 1.12: Default 0.75in
            [QuantitySpecifications("0.75 in")]
            public Quantity LLBranch_DC_TieRod_Setback
            {
                get => this.mConnection.LLBranch_DC_TieRod_Setback;
                set
                {
                    if (this.mConnection.LLBranch_DC_TieRod_Setback == value)
                        return;

                    this.mConnection.LLBranch_DC_TieRod_Setback = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(351)]
            public bool IsVisibleLLBranch_DC_TieRod_Setback => this.mConnection.IsActive(351);


            /// <summary>
            /// Weld held as a string, compared by content before writing, so setting the same text
            /// twice notifies only once.
            /// </summary>
            [Property(352, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            public string LLBranch_DC_TieRod_Weld
            {
                get => this.mConnection.LLBranch_DC_TieRod_Weld;
                set
                {
                    if (this.mConnection.LLBranch_DC_TieRod_Weld == value)
                        return;
                    this.mConnection.LLBranch_DC_TieRod_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(352)]
            public bool IsVisibleLLBranch_DC_TieRod_Weld => this.mConnection.IsActive(352);


            /// <summary>
            /// Int weld size for the tie rod, separate from the LLBranch_DC_EndWeldD size at id
            /// 332.
            /// </summary>
            [Property(353, "LABEL_SER_00000079", typeof(AISCStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
            public int LLBranch_DC_TieRod_WeldD
            {
                get => this.mConnection.LLBranch_DC_TieRod_WeldD;
                set
                {
                    if (this.mConnection.LLBranch_DC_TieRod_WeldD == value)
                        return;

                    this.mConnection.LLBranch_DC_TieRod_WeldD = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(353)]
            public bool IsVisibleLLBranch_DC_TieRod_WeldD => this.mConnection.IsActive(353);


            /// <summary>
            /// Weld length with a specification text of 8 in, in the TieRodBrace Html group.
            /// </summary>
            [Property(354, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LLBranch_DC_TieRod_WeldLength
            {
                get => this.mConnection.LLBranch_DC_TieRod_WeldLength;
                set
                {
                    if (this.mConnection.LLBranch_DC_TieRod_WeldLength == value)
                        return;

                    this.mConnection.LLBranch_DC_TieRod_WeldLength = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(354)]
            public bool IsVisibleLLBranch_DC_TieRod_WeldLength => this.mConnection.IsActive(354);


            /// <summary>
            /// Shares label key LABEL_SER_00000032 with LLBranch_DC_EndPlateBraceWeldClearance at
            /// id 335, but writes a different member on mConnection.
            /// </summary>
            [Property(355, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 40, Html = "TieRodBrace", IsLeading = false)]  //AISC 1.13: Default 1/4
            [QuantitySpecifications("0.25 in")]
            public Quantity LLBranch_DC_TieRod_WeldClearance
            {
                get => this.mConnection.LLBranch_DC_TieRod_WeldClearance;
                set
                {
                    if (this.mConnection.LLBranch_DC_TieRod_WeldClearance == value)
                        return;

                    this.mConnection.LLBranch_DC_TieRod_WeldClearance = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(355)]
            public bool IsVisibleLLBranch_DC_TieRod_WeldClearance => this.mConnection.IsActive(355);
            

            /// <summary>
            /// Unlike its neighbours, this Property attribute sets no Html value.
            /// </summary>
            [Property(356, "LABEL_SER_00000033", typeof(AISCStrings), OrderIndex = 41, IsLeading = false)]  //AISC 1.26: Default Value=3/4
            [QuantitySpecifications("0.75 in")]
            public Quantity LLBranch_FlattenedEndClearance
            {
                get => this.mConnection.LLBranch_FlattenedEndClearance;
                set
                {
                    if (this.mConnection.LLBranch_FlattenedEndClearance == value)
                        return;

                    this.mConnection.LLBranch_FlattenedEndClearance = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(356)]
            public bool IsVisibleLLBranch_FlattenedEndClearance => this.mConnection.IsActive(356);


            /// <summary>
            /// Toe and heel lengths at ids 357 and 358 both carry an 8 in specification text but
            /// are stored and notified independently.
            /// </summary>
            [Property(357, "LABEL_SER_0000007A", typeof(AISCStrings), OrderIndex = 42, Html = "FilletWeld", IsLeading = false)]  //AISC GB_VER 07: New Input, Default 8in
            [QuantitySpecifications("8 in")]
            public Quantity LLBranch_DC_Toe_L
            {
                get => this.mConnection.LLBranch_DC_Toe_L;
                set
                {
                    if (this.mConnection.LLBranch_DC_Toe_L == value)
                        return;

                    this.mConnection.LLBranch_DC_Toe_L = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(357)]
            public bool IsVisibleLLBranch_DC_Toe_L => this.mConnection.IsActive(357);


            /// <summary>
            /// Heel-side twin of LLBranch_DC_Toe_L; a change to one does not touch the other.
            /// </summary>
            [Property(358, "LABEL_SER_0000007B", typeof(AISCStrings), OrderIndex = 43, Html = "FilletWeld", IsLeading = false)]  //AISC GB_VER 07: New Input, Default 8in
            [QuantitySpecifications("8 in")]
            public Quantity LLBranch_DC_Heel_L
            {
                get => this.mConnection.LLBranch_DC_Heel_L;
                set
                {
                    if (this.mConnection.LLBranch_DC_Heel_L == value)
                        return;

                    this.mConnection.LLBranch_DC_Heel_L = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(358)]
            public bool IsVisibleLLBranch_DC_Heel_L => this.mConnection.IsActive(358);

            
            /// <summary>
            /// Last input of this zone, OrderIndex 44; the weld is a string compared by content
            /// before writing.
            /// </summary>
            [Property(359, "LABEL_SER_0000007C", typeof(AISCStrings), OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
            public string LLBranch_DC_Weld
            {
                get => this.mConnection.LLBranch_DC_Weld;
                set
                {
                    if (this.mConnection.LLBranch_DC_Weld == value)
                        return;
                    this.mConnection.LLBranch_DC_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Like every visibility flag here, it is re-evaluated on each read by asking
            /// mConnection.IsActive with the matching id 359.
            /// </summary>
            [PropertyVisible(359)]
            public bool IsVisibleLLBranch_DC_Weld => this.mConnection.IsActive(359);
        }


    }
}
