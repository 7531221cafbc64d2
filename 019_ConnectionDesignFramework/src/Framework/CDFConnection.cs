using General.DataRepository;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using Bentley.Structural.Units;
using System;
using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// Base of every connection view model: holds the ID, Name and Optimize, and checks data
    /// through the abstract per-variable hooks.
    /// </summary>
    public abstract class CDFConnection : IConnection
    {
        readonly Guid mID;
        string mName;
        bool mOptimize;
        protected abstract int GetDataCount();

        protected abstract string VariableName(int ID);

        protected abstract int? HasError(int ID);

        /// <summary>
        /// Returns true if the other connection has the same type of data as this connection
        /// </summary>
        public abstract bool EqualData(CDFConnection Other);

        /// <summary>
        /// Assings loads (calculated loads, connection characteristics) from the <see cref="Joint"/> to the viewmodel
        /// </summary>
        public abstract void AssingData(Joint Joint, object DesignParameters);

        /// <summary>
        /// Assings intial characteristics from the viewmodel to the <see cref="Joint"/>
        /// </summary>
        public abstract void AcquireData(Joint Joint, object DesignParmeters);

        /// <summary>
        /// With a null list it stops at the first error; with a list it collects every error of an
        /// active variable.
        /// </summary>
        bool ValidData(VariableErrorDataList ErrorList)
        {
            bool IsValid = true;
            for (int i = 0; i < GetDataCount(); i++)
            {
                if (IsActive(i))
                {
                    int? Error = HasError(i);
                    if (Error.HasValue)
                    {
                        IsValid = false;
                        if (ErrorList != null)
                        {
                            ErrorList.Add(VariableName(i), i, Convert.ToInt32(Error.Value));
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            return IsValid;
        }

        /// <summary>
        /// Constructor for a connection, needed to Assign a unique IDdentifier
        /// </summary>
        public CDFConnection(Guid Guid)
        {
            // The ID is fixed for the connection's lifetime.
            mID = Guid;
        }
        /// <summary>
        /// Using attributes, validates the data of the connection
        /// </summary>
        public bool IsDataValid()
        {
            return ValidData(null);
        }

        /// <summary>
        /// Returns of the value is used by the calculations or not
        /// </summary>
        public virtual bool IsActive(int ID)
        {
            return true;
        }

        /// <summary>
        /// Checks if the class can be assigned the model joint. Could, for example, return false
        /// if the number of rows in the slip critical bolt group would have to change to accomodate
        /// the physical joint
        /// </summary>
        public virtual bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            Errors = null;
            return true;
        }

        /// <summary>
        /// This method will be called before creating a dxf-drawing
        /// User must implement defaults
        /// </summary>
        public virtual void ResetToDefaults()
        {
        }

        /// <summary>
        /// Method is used to adjust specific values by the strings-table in the ACAD plugin
        /// </summary>
        public virtual EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Return the control for the ACAD plugin.
        /// </summary>
        public virtual object AnalysisControl => null;
       

        internal void SaveDataTo(IData Data, bool saveFrameworkVersion)
        {
            if(saveFrameworkVersion)
            {
                // Writes the current framework version so later loads can tell which patches
                // apply.
                Data.Write("FrameworkVersion", DesignVersion.CurrentVersion.ToString());
            }
            Save(Data);
        }
        /// <summary>
        /// Saves any data from the viewmodel class.
        /// </summary>
        public virtual void Save(IData Data)
        {
            Data.Write("Name", Name);
            Data.Write("Optimize", Optimize);
        }
        internal void LoadDataFrom(IData Data, bool applyPatch)
        {
            if (applyPatch)
            {
                try
                {
                    // A Data that is not IData2 is passed as null.
                    new ConnectionDesignFramework.Patches.PatchVariablesHandler().Patch(Data as IData2);
                }
                catch (PatchVariablesException)
                {
                    throw;
                }
            }
            Load(Data);
        }
        /// <summary>
        /// Loads any data from the viewmodel class.
        /// </summary>
        public virtual void Load(IData Data)
        {
            mName = Data.Read("Name", "");
            mOptimize = Data.Read("Optimize", false);
        }

        /// <summary>
        /// Copies viewmodel to the taret
        /// </summary>
        /// <exception cref="DifferentClassOfConnectionsException">
        /// Thrown if target is of a different class
        /// </exception>
        public virtual void CopyDataTo(IConnection Target)
        {
            // Exact runtime type must match; a subclass does not count. Name is not copied.
            if (Target.GetType() != GetType())
            {
                throw new DifferentClassOfConnectionsException();
            }
            Target.Optimize = mOptimize;
        }

        /// <summary>
        /// Assigns a model joint, especially geometry info.
        /// </summary>
        public virtual void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
        }

        internal VariableErrorDataList VariableErrors
        {
            get
            {
                // Null means valid; otherwise the list holds every error found.
                VariableErrorDataList ErrorList = new VariableErrorDataList();
                if (ValidData(ErrorList))
                {
                     return null;
                }
                return ErrorList;
            }
        }

        /// <summary>
        /// Name is user created name for easy identification
        /// </summary>
        [Descriptor]
        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
            }
        }
        /// <summary>
        /// Optimize signals doing an optimization before using Assign function
        /// </summary>
        [Descriptor]
        public bool Optimize
        {
            get
            {
                return mOptimize;
            }
            set
            {
                mOptimize = value;
            }
        }

        /// <summary>
        /// ID is unique identifier for every instance of a class
        /// </summary>
        public Guid ID => mID;

        /// <summary>
        /// Returns the numbers of data using attributes, including inactive.
        /// </summary>
        public int DataCount => GetDataCount();
    }
}
