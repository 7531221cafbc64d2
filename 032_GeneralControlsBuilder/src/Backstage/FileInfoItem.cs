/*
 * Name-value pair for the file part of AccessInfoItem, set only through the constructor.
 */
namespace General.ControlsBuilder.Backstage
{
    public class FileInfoItem
    {
        public FileInfoItem(string name, string value)
        {
            Name = name;
            Value = value;
        }
        
        public string Name { get; private set; }
        
        public string Value { get; private set; }
    }
}
