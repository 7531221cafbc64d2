/*
 * Declares a type with only an empty constructor and no data.
 */
namespace ConnectionVisualization.ViewModels
{
    class RegionsZoneSpecialValuesChangedEvent
    {
        public RegionsZoneSpecialValuesChangedEvent() { }
    }
}
