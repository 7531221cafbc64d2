/*
 * Marker attributes that CustomContentComboBuilder looks for. Three go on methods and select the
 * nested control-array source and the OK and Cancel actions. The fourth marks the content property
 * and also records a CustomComboContentType.
 */
using System;

namespace General.ControlsBuilder.ControlArray
{
    [AttributeUsage(AttributeTargets.Method)]
    public class CustomContentComboControlArrayAttribute : Attribute
    {
        public CustomContentComboControlArrayAttribute()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class CustomContentComboOKActionAttribute : Attribute
    {
        public CustomContentComboOKActionAttribute()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class CustomContentComboCancelActionAttribute : Attribute
    {
        public CustomContentComboCancelActionAttribute()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class CustomContentComboContentAttribute : Attribute
    {
        public CustomContentComboContentAttribute(CustomComboContentType contentType)
        {
            ContentType = contentType;
        }

        public CustomComboContentType ContentType { get; private set; }
    }
}
