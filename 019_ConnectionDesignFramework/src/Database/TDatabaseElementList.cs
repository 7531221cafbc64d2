using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// Serves as a base class for all list classes included in backend.
    /// It provides a common interface and some useful utilities to connect to question data from design codes databases managed through SQL.
    /// </summary>
    public abstract class TDatabaseElementList<T, E> : TArticleList<T, E>
        where T : Article
    {
        /// <summary>
        /// We are passing a parameter from Sql to backend as we need to create data Material,Anchor,Bolts,Section,Weld by default for the selected code
        /// <para>1=AISC,2=AISC-LRFD,5=EGS717-13</para>
        /// </summary>
        private static int FDesignCodeForDefaultElements;

        /// <summary>
        /// We are using this property only to call load Configuration.QuestionCandy[question] as we need array of objectType,name,size.
        /// <para>1=AISC,2=AISC-LRFD,5=EGS717-13</para>
        /// </summary>
        static public int DesignCodeForDefaultElements
        {
            // The backing field is static, so every closed generic type of this list keeps its own
            // separate copy of the code number.
            get
            {
                return FDesignCodeForDefaultElements;
            }
            // Not validated here; any int is stored as given, including codes that are not in the
            // listed set.
            set
            {
                FDesignCodeForDefaultElements = value;
            }
        }

        /// <summary>
        /// Protected so that only derived list classes can be constructed; the base adds no state
        /// beyond TArticleList.
        /// </summary>
        protected TDatabaseElementList()
        {
        }
    }
}
