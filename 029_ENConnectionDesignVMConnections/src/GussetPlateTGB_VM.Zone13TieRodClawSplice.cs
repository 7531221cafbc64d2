/*
 * Exposes one zone of gusset-plate inputs as view-model properties: lengths, size and text for the
 * welds, a clearance at the flattened end, the claw's angle, material, bolts, gage, edge distances
 * and eccentricity, and the splice plate's material, bolt pattern, edge distances and thickness.
 * Each value lives only on the shared mConnection object. Getters read it on every call, and
 * setters write straight back to it, so this class keeps no copy of its own. Every setter compares
 * first, returns early if nothing changed, otherwise stores the value and then calls
 * NotifyPropertiesChanged. Most inputs have an IsVisible partner that passes the number from its
 * Property attribute to mConnection.IsActive. The four hole and slot inputs are exposed as Int32
 * keys over the HoleTypes and SlotDirection enums, with the allowed keys offered by PropertyValues
 * lists.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ENConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// GussetPlateTGB user interface
    /// </summary>
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Zone 13
        private partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel
        {
            #region Properties
            /// <summary>
            /// UBranch_DC_TieRod_WeldLength is a distance(length) of welding between brace and plate
            ///Ref Input_4_GP_TGB
            /// </summary>
            [Property(232, "LABEL_SER_00000017", typeof(ENStrings), OrderIndex = 36, IsLeading = false, Html = "TieRodBrace")]
            [QuantitySpecifications("200 mm")]
            public Quantity UBranch_DC_TieRod_WeldLength
            {
                // The length is read from mConnection on every get rather than from a field in
                // this class, so the editor shows whatever the connection holds at that moment,
                // including values written there by other code.
                get { return this.mConnection.UBranch_DC_TieRod_WeldLength; }
                // The setter keeps a fixed order of compare, store, then notify. Anything woken by
                // the notification reads the new value back through the getter above.
                set
                {
                    // The early return uses the == operator on Quantity, so whether two lengths
                    // count as equal depends on how Quantity defines ==. When they match, nothing
                    // is stored and nothing is notified.
                    if (this.mConnection.UBranch_DC_TieRod_WeldLength == value) { return; }
                    // The connection is the single store for this weld length. Later reads,
                    // including the getter, see this value and no other.
                    this.mConnection.UBranch_DC_TieRod_WeldLength = value;
                    // Called without a property name, so the refresh it raises is not tied to this
                    // one member.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_DC_TieRod_WeldLength is visible
            /// </summary>
            [PropertyVisible(232)]
            public Boolean IsVisibleUBranch_DC_TieRod_WeldLength { get { return this.mConnection.IsActive(232); } }

            /// <summary>
            /// UBranch_FlattenedEndClearance is
            /// Ref Input_5_GP_TGB
            /// </summary>
            [Property(233, "LABEL_SER_00000018", typeof(ENStrings), OrderIndex = 37, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity UBranch_FlattenedEndClearance
            {
                // The clearance is read directly from the connection. The number 233 on this
                // member is also the number IsVisibleUBranch_FlattenedEndClearance passes to
                // IsActive, so the two must be changed together.
                get { return this.mConnection.UBranch_FlattenedEndClearance; }
                // The same compare, store and notify order as the weld length setter, applied to
                // the flattened end clearance.
                set
                {
                    // Re-entering the same clearance returns here, so an unchanged edit neither
                    // writes to the connection nor raises a notification.
                    if (this.mConnection.UBranch_FlattenedEndClearance == value) { return; }
                    // Stored on mConnection, where IsActive for this zone is also answered.
                    this.mConnection.UBranch_FlattenedEndClearance = value;
                    // The notification goes out only after the store, so a listener that reads the
                    // clearance gets the new value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_FlattenedEndClearance is visible
            /// </summary>
            [PropertyVisible(233)]
            public Boolean IsVisibleUBranch_FlattenedEndClearance { get { return this.mConnection.IsActive(233); } }

            /// <summary>
            /// UBranch_DC_Toe is toe weld length
            ///Ref Input_6_GP_TGB
            /// </summary>
            [Property(234, "LABEL_SCR_000001BB", typeof(ENStrings), OrderIndex = 38, IsLeading = false, Html = "FilletWeldsEN")]
            [QuantitySpecifications("200 mm")]
            public Quantity UBranch_DC_Toe_L
            {
                // Toe length and heel length (number 235) are separate Quantity values on the
                // connection. Reading one never touches the other.
                get { return this.mConnection.UBranch_DC_Toe_L; }
                // The setter only forwards the value. It does no check against the heel length or
                // any other input.
                set
                {
                    // A zero or negative Quantity is not rejected here. Only a value equal to the
                    // stored one is dropped.
                    if (this.mConnection.UBranch_DC_Toe_L == value) { return; }
                    // Written to UBranch_DC_Toe_L on the connection, the same member the getter
                    // reads.
                    this.mConnection.UBranch_DC_Toe_L = value;
                    // The notification follows the write, so the editor refreshes with the new toe
                    // length in place.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_DC_Toe is visible
            /// </summary>
            [PropertyVisible(234)]
            public Boolean IsVisibleUBranch_DC_Toe_L { get { return this.mConnection.IsActive(234); } }

            /// <summary>
            /// UBranch_DC_Heel is heel weld length
            ///Ref Input_6_GP_TGB
            /// </summary>
            [Property(235, "LABEL_SCR_000001BC", typeof(ENStrings), OrderIndex = 39, IsLeading = false, Html = "FilletWeldsEN")]
            [QuantitySpecifications("200 mm")]
            public Quantity UBranch_DC_Heel_L
            {
                // The heel length is read from its own connection member. It shares the Html tag
                // FilletWeldsEN with the toe length and the weld size, but no value.
                get { return this.mConnection.UBranch_DC_Heel_L; }
                // The setter follows the same guard, store and notify order as the toe length
                // setter.
                set
                {
                    // An unchanged heel length exits here without notifying.
                    if (this.mConnection.UBranch_DC_Heel_L == value) { return; }
                    // The heel length is stored as given, with no adjustment relative to the toe
                    // length.
                    this.mConnection.UBranch_DC_Heel_L = value;
                    // The refresh is raised only after the heel length is in place on the
                    // connection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_DC_Heel is visible
            /// </summary>
            [PropertyVisible(235)]
            public Boolean IsVisibleUBranch_DC_Heel_L { get { return this.mConnection.IsActive(235); } }

            /// <summary>
            /// UBranch_DC_Weld is toe weld size
            ///Ref Input_7_S_GP_TGB
            /// </summary>
            [Property(236, "LABEL_SER_0000001E", typeof(ENStrings), OrderIndex = 40, IsLeading = false, Html = "FilletWeldsEN")]
            public String UBranch_DC_Weld
            {
                // This weld input is a String, not a Quantity, so it has no QuantitySpecifications
                // attribute and the text reaches the connection unconverted.
                get { return this.mConnection.UBranch_DC_Weld; }
                // String == compares by value, so setting text equal to the current text is a
                // no-op. A null and a non-null value count as different and do get stored.
                set
                {
                    // Equal text returns early, which keeps a repeated selection from raising a
                    // notification.
                    if (this.mConnection.UBranch_DC_Weld == value) { return; }
                    // The text is stored exactly as received. Trimming or case changes would make
                    // it a different value.
                    this.mConnection.UBranch_DC_Weld = value;
                    // The notification follows, as for the Quantity inputs.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_DC_Weld is visible
            /// </summary>
            [PropertyVisible(236)]
            public Boolean IsVisibleUBranch_DC_Weld { get { return this.mConnection.IsActive(236); } }

            /// <summary>
            /// UBranch_DC_Weld_Size is toe weld size
            ///Ref Input_6_GP_TGB
            /// </summary>
            [Property(237, "LABEL_SCR_0000005E", typeof(ENStrings), OrderIndex = 41, IsLeading = false, Html = "FilletWeldsEN")]
            [QuantitySpecifications("6 mm")]
            public Quantity UBranch_DC_Weld_Size
            {
                // The weld size Quantity is separate from the UBranch_DC_Weld text above. The two
                // are stored and compared independently on the connection.
                get { return this.mConnection.UBranch_DC_Weld_Size; }
                // Setting the size does not touch the UBranch_DC_Weld text, and setting the text
                // does not touch the size.
                set
                {
                    // An equal size ends the setter before any write.
                    if (this.mConnection.UBranch_DC_Weld_Size == value) { return; }
                    // The new size goes to the connection, and the getter returns it from then on.
                    this.mConnection.UBranch_DC_Weld_Size = value;
                    // Raised after the store, as in every setter of this zone.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_DC_Weld_Size is visible
            /// </summary>
            [PropertyVisible(237)]
            public Boolean IsVisibleUBranch_DC_Weld_Size { get { return this.mConnection.IsActive(237); } }

            /// <summary>
            /// UBranch_DC_s is
            ///Ref Input_9_GP_TGB
            /// </summary>
            [Property(238, "LABEL_SER_00000019", typeof(ENStrings), OrderIndex = 42, IsLeading = false, Html = "GussetDistBetweenWeldAndPlateEnd")]
            [QuantitySpecifications("25 mm")]
            public Quantity UBranch_DC_s
            {
                // This distance is carried as a Quantity read from mConnection. Number 238 links
                // it to its visibility flag.
                get { return this.mConnection.UBranch_DC_s; }
                // The setter adds no limit of its own, so any Quantity the editor produces reaches
                // the connection.
                set
                {
                    // An unchanged distance returns early.
                    if (this.mConnection.UBranch_DC_s == value) { return; }
                    // The distance is stored on the connection.
                    this.mConnection.UBranch_DC_s = value;
                    // The change is announced only after the store.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_DC_s is visible
            /// </summary>
            [PropertyVisible(238)]
            public Boolean IsVisibleUBranch_DC_s { get { return this.mConnection.IsActive(238); } }

            /// <summary>
            /// UBranch_Claw_Angle is a angle of claw at branch end
            ///Ref Input_3_GP_TGB
            /// </summary>
            [Property(239, "LABEL_JOA_0000002B", typeof(ENStrings), OrderIndex = 43, IsLeading = false, Html = "ClawAngles")]
            public String UBranch_Claw_Angle
            {
                // The claw angle is a String, so its selection travels as text to the connection,
                // with no Quantity or enum in between.
                get { return this.mConnection.UBranch_Claw_Angle; }
                // The setter stores the text and notifies, with no parsing or lookup.
                set
                {
                    // By-value string comparison means choosing the angle already set does
                    // nothing.
                    if (this.mConnection.UBranch_Claw_Angle == value) { return; }
                    // The text is stored unchanged on UBranch_Claw_Angle.
                    this.mConnection.UBranch_Claw_Angle = value;
                    // The notification follows the store, as elsewhere in this zone.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Claw_Angle is visible
            /// </summary>
            [PropertyVisible(239)]
            public Boolean IsVisibleUBranch_Claw_Angle { get { return this.mConnection.IsActive(239); } }

            /// <summary>
            /// UBranch_Claw_Material is a claw_Material at branch end
            ///Ref Input_3_GP_TGB
            /// </summary>
            [Property(240, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 44, IsLeading = false, Html = "MaterialEN")]
            public String UBranch_Claw_Material
            {
                // The claw material uses the same label key, LABEL_SCR_00000049, as
                // UBranch_Splice_Material. It is a separate value, read from its own connection
                // member.
                get { return this.mConnection.UBranch_Claw_Material; }
                // The claw material is stored without touching the splice material, and the splice
                // material without touching this one.
                set
                {
                    // The same material text again returns without notifying.
                    if (this.mConnection.UBranch_Claw_Material == value) { return; }
                    // The material text goes to the connection as given.
                    this.mConnection.UBranch_Claw_Material = value;
                    // The refresh is raised after the new material is stored.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Claw_Material is visible
            /// </summary>
            [PropertyVisible(240)]
            public Boolean IsVisibleUBranch_Claw_Material { get { return this.mConnection.IsActive(240); } }

            /// <summary>
            /// UBranch_Claw_LSOGus is a Claw_LSOGus at branch end
            ///Ref Input_18_GP_TGB
            /// </summary>
            [Property(241, "LABEL_JOA_0000002C", typeof(ENStrings), OrderIndex = 45, IsLeading = false, Html = "ClawAngles")]
            public Boolean UBranch_Claw_LSOGus
            {
                // A Boolean toggle read from the connection. Only a real flip, from false to true
                // or back, gets past the check in the setter.
                get { return this.mConnection.UBranch_Claw_LSOGus; }
                set
                {
                    // Setting the value it already holds, for example true when true is stored,
                    // returns here with no notification.
                    if (this.mConnection.UBranch_Claw_LSOGus == value) { return; }
                    // The flag is stored on the connection, where other inputs of this zone may
                    // read it through their own members.
                    this.mConnection.UBranch_Claw_LSOGus = value;
                    // The notification follows the flip.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Claw_LSOGus is visible
            /// </summary>
            [PropertyVisible(241)]
            public Boolean IsVisibleUBranch_Claw_LSOGus { get { return this.mConnection.IsActive(241); } }

            /// <summary>
            /// UBranch_Claw_Bolts_bolt is claw bolt diameter
            ///Ref Input_11_GP_TGB
            /// </summary>
            [Property(242, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 46, IsLeading = false, Html = "BoltsGroupEN")]
            public String UBranch_Claw_Bolts_bolt
            {
                // The claw bolt is held as a String on the connection, not as a Quantity or an
                // enum.
                get { return this.mConnection.UBranch_Claw_Bolts_bolt; }
                set
                {
                    // Equal bolt text ends the setter early.
                    if (this.mConnection.UBranch_Claw_Bolts_bolt == value) { return; }
                    // The bolt text is stored as received.
                    this.mConnection.UBranch_Claw_Bolts_bolt = value;
                    // Raised after the new bolt is in place.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Claw_Bolts_bolt is visible
            /// </summary>
            [PropertyVisible(242)]
            public Boolean IsVisibleUBranch_Claw_Bolts_bolt { get { return this.mConnection.IsActive(242); } }

            /// <summary>
            /// UBranch_Claw_Bolts_nrow is claw bolt row
            ///Ref Input_12_GP_TGB
            /// </summary>
            [Property(243, "LABEL_SER_0000001C", typeof(ENStrings), OrderIndex = 47, IsLeading = false, Html = "BoltsGroupEN")]
            public Int32 UBranch_Claw_Bolts_nrow
            {
                // The claw row count is a plain Int32 with no range check here. Zero or a negative
                // number is passed to the connection as given.
                get { return this.mConnection.UBranch_Claw_Bolts_nrow; }
                set
                {
                    // Integer equality, so re-entering the same count, such as 3 when 3 is stored,
                    // exits without notifying.
                    if (this.mConnection.UBranch_Claw_Bolts_nrow == value) { return; }
                    // The count is written to the connection unchanged.
                    this.mConnection.UBranch_Claw_Bolts_nrow = value;
                    // The notification follows the write.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Claw_Bolts_nrow is visible
            /// </summary>
            [PropertyVisible(243)]
            public Boolean IsVisibleUBranch_Claw_Bolts_nrow { get { return this.mConnection.IsActive(243); } }

            /// <summary>
            /// UBranch_Claw_Gage is gage of claw bolt
            ///Ref Input_14_GP_TGB
            /// </summary>
            [Property(244, "LABEL_JOA_0000002E", typeof(ENStrings), OrderIndex = 48, IsLeading = false, Html = "BoltsGroupEN")]
            [QuantitySpecifications("100 mm")]
            public Quantity UBranch_Claw_Gage
            {
                // The gage is a Quantity read from the connection, with a QuantitySpecifications
                // attribute of 100 mm.
                get { return this.mConnection.UBranch_Claw_Gage; }
                set
                {
                    // An unchanged gage returns early.
                    if (this.mConnection.UBranch_Claw_Gage == value) { return; }
                    // The gage is stored with no check against the edge distances or the pitch.
                    this.mConnection.UBranch_Claw_Gage = value;
                    // The refresh comes after the store.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Claw_Gage is visible
            /// </summary>
            [PropertyVisible(244)]
            public Boolean IsVisibleUBranch_Claw_Gage { get { return this.mConnection.IsActive(244); } }

            /// <summary>
            /// UBranch_Claw_Bolts_spaV is claw bolt pitch
            ///Ref Input_13_GP_TGB
            /// </summary>
            [Property(245, "LABEL_SCR_00000116", typeof(ENStrings), OrderIndex = 49, IsLeading = false, Html = "BoltsGroupEN")]
            [QuantitySpecifications("70 mm")]
            public Quantity UBranch_Claw_Bolts_spaV
            {
                // The claw pitch shares its label key, LABEL_SCR_00000116, with
                // UBranch_Splice_Bolts_spaH, but each reads its own member on mConnection.
                get { return this.mConnection.UBranch_Claw_Bolts_spaV; }
                set
                {
                    // An equal pitch exits without a write.
                    if (this.mConnection.UBranch_Claw_Bolts_spaV == value) { return; }
                    // The pitch is stored on the connection.
                    this.mConnection.UBranch_Claw_Bolts_spaV = value;
                    // The notification follows.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Claw_Bolts_spaV is visible
            /// </summary>
            [PropertyVisible(245)]
            public Boolean IsVisibleUBranch_Claw_Bolts_spaV { get { return this.mConnection.IsActive(245); } }

            /// <summary>
            /// UBranch_Claw_Bolts_bolt_HT is Horizontal hole type
            /// </summary>
            [Property(246, "LABEL_SCR_0000012A", typeof(ENStrings), OrderIndex = 50, IsLeading = false, Html = "HoleSlotAllCodes")]
            public Int32 UBranch_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 turns the stored HoleTypes enum into its underlying integer.
                // That integer is what the editor matches against the keys of
                // UBranch_Claw_Bolts_bolt_HTList.
                get { return Convert.ToInt32(this.mConnection.UBranch_Claw_Bolts_bolt_HT); }
                // The setter takes an integer key from the editor and turns it back into a
                // HoleTypes value.
                set
                {
                    // The comparison is made on integers. Choosing the entry already selected, for
                    // example the Oversize key while Oversize is stored, returns without
                    // notifying.
                    if (Convert.ToInt32(this.mConnection.UBranch_Claw_Bolts_bolt_HT) == value) { return; }
                    // The cast to HoleTypes does not check that the integer names a defined
                    // member. The choices offered come from the list carrying PropertyValues(246).
                    this.mConnection.UBranch_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    // The notification goes out once the new hole type is stored.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Claw_Bolts_bolt_HT is visible
            /// </summary>
            [PropertyVisible(246)]
            public Boolean IsVisibleUBranch_Claw_Bolts_bolt_HT { get { return this.mConnection.IsActive(246); } }

            /// <summary>
            /// Gets the UBranch_Claw_Bolts_bolt_HTList.
            /// </summary>
            [PropertyValues(246)]
            public DisplayedKeyValuePair<Int32>[] UBranch_Claw_Bolts_bolt_HTList
            {
                // The dropdown source is tied to property 246 through the matching PropertyValues
                // number.
                get
                {
                    // A new array of four entries is built on every get: Standard, Oversize,
                    // ShortSlot and LongSlot, each keyed by its enum cast to int. Changing a
                    // returned array does not affect the next read.
                    return new[]
                    {
                        new DisplayedKeyValuePair<Int32>((int)HoleTypes.Standard, ENStrings.DROPDOWN_SCR_00000040),
                        new DisplayedKeyValuePair<Int32>((int)HoleTypes.Oversize, ENStrings.DROPDOWN_SCR_00000041 ),
                        new DisplayedKeyValuePair<Int32>((int)HoleTypes.ShortSlot, ENStrings.DROPDOWN_SCR_00000042 ),
                        new DisplayedKeyValuePair<Int32>((int)HoleTypes.LongSlot, ENStrings.DROPDOWN_SCR_00000043),
                    };
                }
            }

            /// <summary>
            /// UBranch_Claw_Bolts_bolt_VertSlot is Vertical hole type
            /// </summary>
            [Property(247, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 51, IsLeading = false, Html = "HoleSlotAllCodes")]
            public Int32 UBranch_Claw_Bolts_bolt_VertSlot
            {
                // The SlotDirection enum is handled the same way as the hole type: its integer
                // value is what the editor matches against UBranch_Claw_Bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(this.mConnection.UBranch_Claw_Bolts_bolt_VertSlot); }
                // The setter turns the editor's integer key back into a SlotDirection value.
                set
                {
                    // Equal integers, such as picking Vertical while Vertical is stored, end the
                    // setter.
                    if (Convert.ToInt32(this.mConnection.UBranch_Claw_Bolts_bolt_VertSlot) == value) { return; }
                    // The cast to SlotDirection stores any Int32 as given, with no check that it
                    // names a member.
                    this.mConnection.UBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    // The refresh follows the store.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Claw_Bolts_bolt_VertSlot is visible
            /// </summary>
            [PropertyVisible(247)]
            public Boolean IsVisibleUBranch_Claw_Bolts_bolt_VertSlot { get { return this.mConnection.IsActive(247); } }

            /// <summary>
            /// Gets the UBranch_Claw_Bolts_bolt_VertSlotList.
            /// </summary>
            [PropertyValues(247)]
            public DisplayedKeyValuePair<Int32>[] UBranch_Claw_Bolts_bolt_VertSlotList
            {
                // The choices for property 247 come from this list.
                get
                {
                    // Two entries, Horizontal then Vertical, built fresh on each read. Their keys
                    // are the enum values cast to int, matching what the getter returns.
                    return new[]
                    {
                        new DisplayedKeyValuePair<Int32>((int)SlotDirection.Horizontal, ENStrings.DROPDOWN_SCR_00000068),
                        new DisplayedKeyValuePair<Int32>((int)SlotDirection.Vertical, ENStrings.DROPDOWN_SCR_00000067)
                    };
                }
            }

            /// <summary>
            /// UBranch_Claw_Leh is Edge to bolt horizontal distance in Claw_Bolts_Plate
            ///Ref Input_15_GP_TGB
            /// </summary>
            [Property(248, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 52, IsLeading = false, Html = "BoltsGroupEN")]
            [QuantitySpecifications("40 mm")]
            public Quantity UBranch_Claw_Leh
            {
                // The horizontal edge distance of the claw reads its own member. The splice plate
                // has a separate UBranch_Splice_Leh under the same label key.
                get { return this.mConnection.UBranch_Claw_Leh; }
                set
                {
                    // An unchanged distance returns early.
                    if (this.mConnection.UBranch_Claw_Leh == value) { return; }
                    // Stored on the connection, with no check against the gage.
                    this.mConnection.UBranch_Claw_Leh = value;
                    // The notification follows.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Claw_Leh is visible
            /// </summary>
            [PropertyVisible(248)]
            public Boolean IsVisibleUBranch_Claw_Leh { get { return this.mConnection.IsActive(248); } }

            /// <summary>
            /// UBranch_Claw_Lev is Edge to bolt vertical distance in Claw_Bolts_Plate
            ///Ref Input_15_GP_TGB
            /// </summary>
            [Property(249, "LABEL_SER_0000001F", typeof(ENStrings), OrderIndex = 53, IsLeading = false, Html = "BoltsGroupEN")]
            [QuantitySpecifications("40 mm")]
            public Quantity UBranch_Claw_Lev
            {
                // The vertical edge distance of the claw is read from the connection and is
                // separate from UBranch_Splice_Lev.
                get { return this.mConnection.UBranch_Claw_Lev; }
                set
                {
                    // An equal value exits without notifying.
                    if (this.mConnection.UBranch_Claw_Lev == value) { return; }
                    // The distance is stored as given.
                    this.mConnection.UBranch_Claw_Lev = value;
                    // The refresh comes after the write.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Claw_Lev is visible
            /// </summary>
            [PropertyVisible(249)]
            public Boolean IsVisibleUBranch_Claw_Lev { get { return this.mConnection.IsActive(249); } }

            /// <summary>
            /// UBranch_Claw_Ecc is Eccentricity of Claw_Bolts_Plate
            ///Ref Input_16_GP_TGB
            /// </summary>
            [Property(250, "LABEL_GON_0000001D", typeof(ENStrings), OrderIndex = 54, IsLeading = false, Html = "ConnEccCBB")]
            [QuantitySpecifications("0.0 mm")]
            public Quantity UBranch_Claw_Ecc
            {
                // The eccentricity has a QuantitySpecifications of 0.0 mm, and the setter accepts
                // any Quantity, negative ones included, since it only compares and stores.
                get { return this.mConnection.UBranch_Claw_Ecc; }
                set
                {
                    // Re-entering the current eccentricity returns here.
                    if (this.mConnection.UBranch_Claw_Ecc == value) { return; }
                    // The eccentricity is stored on the connection.
                    this.mConnection.UBranch_Claw_Ecc = value;
                    // The notification follows.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Claw_Ecc is visible
            /// </summary>
            [PropertyVisible(250)]
            public Boolean IsVisibleUBranch_Claw_Ecc { get { return this.mConnection.IsActive(250); } }

            /// <summary>
            /// UBranch_Splice_Material is a Splice_Material at branch end
            ///Ref Input_17_GP_TGB
            /// </summary>
            [Property(251, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 55, IsLeading = false, Html = "MaterialEN")]
            public String UBranch_Splice_Material
            {
                // The splice material reads its own connection member, independent of
                // UBranch_Claw_Material.
                get { return this.mConnection.UBranch_Splice_Material; }
                set
                {
                    // Equal text ends the setter.
                    if (this.mConnection.UBranch_Splice_Material == value) { return; }
                    // The material text is stored unchanged.
                    this.mConnection.UBranch_Splice_Material = value;
                    // The notification follows.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Splice_Material is visible
            /// </summary>
            [PropertyVisible(251)]
            public Boolean IsVisibleUBranch_Splice_Material { get { return this.mConnection.IsActive(251); } }

            /// <summary>
            /// UBranch_Splice_Bolts_bolt is Splice bolt diameter
            ///Ref Input_19_GP_TGB
            /// </summary>
            [Property(252, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 56, IsLeading = false, Html = "BoltsAS")]
            public String UBranch_Splice_Bolts_bolt
            {
                // The splice bolt is a String like the claw bolt, but its Html tag is BoltsAS
                // rather than BoltsGroupEN.
                get { return this.mConnection.UBranch_Splice_Bolts_bolt; }
                set
                {
                    // An unchanged bolt returns early.
                    if (this.mConnection.UBranch_Splice_Bolts_bolt == value) { return; }
                    // The bolt text is stored as received.
                    this.mConnection.UBranch_Splice_Bolts_bolt = value;
                    // The refresh follows.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Splice_Bolts_bolt is visible
            /// </summary>
            [PropertyVisible(252)]
            public Boolean IsVisibleUBranch_Splice_Bolts_bolt { get { return this.mConnection.IsActive(252); } }

            /// <summary>
            /// UBranch_Splice_Bolts_ncol is bolt Column of Splice
            ///Ref Input_50_GP_TGB
            /// </summary>
            [Property(253, "LABEL_SER_0000001C", typeof(ENStrings), OrderIndex = 57, IsLeading = false, Html = "BoltsGroupEN")]
            public Int32 UBranch_Splice_Bolts_ncol
            {
                // The splice column count has no range check here. Zero or negative values go to
                // the connection as given.
                get { return this.mConnection.UBranch_Splice_Bolts_ncol; }
                set
                {
                    // Integer equality ends the setter for an unchanged count.
                    if (this.mConnection.UBranch_Splice_Bolts_ncol == value) { return; }
                    // The count is stored on the connection.
                    this.mConnection.UBranch_Splice_Bolts_ncol = value;
                    // The notification follows.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Splice_Bolts_ncol is visible
            /// </summary>
            [PropertyVisible(253)]
            public Boolean IsVisibleUBranch_Splice_Bolts_ncol { get { return this.mConnection.IsActive(253); } }

            /// <summary>
            /// UBranch_Splice_Bolts_nrow is bolt Row of Splice
            ///Ref Input_51_GP_TGB
            /// </summary>
            [Property(254, "LABEL_SER_0000001D", typeof(ENStrings), OrderIndex = 58, IsLeading = false, Html = "BoltsGroupEN")]
            public Int32 UBranch_Splice_Bolts_nrow
            {
                // The splice row count is kept separate from the column count above.
                get { return this.mConnection.UBranch_Splice_Bolts_nrow; }
                set
                {
                    // An equal count returns early.
                    if (this.mConnection.UBranch_Splice_Bolts_nrow == value) { return; }
                    // The count is stored unchanged.
                    this.mConnection.UBranch_Splice_Bolts_nrow = value;
                    // The notification follows.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Splice_Bolts_nrow is visible
            /// </summary>
            [PropertyVisible(254)]
            public Boolean IsVisibleUBranch_Splice_Bolts_nrow { get { return this.mConnection.IsActive(254); } }

            /// <summary>
            /// UBranch_Splice_Bolts_spaH is Horizontal distance of Bolt of Splice
            ///Ref Input_52_GP_TGB
            /// </summary>
            [Property(255, "LABEL_SCR_00000116", typeof(ENStrings), OrderIndex = 59, IsLeading = false, Html = "BoltsGroupEN")]
            [QuantitySpecifications("70 mm")]
            public Quantity UBranch_Splice_Bolts_spaH
            {
                // The horizontal bolt distance of the splice is read from its own member.
                get { return this.mConnection.UBranch_Splice_Bolts_spaH; }
                set
                {
                    // An unchanged distance returns early.
                    if (this.mConnection.UBranch_Splice_Bolts_spaH == value) { return; }
                    // The distance is stored as given.
                    this.mConnection.UBranch_Splice_Bolts_spaH = value;
                    // The refresh follows.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Splice_Bolts_spaH is visible
            /// </summary>
            [PropertyVisible(255)]
            public Boolean IsVisibleUBranch_Splice_Bolts_spaH { get { return this.mConnection.IsActive(255); } }

            /// <summary>
            /// UBranch_Splice_Bolts_spaV is Vertical distance of Bolt of Splice
            ///Ref Input_53_GP_TGB
            /// </summary>
            [Property(256, "LABEL_SCR_000001B8", typeof(ENStrings), OrderIndex = 60, IsLeading = false, Html = "BoltsGroupEN")]
            [QuantitySpecifications("70 mm")]
            public Quantity UBranch_Splice_Bolts_spaV
            {
                // The vertical bolt distance of the splice is paired with spaH above and has its
                // own store.
                get { return this.mConnection.UBranch_Splice_Bolts_spaV; }
                set
                {
                    // An equal distance exits without a write.
                    if (this.mConnection.UBranch_Splice_Bolts_spaV == value) { return; }
                    // The distance is stored on the connection.
                    this.mConnection.UBranch_Splice_Bolts_spaV = value;
                    // The notification follows.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Splice_Bolts_spaV is visible
            /// </summary>
            [PropertyVisible(256)]
            public Boolean IsVisibleUBranch_Splice_Bolts_spaV { get { return this.mConnection.IsActive(256); } }

            /// <summary>
            /// UBranch_Splice_Leh is Edge to bolt horizontal distance in Splice_Bolts_Plate
            ///Ref Input_54_GP_TGB
            /// </summary>
            [Property(257, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 61, IsLeading = false, Html = "BoltsGroupEN")]
            [QuantitySpecifications("40 mm")]
            public Quantity UBranch_Splice_Leh
            {
                // The splice plate's horizontal edge distance is read from the connection.
                get { return this.mConnection.UBranch_Splice_Leh; }
                set
                {
                    // An unchanged value returns early.
                    if (this.mConnection.UBranch_Splice_Leh == value) { return; }
                    // The distance is stored as given.
                    this.mConnection.UBranch_Splice_Leh = value;
                    // The notification follows.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Splice_Leh is visible
            /// </summary>
            [PropertyVisible(257)]
            public Boolean IsVisibleUBranch_Splice_Leh { get { return this.mConnection.IsActive(257); } }

            /// <summary>
            /// UBranch_Splice_Lev is Edge to bolt vertical distance in Splice_Bolts_Plate
            ///Ref Input_55_GP_TGB
            /// </summary>
            [Property(258, "LABEL_SCR_000001BA", typeof(ENStrings), OrderIndex = 62, IsLeading = false, Html = "BoltsGroupEN")]
            [QuantitySpecifications("40 mm")]
            public Quantity UBranch_Splice_Lev
            {
                // The splice plate's vertical edge distance is read from the connection.
                get { return this.mConnection.UBranch_Splice_Lev; }
                set
                {
                    // An equal value ends the setter.
                    if (this.mConnection.UBranch_Splice_Lev == value) { return; }
                    // The distance is stored unchanged.
                    this.mConnection.UBranch_Splice_Lev = value;
                    // The refresh follows.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Splice_Lev is visible
            /// </summary>
            [PropertyVisible(258)]
            public Boolean IsVisibleUBranch_Splice_Lev { get { return this.mConnection.IsActive(258); } }

            /// <summary>
            /// UBranch_Splice_t is Thickness of Splice Plate
            ///Ref Input_56_GP_TGB
            /// </summary>
            [Property(259, "LABEL_SCR_000000AA", typeof(ENStrings), OrderIndex = 63, IsLeading = false, Html = "GussetSplices")]
            [QuantitySpecifications("10 mm")]
            public Quantity UBranch_Splice_t
            {
                // The splice plate thickness is a Quantity with a QuantitySpecifications of 10 mm,
                // read directly from the connection.
                get { return this.mConnection.UBranch_Splice_t; }
                set
                {
                    // Re-entering the same thickness returns here.
                    if (this.mConnection.UBranch_Splice_t == value) { return; }
                    // The thickness is stored with no limit applied.
                    this.mConnection.UBranch_Splice_t = value;
                    // The notification follows.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Splice_t is visible
            /// </summary>
            [PropertyVisible(259)]
            public Boolean IsVisibleUBranch_Splice_t { get { return this.mConnection.IsActive(259); } }

            /// <summary>
            /// UBranch_Splice_Bolts_bolt_HT is Horizontal hole type
            /// </summary>
            [Property(260, "LABEL_SCR_0000012A", typeof(ENStrings), OrderIndex = 64, IsLeading = false, Html = "HoleSlotAllCodes")]
            public Int32 UBranch_Splice_Bolts_bolt_HT
            {
                // The splice hole type is converted to its integer the same way as the claw hole
                // type, but it reads and writes a separate connection member.
                get { return Convert.ToInt32(this.mConnection.UBranch_Splice_Bolts_bolt_HT); }
                set
                {
                    // Integer comparison, so reselecting the stored entry is a no-op.
                    if (Convert.ToInt32(this.mConnection.UBranch_Splice_Bolts_bolt_HT) == value) { return; }
                    // The cast to HoleTypes stores the given integer without a range check.
                    this.mConnection.UBranch_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    // The refresh follows.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// UBranch_Splice_Bolts_bolt_HT is visible
            /// </summary>
            [PropertyVisible(260)]
            public Boolean IsVisibleUBranch_Splice_Bolts_bolt_HT { get { return this.mConnection.IsActive(260); } }

            /// <summary>
            /// Gets the UBranch_Splice_Bolts_bolt_HTList.
            /// </summary>
            [PropertyValues(260)]
            public DisplayedKeyValuePair<Int32>[] UBranch_Splice_Bolts_bolt_HTList
            {
                // The dropdown source for property 260.
                get
                {
                    // The same four hole types in the same order as the claw list, built anew on
                    // each read.
                    return new[]
                    {
                        new DisplayedKeyValuePair<Int32>((int)HoleTypes.Standard, ENStrings.DROPDOWN_SCR_00000040),
                        new DisplayedKeyValuePair<Int32>((int)HoleTypes.Oversize, ENStrings.DROPDOWN_SCR_00000041 ),
                        new DisplayedKeyValuePair<Int32>((int)HoleTypes.ShortSlot, ENStrings.DROPDOWN_SCR_00000042 ),
                        new DisplayedKeyValuePair<Int32>((int)HoleTypes.LongSlot, ENStrings.DROPDOWN_SCR_00000043),
                    };
                }
            }

            /// <summary>
            /// UBranch_Splice_Bolts_bolt_VertSlot is Vertical hole type
            /// </summary>
            [Property(261, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 65, IsLeading = false, Html = "HoleSlotAllCodes")]
            public Int32 UBranch_Splice_Bolts_bolt_VertSlot
            {
                // The splice slot direction is exposed as its integer value, matching the keys of
                // UBranch_Splice_Bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(this.mConnection.UBranch_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    // Equal integers end the setter.
                    if (Convert.ToInt32(this.mConnection.UBranch_Splice_Bolts_bolt_VertSlot) == value) { return; }
                    // The cast to SlotDirection stores any Int32 as given.
                    this.mConnection.UBranch_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    // The notification follows.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Supplies the choices for property 261, linked by the matching PropertyValues number.
            /// </summary>
            [PropertyValues(261)]
            public DisplayedKeyValuePair<Int32>[] UBranch_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Two entries, Horizontal then Vertical, created fresh each time the list is
                    // read.
                    return new[]
                    {
                        new DisplayedKeyValuePair<Int32>((int)SlotDirection.Horizontal, ENStrings.DROPDOWN_SCR_00000068),
                        new DisplayedKeyValuePair<Int32>((int)SlotDirection.Vertical, ENStrings.DROPDOWN_SCR_00000067)
                    };
                }
            }
            #endregion
        }
        #endregion
    }
}
