/*
 * Patches stored connection data class by class. A derived class first calls FillVariables, which
 * uses AddVariable to map class names to the variable names it handles. Patch then reads the
 * stored class name, looks up that list, and hands each variable that exists in the data, with its
 * stored value, to PatchVariables. Derived classes write their changes back through AddNewVar into
 * the same IData2 passed to the constructor. If FillVariables has not run, the map is empty and
 * Patch changes nothing.
 */
using General.DataRepository;
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Patches
{
    abstract partial class ConnectionClassChanges
    {
        IData2 m_data;
        /// <summary>
        /// Maps a class name to its variable names in the order they were added; a name added twice
        /// stays in the list twice, so Patch visits it twice.
        /// </summary>
        Dictionary<string, List<string>> m_variables;
        const string CLASS_NAME = "ClassName";

        public ConnectionClassChanges(IData2 data)
        {
            m_data = data;
            m_variables = new Dictionary<string, List<string>>();
        }

        /// <summary>
        /// Reads the stored class name, then patches only the listed variables that actually exist
        /// in the data. A class name that FillVariables did not register is skipped.
        /// </summary>
        public void Patch()
        {
            // A missing entry reads as an empty string, which VariableClassInfo turns into an
            // empty ClassName, so the lookup below finds nothing unless an empty class name was
            // registered.
            string varClassName = m_data.Read(CLASS_NAME, "");
            VariableClassInfo classInfo = new VariableClassInfo(varClassName);

            List<string> varNames;
            if (!m_variables.TryGetValue(classInfo.ClassName, out varNames))
            {
                return;
            }

            foreach(string varName in varNames)
            {
                // Listed variables that are absent from the data are skipped, so PatchVariables
                // only receives stored values.
                if (m_data.Exists(varName))
                {
                    PatchVariables(classInfo, varName, m_data[varName]);
                }
            }
        }

        /// <summary>
        /// Set the variables to be patched for each connection type
        /// </summary>
        public abstract void FillVariables();

        /// <summary>
        /// Converts the value by the requested type before writing it; a type outside the six cases
        /// writes nothing, and a null value with String throws on ToString.
        /// </summary>
        protected void AddNewVar(string name, Object value, DataValueType dataType)
        {
            switch (dataType)
            {
                case DataValueType.String:
                    m_data.Write(name, value.ToString());
                    break;
                case DataValueType.Table:
                    m_data.Write(name, value as ITable);
                    break;
                case DataValueType.Bool:
                    m_data.Write(name, Convert.ToBoolean(value));
                    break;
                case DataValueType.Int:
                    m_data.Write(name, Convert.ToInt32(value));
                    break;
                case DataValueType.Double:
                    m_data.Write(name, Convert.ToDouble(value));
                    break;
                case DataValueType.Quantity:
                    // A null Quantity is stored as an empty string instead of failing on ToString.
                    if (value == null)
                    {
                        m_data.Write(name, string.Empty);
                        break;
                    }
                    m_data.Write(name, value.ToString());
                    break;
            }
        }

        /// <summary>
        /// Creates the class entry on first use and appends to it, so the order of calls is the
        /// order in which Patch visits the variables.
        /// </summary>
        protected void AddVariable(string className, string varName)
        {
            List<string> list;
            if (m_variables.ContainsKey(className))
            {
                list = m_variables[className];
            }
            else
            {
                list = new List<string>();
                m_variables.Add(className, list);
            }

            list.Add(varName);
        }

        /// <summary>
        /// This method gets the patch action for the particular class
        /// It should be implemented in derived class
        /// </summary>
        /// <param name="classInfo">Class name and design code of the stored data</param>
        /// <param name="propertyName">Property name</param>
        /// <param name="propertyValue">Stored property value</param>
        public abstract void PatchVariables(VariableClassInfo classInfo, string propertyName, object propertyValue);
    }

    internal class PatchVer13_4_0 : ConnectionClassChanges
    {
        private static class VarName
        {
            public const string ExtensionPlateWeldsWeld = "ExtensionPlateWeldsWeld";
            public const string ExtensionPlateWeldsWeldD = "ExtensionPlateWeldsWeldD";
            public const string NewExtensionPlateWeldsWeld = "ExtensionPlateWeldsWeld";
            public const string NewExtensionPlateWeldsWeldD = "ExtensionPlateWeldsWeldD";
        }

        public PatchVer13_4_0(IData2 data) : base(data)
        {
        }

        /// <summary>
        /// Registers the two ExtensionPlateWeldsWeld variables for three connection classes; Patch
        /// only acts on those variables for a stored class name that matches one of these keys.
        /// </summary>
        public override void FillVariables()
        {
            AddVariable("FPlatesBCF", VarName.ExtensionPlateWeldsWeld);
            AddVariable("FPlatesBCF", VarName.ExtensionPlateWeldsWeld);
            AddVariable("DWflangesBCW", VarName.ExtensionPlateWeldsWeldD);
            AddVariable("DWflangesBCW", VarName.ExtensionPlateWeldsWeld);
            AddVariable("DWflangesBG", VarName.ExtensionPlateWeldsWeld);
            AddVariable("DWflangesBG", VarName.ExtensionPlateWeldsWeldD);
        }

        public override void PatchVariables(VariableClassInfo classInfo, string propertyName, object propertyValue)
        {
            // FPlatesBCF is registered in FillVariables but returns here, so its variables are
            // visited with no effect.
            if(classInfo.ClassName == "FPlatesBCF")
            {
                return;
            }

            // Any stored ExtensionPlateWeldsWeld makes this method write the integer 2 to it and
            // the integer 1 to ExtensionPlateWeldsWeldD, whatever their old values were.
            if (string.Equals(propertyName, VarName.ExtensionPlateWeldsWeld))
            {
                AddNewVar(VarName.ExtensionPlateWeldsWeld, 2, DataValueType.Int);
                AddNewVar(VarName.ExtensionPlateWeldsWeldD, 1, DataValueType.Int);
            }

            // These checks use propertyValue, which Patch read before this call, so the writes
            // above do not change which branches run.
            if (string.Equals(propertyName, VarName.ExtensionPlateWeldsWeldD) && Convert.ToBoolean(propertyValue))
            {
                AddNewVar(VarName.NewExtensionPlateWeldsWeldD, true, DataValueType.Bool);
            }

            if (string.Equals(propertyName, VarName.ExtensionPlateWeldsWeldD))
            {
                ChangeVarValue(VarName.ExtensionPlateWeldsWeldD, false, DataValueType.Bool);
            }
        }
    }
}
