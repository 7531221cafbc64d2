/*
 * Exposes a run of brace-connection inputs to a property editor, with every value property in the
 * nested zone view model reading and writing the same-named member of mConnection. A write raises
 * NotifyPropertiesChanged only when it changes the stored value; equal writes return early. Each
 * input's Property attribute carries a numeric ID, and every input but the last repeats that ID in
 * a PropertyVisible companion that asks mConnection.IsActive with the same number on each read.
 * Two enum-backed inputs are exposed as ints, with PropertyValues lists giving the selectable
 * keys, and their setters cast the chosen int back to the enum. The class holds no state of its
 * own; everything flows through mConnection.
 */
using CSAConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using System;
using General.Core;
using System.Windows;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using CSAConnectionDesign.Connections;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone20
        /// <summary>
        /// Zone20
        /// </summary>
        partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
        {
            /// <summary>
            /// IDs and OrderIndex rise together through the whole block, so OrderIndex is always
            /// the ID minus 596: 629 gives 33 here and 659 gives 63 at the end. A new input
            /// inserted in the middle must keep the same ID in its Property attribute, its
            /// PropertyVisible attribute and its IsActive call, because that number is the only
            /// link between them.
            /// </summary>
            [Property(629, "LABEL_SER_00000059", typeof(CSAStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LLBrace_DC_Bolts_spaV
            {
                // The getter keeps no local copy, so a change made to mConnection elsewhere shows
                // up on the next read without any notification from this class.
                get { return mConnection.LLBrace_DC_Bolts_spaV; }
                set
                {
                    // Returning before the write means a no-op edit neither touches the connection
                    // nor raises a change notification. For Quantity this relies on whatever ==
                    // that type defines.
                    if (mConnection.LLBrace_DC_Bolts_spaV == value) return; // Skip Update
                    mConnection.LLBrace_DC_Bolts_spaV = value;
                    // The notification comes after the assignment, so any listener that reads
                    // properties back in response already sees the new value.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The visibility flag shares ID 629 with the value property above; the shared number
            /// is what pairs them.
            /// </summary>
            [PropertyVisible(629)]
            public Boolean IsVisibleLLBrace_DC_Bolts_spaV
            {
                // IsActive is called on every read, so visibility follows the current connection
                // state rather than a value captured when the view model was built.
                get { return mConnection.IsActive(629); }
            }


            /// <summary>
            /// The label key used here, LABEL_SER_0000005A, is also used by LLBrace_Claw_Leh at ID
            /// 654, so the two inputs share a caption and differ only by position and Html group.
            /// </summary>
            [Property(630, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBrace_DC_Leh
            {
                get { return mConnection.LLBrace_DC_Leh; }
                set
                {
                    // Same early-return rule as the other inputs: an equal value leaves both the
                    // connection and the listeners untouched.
                    if (mConnection.LLBrace_DC_Leh == value) return; // Skip Update
                    mConnection.LLBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(630)]
            public Boolean IsVisibleLLBrace_DC_Leh
            {
                get { return mConnection.IsActive(630); }
            }


            /// <summary>
            /// The label key here differs from that of its claw counterpart at ID 655, which uses
            /// LABEL_CAR_00000033 instead.
            /// </summary>
            [Property(631, "LABEL_SER_0000005B", typeof(CSAStrings), OrderIndex = 35, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBrace_DC_Lev
            {
                get { return mConnection.LLBrace_DC_Lev; }
                set
                {
                    if (mConnection.LLBrace_DC_Lev == value) return; // Skip Update
                    mConnection.LLBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(631)]
            public Boolean IsVisibleLLBrace_DC_Lev
            {
                // Visibility for ID 631 is recomputed from the connection each time it is read.
                get { return mConnection.IsActive(631); }
            }


            /// <summary>
            /// String inputs carry no QuantitySpecifications attribute; that attribute appears only
            /// on Quantity properties in this class. IDs 632 to 638 all use the TieRodBrace Html
            /// group.
            /// </summary>
            [Property(632, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            public String LLBrace_DC_TieRod_PlateMaterial
            {
                get { return mConnection.LLBrace_DC_TieRod_PlateMaterial; }
                set
                {
                    // String == compares contents, so re-entering identical text returns early. A
                    // null value equals a stored null, so clearing an already empty field raises
                    // nothing.
                    if (mConnection.LLBrace_DC_TieRod_PlateMaterial == value) return; // Skip Update
                    mConnection.LLBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(632)]
            public Boolean IsVisibleLLBrace_DC_TieRod_PlateMaterial
            {
                get { return mConnection.IsActive(632); }
            }


            /// <summary>
            /// Quantity input in the TieRodBrace group, ID 633 at OrderIndex 37.
            /// </summary>
            [Property(633, "LABEL_DEP_00000150", typeof(CSAStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LLBrace_DC_TieRod_PlateThickness
            {
                get { return mConnection.LLBrace_DC_TieRod_PlateThickness; }
                set
                {
                    // A changed thickness is written first and notified second, the same order
                    // every setter here keeps.
                    if (mConnection.LLBrace_DC_TieRod_PlateThickness == value) return; // Skip Update
                    mConnection.LLBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(633)]
            public Boolean IsVisibleLLBrace_DC_TieRod_PlateThickness
            {
                get { return mConnection.IsActive(633); }
            }


            /// <summary>
            /// ID 634 at OrderIndex 38 follows the 596 offset that links every ID to its position.
            /// </summary>
            [Property(634, "LABEL_DEP_0000001E", typeof(CSAStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LLBrace_DC_TieRod_Setback
            {
                get { return mConnection.LLBrace_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_Setback == value) return; // Skip Update
                    mConnection.LLBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(634)]
            public Boolean IsVisibleLLBrace_DC_TieRod_Setback
            {
                get { return mConnection.IsActive(634); }
            }


            /// <summary>
            /// Weld choice for the tie rod is kept as a string, so equality and storage follow
            /// string rules with no conversion step.
            /// </summary>
            [Property(635, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            public String LLBrace_DC_TieRod_Weld
            {
                get { return mConnection.LLBrace_DC_TieRod_Weld; }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_Weld == value) return; // Skip Update
                    mConnection.LLBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(635)]
            public Boolean IsVisibleLLBrace_DC_TieRod_Weld
            {
                get { return mConnection.IsActive(635); }
            }


            /// <summary>
            /// LABEL_DEP_000000C9 is shared with LLBrace_DC_Weld_Size at ID 643, giving both
            /// weld-size inputs one caption in different Html groups.
            /// </summary>
            [Property(636, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 40, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LLBrace_DC_TieRod_WeldSize
            {
                get { return mConnection.LLBrace_DC_TieRod_WeldSize; }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_WeldSize == value) return; // Skip Update
                    mConnection.LLBrace_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(636)]
            public Boolean IsVisibleLLBrace_DC_TieRod_WeldSize
            {
                get { return mConnection.IsActive(636); }
            }


            /// <summary>
            /// This length and LLBrace_DC_Toe_L and LLBrace_DC_Heel_L all carry the same "200 mm"
            /// specification text but belong to separate IDs and groups.
            /// </summary>
            [Property(637, "LABEL_SER_00000082", typeof(CSAStrings), OrderIndex = 41, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LLBrace_DC_TieRod_WeldLength
            {
                get { return mConnection.LLBrace_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_WeldLength == value) return; // Skip Update
                    mConnection.LLBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(637)]
            public Boolean IsVisibleLLBrace_DC_TieRod_WeldLength
            {
                get { return mConnection.IsActive(637); }
            }


            /// <summary>
            /// Last input of the TieRodBrace group, at ID 638 and OrderIndex 42.
            /// </summary>
            [Property(638, "LABEL_SER_00000053", typeof(CSAStrings), OrderIndex = 42, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity LLBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.LLBrace_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_WeldClearance == value) return; // Skip Update
                    mConnection.LLBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(638)]
            public Boolean IsVisibleLLBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.IsActive(638); }
            }


            /// <summary>
            /// The only input in this block that uses the FlattenedClearance Html group.
            /// </summary>
            [Property(639, "LABEL_SER_00000083", typeof(CSAStrings), OrderIndex = 43, Html = "FlattenedClearance", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LLBrace_FlattenedEndClearance
            {
                get { return mConnection.LLBrace_FlattenedEndClearance; }
                set
                {
                    // Writing an equal Quantity is skipped, so repeated commits of the same
                    // clearance do not re-trigger listeners.
                    if (mConnection.LLBrace_FlattenedEndClearance == value) return; // Skip Update
                    mConnection.LLBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(639)]
            public Boolean IsVisibleLLBrace_FlattenedEndClearance
            {
                get { return mConnection.IsActive(639); }
            }


            /// <summary>
            /// IDs 640 to 643 form the FilletWeldsCSA group, in OrderIndex 44 to 47.
            /// </summary>
            [Property(640, "LABEL_SER_0000005C", typeof(CSAStrings), OrderIndex = 44, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LLBrace_DC_Toe_L
            {
                get { return mConnection.LLBrace_DC_Toe_L; }
                set
                {
                    if (mConnection.LLBrace_DC_Toe_L == value) return; // Skip Update
                    mConnection.LLBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(640)]
            public Boolean IsVisibleLLBrace_DC_Toe_L
            {
                get { return mConnection.IsActive(640); }
            }


            [Property(641, "LABEL_SER_0000005D", typeof(CSAStrings), OrderIndex = 45, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LLBrace_DC_Heel_L
            {
                get { return mConnection.LLBrace_DC_Heel_L; }
                set
                {
                    // The heel length is stored separately from the toe length at ID 640; setting
                    // one never changes the other here.
                    if (mConnection.LLBrace_DC_Heel_L == value) return; // Skip Update
                    mConnection.LLBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(641)]
            public Boolean IsVisibleLLBrace_DC_Heel_L
            {
                get { return mConnection.IsActive(641); }
            }


            /// <summary>
            /// String weld choice in the FilletWeldsCSA group; compare with the tie-rod weld string
            /// at ID 635, which maps to a different connection member.
            /// </summary>
            [Property(642, "LABEL_SER_0000005E", typeof(CSAStrings), OrderIndex = 46, Html = "FilletWeldsCSA", IsLeading = false)]
            public String LLBrace_DC_Weld
            {
                get { return mConnection.LLBrace_DC_Weld; }
                set
                {
                    if (mConnection.LLBrace_DC_Weld == value) return; // Skip Update
                    mConnection.LLBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(642)]
            public Boolean IsVisibleLLBrace_DC_Weld
            {
                get { return mConnection.IsActive(642); }
            }


            /// <summary>
            /// Shares its label key with ID 636, as noted there.
            /// </summary>
            [Property(643, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 47, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LLBrace_DC_Weld_Size
            {
                get { return mConnection.LLBrace_DC_Weld_Size; }
                set
                {
                    if (mConnection.LLBrace_DC_Weld_Size == value) return; // Skip Update
                    mConnection.LLBrace_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(643)]
            public Boolean IsVisibleLLBrace_DC_Weld_Size
            {
                get { return mConnection.IsActive(643); }
            }


            /// <summary>
            /// The single input in the GussetDistBetweenWeldAndPlateEnd Html group, at ID 644 and
            /// OrderIndex 48.
            /// </summary>
            [Property(644, "LABEL_SER_0000005F", typeof(CSAStrings), OrderIndex = 48, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity LLBrace_DC_s
            {
                get { return mConnection.LLBrace_DC_s; }
                set
                {
                    if (mConnection.LLBrace_DC_s == value) return; // Skip Update
                    mConnection.LLBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(644)]
            public Boolean IsVisibleLLBrace_DC_s
            {
                // Visibility of ID 644 is read live from the connection, like every other
                // IsVisible property here.
                get { return mConnection.IsActive(644); }
            }


            #endregion

            #region Zone21
            /// <summary>
            /// Zone21
            /// </summary>
            [Property(645, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 49, Html = "ClawAngles", IsLeading = false)]
            public String LLBrace_Claw_Angle
            {
                // The Zone21 inputs are still members of the same nested class, so they read the
                // same mConnection and continue the ID and OrderIndex sequence without a gap.
                get { return mConnection.LLBrace_Claw_Angle; }
                set
                {
                    if (mConnection.LLBrace_Claw_Angle == value) return; // Skip Update
                    mConnection.LLBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(645)]
            public Boolean IsVisibleLLBrace_Claw_Angle
            {
                get { return mConnection.IsActive(645); }
            }


            /// <summary>
            /// The material label is reused by IDs 632, 646 and 657, so those three inputs share
            /// one caption; only their placement in the list separates them.
            /// </summary>
            [Property(646, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 50, Html = "MaterialAS-NZS", IsLeading = false)]
            public String LLBrace_Claw_Material
            {
                get { return mConnection.LLBrace_Claw_Material; }
                set
                {
                    if (mConnection.LLBrace_Claw_Material == value) return; // Skip Update
                    mConnection.LLBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(646)]
            public Boolean IsVisibleLLBrace_Claw_Material
            {
                get { return mConnection.IsActive(646); }
            }


            /// <summary>
            /// A bool input; == on bool is a plain value comparison, so toggling to the current
            /// state returns early.
            /// </summary>
            [Property(647, "LABEL_CAR_00000031", typeof(CSAStrings), OrderIndex = 51, Html = "ClawAngles", IsLeading = false)]
            public bool LLBrace_Claw_LSOGus
            {
                get { return mConnection.LLBrace_Claw_LSOGus; }
                set
                {
                    if (mConnection.LLBrace_Claw_LSOGus == value) return; // Skip Update
                    mConnection.LLBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(647)]
            public Boolean IsVisibleLLBrace_Claw_LSOGus
            {
                get { return mConnection.IsActive(647); }
            }


            /// <summary>
            /// Bolt choice is a string, placed in the BoltsGroupAS group at ID 648.
            /// </summary>
            [Property(648, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 52, Html = "BoltsGroupAS", IsLeading = false)]
            public String LLBrace_Claw_Bolts_bolt
            {
                get { return mConnection.LLBrace_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.LLBrace_Claw_Bolts_bolt == value) return; // Skip Update
                    mConnection.LLBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(648)]
            public Boolean IsVisibleLLBrace_Claw_Bolts_bolt
            {
                get { return mConnection.IsActive(648); }
            }


            /// <summary>
            /// The label key LABEL_SER_00000056 is also used by LLBrace_Splice_Bolts_ncol at ID
            /// 659.
            /// </summary>
            [Property(649, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 53, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBrace_Claw_Bolts_nrow
            {
                get { return mConnection.LLBrace_Claw_Bolts_nrow; }
                set
                {
                    // No range check happens here, so zero or negative counts are written to
                    // mConnection unchanged and only the equality test can stop a write.
                    if (mConnection.LLBrace_Claw_Bolts_nrow == value) return; // Skip Update
                    mConnection.LLBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(649)]
            public Boolean IsVisibleLLBrace_Claw_Bolts_nrow
            {
                get { return mConnection.IsActive(649); }
            }


            /// <summary>
            /// ID 650 sits between the bolt row count and the bolt spacing in BoltsGroupAS.
            /// </summary>
            [Property(650, "LABEL_CAR_00000032", typeof(CSAStrings), OrderIndex = 54, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity LLBrace_Claw_Gage
            {
                get { return mConnection.LLBrace_Claw_Gage; }
                set
                {
                    if (mConnection.LLBrace_Claw_Gage == value) return; // Skip Update
                    mConnection.LLBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(650)]
            public Boolean IsVisibleLLBrace_Claw_Gage
            {
                get { return mConnection.IsActive(650); }
            }


            /// <summary>
            /// Uses LABEL_SER_00000058, while the DC spacing input at ID 629 uses
            /// LABEL_SER_00000059, so the two spacing inputs get distinct captions.
            /// </summary>
            [Property(651, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LLBrace_Claw_Bolts_spaV
            {
                get { return mConnection.LLBrace_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.LLBrace_Claw_Bolts_spaV == value) return; // Skip Update
                    mConnection.LLBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(651)]
            public Boolean IsVisibleLLBrace_Claw_Bolts_spaV
            {
                get { return mConnection.IsActive(651); }
            }


            /// <summary>
            /// The connection stores a HoleTypes enum, but the editor sees an int key chosen from
            /// the list bound by PropertyValues(652).
            /// </summary>
            [Property(652, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 56, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 turns the enum into its underlying integer, so the getter
                // returns the same key the list offers.
                get { return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    // Casting the stored enum to int lets the comparison run on keys. Example:
                    // with the stored value at key 0, choosing key 2 fails the test and goes on to
                    // the write.
                    if ((int)mConnection.LLBrace_Claw_Bolts_bolt_HT == value) return; // Skip Update
                    // A C# enum cast does not check the value, so an int outside the listed keys
                    // is still stored as a HoleTypes value.
                    mConnection.LLBrace_Claw_Bolts_bolt_HT = ((SteelFrameConnectionElements.HoleTypes)value);
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(652)]
            public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read. Its keys 0 to 3 must stay in step with
                    // the integer values of HoleTypes, because the setter casts the key directly.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            [PropertyVisible(652)]
            public Boolean IsVisibleLLBrace_Claw_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(652); }
            }


            /// <summary>
            /// Same int-over-enum scheme as ID 652, backed by SlotDirection and the list bound by
            /// PropertyValues(653).
            /// </summary>
            [Property(653, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 57, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    // Compares by integer key, so re-selecting the current list entry skips both
                    // the cast and the notification.
                    if ((int)mConnection.LLBrace_Claw_Bolts_bolt_VertSlot == value) return; // Skip Update
                    // The chosen key is cast to SlotDirection without validation, as with the hole
                    // type above.
                    mConnection.LLBrace_Claw_Bolts_bolt_VertSlot = ((SteelFrameConnectionElements.SlotDirection)value);
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(653)]
            public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Only keys 0 and 1 are offered, and they must match the SlotDirection values
                    // the setter produces.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067)
                    };
                }
            }
            [PropertyVisible(653)]
            public Boolean IsVisibleLLBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(653); }
            }


            /// <summary>
            /// Shares its caption with ID 630, as noted there.
            /// </summary>
            [Property(654, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex = 58, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBrace_Claw_Leh
            {
                get { return mConnection.LLBrace_Claw_Leh; }
                set
                {
                    if (mConnection.LLBrace_Claw_Leh == value) return; // Skip Update
                    mConnection.LLBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(654)]
            public Boolean IsVisibleLLBrace_Claw_Leh
            {
                get { return mConnection.IsActive(654); }
            }


            [Property(655, "LABEL_CAR_00000033", typeof(CSAStrings), OrderIndex = 59, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBrace_Claw_Lev
            {
                get { return mConnection.LLBrace_Claw_Lev; }
                set
                {
                    if (mConnection.LLBrace_Claw_Lev == value) return; // Skip Update
                    mConnection.LLBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(655)]
            public Boolean IsVisibleLLBrace_Claw_Lev
            {
                get { return mConnection.IsActive(655); }
            }


            /// <summary>
            /// The specification text "0.0 mm" is the only zero-valued one in this block; a zero
            /// Quantity still goes through the normal equality test and write.
            /// </summary>
            [Property(656, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 60, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LLBrace_Claw_Ecc
            {
                get { return mConnection.LLBrace_Claw_Ecc; }
                set
                {
                    if (mConnection.LLBrace_Claw_Ecc == value) return; // Skip Update
                    mConnection.LLBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(656)]
            public Boolean IsVisibleLLBrace_Claw_Ecc
            {
                get { return mConnection.IsActive(656); }
            }


            /// <summary>
            /// Reuses the material label from IDs 632 and 646, and takes its Html group,
            /// MaterialAS-NZS, from ID 646.
            /// </summary>
            [Property(657, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 61, Html = "MaterialAS-NZS", IsLeading = false)]
            public String LLBrace_Splice_Material
            {
                get { return mConnection.LLBrace_Splice_Material; }
                set
                {
                    if (mConnection.LLBrace_Splice_Material == value) return; // Skip Update
                    mConnection.LLBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(657)]
            public Boolean IsVisibleLLBrace_Splice_Material
            {
                get { return mConnection.IsActive(657); }
            }


            /// <summary>
            /// Uses the BoltsAS Html group, unlike the BoltsGroupAS group of the claw bolt choice
            /// at ID 648.
            /// </summary>
            [Property(658, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 62, Html = "BoltsAS", IsLeading = false)]
            public String LLBrace_Splice_Bolts_bolt
            {
                get { return mConnection.LLBrace_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.LLBrace_Splice_Bolts_bolt == value) return; // Skip Update
                    mConnection.LLBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(658)]
            public Boolean IsVisibleLLBrace_Splice_Bolts_bolt
            {
                get { return mConnection.IsActive(658); }
            }


            /// <summary>
            /// Last input in the sequence, at ID 659 and OrderIndex 63; it declares no IsVisible
            /// companion in this class.
            /// </summary>
            [Property(659, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 63, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBrace_Splice_Bolts_ncol
            {
                get { return mConnection.LLBrace_Splice_Bolts_ncol; }
                set
                {
                    // Like the claw row count, any int is accepted; only an equal value is
                    // filtered out before the write and notification.
                    if (mConnection.LLBrace_Splice_Bolts_ncol == value) return; // Skip Update
                    mConnection.LLBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
        }
        #endregion

    }
}
