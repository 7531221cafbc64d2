
/*
 * Models a column-to-base joint by pairing a support column with a plate that shares its material
 * and section. Subclasses supply the concrete support geometry. Setters write each value to both
 * objects, getters read from the plate, and both offsets come from the column's in-plane length.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;



using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    public  abstract class ColumnBaseJoint  : SteelFrameJoint
    {
        /// <summary>
        /// Column and plate are built in the constructor and never reassigned, so every setter must
        /// update both to keep them in step.
        /// </summary>
        private readonly TSupport FColumn;
        private readonly TGenericPlate FColumnPlate;


        protected abstract ConcreteSupportGeometry GetGeometrySupport();
      
                
        protected ConnectionDesignFramework.Database.Material GetColumnMaterial()
        {
            return FColumnPlate.Material;
        }
        protected Section GetColumnSection()
        {
            return FColumnPlate.Section;
        }
        protected void SetColumnMaterial(ConnectionDesignFramework.Database.Material Value)
        {
            FColumnPlate.Material = Value;
            this.FColumn.Material = Value;
        }
        protected virtual void SetColumnSection(Section Value)
        {
            this.FColumn.Section = Value;
            this.FColumnPlate.Section = Value;
            // Drawing length is set to twice the section depth, read after the new section is
            // assigned; a depth of 300 gives 600.
            this.FColumn.DrawingLength = FColumn.SectionDepth * 2;
        }
        protected TSupport GetColumn()
        {
            return FColumn;
        }
        protected ConnectionTypes GetColumnConnectionType()
        {
            return FColumnPlate.PlateType;
        }
        
        protected override double GetConnectorOffset()
        {                        
            // An in-plane length of 400 gives an offset of 200.
            return FColumn.InPlaneLength / 2;
        }
        protected override double GetBeamOffset()
        {
            return GetConnectorOffset();
        }
        public ColumnBaseJoint() : base()
        {
            // The column is tagged as a column-to-base position, and its plate starts out bolted.
            this.FColumn = new TSupport();
            this.FColumn.PositionType = JointType.ColumnToBase; 

            this.FColumnPlate = new TGenericPlate();
            this.FColumnPlate.PlateType = ConnectionTypes.Bolted;
        }

        public override void UpdateData()
        {
        }
    }
}
