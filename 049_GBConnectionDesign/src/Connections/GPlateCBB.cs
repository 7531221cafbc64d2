using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using SteelFrameConnectionElements;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// The GB GPlateCBB connection (ColumnBeamBraces, gusset): its inputs, defaults, visibility rules and model data are
    /// those of part 003's class of the same name, with the GB load table. GB holds no design of it: its designer builder
    /// yields none.
    /// </summary>
    [Connection("Bentley.GB.GPlateCBB", "GP", "GPlateCBB.html", "")]
    [GBConnection("Gusset", "ColumnBeamBraces", "Gusset")]
    [Model(typeof(IModelJointColumnBeamBrace), typeof(IModelJointDesignGussetAISC))]
    [Design(typeof(GussetBeamBracesJointDXF), typeof(DesignParametersGB))]
    public class GPlateCBB : AISCConnectionDesign.Connections.GPlateCBB, IGPlateCBB
    {
        public GPlateCBB(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            Loads = new LoadsCBB("Loads");
        }

        public new LoadsCBB Loads { get; private set; }

        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            GPlateCBB t = (GPlateCBB)Target;
            Loads.CopyDataTo(t.Loads);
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
