/*
 * Base for version patches over one stored data set. Patch reads the ClassName entry, parses it
 * into ClassInfo, and then calls the derived ExecutePatch, which inspects and edits the data
 * through the protected helpers. The Get helpers throw when a variable is absent. Patch turns any
 * exception raised inside it, including a parse failure, into a PatchVariablesException that
 * carries the class info text.
 */
using ConnectionDesignFramework.Framework;
using General.DataRepository;
using System;

namespace ConnectionDesignFramework.Patches
{
    internal abstract class PatchVariables
    {
        private readonly IData2 m_data;
        /// <summary>
        /// Holds its default value until Patch runs, so ClassInfo is only meaningful inside
        /// ExecutePatch.
        /// </summary>
        private VariableClassInfo m_classInfo;

        protected abstract void ExecutePatch();

        protected bool ExistsVar(string varName)
        {
            return m_data.Exists(varName);
        }

        //
        // Summary:
        //     Gets the data as a string
        protected string GetStringValue(string name)
        {
            // Unlike the defaults passed to Read, a missing variable throws here; callers check
            // ExistsVar first when a variable may be absent.
            if (ExistsVar(name))
            {
                return m_data.Read(name, "");
            }
            throw new Exception();
        }

        //
        // Summary:
        //     Gets the double data
        protected double GetDoubleValue(string name)
        {
            if (ExistsVar(name))
            {
                return m_data.Read(name, 0.0);
            }
            throw new Exception();
        }

        //
        // Summary:
        //     Gets Int Data.
        protected int GetIntValue(string name)
        {
            if (ExistsVar(name))
            {
                return m_data.Read(name, 0);
            }
            throw new Exception();
        }

        //
        // Summary:
        //     Get the boolean data.
        protected bool GetBoolValue(string name)
        {
            if (ExistsVar(name))
            {
                return m_data.Read(name, false);
            }
            throw new Exception();
        }

        //
        // Summary:
        //     Insert a new variable
        protected void AddNewVar(string name, object value, DataValueType dataType)
        {
            // Int and Double values go through Convert, so an integer 2 passed as Double is stored
            // as 2.0; a null String value throws on ToString, and an unlisted type writes nothing.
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
                    if (value == null)
                    {
                        m_data.Write(name, string.Empty);
                        break;
                    }
                    m_data.Write(name, value.ToString());
                    break;
            }
        }

        //
        // Summary:
        //     Change the value of an existing variable
        protected void ChangeVarValue(string name, object value, DataValueType dataType)
        {
            m_data.Exists(name);
            // Uses the same conversions as AddNewVar, but writes through the SetAs setters instead
            // of Write.
            switch (dataType)
            {
                case DataValueType.String:
                    m_data.SetAsStr(name, value.ToString());
                    break;
                case DataValueType.Table:
                    break;
                case DataValueType.Bool:
                    m_data.SetAsBool(name, Convert.ToBoolean(value));
                    break;
                case DataValueType.Int:
                    m_data.SetAsInt(name, Convert.ToInt32(value));
                    break;
                case DataValueType.Double:
                    m_data.SetAsDouble(name, Convert.ToDouble(value));
                    break;
                case DataValueType.Quantity:
                    // A null Quantity becomes an empty string.
                    if (value == null)
                    {
                        m_data.SetAsStr(name, string.Empty);
                        break;
                    }
                    m_data.SetAsStr(name, value.ToString());
                    break;
            }
        }

        //
        // Summary:
        //     Class info - class name and design code
        protected VariableClassInfo ClassInfo
        {
            get
            {
                return m_classInfo;
            }
        }

        public PatchVariables(IData2 data)
        {
            m_data = data;
        }

        //
        // Summary:
        //     Patch variables according to the instructions for specific classes
        public void Patch()
        {
            // Every failure below is rethrown as PatchVariablesException, so callers see one
            // exception type for each failing data set.
            try
            {
                //prepare the data
                string varClassName = m_data.Read("ClassName", "");
                // A name with fewer than three dot-separated parts throws here, before
                // ExecutePatch runs.
                m_classInfo = new VariableClassInfo(varClassName);

                ExecutePatch();
            }
            catch (Exception)
            {
                // If parsing failed, m_classInfo is still its default, and its text is just a dot.
                throw new Framework.PatchVariablesException(m_classInfo.ToString());
            }
        }
    }
}
