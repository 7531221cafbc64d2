/*
 * Repeatable class-level marker describing a ribbon tab by its ID, header, access text and a list
 * of groups. Each constructor stores its values and then calls CreateGroups, which parses every
 * "id,name" string into a TabGroupData and keeps the input order. The resource form sets
 * m_resourceType first, because CreateGroups needs it to look up group names. ContextID is the
 * only value that can change after construction.
 */
using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RibbonTabAttribute : Attribute
    {
        private readonly int m_ID;
        private readonly string m_header;
        private TabGroupData[] m_groups;

        private Type m_resourceType;
        private string m_contextID;

        /// <summary>
        /// Fills m_groups from strings such as "2, Layout": the split gives "2" and " Layout",
        /// which are trimmed to id 2 and header "Layout". A name containing a comma yields three
        /// parts and throws ArgumentException, and a non-numeric id makes Convert.ToInt32 throw a
        /// FormatException. An empty array gives an empty m_groups.
        /// </summary>
        private void CreateGroups(string[] groups, bool withResourceKey)
        {
            m_groups = new TabGroupData[groups.Length];
            int groupIndex = 0;
            foreach (string g in groups)
            {
                string[] d = g.Split(',');
                if (d.Length != 2)
                {
                    throw new ArgumentException("The group string definition needs two items: ID and the group name");
                }
                int id = Convert.ToInt32(d[0].Trim());
                string header = d[1].Trim();
                if (withResourceKey)
                {
                    // In the shown constructors, withResourceKey is true only in the resource
                    // form, and that form sets m_resourceType before calling here.
                    if (m_resourceType == null)
                    {
                        throw new InvalidOperationException("There is not resource type defined");
                    }
                    header = m_resourceType.ResourceString(header);
                }
                m_groups[groupIndex] = new TabGroupData(id, header);
                groupIndex++;
            }
        }

        public RibbonTabAttribute(int ID, string header, string accessText, string[] groups)
        {
            m_ID = ID;
            m_header = header;
            AccessText = accessText;
            CreateGroups(groups, false);            
        }

        public RibbonTabAttribute(int ID, string headerID, string accessText, string[] groupsID, Type resourceType)
        {
            // Must come before both the header lookup and CreateGroups, each of which reads
            // m_resourceType.
            m_resourceType = resourceType;            
            m_ID = ID;
            m_header = m_resourceType.ResourceString(headerID);
            AccessText = accessText;
            CreateGroups(groupsID, true);
        }

        public int ID
        {
            get
            {
                return m_ID;
            }
        }

        public string Header
        {
            get
            {
                return m_header;
            }
        }

        /// <summary>
        /// Returns the stored array itself, so every caller shares the same instance.
        /// </summary>
        public TabGroupData[] Groups
        {
            get
            {
                return m_groups;
            }
        }

        public string ContextID
        {
            get
            {
                return m_contextID;
            }
            set
            {
                m_contextID = value;
            }
        }

        public string AccessText { get; private set; }
    }
}
