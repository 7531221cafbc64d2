/*
 * Immutable value pairing a ribbon group's numeric ID with its header text.
 */
namespace General.ControlsBuilder.Annotations
{
    public struct TabGroupData
    {
        public string Header { get; private set; }
        public int Id { get; private set; }

        public TabGroupData(int id, string header) : this()
        {
            Id = id;
            Header = header;
        }
    }
}
