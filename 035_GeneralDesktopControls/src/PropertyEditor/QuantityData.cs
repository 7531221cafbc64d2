/*
 * Holds the example quantity that the quantity text editor passes to its converter and control.
 */
using Bentley.Structural.Units;

namespace General.DesktopControls.PropertyEditor
{
    struct QuantityData
    {
        public Quantity ExampleValue { get; private set; }

        public QuantityData(Quantity ExampleValue) : this()
        {
            this.ExampleValue = ExampleValue;
        }

    }
}
