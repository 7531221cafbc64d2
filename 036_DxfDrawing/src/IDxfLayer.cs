/*
 * Declares read-only layer identity: a group, a name and an ID, all strings.
 */
namespace DxfDrawing
{
    public interface IDxfLayer
    {
        string Group { get; }
        string Name { get; }
        string ID { get; }
    }
}
