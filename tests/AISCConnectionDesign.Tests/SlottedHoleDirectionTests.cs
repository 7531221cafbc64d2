/*
 * Sends a slot direction through a joint and back for four AISC connection classes. Each test sets
 * a slotted hole type and a horizontal slot direction on one connection, then writes it into a new
 * joint with AssingData. It then reads that joint into a second, untouched connection with
 * AcquireData. The second connection starts from its own defaults, so its direction can only come
 * out horizontal if the joint carried it.
 */
using System;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    /// <summary>
    /// A slotted hole's direction is an input of the connection: it goes to the joint and comes
    /// back from it, as every active input does.
    /// </summary>
    public class SlottedHoleDirectionTests
    {
        [Fact]
        public void A_tee_bracket_with_long_slotted_bracket_holes_takes_their_slot_direction_back_from_the_joint()
        {
            // CatalogueDatabase sets the global unit system to N and mm and loads catalogue.txt
            // into a new CDF's database; each test builds its own, so no test sees another's
            // connections.
            var database = TrussGussetTests.CatalogueDatabase();
            var bracket = new TeeBracket(Guid.NewGuid(), database);
            // The direction is set together with a slotted hole type, the case in which a slot
            // direction applies to the holes.
            bracket.BPlateBoltHT = HoleTypes.LongSlot;
            bracket.BplateBoltVertSlot = SlotDirection.Horizontal;
            var joint = new BracketJoint();
            bracket.AssingData(joint, new DesignParametersAISC());

            var back = new TeeBracket(Guid.NewGuid(), database);
            // A new connection with its own id reads the joint, so the value checked below comes
            // from the joint and not from the first connection object.
            back.AcquireData(joint, new DesignParametersAISC());
            Assert.Equal(SlotDirection.Horizontal, back.BplateBoltVertSlot);
        }

        [Fact]
        public void A_shear_tee_with_long_slotted_beam_holes_takes_their_slot_direction_back_from_the_joint()
        {
            var database = TrussGussetTests.CatalogueDatabase();
            var tee = new TeeBCF(Guid.NewGuid(), database);
            tee.BeamPlateBoltsBoltHT = HoleTypes.LongSlot;
            tee.BeamPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
            var joint = new StandardTeeJoint();
            tee.AssingData(joint, new DesignParametersAISC());

            var back = new TeeBCF(Guid.NewGuid(), database);
            back.AcquireData(joint, new DesignParametersAISC());
            Assert.Equal(SlotDirection.Horizontal, back.BeamPlateBoltsBoltVertSlot);
        }

        [Fact]
        public void A_through_plate_on_a_column_flange_with_long_slotted_plate_holes_takes_their_slot_direction_back_from_the_joint()
        {
            var database = TrussGussetTests.CatalogueDatabase();
            var plate = new ThroughPlateBCF(Guid.NewGuid(), database);
            plate.PlateBoltsHT = HoleTypes.LongSlot;
            plate.PlateBoltsVertSlot = SlotDirection.Horizontal;
            var joint = new ThroughPlateJoint();
            plate.AssingData(joint, new DesignParametersAISC());

            var back = new ThroughPlateBCF(Guid.NewGuid(), database);
            back.AcquireData(joint, new DesignParametersAISC());
            Assert.Equal(SlotDirection.Horizontal, back.PlateBoltsVertSlot);
        }

        [Fact]
        public void A_through_plate_on_a_column_web_with_short_slotted_plate_holes_takes_their_slot_direction_back_from_the_joint()
        {
            var database = TrussGussetTests.CatalogueDatabase();
            var plate = new ThroughPlateBCW(Guid.NewGuid(), database);
            // The same round trip with a short slot instead of a long one, the only ShortSlot case
            // among these tests.
            plate.PlateBoltsHT = HoleTypes.ShortSlot;
            plate.PlateBoltsVertSlot = SlotDirection.Horizontal;
            var joint = new ThroughPlateJoint();
            plate.AssingData(joint, new DesignParametersAISC());

            var back = new ThroughPlateBCW(Guid.NewGuid(), database);
            back.AcquireData(joint, new DesignParametersAISC());
            Assert.Equal(SlotDirection.Horizontal, back.PlateBoltsVertSlot);
        }
    }
}
