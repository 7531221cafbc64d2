/*
 * Lists the force units, with Unset as the zero default value.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
    public enum IsmForceUnit
    {
        Unset = 0,
        Newton = 10,
        KiloNewton = 20,
        Pound = 30,
        Kip = 40,
        Kilogram = 50,
        MetricTon = 60
    }
}
