using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace SteelConnectionElements
{
    /// <summary>
    /// A connection's descriptor properties of a single value, saved under their own names in the
    /// kinds the framework's descriptors give them (enums as int, quantities as text), read back and
    /// copied, for connections whose Save/Load list no input by hand (the gusset plates): a saved
    /// connection or a template then reads back the geometry the user set. A quantity with no value
    /// is not written; load tables are saved on their own.
    /// </summary>
    public static class DescriptorValues
    {
        public static IEnumerable<PropertyInfo> Properties(object Connection)
        {
            return Connection.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && Attribute.IsDefined(p, typeof(DescriptorAttribute), false) &&
                            (p.PropertyType == typeof(Quantity) || !p.PropertyType.IsClass || p.PropertyType == typeof(string)));
        }

        public static void Save(object Connection, IData Data)
        {
            foreach (PropertyInfo Property in Properties(Connection))
            {
                object Value = Property.GetValue(Connection, null);
                if (Value is Quantity)
                    QuantityRepositoryTools.Write(Data, Property.Name, (Quantity)Value);
                else if (Value is string)
                    Data.Write(Property.Name, (string)Value);
                else if (Value is bool)
                    Data.Write(Property.Name, (bool)Value);
                else if (Value is double)
                    Data.Write(Property.Name, (double)Value);
                else if (Value is int || Value is Enum)
                    Data.Write(Property.Name, Convert.ToInt32(Value));
            }
        }

        public static void Load(object Connection, IData Data)
        {
            foreach (PropertyInfo Property in Properties(Connection).Where(p => Data.Exists(p.Name)))
            {
                Type Type = Property.PropertyType;
                Quantity Value;
                if (Type == typeof(Quantity) && QuantityRepositoryTools.TryParseInvarialtCulture_F_AT(Data.Read(Property.Name, ""), out Value))
                    Property.SetValue(Connection, Value, null);
                else if (Type == typeof(string))
                    Property.SetValue(Connection, Data.Read(Property.Name, ""), null);
                else if (Type == typeof(bool))
                    Property.SetValue(Connection, Data.Read(Property.Name, false), null);
                else if (Type == typeof(double))
                    Property.SetValue(Connection, Data.Read(Property.Name, 0.0), null);
                else if (Type == typeof(int) || Type.IsEnum)
                    Property.SetValue(Connection, Type.IsEnum ? Enum.ToObject(Type, Data.Read(Property.Name, 0)) : Data.Read(Property.Name, 0), null);
            }
        }

        /// <summary>
        /// Whether two connections of one class hold the same values, all but the framework's own
        /// name and optimize flag; strings ignore case; load tables are not compared.
        /// </summary>
        public static bool Equal(object Connection, object Other)
        {
            foreach (PropertyInfo Property in Properties(Connection).Where(p => p.DeclaringType != typeof(CDFConnection)))
            {
                object Value = Property.GetValue(Connection, null), OtherValue = Property.GetValue(Other, null);
                if (Value is string ? !string.Equals((string)Value, (string)OtherValue, StringComparison.OrdinalIgnoreCase) : !Equals(Value, OtherValue))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Sets every quantity among the values to the one given (as a persistence string), for
        /// connections whose quantities are all lengths that start at zero.
        /// </summary>
        public static void SetQuantities(object Connection, string PersistenceString)
        {
            foreach (PropertyInfo Property in Properties(Connection).Where(p => p.PropertyType == typeof(Quantity)))
                Property.SetValue(Connection, Quantity.ParsePersistenceString(PersistenceString), null);
        }

        /// <summary>
        /// Copies the values to a connection of the same class; its name stays its own, as the framework's CopyDataTo says.
        /// </summary>
        public static void Copy(object Source, object Target)
        {
            foreach (PropertyInfo Property in Properties(Source).Where(p => p.Name != "Name"))
                Property.SetValue(Target, Property.GetValue(Source, null), null);
        }
    }
}
