/*
 * Each test builds two connections of one kind on the same catalogue database, changes an input on
 * one or both, and checks EqualData. A differing top edge distance must make two girder clip
 * angles unequal. Two flange plated splices on the same uncatalogued section must compare equal,
 * and any exception fails the test.
 */
using System;
using AISCConnectionDesign.Connections;
using Bentley.Structural.Units;
using Xunit;

namespace AISCConnectionDesign.Tests
{
    /// <summary>
    /// The connections' rules for their inputs: which apply (compared, read back from the joint)
    /// under the current settings.
    /// </summary>
    public class ConnectionInputRulesTests
    {
        [Fact]
        public void A_top_located_girder_clip_angle_compares_its_distance_to_the_top_edge()
        {
            var database = TrussGussetTests.CatalogueDatabase();
            var connection = new CAngleBG(Guid.NewGuid(), database);
            var other = new CAngleBG(Guid.NewGuid(), database);
            // Only this copy moves off its default distance, so EqualData must compare DistTopEdge
            // for the assertion to hold.
            other.DistTopEdge = Quantity.ParsePersistenceString("5 in");

            Assert.False(connection.EqualData(other));
        }

        [Fact]
        public void A_bolted_flange_plated_splice_on_a_section_not_in_the_catalogue_compares_without_throwing()
        {
            var database = TrussGussetTests.CatalogueDatabase();
            var connection = new FPlatedBS(Guid.NewGuid(), database);
            var other = new FPlatedBS(Guid.NewGuid(), database);
            // Both splices get the same section, so their data match and only a failed catalogue
            // lookup could change the result.
            connection.Section = "W99X999";
            other.Section = "W99X999";

            Assert.True(connection.EqualData(other));
        }
    }
}
