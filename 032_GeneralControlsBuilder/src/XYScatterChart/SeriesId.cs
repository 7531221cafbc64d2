/*
 * Ten chart series slots; Serie1 has value 0 and Serie10 has value 9.
 */
namespace General.ControlsBuilder.XYScatterChart
{
    public enum SeriesId
    {
        Serie1,
        Serie2,
        Serie3,
        Serie4,
        Serie5,
        Serie6,
        Serie7,
        Serie8,
        Serie9,
        Serie10
    }
}
