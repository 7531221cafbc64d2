/*
 * Holds the editable inputs of a weld group connection: a weld name resolved through the
 * connection database, a weld size, a group shape, three shape dimensions, an analysis method, a
 * shear flag and a load sheet. Inputs are addressed by integer IDs 1 to 9, and the same IDs drive
 * labels, validation, applicability, comparison and edit lookup. AssingData pushes the values into
 * a WeldGroupJoint before calling UpdateData, and AcquireData reads active values back afterwards.
 * Save and Load persist each value under a string key, and Load falls back to the current value
 * when a key is absent.
 */
using Bentley.Structural.Units;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The Design attribute names WeldGroupJoint and DesignParametersCSA, the same types that
    /// AssingData and AcquireData cast their arguments to.
    /// </summary>
    [Connection("Bentley.CSA.WeldGroup", "WGr", "CSAWeldGroup.html", "{83A96B97-BD8F-4BCB-A112-9CBCF5F9232A}")]
    [CSAConnection("Combined", "Empty", "Weld Group")]
    [Model(typeof(IEmptyModelJoint), typeof(IModelJointDesignCSA))]
    [Design(typeof(WeldGroupJoint), typeof(DesignParametersCSA))]
    public class WeldGroup : SteelConnection, IWeldGroup
    {
        /// <summary>
        /// Kept from the constructor and used to supply the default weld, to check the weld name in
        /// HasError, and to turn the name into a weld object in AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Only the load sheet is copied here; CopyDataTo calls it last, after the scalar inputs.
        /// </summary>
        private void CopySpreadsheetsTo(IWeldGroup Target) =>
            Loads.CopyDataTo(Target.Loads);

        /// <summary>
        /// The base defaults are applied first, and then the values specific to this class
        /// overwrite them. Dimensions are parsed from persistence strings in millimetres, so the
        /// default shape is a single line with an 8 mm weld.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            AnalysisMethod = BoltGroupAnalysisMethod.Elastic;
            Weld = mDatabase.Welds.Default.Name;
            WeldSize = Quantity.ParsePersistenceString("8 mm");
            WeldGroupType = FilletWeldGroupType.Line;
            ShearResistedForAlignedElementsOnly = false;
            FilletGroupWeldSizeD = Quantity.ParsePersistenceString("250 mm");
            FilletGroupWeldSizeB = Quantity.ParsePersistenceString("200 mm");
            FilletGroupWeldSizeA = Quantity.ParsePersistenceString("50 mm");
        }

        /// <summary>
        /// Created once in the constructor. ResetToDefaults does not replace it, and Load reads
        /// into this existing instance.
        /// </summary>
        [Descriptor]
        public WeldGroupLoad Loads { get; private set; }
        [Descriptor] public BoltGroupAnalysisMethod AnalysisMethod { get; set; }
        [Descriptor] public string Weld { get; set; }
        [Descriptor] public Quantity WeldSize { get; set; }
        [Descriptor] public FilletWeldGroupType WeldGroupType { get; set; }
        [Descriptor] public bool ShearResistedForAlignedElementsOnly { get; set; }
        [Descriptor] public Quantity FilletGroupWeldSizeD { get; set; }
        [Descriptor] public Quantity FilletGroupWeldSizeB { get; set; }
        [Descriptor] public Quantity FilletGroupWeldSizeA { get; set; }

        /// <summary>
        /// VariableName gives labels only for IDs 1 to 9 and returns an empty string for any other
        /// ID.
        /// </summary>
        protected override int GetDataCount() => 10;

        protected override string VariableName(int ID) =>
            ID switch {
            1 => CSAStrings.LABEL_DEP_00000014,
            2 => CSAStrings.LABEL_GON_00000004,
            3 => CSAStrings.LABEL_DEP_00000045,
            4 => CSAStrings.LABEL_DEP_00000158,
            5 => CSAStrings.LABEL_CAR_00000008,
            6 => CSAStrings.LABEL_CAR_00000009,
            7 => CSAStrings.LABEL_CAR_0000000A,
            8 => CSAStrings.LABEL_CAR_0000000B,
            9 => CSAStrings.LABEL_CAR_0000000C,
            _ => string.Empty,
            };

        /// <summary>
        /// Returns null when the input is valid and an error code otherwise. For the weld (ID 3), a
        /// blank name gives 0, a name the database cannot find gives 1, and a name that ValidWelds
        /// rejects gives 9, checked in that order. Size IDs 4, 7, 8 and 9 give 5 when the value is
        /// zero or negative, so a weld size of 0 mm yields 5. Every other ID never reports an error
        /// here.
        /// </summary>
        protected override int? HasError(int ID) =>
            ID switch {
            3 => string.IsNullOrWhiteSpace(Weld)
                     ? 0
                     : mDatabase.Welds[Weld] is null
                         ? 1
                         : !ValidWelds(Weld)
                             ? 9
                             : default(int?),
            4 => (WeldSize.ToDouble() > 0.0) ? default(int?) : 5,
            7 => (FilletGroupWeldSizeD.ToDouble() > 0.0) ? default(int?) : 5,
            8 => (FilletGroupWeldSizeB.ToDouble() > 0.0) ? default(int?) : 5,
            9 => (FilletGroupWeldSizeA.ToDouble() > 0.0) ? default(int?) : 5,
            _ => default(int?),
            };

        /// <summary>
        /// mDatabase must be set before the defaults are assigned, because the default weld name is
        /// read from mDatabase.Welds.Default.
        /// </summary>
        public WeldGroup(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new WeldGroupLoad("Loads");
        }

        /// <summary>
        /// Target must implement IWeldGroup: the as-cast otherwise yields null and the first
        /// assignment throws. Values are copied regardless of whether they are active.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            IWeldGroup cTarget = Target as IWeldGroup;
            cTarget.AnalysisMethod = AnalysisMethod;
            cTarget.Weld = Weld;
            cTarget.WeldSize = WeldSize;
            cTarget.WeldGroupType = WeldGroupType;
            cTarget.ShearResistedForAlignedElementsOnly = ShearResistedForAlignedElementsOnly;
            cTarget.FilletGroupWeldSizeD = FilletGroupWeldSizeD;
            cTarget.FilletGroupWeldSizeB = FilletGroupWeldSizeB;
            cTarget.FilletGroupWeldSizeA = FilletGroupWeldSizeA;
            CopySpreadsheetsTo(cTarget);
        }

        /// <summary>
        /// Decides which inputs apply to the current shape. The shear flag (6) applies only with
        /// Elastic analysis and a channel, rectangle or I-section shape. B (8) applies to double
        /// line, the four channel types, rectangle and I-section. A (9) applies only to the four
        /// channel types. For example, a Rectangle with Elastic analysis activates 6 and 8 but not
        /// 9, and Line or Circular activates none of the three. Any other ID is left to the base
        /// class.
        /// </summary>
        public override bool IsActive(int ID) =>
            ID switch {
            6 => AnalysisMethod == BoltGroupAnalysisMethod.Elastic && (WeldGroupType == FilletWeldGroupType.ChannelsVertical || WeldGroupType == FilletWeldGroupType.ChannelsHorizontal || WeldGroupType == FilletWeldGroupType.ChannelUnequalFlanges || WeldGroupType == FilletWeldGroupType.ChannelWithLips || WeldGroupType == FilletWeldGroupType.Rectangle || WeldGroupType == FilletWeldGroupType.ISection),
            8 => WeldGroupType == FilletWeldGroupType.DoubleLine || WeldGroupType == FilletWeldGroupType.ChannelsVertical || WeldGroupType == FilletWeldGroupType.ChannelsHorizontal || WeldGroupType == FilletWeldGroupType.ChannelUnequalFlanges || WeldGroupType == FilletWeldGroupType.ChannelWithLips || WeldGroupType == FilletWeldGroupType.Rectangle || WeldGroupType == FilletWeldGroupType.ISection,
            9 => WeldGroupType == FilletWeldGroupType.ChannelsVertical || WeldGroupType == FilletWeldGroupType.ChannelsHorizontal || WeldGroupType == FilletWeldGroupType.ChannelUnequalFlanges || WeldGroupType == FilletWeldGroupType.ChannelWithLips,
            _ => base.IsActive(ID),
            };

        /// <summary>
        /// Only inputs that are active on this instance are compared, so dimensions hidden by the
        /// current shape cannot make two groups differ. Weld names are compared ignoring case. The
        /// load sheet is not part of the comparison.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if(!(Other is WeldGroup))
                return false;
            WeldGroup cOther = Other as WeldGroup;
            if (IsActive(2) && cOther.AnalysisMethod != AnalysisMethod) return false;
            if (IsActive(3) && !cOther.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(4) && cOther.WeldSize != WeldSize) return false;
            if (IsActive(5) && cOther.WeldGroupType != WeldGroupType) return false;
            if (IsActive(6) && cOther.ShearResistedForAlignedElementsOnly != ShearResistedForAlignedElementsOnly) return false;
            if (IsActive(7) && cOther.FilletGroupWeldSizeD != FilletGroupWeldSizeD) return false;
            if (IsActive(8) && cOther.FilletGroupWeldSizeB != FilletGroupWeldSizeB) return false;
            if (IsActive(9) && cOther.FilletGroupWeldSizeA != FilletGroupWeldSizeA) return false;
            return true;
        }

        /// <summary>
        /// Joint must be a WeldGroupJoint. The design parameters are optional: if they are not
        /// DesignParametersCSA, the analysis method and shear flag are skipped, but the joint still
        /// receives every geometric value. Quantities are passed as plain doubles, and UpdateData
        /// runs only after all fields are set.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            WeldGroupJoint cJoint = Joint as WeldGroupJoint;
            DesignParametersCSA cParameters = DesignParameters as DesignParametersCSA;
            if (!(cParameters is null))
                cParameters.AnalysisMethod = AnalysisMethod;
            cJoint.Weld = mDatabase.Welds[Weld];
            cJoint.WeldSize = WeldSize.ToDouble();
            cJoint.WeldGroupType = WeldGroupType;
            if (!(cParameters is null))
                cParameters.ShearResistedForAlignedElementsOnly = ShearResistedForAlignedElementsOnly;
            cJoint.FilletGroupWeldSizeD = FilletGroupWeldSizeD.ToDouble();
            cJoint.FilletGroupWeldSizeB = FilletGroupWeldSizeB.ToDouble();
            cJoint.FilletGroupWeldSizeA = FilletGroupWeldSizeA.ToDouble();
            cJoint.UpdateData();
        }

        /// <summary>
        /// This is the reverse of AssingData, limited to active inputs. The weld name is kept when
        /// the joint has no weld. Each size is rebuilt with Quantity.FromSample, using the current
        /// value as the sample. The analysis method and shear flag are never read back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            WeldGroupJoint cJoint = Joint as WeldGroupJoint;
            if (IsActive(3) && !(cJoint.Weld is null))
                Weld = cJoint.Weld.Name;
            if (IsActive(4)) WeldSize = Quantity.FromSample(cJoint.WeldSize, WeldSize);
            if (IsActive(5)) WeldGroupType = cJoint.WeldGroupType;
            if (IsActive(7)) FilletGroupWeldSizeD = Quantity.FromSample(cJoint.FilletGroupWeldSizeD, FilletGroupWeldSizeD);
            if (IsActive(8)) FilletGroupWeldSizeB = Quantity.FromSample(cJoint.FilletGroupWeldSizeB, FilletGroupWeldSizeB);
            if (IsActive(9)) FilletGroupWeldSizeA = Quantity.FromSample(cJoint.FilletGroupWeldSizeA, FilletGroupWeldSizeA);
        }

        /// <summary>
        /// AssignDefaultVariablesValue already calls base.ResetToDefaults, so base defaults are
        /// still applied. Loads keeps its data.
        /// </summary>
        public override void ResetToDefaults() =>
            AssignDefaultVariablesValue();

        /// <summary>
        /// Enums are stored as ints and must be cast back in Load. The keys here must match the
        /// keys Load reads.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("AnalysisMethod", (int)AnalysisMethod);
            Data.Write("Weld", Weld);
            Data.Write("WeldSize", WeldSize);
            Data.Write("WeldGroupType", (int)WeldGroupType);
            Data.Write("ShearResistedForAlignedElementsOnly", ShearResistedForAlignedElementsOnly);
            Data.Write("FilletGroupWeldSizeD", FilletGroupWeldSizeD);
            Data.Write("FilletGroupWeldSizeB", FilletGroupWeldSizeB);
            Data.Write("FilletGroupWeldSizeA", FilletGroupWeldSizeA);
        }

        /// <summary>
        /// Each read passes the current value as the fallback, so a missing key leaves that input
        /// unchanged, usually at its constructor default.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            AnalysisMethod =(BoltGroupAnalysisMethod)Data.Read("AnalysisMethod", (int)AnalysisMethod);
            Weld = Data.Read("Weld", Weld);
            WeldSize = Data.Read("WeldSize", WeldSize);
            WeldGroupType = (FilletWeldGroupType)Data.Read("WeldGroupType", (int)WeldGroupType);
            ShearResistedForAlignedElementsOnly = Data.Read("ShearResistedForAlignedElementsOnly", ShearResistedForAlignedElementsOnly);
            FilletGroupWeldSizeD = Data.Read("FilletGroupWeldSizeD", FilletGroupWeldSizeD);
            FilletGroupWeldSizeB = Data.Read("FilletGroupWeldSizeB", FilletGroupWeldSizeB);
            FilletGroupWeldSizeA = Data.Read("FilletGroupWeldSizeA", FilletGroupWeldSizeA);
        }

        /// <summary>
        /// Only location 0 is handled; any other location throws ArgumentException. Variable
        /// numbers 37 and 4000 to 4002 map to IDs 4, 7, 8 and 9 and return that ID together with
        /// the value formatted in the current unit system. An inactive ID returns an invalid
        /// result, and an unlisted number throws.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if(Location == 0)
            {
                switch (VariableName)
                {
                    case 37:
                        if (IsActive(4)) return new EditionVariableData(4, WeldSize.ToUnitSystem().ToSmartString());
                        break;
                    case 4000:
                        if (IsActive(7)) return new EditionVariableData(7, FilletGroupWeldSizeD.ToUnitSystem().ToSmartString());
                        break;
                    case 4001:
                        if (IsActive(8)) return new EditionVariableData(8, FilletGroupWeldSizeB.ToUnitSystem().ToSmartString());
                        break;
                    case 4002:
                        if (IsActive(9)) return new EditionVariableData(9, FilletGroupWeldSizeA.ToUnitSystem().ToSmartString());
                        break;
                    default:
                        throw new ArgumentException();
                }
                return EditionVariableData.CreateAsInvalid();
            }
            throw new ArgumentException();
        }

        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {

        }

        /// <summary>
        /// There is one predicate per shape, and each is true only for its own WeldGroupType value,
        /// so at most one of them is true at a time.
        /// </summary>
        public bool LineWeldGroup_Visible() =>
            WeldGroupType == FilletWeldGroupType.Line;

        public bool DoubleLineWeldGroup_Visible() =>
            WeldGroupType == FilletWeldGroupType.DoubleLine;

        public bool ChannelsToeToToeVertWeldGroup_Visible() =>
            WeldGroupType == FilletWeldGroupType.ChannelsVertical;

        public bool ChannelsToeToToeHorzWeldGroup_Visible() =>
            WeldGroupType == FilletWeldGroupType.ChannelsHorizontal;

        public bool ChannelsUnequalFlangesWeldGroup_Visible() =>
            WeldGroupType == FilletWeldGroupType.ChannelUnequalFlanges;

        public bool ChannelsWithLipsWeldGroup_Visible() =>
            WeldGroupType == FilletWeldGroupType.ChannelWithLips;

        public bool RectangleWeldGroup_Visible() =>
            WeldGroupType == FilletWeldGroupType.Rectangle;

        public bool ISectionWeldGroup_Visible() =>
            WeldGroupType == FilletWeldGroupType.ISection;

        public bool CircularWeldGroup_Visible() =>
            WeldGroupType == FilletWeldGroupType.Circular;

        /// <summary>
        /// No checks add to the error list, so every model joint is accepted, with an empty Errors
        /// array.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            object cDesignParameter = ModelJoint.DesignParameters;
            List<int> cError = new List<int>();
            Errors = cError.ToArray();
            return cError.Count == 0;
        }
    }
}
