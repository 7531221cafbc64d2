/*
 * Adds flange bolt-hole settings and a block of tub girder section, material and bracing values to
 * FlangeSplicePlate, as the part of that partial class holding stored inputs. Every member is an
 * auto-property marked with the Descriptor attribute, with no logic, validation or cross-checks,
 * so values hold whatever callers assign. Almost every tub value is kept twice, once for the left
 * beam and once for the right beam. IsTubGirder is not read here to gate the tub values, so they
 * can be set whether or not it is true.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;

using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using General.DataRepository;
using ConnectionDesignFramework.Model;
using Bentley.Structural.Units;

namespace AASHTOConnectionDesign.Connections
{
    /// <summary>
    /// The class represents the Flange Splice Plate details.
    /// </summary>
    public partial class FlangeSplicePlate : SteelConnection, IFlangeSplicePlate
    {
        /// <summary>
        /// The top flange's hole type and slot direction are independent properties, and nothing
        /// here keeps them consistent with each other.
        /// </summary>
        [Descriptor]
        public HoleTypes BeamTopFlangeBoltHoleType { get; set; }

        [Descriptor]
        public SlotDirection BeamTopFlangeBoltSlotDirection { get; set; }

        /// <summary>
        /// The bottom flange has its own pair, separate from the top flange's, so the two flanges
        /// can use different hole types.
        /// </summary>
        [Descriptor]
        public HoleTypes BeamBottomFlangeBoltHoleType { get; set; }

        [Descriptor]
        public SlotDirection BeamBottomFlangeBoltSlotDirection { get; set; }

        #region Tub Girder Properties

        /// <summary>Is the beam a tub girder?</summary>
        [Descriptor]
        public bool IsTubGirder { get; set; }

        // Ff_b/Ff_w (Yield Stress)
        [Descriptor] public Quantity LeftBeamTubTopFy { get; set; }
        /// <summary>
        /// Each of top, bottom and web gets its own yield value per side, and nothing here forces
        /// the left and right beams to match.
        /// </summary>
        [Descriptor] public Quantity LeftBeamTubBottomFy { get; set; }
        [Descriptor] public Quantity LeftBeamTubWebFy { get; set; }
        [Descriptor] public Quantity RightBeamTubTopFy { get; set; }
        [Descriptor] public Quantity RightBeamTubBottomFy { get; set; }
        [Descriptor] public Quantity RightBeamTubWebFy { get; set; }

        // Fu_b/Fu_w (Ultimate Stress)
        [Descriptor] public Quantity LeftBeamTubTopFu { get; set; }
        /// <summary>
        /// These follow the same top, bottom and web layout as the yield values above, one per
        /// side.
        /// </summary>
        [Descriptor] public Quantity LeftBeamTubBottomFu { get; set; }
        [Descriptor] public Quantity LeftBeamTubWebFu { get; set; }
        [Descriptor] public Quantity RightBeamTubTopFu { get; set; }
        [Descriptor] public Quantity RightBeamTubBottomFu { get; set; }
        [Descriptor] public Quantity RightBeamTubWebFu { get; set; }

        // E_top/E_bot/E_w (Modulus of Elasticity)
        [Descriptor] public Quantity LeftBeamTubTopE { get; set; }
        /// <summary>
        /// The top, bottom and web elements can each carry a different modulus on each side.
        /// </summary>
        [Descriptor] public Quantity LeftBeamTubBottomE { get; set; }
        [Descriptor] public Quantity LeftBeamTubWebE { get; set; }
        [Descriptor] public Quantity RightBeamTubTopE { get; set; }
        [Descriptor] public Quantity RightBeamTubBottomE { get; set; }
        [Descriptor] public Quantity RightBeamTubWebE { get; set; }

        // Bot_fw/Bot_ft (Bottom Flange Width/Thickness)
        [Descriptor] public Quantity LeftBeamTubBottomFlangeWidth { get; set; }
        /// <summary>
        /// The widths for both sides come first, then the thicknesses, so each dimension is set per
        /// side independently.
        /// </summary>
        [Descriptor] public Quantity RightBeamTubBottomFlangeWidth { get; set; }
        [Descriptor] public Quantity LeftBeamTubBottomFlangeThickness { get; set; }
        [Descriptor] public Quantity RightBeamTubBottomFlangeThickness { get; set; }

        // H_wtub (Web Height)
        [Descriptor] public Quantity LeftBeamTubWebHeight { get; set; }
        /// <summary>
        /// The web height and web thickness are stored per side, with no relation to the flange
        /// sizes enforced here.
        /// </summary>
        [Descriptor] public Quantity RightBeamTubWebHeight { get; set; }

        // tw_tub (Web Thickness)
        [Descriptor] public Quantity LeftBeamTubWebThickness { get; set; }
        [Descriptor] public Quantity RightBeamTubWebThickness { get; set; }

        // TXtopw/TXlowerw (Web Offsets)
        [Descriptor] public Quantity LeftBeamTubWebTopOffset { get; set; }
        /// <summary>
        /// The top and bottom web offsets are separate values, so each web's position is given at
        /// two levels on each side.
        /// </summary>
        [Descriptor] public Quantity RightBeamTubWebTopOffset { get; set; }
        [Descriptor] public Quantity LeftBeamTubWebBottomOffset { get; set; }
        [Descriptor] public Quantity RightBeamTubWebBottomOffset { get; set; }

        // Top_fw/Top_ft (Top Flange Width/Thickness)
        [Descriptor] public Quantity LeftBeamTubTopFlangeWidth { get; set; }
        [Descriptor] public Quantity RightBeamTubTopFlangeWidth { get; set; }
        [Descriptor] public Quantity LeftBeamTubTopFlangeThickness { get; set; }
        [Descriptor] public Quantity RightBeamTubTopFlangeThickness { get; set; }

        // Ts_fw (Top Flange-Web Offset)
        [Descriptor] public Quantity LeftBeamTubTopFlangeWebOffset { get; set; }
        /// <summary>
        /// The offset between the top flange and the web is kept per side, like the other top
        /// flange dimensions.
        /// </summary>
        [Descriptor] public Quantity RightBeamTubTopFlangeWebOffset { get; set; }

        // L_LB (Top Lateral Bracing Spacing)
        [Descriptor] public Quantity LeftBeamTubTopLateralBracingSpacing { get; set; }
        /// <summary>
        /// The bracing spacing, the distance between webs and the bracing area are stored per side
        /// without checks on their range.
        /// </summary>
        [Descriptor] public Quantity RightBeamTubTopLateralBracingSpacing { get; set; }

        // L_bw (Distance Between Webs)
        [Descriptor] public Quantity LeftBeamTubTopDistanceBetweenWebs { get; set; }
        [Descriptor] public Quantity RightBeamTubTopDistanceBetweenWebs { get; set; }

        // A_LB (Area of Top Lateral Bracing Member)
        [Descriptor] public Quantity LeftBeamTubAreaTopLateralBracing { get; set; }
        [Descriptor] public Quantity RightBeamTubAreaTopLateralBracing { get; set; }

        // Teta_vert_w (Angle between web and horizontal)
        [Descriptor] public double LeftBeamTetaVertAngleWebTub { get; set; }
        /// <summary>
        /// Unlike the other section values, the web angle is a plain double rather than a Quantity,
        /// so it carries no unit and defaults to 0 when unset.
        /// </summary>
        [Descriptor] public double RightBeamTetaVertAngleWebTub { get; set; }

        #endregion
    }
}
