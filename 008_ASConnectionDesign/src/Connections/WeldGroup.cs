/*
 * Holds the inputs of a weld group connection and moves them between the places the framework
 * needs. Each input has an integer ID (2 weld category, 3 weld, 4 weld size, 5 group type, 6 shear
 * flag, 7 to 9 the D, B and A sizes), used by VariableName, HasError, IsActive, EqualData and
 * ObtainEditionVariableData. The constructor sets the defaults before it creates the load table.
 * AssingData pushes the inputs into a WeldGroupJoint and its AS design parameters, AcquireData
 * reads the designed values back, and Save and Load persist them under fixed keys together with
 * the load table.
 */
using Bentley.Structural.Units;
using ASConnectionDesign.LanguageStrings;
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

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// A fillet weld group under the forces and moments its load table gives, designed to AS 4100 by
    /// WeldGroupDesign; the same data as the sibling codes' weld group connection.
    /// </summary>
    [Connection("Bentley.AS.WeldGroup", "WGr", "ASWeldGroup.html", "{4E67F76F-9264-4E37-92E8-FAA795F3C8C7}")]
    [ASConnection("Combined", "Empty", "Weld Group")]
    [Model(typeof(IEmptyModelJoint), typeof(IModelJointDesignAS))]
    [Design(typeof(WeldGroupJoint), typeof(DesignParametersAS))]
    public class WeldGroup : SteelConnection
    {
        /// <summary>
        /// The connection database, kept so the weld name can be resolved in the defaults, in
        /// HasError and in AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        private void CopySpreadsheetsTo(WeldGroup Target) =>
            Loads.CopyDataTo(Target.Loads);

        /// <summary>
        /// Runs from the constructor before Loads is created, so it must not touch Loads. The base
        /// defaults are applied first and then overwritten here, and the weld default is the name
        /// of the database's default weld.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            WeldCategory = WeldingCategory.SP;
            Weld = mDatabase.Welds.Default.Name;
            // Sizes are parsed from persistence strings with units, giving an 8 mm weld and D, B
            // and A sizes of 250, 200 and 50 mm.
            WeldSize = Quantity.ParsePersistenceString("8 mm");
            WeldGroupType = FilletWeldGroupType.Line;
            ShearResistedForAlignedElementsOnly = false;
            FilletGroupWeldSizeD = Quantity.ParsePersistenceString("250 mm");
            FilletGroupWeldSizeB = Quantity.ParsePersistenceString("200 mm");
            FilletGroupWeldSizeA = Quantity.ParsePersistenceString("50 mm");
        }

        /// <summary>
        /// The setter is private and only the constructor assigns it, so Loads keeps the same table
        /// object for the life of the connection.
        /// </summary>
        [Descriptor]
        public WeldGroupLoad Loads { get; private set; }
        [Descriptor] public WeldingCategory WeldCategory { get; set; }
        [Descriptor] public string Weld { get; set; }
        [Descriptor] public Quantity WeldSize { get; set; }
        [Descriptor] public FilletWeldGroupType WeldGroupType { get; set; }
        [Descriptor] public bool ShearResistedForAlignedElementsOnly { get; set; }
        [Descriptor] public Quantity FilletGroupWeldSizeD { get; set; }
        [Descriptor] public Quantity FilletGroupWeldSizeB { get; set; }
        [Descriptor] public Quantity FilletGroupWeldSizeA { get; set; }

        /// <summary>
        /// Reports ten variables; the IDs this class handles run from 1 to 9.
        /// </summary>
        protected override int GetDataCount() => 10;

        /// <summary>
        /// Maps each ID to its label string; an unknown ID gives an empty string.
        /// </summary>
        protected override string VariableName(int ID) =>
            ID switch {
            1 => ASStrings.LABEL_SER_0000001E,
            2 => ASStrings.LABEL_SER_00000022,
            3 => ASStrings.LABEL_SER_0000004B,
            4 => ASStrings.LABEL_SER_00000205,
            5 => ASStrings.LABEL_CAR_00000006,
            6 => ASStrings.LABEL_CAR_00000012,
            7 => ASStrings.LABEL_CAR_00000009,
            8 => ASStrings.LABEL_CAR_00000008,
            9 => ASStrings.LABEL_CAR_00000007,
            _ => string.Empty,
            };

        /// <summary>
        /// Returns an error code for an ID, or null when there is none. For the weld, a blank name
        /// gives 0, a name missing from the database gives 1, and a name that ValidWelds rejects
        /// gives 9. Sizes must be strictly positive, so a WeldSize of 0 mm gives 5. No other ID
        /// reports an error here.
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
        /// The database must be stored before AssignDefaultVariablesValue runs, because the
        /// defaults read the default weld from it.
        /// </summary>
        public WeldGroup(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // The load table is created after the defaults, so a new connection starts with a
            // fresh WeldGroupLoad named Loads.
            Loads = new WeldGroupLoad("Loads");
        }

        /// <summary>
        /// Target must be a WeldGroup, because the cast result is used without a check.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // Base data is copied first, then the eight inputs, then the load table.
            base.CopyDataTo(Target);
            WeldGroup cTarget = Target as WeldGroup;
            cTarget.WeldCategory = WeldCategory;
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
        /// ID 6 (shear resisted by aligned elements only) applies only for the channel, rectangle
        /// and I-section shapes. ID 8 (size B) adds
        /// the double line to those shapes. ID 9 (size A) is for the four channel shapes only. Line
        /// and circular groups therefore use neither B nor A.
        /// </summary>
        public override bool IsActive(int ID) =>
            ID switch {
            6 => (WeldGroupType == FilletWeldGroupType.ChannelsVertical || WeldGroupType == FilletWeldGroupType.ChannelsHorizontal || WeldGroupType == FilletWeldGroupType.ChannelUnequalFlanges || WeldGroupType == FilletWeldGroupType.ChannelWithLips || WeldGroupType == FilletWeldGroupType.Rectangle || WeldGroupType == FilletWeldGroupType.ISection),
            8 => WeldGroupType == FilletWeldGroupType.DoubleLine || WeldGroupType == FilletWeldGroupType.ChannelsVertical || WeldGroupType == FilletWeldGroupType.ChannelsHorizontal || WeldGroupType == FilletWeldGroupType.ChannelUnequalFlanges || WeldGroupType == FilletWeldGroupType.ChannelWithLips || WeldGroupType == FilletWeldGroupType.Rectangle || WeldGroupType == FilletWeldGroupType.ISection,
            9 => WeldGroupType == FilletWeldGroupType.ChannelsVertical || WeldGroupType == FilletWeldGroupType.ChannelsHorizontal || WeldGroupType == FilletWeldGroupType.ChannelUnequalFlanges || WeldGroupType == FilletWeldGroupType.ChannelWithLips,
            _ => base.IsActive(ID),
            };

        /// <summary>
        /// Returns false when Other is not a WeldGroup. Only inputs active for this instance's
        /// group type are compared, so a hidden size that differs does not make two groups unequal.
        /// The weld name is compared ignoring case, and the load tables are not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if(!(Other is WeldGroup))
                return false;
            WeldGroup cOther = Other as WeldGroup;
            if (IsActive(2) && cOther.WeldCategory != WeldCategory) return false;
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
        /// The joint is cast without a check and must be a WeldGroupJoint. The weld category and
        /// the shear flag go to the design parameters when they are AS ones.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            WeldGroupJoint cJoint = Joint as WeldGroupJoint;
            DesignParametersAS cParameters = DesignParameters as DesignParametersAS;
            if (!(cParameters is null))
            {
                cParameters.WeldCategory = WeldCategory;
                cParameters.ShearResistedForAlignedElementsOnly = ShearResistedForAlignedElementsOnly;
            }
            cJoint.Weld = mDatabase.Welds[Weld];
            cJoint.WeldSize = WeldSize.ToDouble();
            cJoint.WeldGroupType = WeldGroupType;
            cJoint.FilletGroupWeldSizeD = FilletGroupWeldSizeD.ToDouble();
            cJoint.FilletGroupWeldSizeB = FilletGroupWeldSizeB.ToDouble();
            cJoint.FilletGroupWeldSizeA = FilletGroupWeldSizeA.ToDouble();
            // UpdateData is called last, once every joint field has been assigned.
            cJoint.UpdateData();
        }

        /// <summary>
        /// Only active fields are read back, so hidden fields keep their values. The weld category
        /// and shear flag are never taken from the joint.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // The joint must be a WeldGroupJoint. A null weld on the joint leaves Weld unchanged,
            // and each size is rebuilt from the joint's double with Quantity.FromSample, which is
            // passed the current value as the sample.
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
        /// Restores the same defaults as a new connection; the load table is not reset.
        /// </summary>
        public override void ResetToDefaults() =>
            AssignDefaultVariablesValue();

        /// <summary>
        /// Base data is written first, then the load table under the key Loads, then each input
        /// under its own name. Load reads the same keys, so renaming a key here needs the same
        /// change there.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            // Enums are stored as their integer values, so reordering WeldingCategory or
            // FilletWeldGroupType changes the meaning of saved data.
            Data.Write("WeldCategory", (int)WeldCategory);
            Data.Write("Weld", Weld);
            Data.Write("WeldSize", WeldSize);
            Data.Write("WeldGroupType", (int)WeldGroupType);
            Data.Write("ShearResistedForAlignedElementsOnly", ShearResistedForAlignedElementsOnly);
            Data.Write("FilletGroupWeldSizeD", FilletGroupWeldSizeD);
            Data.Write("FilletGroupWeldSizeB", FilletGroupWeldSizeB);
            Data.Write("FilletGroupWeldSizeA", FilletGroupWeldSizeA);
        }

        public override void Load(IData Data)
        {
            // Each Read is given the current value along with the key, and the enums are read back
            // as integers and cast.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
            Weld = Data.Read("Weld", Weld);
            WeldSize = Data.Read("WeldSize", WeldSize);
            WeldGroupType = (FilletWeldGroupType)Data.Read("WeldGroupType", (int)WeldGroupType);
            ShearResistedForAlignedElementsOnly = Data.Read("ShearResistedForAlignedElementsOnly", ShearResistedForAlignedElementsOnly);
            FilletGroupWeldSizeD = Data.Read("FilletGroupWeldSizeD", FilletGroupWeldSizeD);
            FilletGroupWeldSizeB = Data.Read("FilletGroupWeldSizeB", FilletGroupWeldSizeB);
            FilletGroupWeldSizeA = Data.Read("FilletGroupWeldSizeA", FilletGroupWeldSizeA);
        }

        /// <summary>
        /// Only Location 0, the input table, is handled; any other location or variable code throws
        /// ArgumentException. Codes 37 and 4000 to 4002 map to IDs 4, 7, 8 and 9 and return the
        /// size as a string after ToUnitSystem. When that ID is inactive the result is invalid:
        /// with a Line group, code 4001 asks for size B, IsActive(8) is false, and CreateAsInvalid
        /// is returned.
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
        /// Each of these nine predicates is true for a single WeldGroupType value, so at most one
        /// of them is true at a time.
        /// </summary>
        public bool LineWeldGroupAS_NZS_Visible() =>
            WeldGroupType == FilletWeldGroupType.Line;

        public bool DoubleLineWeldGroupAS_NZS_Visible() =>
            WeldGroupType == FilletWeldGroupType.DoubleLine;

        public bool ChannelsToeToToeVertWeldGroupAS_NZS_Visible() =>
            WeldGroupType == FilletWeldGroupType.ChannelsVertical;

        public bool ChannelsToeToToeHorzWeldGroupAS_NZS_Visible() =>
            WeldGroupType == FilletWeldGroupType.ChannelsHorizontal;

        public bool ChannelsUnequalFlangesWeldGroupAS_NZS_Visible() =>
            WeldGroupType == FilletWeldGroupType.ChannelUnequalFlanges;

        public bool ChannelsWithLipsWeldGroupAS_NZS_Visible() =>
            WeldGroupType == FilletWeldGroupType.ChannelWithLips;

        public bool RectangleWeldGroupAS_NZS_Visible() =>
            WeldGroupType == FilletWeldGroupType.Rectangle;

        public bool ISectionWeldGroupAS_NZS_Visible() =>
            WeldGroupType == FilletWeldGroupType.ISection;

        public bool CircularWeldGroupAS_NZS_Visible() =>
            WeldGroupType == FilletWeldGroupType.Circular;

        /// <summary>
        /// No error is ever added to the list, so Errors is always empty and the method always
        /// returns true.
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
