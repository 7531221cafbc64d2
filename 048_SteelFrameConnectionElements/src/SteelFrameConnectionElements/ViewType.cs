/*
 * Three view options; Top is first and is the default value.
 */
namespace SteelFrameConnectionElements
{
    public enum ViewType { Top, Lateral, Front };

}
