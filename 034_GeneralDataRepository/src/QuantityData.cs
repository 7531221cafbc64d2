using Bentley.Structural.Units;

namespace General.DataRepository
{
    /// <summary>
    /// Quantity values of an IData: the connections write and read them by name as other values;
    /// they are stored as their persistence strings, as DataValueType.Quantity properties are.
    /// </summary>
    public static class QuantityData
    {
        public static void Write(this IData Data, string Name, Quantity Value)
        {
            Data.Write(Name, Value.ToPersistenceString());
        }

        /// <summary>
        /// Returns DefaultValue when the name is absent, as the other Reads do.
        /// </summary>
        public static Quantity Read(this IData Data, string Name, Quantity DefaultValue)
        {
            if (!Data.ExistsValue(Name, DataValueType.String))
                return DefaultValue;
            return Quantity.ParsePersistenceString(Data.Read(Name, string.Empty));
        }
    }
}
