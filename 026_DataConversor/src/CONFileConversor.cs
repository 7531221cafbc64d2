using System;

namespace DataConversor
{
    public class CONFileConversor : ConversorBase
    {
        protected override string GetClassName(string line)
        {
            // Splitting on both brackets and dropping empty entries turns "[FinPlateBCF]" into one
            // entry, FinPlateBCF, while "[]" yields none and throws.
            var Aux = line.Split(new[] {'[', ']'}, StringSplitOptions.RemoveEmptyEntries);
            if (Aux.Length < 1)
            {
                throw new Exception($"{"ClassName is not well formed, "}{line}");
            }

            return Aux[0];
        }

        string ClassName(string ClassName)
        {
            ClassName = ClassName.Split(new[] {'\t'})[0];

            if (ClassName.StartsWith(@"[") && ClassName.EndsWith("]"))
            {
                // Both lookups use the bare class name, so the tables are keyed without brackets.
                mClassPropertyChanges = mConnectionPropertyValuesChanges[GetClassName(ClassName)];
                mClassPropertyNameChanges = mConnectionPropertyNameChanges[GetClassName(ClassName)];
                return GetClassNameChanged(ClassName);
            }

            return ClassName;
        }

        private string GetPropetiesValues(string Line, string[] PropertyNames)
        {
            string[] Result = Line.Split(new[] {'\t'});
            for (int propertyValue = 0; propertyValue < Result.Length; propertyValue++)
            {
                var PropertyChanges = mClassPropertyChanges[PropertyNames[propertyValue]];
                if (PropertyChanges != null)
                {
                    Result[propertyValue] = GetPropertyValue(PropertyChanges, Result[propertyValue]);
                }
            }

            return string.Join("\t", Result);
        }

        private string GetPropertiesNamesChanges(string[] PropertyNames)
        {
            for (int i = 0; i < PropertyNames.Length; i++)
            {
                PropertyNames[i] = GetPropertyName(mClassPropertyNameChanges, PropertyNames[i]);
            }

            return string.Join("\t", PropertyNames);
        }

        public CONFileConversor(IConnectionPropertyChanges ConnectionPropertyValuesChanges,
            IConnectionPropertyNameChanges ConnectionPropertyNameChanges)
        {
            AssignConnectionsChanges(ConnectionPropertyValuesChanges, ConnectionPropertyNameChanges);
        }

        public override string[] Run(string[] Values)
        {
            // Values must hold at least the header line and the names line; with fewer, reading
            // Values[1] throws.
            int n = Values.Length;
            var Result = new string[n];
            // ClassName
            Result[0] = ClassName(Values[0]);
            // ClassPropertyNames
            string[] PropertyNames = Values[1].Split(new[] {'\t'});
            Result[1] = Values[1];
            // ClassPropertyValues
            for (int i = 2; i < n; i++)
            {
                if (mClassPropertyChanges != null)
                {
                    Result[i] = GetPropetiesValues(Values[i], PropertyNames);
                }
                else
                {
                    // Without a value table, rows are only trimmed; the table path rejoins the
                    // columns without trimming them.
                    Result[i] = Values[i].Trim();
                }
            }

            if (mClassPropertyNameChanges != null)
            {
                // PropertyNames
                Result[1] = GetPropertiesNamesChanges(PropertyNames);
            }

            return Result;
        }
    }
}
