/*
 * Checks the notifications RegionZoneViewModel raises by recording each PropertyChanged and
 * DataValueChanged event of a minimal subclass, in order. NotifyPropertiesChanged raises a refresh
 * for every property and then DataValueChanged; NotifyChange raises only the refresh.
 */
using System.Collections.Generic;
using ConnectionDesignFrameworkVM;
using Xunit;

namespace ConnectionDesignFrameworkVM.Tests
{
    public class RegionZoneViewModelTests
    {
        private class Zone : RegionZoneViewModel
        {
            public override bool IsAnyDataActive()
            {
                return true;
            }
        }

        private static List<string> Listen(Zone zone)
        {
            List<string> seen = new List<string>();
            // A null property name asks bindings to refresh every property; it is recorded as "*".
            zone.PropertyChanged += (s, e) => seen.Add("Property:" + (e.PropertyName ?? "*"));
            zone.DataValueChanged += (s, e) => seen.Add("DataValueChanged");
            return seen;
        }

        [Fact]
        public void NotifyPropertiesChanged_RefreshesAllBindingsThenRaisesDataValueChanged()
        {
            Zone zone = new Zone();
            List<string> seen = Listen(zone);

            zone.NotifyPropertiesChanged();

            // A null name means "every property"; it comes before DataValueChanged.
            Assert.Equal(new[] { "Property:*", "DataValueChanged" }, seen);
        }

        [Fact]
        public void NotifyChange_RefreshesBindingsWithoutDataValueChanged()
        {
            Zone zone = new Zone();
            List<string> seen = Listen(zone);

            zone.NotifyChange();

            Assert.Equal(new[] { "Property:*" }, seen);
        }

        [Fact]
        public void NotifyPropertiesChanged_WithNoSubscriberDoesNotThrow()
        {
            // No handler is attached, so both events are raised with no subscribers.
            new Zone().NotifyPropertiesChanged();
        }
    }
}
