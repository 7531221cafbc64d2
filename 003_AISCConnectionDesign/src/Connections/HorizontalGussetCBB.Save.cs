using ConnectionDesignFramework.Framework;
using General.DataRepository;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The connection's data exchange with a repository (a saved connection, a template) and with
    /// another connection of its class, which no piece of it held: its descriptor properties
    /// (048's DescriptorValues, as the gusset plates) and the load table.
    /// </summary>
    public partial class HorizontalGussetCBB
    {
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            SteelConnectionElements.DescriptorValues.Save(this, Data);
        }

        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            SteelConnectionElements.DescriptorValues.Load(this, Data);
        }

        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            SteelConnectionElements.DescriptorValues.Copy(this, Target);
            CopySpreadsheetsTo((IHorizontalGussetCBB)Target);
        }
    }
}
