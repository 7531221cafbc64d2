/*
 * Migrates connection and module data repositories to newer property layouts, building a fresh
 * repository at each stage and copying every record under its original ID. RunConnectionConversor
 * chains the stages: a version 0 pass only when the input version is below 1, then a pass that
 * turns numeric keys into property names and applies a first set of value and name changes, then a
 * second change set, then a pass that runs per-property delegates. Within a record, the
 * class-specific changes are picked up when the ClassName entry is enumerated and stay in fields
 * afterwards. They therefore reach only properties enumerated after that entry, and earlier ones
 * see the previous record's class.
 */
using General.DataRepository;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DataConversor
{
    /// <summary>
    /// COM clients create this class through the fixed GUID and ProgId. AutoDual generates a class
    /// interface from the public members, so changing the GUID or public signatures affects
    /// existing COM callers.
    /// </summary>
    [ComVisible(true),
    Guid("ACAA064F-F9B0-4DCE-8D84-D62A93110FA9"),
    ProgId("DataRepositoryconversor"),
    ClassInterface(ClassInterfaceType.AutoDual)]
    public class DataRepositoryConversor : ConversorBase, IDatarepositoryconversor
    {
        /// <summary>
        /// Key of the entry holding the record's class name; every pass matches it ignoring case.
        /// </summary>
        private const string CLASS_NAME = "ClassName";
        private const int MODULES_VERSION = 1;
        private const int CURRENT_MODULES_VERSION = 2;

        /// <summary>
        /// Maps numeric keys to property names. It is created anew in RunConnectionConversor and
        /// RunModulesConversor before their record loops, and is null before either runs.
        /// </summary>
        private PropertyIDNames m_propertyIDNames;
        /// <summary>
        /// Per-class delegate maps for the version 0 and version 3 passes; each matching Assign
        /// method replaces it.
        /// </summary>
        private IConnectionPropertyChangesAction m_ConnectionsChanges;
        /// <summary>
        /// Delegates of the class currently being converted, chosen when a ClassName entry is read.
        /// </summary>
        private IClassPropertiesChangesAction m_propertychanges;

        /// <summary>
        /// Drops the first character of the class value before the lookups, so the change maps are
        /// keyed without it. Null or empty input returns null without touching the selected maps,
        /// so the previous class's changes stay active. Otherwise both maps are reselected as a
        /// side effect, which ConvertData relies on.
        /// </summary>
        protected override string GetClassName(string Line)
        {
            if (string.IsNullOrEmpty(Line))
                return null;
            //Borra el dato numeral de la linea Key=Value        
            Line = Line.Remove(0, 1);
            mClassPropertyChanges = mConnectionPropertyValuesChanges[Line];
            mClassPropertyNameChanges = mConnectionPropertyNameChanges[Line];
            return base.GetClassNameDataRepositoryChanged(Line); ;
        }

        /// <summary>
        /// Maps two class names, ignoring case, to their replacements (for example, teeplatebcf
        /// becomes TMEPlateBCF) and passes any other name through. The delegates are then looked up
        /// under the resulting name, so m_ConnectionsChanges must be keyed by the new names.
        /// </summary>
        private string GetClassNameVersion0(string ClassName)
        {
            string mon;
            switch (ClassName.ToUpper())
            {
                case "TEEPLATEBCF":
                    mon = "TMEPlateBCF";
                    break;
                case "TEEPLATEBCW":
                    mon = "TMEPlateBCW";
                    break;
                default:
                    mon = ClassName;
                    break;
            }

            m_propertychanges = m_ConnectionsChanges[mon];
            return mon;
        }

        /// <summary>
        /// Returns the third dot-separated segment, so A.B.C.D gives C. A name with fewer than
        /// three segments throws IndexOutOfRangeException.
        /// </summary>
        private string GetClaasName(string ClassName)
        {
            if (string.IsNullOrEmpty(ClassName))
                return null;
            string[] names = ClassName.Split('.');
            return names[2];
        }

        /// <summary>
        /// Renames numeric keys through m_propertyIDNames and keeps values and types as they are;
        /// class name and table entries are copied under their own keys.
        /// </summary>
        private void ModulesConvertData(IData SourceData, IData ResultData)
        {
            foreach (System.Collections.Generic.KeyValuePair<string, object> entry in ( System.Collections.IEnumerable )SourceData)
            {                
                if( entry.Key.Equals( CLASS_NAME, StringComparison.OrdinalIgnoreCase ) )
                {
                    WriteData( ResultData , entry.Key , entry.Value , DataValueType.String );
                    continue;
                }
                
                if (SourceData.ValueType(entry.Key) == DataValueType.Table)
                {
                    WriteData(ResultData, entry.Key, SourceData[entry.Key], SourceData.ValueType (entry.Key));
                    continue;
                }
                // Convert.ToInt32 throws FormatException for a key that is not a number. This runs
                // before the null check, so such a key fails even when its value is null.
                string newPropertyName = m_propertyIDNames.Name (System.Convert.ToInt32 (entry.Key));
                object value = SourceData[entry.Key];
                object newValue = value;
                // Null values are dropped, so the property is absent from the result.
                if (value == null)
                    continue;
                DataValueType type = SourceData.ValueType(entry.Key);
               
                WriteData (ResultData, newPropertyName, newValue, type);

            }
        }
        /// <summary>
        /// Numeric keys are renamed first, then value changes are looked up under the new name,
        /// then name changes are applied. Both change maps must therefore be keyed by the names
        /// from PropertyIDNames, not by the IDs.
        /// </summary>
        private void ConvertData(IData SourceData, IData ResultData)
        {
            foreach (System.Collections.Generic.KeyValuePair<string, object> entry in (System.Collections.IEnumerable)SourceData)
            {                
                if (entry.Key.Equals(CLASS_NAME, StringComparison.OrdinalIgnoreCase))
                {
                    // GetClassName also reselects the change maps used for the rest of this
                    // record.
                    ResultData.Write(CLASS_NAME, GetClassName(SourceData[CLASS_NAME].ToString()));
                    General.Core.Testing.DefectsTracker.WriteLine(string.Format("Converter {0}", SourceData[CLASS_NAME].ToString()));
                    continue;
                }
                if (SourceData.ValueType(entry.Key) == DataValueType.Table)
                {
                    WriteData(ResultData, entry.Key, SourceData[entry.Key], SourceData.ValueType(entry.Key));
                    continue;
                }
                string newPropertyName = m_propertyIDNames.Name (System.Convert.ToInt32 (entry.Key));
                object value = SourceData[entry.Key];
                object newValue = value;
                if (value == null)
                    continue;
                DataValueType type = SourceData.ValueType (entry.Key);
                if (mClassPropertyChanges != null)
                {
                    var changes = mClassPropertyChanges[newPropertyName];
                    if (changes != null)
                    {
                        // Whatever GetPropertyValue returns is converted to the source type by
                        // WriteData, so a Double property needs a replacement that parses as a
                        // number.
                        newValue = GetPropertyValue (changes, value.ToString());
                    }
                }

                if (mClassPropertyNameChanges != null)
                {
                    newPropertyName = GetPropertyName(mClassPropertyNameChanges, newPropertyName);
                }

                WriteData (ResultData, newPropertyName, newValue, type);
            }
        }
        /// <summary>
        /// Keys are not renamed here. A property with a delegate is handed to it instead of being
        /// copied, and the delegate alone decides what, if anything, is written to ResultData.
        /// </summary>
        private void ConnectionConvertDataVersion0(IData SourceData, IData ResultData)
        {
            foreach (System.Collections.Generic.KeyValuePair<string, object> entry in (System.Collections.IEnumerable)SourceData)
            {
                if (entry.Key.Equals(CLASS_NAME, StringComparison.OrdinalIgnoreCase))
                {
                    ResultData.Write (CLASS_NAME, GetClassNameVersion0(SourceData[CLASS_NAME].ToString()));
                    General.Core.Testing.DefectsTracker.WriteLine(string.Format("Converter {0}", SourceData[CLASS_NAME].ToString()));
                    continue;
                }
                
                if (SourceData.ValueType(entry.Key) == DataValueType.Table)
                {
                    WriteData(ResultData, entry.Key, SourceData[entry.Key], SourceData.ValueType (entry.Key));
                    continue;
                }

                DataValueType type = SourceData.ValueType(entry.Key);
                object value = SourceData[entry.Key];
                
                if (value == null)
                    continue;
                
                if (m_propertychanges != null && m_propertychanges[entry.Key] != null)
                {
                    Action action = m_propertychanges[entry.Key];
                    action(entry.Key, value, ResultData);
                    continue;
                }
                WriteData(ResultData, entry.Key, value, type);                
            }
        }
        /// <summary>
        /// Writes the class name unchanged and selects both change maps by its third dotted
        /// segment. Values are changed using the original key, and the key is renamed afterwards.
        /// </summary>
        private void ConnectionConvertDataVersion2(IData SourceData, IData ResultData)
        {
            foreach (System.Collections.Generic.KeyValuePair<string, object> entry in (System.Collections.IEnumerable)SourceData)
            {
                string propertyName = entry.Key;
                if (entry.Key.Equals(CLASS_NAME, StringComparison.OrdinalIgnoreCase))
                {
                    ResultData.Write(CLASS_NAME, SourceData[CLASS_NAME].ToString());
                    General.Core.Testing.DefectsTracker.WriteLine(string.Format("Converter {0}", SourceData[CLASS_NAME].ToString()));
                    mClassPropertyChanges = mConnectionPropertyValuesChanges[GetClaasName(SourceData[CLASS_NAME].ToString())];
                    mClassPropertyNameChanges = mConnectionPropertyNameChanges[GetClaasName(SourceData[CLASS_NAME].ToString())];

                    continue;
                }
                if (SourceData.ValueType(entry.Key) == DataValueType.Table)
                {
                    WriteData(ResultData, entry.Key, SourceData[entry.Key], SourceData.ValueType(entry.Key));
                    continue;
                }

                object value = SourceData[entry.Key];
                object newValue = value;
                
                if (value == null)
                    continue;

                if (mClassPropertyChanges != null)
                {
                    var changes = mClassPropertyChanges[entry.Key];
                    if (changes != null)
                    {
                        newValue = GetPropertyValue (changes, value.ToString());
                    }
                }

                if (mClassPropertyNameChanges != null)
                {
                    propertyName = GetPropertyName(mClassPropertyNameChanges, propertyName);
                }

                WriteData(ResultData, propertyName, newValue, SourceData.ValueType(propertyName));
            }
        }
        /// <summary>
        /// Works like the version 0 pass, except that the class name is written unchanged and the
        /// delegates are selected by its third dotted segment.
        /// </summary>
        private void ConnectionConvertDataVersion3(IData sourceData, IData resultData)
        {
            foreach (System.Collections.Generic.KeyValuePair<string, object> entry in (System.Collections.IEnumerable)sourceData)
            {
                string propertyName = entry.Key;
                if (entry.Key.Equals(CLASS_NAME, StringComparison.OrdinalIgnoreCase))
                {
                    var className = GetClaasName(sourceData[CLASS_NAME].ToString());
                    resultData.Write(CLASS_NAME, sourceData[CLASS_NAME].ToString());
                    // If this is null, every property below is copied as is.
                    m_propertychanges = m_ConnectionsChanges[className];

                    continue;
                }

                if (sourceData.ValueType(entry.Key) == DataValueType.Table)
                {
                    WriteData(resultData, entry.Key, sourceData[entry.Key], sourceData.ValueType(entry.Key));
                    continue;
                }

                DataValueType type = sourceData.ValueType(entry.Key);
                object value = sourceData[entry.Key];

                if (value == null)
                    continue;

                if (m_propertychanges != null && m_propertychanges[entry.Key] != null)
                {
                    Action action = m_propertychanges[entry.Key];
                    action(entry.Key, value, resultData);
                    continue;
                }
                WriteData(resultData, entry.Key, value, type);
            }
        }
        /// <summary>
        /// Converts each value to the declared type before writing. Quantity is stored as its
        /// string form, a null String becomes empty, and a Table value that is not an ITable is
        /// written as null. A type not listed writes nothing. Convert.ToInt32 rounds halves to
        /// even, so 2.5 becomes 2.
        /// </summary>
        private void WriteData(IData resultData, string propertyNameResult, object valueResult, DataValueType DataType)
        {
            switch (DataType)
            {
                case DataValueType.Bool:
                    resultData.Write(propertyNameResult, System.Convert.ToBoolean(valueResult));
                    break;
                case DataValueType.Double:
                    resultData.Write(propertyNameResult, System.Convert.ToDouble(valueResult));
                    break;
                case DataValueType.Quantity:
                    resultData.Write(propertyNameResult, valueResult.ToString());
                    break;
                case DataValueType.Int:
                    resultData.Write(propertyNameResult, System.Convert.ToInt32(valueResult));
                    break;
                case DataValueType.String:
                    if (valueResult == null)
                    {
                        resultData.Write(propertyNameResult, string.Empty);
                        break;
                    }
                    resultData.Write(propertyNameResult, valueResult.ToString ());
                    break;
                case DataValueType.Table:
                    resultData.Write(propertyNameResult, valueResult as ITable);
                    break;
            }
        }
        /// <summary>
        /// Loads the first value and name change sets into the base-class maps read by ConvertData.
        /// </summary>
        private void AssignConnectionsChangesFromDataRepository()
        {
            Changes2013ForCDF aux = new Changes2013ForCDF();
            ChangesNames2013ForCDF auxName = new ChangesNames2013ForCDF();
            IConnectionPropertyChanges Connectionchanges =
                  aux.ConnectionPropertyChanges;
            IConnectionPropertyNameChanges Connectionchangesname =
                  auxName.ConnectionPropertyChangesNames;

            AssignConnectionsChanges(Connectionchanges, Connectionchangesname);
        }
        private void AssignModulesChangesFromDataRepository()
        {
        }
        /// <summary>
        /// Selects the delegates used by the version 0 pass.
        /// </summary>
        private void AssignConnectionsChangesVersion0FromDataRepository()
        {
            var aux = new ChangesConnectionsVersion0();
            m_ConnectionsChanges = aux.ConnectionChangesVersion0;
        }
        /// <summary>
        /// Replaces the base-class maps with the second change set before the version 2 pass.
        /// </summary>
        private void AssignConnectionsChangesVersion2FromDataRepository()
        {
            Changes2014ForCDF aux = new Changes2014ForCDF();
            ChangesNames2014ForCDF auxName = new ChangesNames2014ForCDF();
            IConnectionPropertyChanges Connectionchanges =
                  aux.ConnectionPropertyChanges;
            IConnectionPropertyNameChanges Connectionchangesname =
                  auxName.ConnectionPropertyChangesNames;

            AssignConnectionsChanges(Connectionchanges, Connectionchangesname);  
        }
        /// <summary>
        /// Selects the delegates used by the version 3 pass.
        /// </summary>
        private void AssignConnectionsChangesVersion3FromDataRepository()
        {
            var aux = new ChangesBottomFlangeWeld();
            m_ConnectionsChanges = aux.ConnectionChanges;
        }
        /// <summary>
        /// Creates records in the new repository in source order under the same IDs, so record
        /// positions and IDs line up across stages.
        /// </summary>
        private IDataRepository RunConnectionVersion0Conversor(IDataRepository dataRepository)
        {
            General.Core.Testing.DefectsTracker.WriteLine("Initialize DataConversor Version 0");
            AssignConnectionsChangesVersion0FromDataRepository();

            var result = new DataRepository ();
            for (int i = 0; i < dataRepository.Count; i++)
            {
                IData oldData = dataRepository[i];
                IData newData = result.New(oldData.ID);
                ConnectionConvertDataVersion0(oldData, newData);
                
            }

            General.Core.Testing.DefectsTracker.WriteLine("Finalize DataConversor Version 0");
            return result;
        }
        /// <summary>
        /// Always ends with the version 3 pass, so calling it runs both stages.
        /// </summary>
        private IDataRepository RunConnectionVersion2Conversor(IDataRepository dataRepository)
        {
            General.Core.Testing.DefectsTracker.WriteLine("Initialize DataConversor Version 2");
            this.AssignConnectionsChangesVersion2FromDataRepository();

            IDataRepository result = new DataRepository();
            for (int i = 0; i < dataRepository.Count; ++i)
            {
                IData oldData = dataRepository[i];
                IData newData = result.New(oldData.ID);
                this.ConnectionConvertDataVersion2(oldData, newData);
            }

            General.Core.Testing.DefectsTracker.WriteLine("Finalize DataConversor Version 2");
            result = this.RunConnectionVersion3Conversor(result);
            return result;

        }
        private IDataRepository RunConnectionVersion3Conversor(IDataRepository dataRepository)
        {
            General.Core.Testing.DefectsTracker.WriteLine("Initialize DataConversor Version 3");
            AssignConnectionsChangesVersion3FromDataRepository();

            IDataRepository result = new DataRepository();
            for (int i = 0; i < dataRepository.Count; i++)
            {
                IData oldData = dataRepository[i];
                IData newData = result.New(oldData.ID);
                ConnectionConvertDataVersion3(oldData, newData);

            }

            General.Core.Testing.DefectsTracker.WriteLine("Finalize DataConversor Version 3");
            return result;
        }

        /// <summary>
        /// Runs the full chain. Below version 1 the version 0 pass goes first; passes 1, 2 and 3
        /// then run, each on the repository the previous one built. An input at version 1 or above
        /// still goes through passes 1 to 3.
        /// </summary>
        public IDataRepository RunConnectionConversor(IDataRepository dataRepository)
        {
            if (dataRepository.Version < 1)
                dataRepository = RunConnectionVersion0Conversor(dataRepository);

            General.Core.Testing.DefectsTracker.WriteLine("Initialize DataConversor Version 1");
            AssignConnectionsChangesFromDataRepository();

            IDataRepository result = new DataRepository();
            // Created before the loop because ConvertData renames every non-class, non-table key
            // through it.
            m_propertyIDNames = new PropertyIDNames ();
            for (int i = 0; i < dataRepository.Count; i++)
            {
                IData oldData = dataRepository[i];
                IData newData = result.New (oldData.ID);
                ConvertData (oldData, newData);
            }

            General.Core.Testing.DefectsTracker.WriteLine("Finalize DataConversor Version 1");
            result = this.RunConnectionVersion2Conversor(result);
            return result;
        }

        /// <summary>
        /// Only versions -2 and 3 are converted: -2 runs passes 2 and 3, and 3 runs pass 3. Any
        /// other version returns the same repository object unchanged.
        /// </summary>
        public IDataRepository RunCurrentConnectionConversor(IDataRepository dataRepository)
        {
            switch (dataRepository.Version)
            {
                case -2:
                    return this.RunConnectionVersion2Conversor(dataRepository);
                    
                case 3:
                    return this.RunConnectionVersion3Conversor(dataRepository);
                    
                default:
                     return dataRepository;
            }
        }

        /// <summary>
        /// Only renames numeric keys; no value or name changes are applied to modules.
        /// </summary>
        public IDataRepository RunModulesConversor(IDataRepository dataRepository)
        {
            AssignModulesChangesFromDataRepository();

            IDataRepository result = new DataRepository();
            m_propertyIDNames = new PropertyIDNames();
            for (int i = 0; i < dataRepository.Count; i++)
            {
                IData oldData = dataRepository[i];
                IData newData = result.New(oldData.ID);
                ModulesConvertData(oldData, newData);
            }
            return result;
        }
    }
}
