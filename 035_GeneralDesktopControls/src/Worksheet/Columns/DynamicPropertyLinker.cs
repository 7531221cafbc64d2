/*
 * Reads and writes one named property on any object by reflection, resolving the property on the
 * object's runtime type on every call. Null sources read as null and ignore writes. The members
 * exist only as explicit IDynamicPropertyLinker<string> implementations, and the Value property
 * works on whatever object was last assigned to Source.
 */
using System.Runtime.CompilerServices;


using General.ControlsBuilder;

namespace General.DesktopControls.Worksheet.Columns
{
    internal class DynamicPropertyLinker : IDynamicPropertyLinker<string>
    {
        private readonly string m_propertyName;
        private object m_source;

        private object GetValue(object source)
        {
            if(source != null)
            {
                return source.GetType().GetProperty(m_propertyName).GetValue(source);
            }
            return null;
        }
        private void SetValue(object source, object value)
        {
            if(source != null)
            {
                source.GetType().GetProperty(m_propertyName).SetValue(source, value);
            }
        }

        public DynamicPropertyLinker(string propertyName)
        {
            m_propertyName = propertyName;
        }


        object IDynamicPropertyLinker<string>.GetObjectValue(object source)
        {
            return GetValue(source);
        }
        string IDynamicPropertyLinker<string>.GetValue(object source)
        {
            // The string forms call ToString on the property value, so they need a non-null
            // result.
            return GetValue(source).ToString();
        }
        void IDynamicPropertyLinker<string>.SetValue(object source, object value)
        {
            SetValue(source, value);
        }
        object IDynamicPropertyLinker<string>.Source
        {
            get { return m_source; }
            set { m_source = value; }
        }
        string IDynamicPropertyLinker<string>.Value
        {
            get { return GetValue(m_source).ToString(); }
            set { SetValue(m_source, value); }
        }
    }
}
