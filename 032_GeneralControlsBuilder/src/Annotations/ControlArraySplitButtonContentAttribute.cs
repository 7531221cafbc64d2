/*
 * Property-level marker storing a single read-only title, given either directly or looked up
 * through ResourceString.
 */
using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArraySplitButtonContentAttribute : Attribute
    {
        private readonly string m_title;

        public ControlArraySplitButtonContentAttribute(string title)
        {
            m_title = title;
        }

        /// <summary>
        /// Here title is a resource ID on resourceType, not display text; the looked-up string is
        /// what Title later returns.
        /// </summary>
        public ControlArraySplitButtonContentAttribute(string title, Type resourceType) :
            this(resourceType.ResourceString(title))
        {
        }

        public string Title
        {
            get
            {
                return m_title;
            }
        }
    }
}
