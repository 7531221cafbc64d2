/*
 * Models an X-brace joint with four braces, and the constructor creates every one of them. Equals
 * compares them slot by slot with the given method. CreateAssigner uses the base class's gusset
 * assigner, and the flange and rotation properties combine results over the braces.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    public class ModelJointVXB : SteelFrameModelJoint, IModelJointVXB
    {
        /// <summary>
        /// The array and its four entries are set during construction, and the Braces property
        /// hands out this same array.
        /// </summary>
        readonly                    Brace[]         m_braces    = new Brace[4];
        

        public ModelJointVXB(
            int ID, 
            IModelJointDesignLoadsInformation        LoadsData,
            Database.IConnectionDatabase            connectionDatabase,
            SteelFrameConnectionsClasses            Classes) : base(ID, connectionDatabase, LoadsData, Classes)
        {
            m_braces[0] = new Brace(LoadsData.LoadsCount, connectionDatabase);
            m_braces[1] = new Brace(LoadsData.LoadsCount, connectionDatabase);
            m_braces[2] = new Brace(LoadsData.LoadsCount, connectionDatabase);
            m_braces[3] = new Brace(LoadsData.LoadsCount, connectionDatabase);
        }

        public override JointType JointType => JointType.XBraces;

        /// <summary>
        /// Every slot here is filled at construction, so each comparison normally reaches brace
        /// Equals. A null slot in the other joint's array still makes the joints unequal through
        /// the else branch. other.Braces must have at least four entries.
        /// </summary>
        public override bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod)
        {
            if (!(Joint is IModelJointVXB))
            {
                return false;
            }

            var other = Joint as IModelJointVXB;

            //Ensure braces are compatible
            for (int i = 0; i < m_braces.Length; i++)
            {
                if (m_braces[i] != null && other.Braces[i] != null)
                {
                    if (!m_braces[i].Equals(other.Braces[i], ComparisonMethod))
                    {
                        return false;
                    }
                }
                else if (!((m_braces[i] == null && other.Braces[i] == null) || (m_braces[i] != null && other.Braces[i] != null)))
                {
                    return false;
                }
            }

            return true;
        }

        public override IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates)
        {
            return CreateGussetAssigner(ConnectionClassTemplates);
        }

        public IBrace[] Braces => m_braces;

        public IBrace Brace1 => m_braces[0];

        public IBrace Brace2 => m_braces[1];

        public IBrace Brace3 => m_braces[2];

        public IBrace Brace4 => m_braces[3];

        /// <summary>
        /// Returns false at the first brace without symmetric flanges; the null test skips any
        /// empty slot.
        /// </summary>
        public bool AreSymmetricFlangesMembers
        {
            get
            {
                for (int i = 0; i < m_braces.Length; i++)
                {
                    if (m_braces[i] != null)
                    {
                        if (!m_braces[i].SymmetricFlangesMember)
                        {
                            return false;
                        }
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Follows the same pattern for ValidRotation: the first present brace that fails gives
        /// false, and otherwise the result is true.
        /// </summary>
        public bool ValidBracesRotation
        {
            get
            {
                foreach(var brace in m_braces)
                {
                    if(brace != null)
                    {
                        if(!brace.ValidRotation)
                        {
                            return false;
                        }
                    }
                }

                return true;
            }
        }
    }
}
