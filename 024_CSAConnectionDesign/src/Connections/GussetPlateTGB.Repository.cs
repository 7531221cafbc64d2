using ConnectionDesignFramework.Framework;
using General.DataRepository;

namespace CSAConnectionDesign.Connections
{
    public partial class GussetPlateTGB
    {
        /// <summary>
        /// Copies every descriptor (048's DescriptorValues) and the loads, so an assigned copy keeps
        /// its template's data; the target keeps its own name, as the framework's copy does.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            SteelConnectionElements.DescriptorValues.Copy(this, Target);
            Loads.CopyDataTo(((GussetPlateTGB)Target).Loads);
        }

        /// <summary>
        /// Writes the loads and every descriptor under its own name (048's DescriptorValues).
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            this.Loads.SaveToRepository("Loads", Data);
            SteelConnectionElements.DescriptorValues.Save(this, Data);
        }

        /// <summary>
        /// Reads what Save writes; a missing key keeps the current value.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            this.Loads.ReadFromRepository(Data, "Loads");
            SteelConnectionElements.DescriptorValues.Load(this, Data);
        }
    }
}
