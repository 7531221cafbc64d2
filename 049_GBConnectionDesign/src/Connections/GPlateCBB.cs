using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// The GB GPlateCBB connection (ColumnBeamBraces, gusset): the data its report and view model read, after the class of
    /// the same family of the other codes. GB holds no design of it: its designer builder yields none.
    /// </summary>
    [Connection("Bentley.GB.GPlateCBB", "GP", "GPlateCBB.html", "")]
    [GBConnection("Gusset", "ColumnBeamBraces", "Gusset")]
    [Model(typeof(IModelJointColumnBeamBrace), typeof(IModelJointDesignGussetAISC))]
    [Design(typeof(GussetBeamBracesJointDXF), typeof(DesignParametersGB))]
    public class GPlateCBB : SteelConnection
    {
        private readonly IConnectionDatabase mDatabase;

        public GPlateCBB(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            Loads = new LoadsCBB("Loads");
            AssignDefaultVariablesValue();
        }

        public LoadsCBB Loads { get; private set; }


        /// <summary>
        /// Defaults after the same family's class of the other codes.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
        }

        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        protected override int GetDataCount()
        {
            return 0;
        }

        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                default: return string.Empty;
            }
        }

        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is GPlateCBB other))
                return false;
            return true;
        }

        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            GPlateCBB t = (GPlateCBB)Target;
            Loads.CopyDataTo(t.Loads);
        }

        /// <summary>
        /// The joint that the data report reads: the members' sections and materials.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            GussetBeamBracesJointDXF joint = (GussetBeamBracesJointDXF)Joint;
        }

        /// <summary>
        /// The members' sections and materials, from the model joint.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            ConnectionDesignFramework.Model.IModelJointColumnBeamBrace modelJoint = ModelJoint as ConnectionDesignFramework.Model.IModelJointColumnBeamBrace;
        }

        /// <summary>
        /// No design changes the data, so the joint gives nothing back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
        }

        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
        }

        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
        }
    }
}
