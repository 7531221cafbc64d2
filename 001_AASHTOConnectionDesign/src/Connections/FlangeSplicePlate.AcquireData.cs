/*
 * Copies the flange splice design inputs from a beam flange splice joint into this connection's
 * own properties, one field at a time. Each field sits behind an IsActive check keyed by an
 * integer; a field whose check fails is skipped and keeps the value the connection already held.
 * Referenced objects such as sections, materials and bolt definitions are stored only by their
 * Name and are skipped when the joint holds null. Length-like values go through
 * Quantity.FromSample with the connection's current value as the second argument, while enums,
 * counts and flags are assigned directly. ResetToDefaults passes default restoration to
 * AssignDefaultVariablesValue.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;

using SteelConnectionElements;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace AASHTOConnectionDesign.Connections
{
    /// <summary>
    /// Beam flange plated splice connection, conforming to AASHTO
    /// </summary>
    public partial class FlangeSplicePlate : SteelConnection, IFlangeSplicePlate, IConnection
    {
        /// <summary>
        /// Fills this connection's properties from the joint through a fixed sequence of
        /// independent guarded copies and returns nothing. No property is ever cleared here. When a
        /// guard fails, or when the joint's referenced object is null, the property keeps whatever
        /// value it had before, such as a default or a value from an earlier call. To add an input,
        /// add one guarded block for it.
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            // The joint must be a BeamFlangeSpliceJoint. The as-cast gives null for any other
            // joint type, and every guarded block below reads through JointBeamSplice with no null
            // check.
            BeamFlangeSpliceJoint JointBeamSplice = Joint as BeamFlangeSpliceJoint;

            // Each block tests its own integer key. The keys rise from 9 to 96: 9 to 12, then 16,
            // 17, 21, 33 and 34, then every key from 41 to 96. No key is used twice, so each key
            // switches exactly one field on or off.
            if (this.IsActive(9))
            {
                // FromSample gets the joint's value first and the connection's current Setback
                // second. Every length-like field below uses the same two-argument form, with its
                // own current value as the second argument. These fields include plate thicknesses
                // and widths, bolt spacings, edge and crossover distances, and member-end
                // distances.
                this.Setback = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.Setback,this.Setback);

            }
            if (this.IsActive(10))
            {
                // The joint and the connection use a matching type for alignment, so the value is
                // assigned as-is without FromSample.
                this.GirderAlignment = JointBeamSplice.GirderAlignment;

            }
            if (this.IsActive(11))
            {
                // The section is stored as its Name string, not as the object. If the joint has no
                // right section, RightBeamSection keeps its previous value and is not set to null.
                if (JointBeamSplice.RightBeamSection != null)
                {
                    RightBeamSection = JointBeamSplice.RightBeamSection.Name;
                }
            }
            if (this.IsActive(12))
            {
                if (JointBeamSplice.RightBeamMaterial != null)
                {
                    RightBeamMaterial = JointBeamSplice.RightBeamMaterial.Name;
                }
            }
            // The left beam's section and material copy the right beam's pattern, by name with a
            // null guard, but under keys 16 and 17 instead of 11 and 12.
            if (this.IsActive(16))
            {
                if (JointBeamSplice.LeftBeamSection != null)
                {
                    LeftBeamSection = JointBeamSplice.LeftBeamSection.Name;
                }
            }
            if (this.IsActive(17))
            {
                if (JointBeamSplice.LeftBeamMaterial != null)
                {
                    LeftBeamMaterial = JointBeamSplice.LeftBeamMaterial.Name;
                }
            }
            if (this.IsActive(21))
            {
                // Only the flag is copied here. The top and bottom inside plate fields further
                // down are copied under their own keys whether this flag is true or false.
                this.HasInteriorPlates = JointBeamSplice.HasInteriorPlates;

            }
            // The configuration value is copied for each flange, but it does not pick which bolt
            // group gets read. The uniform group (keys 50–57 top, 75–82 bottom) and the staggered
            // group (keys 58–65 top, 83–90 bottom) are both copied whenever their keys are active.
            if (this.IsActive(33))
            {
                this.TopFlangeBoltConfiguration = JointBeamSplice.TopFlangeBoltConfiguration;

            }
            if (this.IsActive(34))
            {
                this.BottomFlangeBoltConfiguration = JointBeamSplice.BottomFlangeBoltConfiguration;

            }
            // Top flange outside plate: the material is copied by name with a null guard, the
            // thickness goes through FromSample, and the hole type and slot direction are assigned
            // directly. The inside plate at keys 45–49 follows the same order and adds a width.
            if (this.IsActive(41))
            {
                if (JointBeamSplice.TopFlangeOutsidePlateMaterial != null)
                {
                    TopFlangeOutsidePlateMaterial = JointBeamSplice.TopFlangeOutsidePlateMaterial.Name;
                }
            }
            if (this.IsActive(42))
            {
                this.TopFlangeOutsidePlateThickness = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.TopFlangeOutsidePlateThickness, this.TopFlangeOutsidePlateThickness);

            }
            if (this.IsActive(43))
            {
                this.TopFlangeOutsidePlateHoleType = JointBeamSplice.TopFlangeOutsidePlateHoleType;

            }
            if (this.IsActive(44))
            {
                this.TopFlangeOutsidePlateSlotDirection = JointBeamSplice.TopFlangeOutsidePlateSlotDirection;

            }
            if (this.IsActive(45))
            {
                // The inside plate's material is guarded like the outside plate's. A joint without
                // one leaves TopFlangeInsidePlateMaterial unchanged.
                if (JointBeamSplice.TopFlangeInsidePlateMaterial != null)
                {
                    TopFlangeInsidePlateMaterial = JointBeamSplice.TopFlangeInsidePlateMaterial.Name;
                }
            }
            if (this.IsActive(46))
            {
                this.TopFlangeInsidePlateThickness = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.TopFlangeInsidePlateThickness, this.TopFlangeInsidePlateThickness);

            }
            if (this.IsActive(47))
            {
                this.TopFlangeInsidePlateHoleType = JointBeamSplice.TopFlangeInsidePlateHoleType;

            }
            if (this.IsActive(48))
            {
                this.TopFlangeInsidePlateSlotDirection = JointBeamSplice.TopFlangeInsidePlateSlotDirection;

            }
            if (this.IsActive(49))
            {
                this.TopFlangeInsidePlateWidth = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.TopFlangeInsidePlateWidth, this.TopFlangeInsidePlateWidth);

            }
            // Uniform bolt group: first the bolt definition by name, then the row and column
            // counts, then five distances through FromSample. The distances are longitudinal
            // spacing, transversal spacing, longitudinal edge distance, transversal edge distance
            // and transverse crossover distance.
            if (this.IsActive(50))
            {
                if (JointBeamSplice.TopFlangeUniformBolts != null)
                {
                    TopFlangeUniformBolts = JointBeamSplice.TopFlangeUniformBolts.Name;
                }
            }
            if (this.IsActive(51))
            {
                // Row and column counts are copied as plain values with no range check here. A
                // zero or negative count in the joint reaches the connection unchanged.
                this.TopFlangeUniformBoltNrows = JointBeamSplice.TopFlangeUniformBoltNrows;

            }
            if (this.IsActive(52))
            {
                this.TopFlangeUniformBoltNcols = JointBeamSplice.TopFlangeUniformBoltNcols;

            }
            if (this.IsActive(53))
            {
                this.TopFlangeUniformBoltsLongitudinalSpacing = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.TopFlangeUniformBoltsLongitudinalSpacing, this.TopFlangeUniformBoltsLongitudinalSpacing);

            }
            if (this.IsActive(54))
            {
                this.TopFlangeUniformBoltsTransversalSpacing = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.TopFlangeUniformBoltsTransversalSpacing, this.TopFlangeUniformBoltsTransversalSpacing);

            }
            if (this.IsActive(55))
            {
                this.TopFlangeUniformBoltsLongitudinalEdgeDistance = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.TopFlangeUniformBoltsLongitudinalEdgeDistance, this.TopFlangeUniformBoltsLongitudinalEdgeDistance);

            }
            if (this.IsActive(56))
            {
                this.TopFlangeUniformBoltsTransversalEdgeDistance = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.TopFlangeUniformBoltsTransversalEdgeDistance, this.TopFlangeUniformBoltsTransversalEdgeDistance);

            }
            if (this.IsActive(57))
            {
                this.TopFlangeUniformBoltsTransverseCrossoverDistance = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.TopFlangeUniformBoltsTransverseCrossoverDistance, this.TopFlangeUniformBoltsTransverseCrossoverDistance);

            }
            // The staggered group repeats the uniform group's layout exactly, eight keys from 58
            // to 65, so key 61 matches key 53 (longitudinal spacing) and key 65 matches key 57
            // (crossover distance).
            if (this.IsActive(58))
            {
                if (JointBeamSplice.TopFlangeStaggeredBolts != null)
                {
                    TopFlangeStaggeredBolts = JointBeamSplice.TopFlangeStaggeredBolts.Name;
                }
            }
            if (this.IsActive(59))
            {
                this.TopFlangeStaggeredBoltNrows = JointBeamSplice.TopFlangeStaggeredBoltNrows;

            }
            if (this.IsActive(60))
            {
                this.TopFlangeStaggeredBoltNcols = JointBeamSplice.TopFlangeStaggeredBoltNcols;

            }
            if (this.IsActive(61))
            {
                this.TopFlangeStaggeredBoltsLongitudinalSpacing = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.TopFlangeStaggeredBoltsLongitudinalSpacing, this.TopFlangeStaggeredBoltsLongitudinalSpacing);

            }
            if (this.IsActive(62))
            {
                this.TopFlangeStaggeredBoltsTransversalSpacing = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.TopFlangeStaggeredBoltsTransversalSpacing, this.TopFlangeStaggeredBoltsTransversalSpacing);

            }
            if (this.IsActive(63))
            {
                this.TopFlangeStaggeredBoltsLongitudinalEdgeDistance = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.TopFlangeStaggeredBoltsLongitudinalEdgeDistance, this.TopFlangeStaggeredBoltsLongitudinalEdgeDistance);

            }
            if (this.IsActive(64))
            {
                this.TopFlangeStaggeredBoltsTransversalEdgeDistance = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.TopFlangeStaggeredBoltsTransversalEdgeDistance, this.TopFlangeStaggeredBoltsTransversalEdgeDistance);

            }
            if (this.IsActive(65))
            {
                this.TopFlangeStaggeredBoltsTransverseCrossoverDistance = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.TopFlangeStaggeredBoltsTransverseCrossoverDistance, this.TopFlangeStaggeredBoltsTransverseCrossoverDistance);

            }
            // The bottom flange blocks repeat the top flange sequence field for field, shifted up
            // by 25 keys. Key 41 (top outside plate material) becomes 66, key 49 (top inside plate
            // width) becomes 74, and key 65 (top staggered crossover distance) becomes 90. A new
            // per-flange field needs a block on each side at matching offsets.
            if (this.IsActive(66))
            {
                if (JointBeamSplice.BottomFlangeOutsidePlateMaterial != null)
                {
                    BottomFlangeOutsidePlateMaterial = JointBeamSplice.BottomFlangeOutsidePlateMaterial.Name;
                }
            }
            if (this.IsActive(67))
            {
                this.BottomFlangeOutsidePlateThickness = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.BottomFlangeOutsidePlateThickness, this.BottomFlangeOutsidePlateThickness);

            }
            if (this.IsActive(68))
            {
                this.BottomFlangeOutsidePlateHoleType = JointBeamSplice.BottomFlangeOutsidePlateHoleType;

            }
            if (this.IsActive(69))
            {
                this.BottomFlangeOutsidePlateSlotDirection = JointBeamSplice.BottomFlangeOutsidePlateSlotDirection;

            }
            if (this.IsActive(70))
            {
                if (JointBeamSplice.BottomInsideFlangePlateMaterial != null)
                {
                    BottomInsideFlangePlateMaterial = JointBeamSplice.BottomInsideFlangePlateMaterial.Name;
                }
            }
            if (this.IsActive(71))
            {
                this.BottomFlangeInsidePlateThickness = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.BottomFlangeInsidePlateThickness, this.BottomFlangeInsidePlateThickness);

            }
            if (this.IsActive(72))
            {
                this.BottomFlangeInsidePlateHoleType = JointBeamSplice.BottomFlangeInsidePlateHoleType;

            }
            if (this.IsActive(73))
            {
                this.BottomFlangeInsidePlateSlotDirection = JointBeamSplice.BottomFlangeInsidePlateSlotDirection;

            }
            if (this.IsActive(74))
            {
                this.BottomFlangeInsidePlateWidth = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.BottomFlangeInsidePlateWidth, this.BottomFlangeInsidePlateWidth);

            }
            // This is the bottom uniform bolt definition, copied by name under key 75 with the
            // same null guard as its top counterpart at key 50.
            if (this.IsActive(75))
            {
                if (JointBeamSplice.BottomFlangeUniformBolts != null)
                {
                    BottomFlangeUniformBolts = JointBeamSplice.BottomFlangeUniformBolts.Name;
                }
            }
            if (this.IsActive(76))
            {
                this.BottomFlangeUniformBoltNrows = JointBeamSplice.BottomFlangeUniformBoltNrows;

            }
            if (this.IsActive(77))
            {
                this.BottomFlangeUniformBoltNcols = JointBeamSplice.BottomFlangeUniformBoltNcols;

            }
            if (this.IsActive(78))
            {
                this.BottomFlangeUniformBoltsLongitudinalSpacing = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.BottomFlangeUniformBoltsLongitudinalSpacing, this.BottomFlangeUniformBoltsLongitudinalSpacing);

            }
            if (this.IsActive(79))
            {
                this.BottomFlangeUniformBoltsTransversalSpacing = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.BottomFlangeUniformBoltsTransversalSpacing, this.BottomFlangeUniformBoltsTransversalSpacing);

            }
            if (this.IsActive(80))
            {
                this.BottomFlangeUniformBoltsLongitudinalEdgeDistance = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.BottomFlangeUniformBoltsLongitudinalEdgeDistance, this.BottomFlangeUniformBoltsLongitudinalEdgeDistance);

            }
            if (this.IsActive(81))
            {
                this.BottomFlangeUniformBoltsTransversalEdgeDistance = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.BottomFlangeUniformBoltsTransversalEdgeDistance, this.BottomFlangeUniformBoltsTransversalEdgeDistance);

            }
            if (this.IsActive(82))
            {
                this.BottomFlangeUniformBoltsTransverseCrossoverDistance = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.BottomFlangeUniformBoltsTransverseCrossoverDistance, this.BottomFlangeUniformBoltsTransverseCrossoverDistance);

            }
            // The bottom staggered group at keys 83–90 matches the top staggered group at 58–65.
            // Like every group here, it is read whatever BottomFlangeBoltConfiguration holds.
            if (this.IsActive(83))
            {
                if (JointBeamSplice.BottomFlangeStaggeredBolts != null)
                {
                    BottomFlangeStaggeredBolts = JointBeamSplice.BottomFlangeStaggeredBolts.Name;
                }
            }
            if (this.IsActive(84))
            {
                this.BottomFlangeStaggeredBoltNrows = JointBeamSplice.BottomFlangeStaggeredBoltNrows;

            }
            if (this.IsActive(85))
            {
                this.BottomFlangeStaggeredBoltNcols = JointBeamSplice.BottomFlangeStaggeredBoltNcols;

            }
            if (this.IsActive(86))
            {
                this.BottomFlangeStaggeredBoltsLongitudinalSpacing = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.BottomFlangeStaggeredBoltsLongitudinalSpacing, this.BottomFlangeStaggeredBoltsLongitudinalSpacing);

            }
            if (this.IsActive(87))
            {
                this.BottomFlangeStaggeredBoltsTransversalSpacing = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.BottomFlangeStaggeredBoltsTransversalSpacing, this.BottomFlangeStaggeredBoltsTransversalSpacing);

            }
            if (this.IsActive(88))
            {
                this.BottomFlangeStaggeredBoltsLongitudinalEdgeDistance = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.BottomFlangeStaggeredBoltsLongitudinalEdgeDistance, this.BottomFlangeStaggeredBoltsLongitudinalEdgeDistance);

            }
            if (this.IsActive(89))
            {
                this.BottomFlangeStaggeredBoltsTransversalEdgeDistance = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.BottomFlangeStaggeredBoltsTransversalEdgeDistance, this.BottomFlangeStaggeredBoltsTransversalEdgeDistance);

            }
            if (this.IsActive(90))
            {
                this.BottomFlangeStaggeredBoltsTransverseCrossoverDistance = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.BottomFlangeStaggeredBoltsTransverseCrossoverDistance, this.BottomFlangeStaggeredBoltsTransverseCrossoverDistance);

            }
            // The top and bottom member-end distances (keys 91 and 92) fall outside the 25-key
            // top/bottom offset. They are handled together after both flange blocks, and each goes
            // through FromSample against its own current value.
            if (this.IsActive(91))
            {
                this.TopFlangeBoltLongitudinalDistanceToMemberEnd = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.TopFlangeBoltLongitudinalDistanceToMemberEnd, this.TopFlangeBoltLongitudinalDistanceToMemberEnd);

            }
            if (this.IsActive(92))
            {
                this.BottomFlangeBoltLongitudinalDistanceToMemberEnd = Bentley.Structural.Units.Quantity.FromSample(JointBeamSplice.BottomFlangeBoltLongitudinalDistanceToMemberEnd, this.BottomFlangeBoltLongitudinalDistanceToMemberEnd);

            }
            // These four keys (93–96) carry hole type and slot direction for the beam flanges
            // themselves. They are separate from the plate hole settings copied earlier at 43/44,
            // 47/48, 68/69 and 72/73, so the connection holds both sets side by side.
            if (this.IsActive(93))
            {
                this.BeamTopFlangeBoltHoleType = JointBeamSplice.BeamTopFlangeBoltHoleType;

            }
            if (this.IsActive(94))
            {
                this.BeamTopFlangeBoltSlotDirection = JointBeamSplice.BeamTopFlangeBoltSlotDirection;

            }
            if (this.IsActive(95))
            {
                this.BeamBottomFlangeBoltHoleType = JointBeamSplice.BeamBottomFlangeBoltHoleType;

            }
            if (this.IsActive(96))
            {
                this.BeamBottomFlangeBoltSlotDirection = JointBeamSplice.BeamBottomFlangeBoltSlotDirection;

            }
        }

        /// <summary>
        /// Restoring defaults is handed entirely to AssignDefaultVariablesValue. A change to
        /// default values belongs in that method, and a later AcquireData call will overwrite any
        /// default whose key is active.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
    }
}
