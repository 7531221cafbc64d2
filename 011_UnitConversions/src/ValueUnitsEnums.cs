namespace UnitConversions
{
}
