/*
 * Info line for AccessInfoItem. IsTitle is fixed at construction, while ItemName stays writable.
 */
namespace General.ControlsBuilder.Backstage
{
    public class InfoBaseItem
    {
        public InfoBaseItem(string name, bool isTitle)
        {
            ItemName = name;
            IsTitle = isTitle;
        }

        public bool IsTitle { get; private set; }

        public string ItemName { get; set; }
    }
}
