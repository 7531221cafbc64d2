using System;
using General.DataRepository;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// A named template of the assignment repository: the data of one connection of a class, from
    /// which the assigner creates the connections that it designs.
    /// </summary>
    public class ConnectionClassTemplate
    {
        private readonly IConnectionClassData mClassData;
        private readonly string mTemplateName;
        private readonly IData mData;

        public ConnectionClassTemplate(IConnectionClassData ClassData, string TemplateName, IData Data)
        {
            mClassData = ClassData;
            mTemplateName = TemplateName;
            mData = Data;
        }

        public IConnectionClassData ClassData => mClassData;

        public string TemplateName => mTemplateName;

        /// <summary>
        /// Creates a new connection of the template's class, outside any connection list, and
        /// loads the template data into it (patched as a saved file is).
        /// </summary>
        internal CDFConnection CreateConnection(TypeBuilder TypeBuilder)
        {
            CDFConnection Connection = TypeBuilder.CreateConnection(mClassData.ClassName, Guid.NewGuid());
            if (Connection != null)
            {
                Connection.LoadDataFrom(mData, true);
            }
            return Connection;
        }
    }

    /// <summary>
    /// A connection chosen by an assigner, with the name of the template it came from.
    /// </summary>
    public class ConnectionTemplateData : IConnectionTemplateData
    {
        public ConnectionTemplateData(CDFConnection Connection, string Template)
        {
            this.Connection = Connection;
            this.Template = Template;
        }

        public CDFConnection Connection { get; }

        public string Template { get; }
    }

    internal class ConnectionClassDesignData : IConnectionClassDesignData
    {
        public ConnectionClassDesignData(IConnectionClassData ClassData, IConnectionDesignData ConnectionDesignData)
        {
            this.ClassData = ClassData;
            this.ConnectionDesignData = ConnectionDesignData;
        }

        public IConnectionClassData ClassData { get; }

        public IConnectionDesignData ConnectionDesignData { get; }
    }

    internal class ConnectionDesignData : IConnectionDesignData
    {
        public ConnectionDesignData(Design.StatusType Status, CDFConnection Connection, string Template)
        {
            this.Status = Status;
            this.Connection = Connection;
            this.Template = Template;
        }

        public Design.StatusType Status { get; }

        public CDFConnection Connection { get; }

        public string Template { get; }

        /// <summary>
        /// The status values rise with severity, so the lower status is the better design.
        /// </summary>
        public bool BetterThan(IConnectionDesignData BestConnectionDesignData)
        {
            return Status < BestConnectionDesignData.Status;
        }
    }
}
