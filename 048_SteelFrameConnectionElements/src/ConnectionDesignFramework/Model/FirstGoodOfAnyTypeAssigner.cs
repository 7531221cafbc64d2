/*
 * Keeps the single best connection design offered so far, whatever its connector type, and tells
 * the caller to stop once that design's status is OK. The first design offered is always taken. A
 * later design replaces it only when its BetterThan says it is better.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Model
{
    internal class FirstGoodOfAnyTypeAssigner : IAssigner
    {
        private IConnectionDesignData m_assigned = null;
        private readonly ConnectionClassTemplate[] m_templates;

        /// <summary>
        /// False while nothing is held; after that, true only when the held design has status OK.
        /// </summary>
        private bool CheckIfStop()
        {
            if (m_assigned == null)
            {
                return false;
            }

            if (m_assigned.Status == Design.StatusType.OK)
            { 
                return true;
            }

            return false;
        }

        public FirstGoodOfAnyTypeAssigner(ConnectionClassTemplate[] templates)
        {
            m_templates = templates;
        }

        public ConnectionClassTemplate[] ValidTemplates
        {
            get
            {
                return m_templates;
            }
        }

        /// <summary>
        /// Returns Stop as soon as the held best design is OK, which may be on the very first
        /// offer.
        /// </summary>
        public AssignerAction TryAssign(IConnectionClassDesignData connectionClassDesignData)
        {
            if (m_assigned == null)
            {
                m_assigned = connectionClassDesignData.ConnectionDesignData;
            }
            else if (connectionClassDesignData.ConnectionDesignData.BetterThan(m_assigned))
            {
                m_assigned = connectionClassDesignData.ConnectionDesignData;
            }

            if (!CheckIfStop())
            {
                return AssignerAction.Continue;
            }

            return AssignerAction.Stop;
        }

        /// <summary>
        /// Returns one template built from the held design, or null if TryAssign has never been
        /// called.
        /// </summary>
        public IConnectionTemplateData[] ConnectionTemplates
        {
            get
            {
                if (m_assigned != null)
                {
                    return new[]
                    {
                        new ConnectionTemplateData(m_assigned.Connection, m_assigned.Template)
                    };
                }
                else
                {
                    return null;
                }
            }
        }
    }
}
