using System;
using Bentley.SXPlatform.Core.DataRepository;

namespace DataConversor
{
    /// <summary>
    /// Copies each top flange weld setting to a "Bottom" prefixed property, so converted data keeps
    /// the same weld on both flanges.
    /// </summary>
    internal class ChangesBottomFlangeWeld
    {
        private readonly ConnectionPropertyChangesAction mChanges = new ConnectionPropertyChangesAction();

        public ChangesBottomFlangeWeld()
        {
            AddBottomFlangeWeldProperty("DWflangesBCW", "ExtensionPlateWeldsWeld", DataValueType.String);
            AddBottomFlangeWeldProperty("DWflangesBCW", "ExtensionPlateWeldsWeldD", DataValueType.Integer);
            AddBottomFlangeWeldProperty("DWflangesBCW", "WeldColumnWeb", DataValueType.String);
            AddBottomFlangeWeldProperty("DWflangesBCW", "WeldColumnWebD", DataValueType.Integer);
            AddBottomFlangeWeldProperty("FPlatesBCF", "MemberPlateWeldsWeld", DataValueType.String);
            AddBottomFlangeWeldProperty("FPlatesBCF", "MemberPlateWeldsWeldD", DataValueType.Integer);
            AddBottomFlangeWeldProperty("FPlatedBCW", "MemberPlateWeldsWeld", DataValueType.String);
            AddBottomFlangeWeldProperty("FPlatedBCW", "MemberPlateWeldsWeldD", DataValueType.Integer);
            AddBottomFlangeWeldProperty("FPlatedBCW", "WeldColumnWeb", DataValueType.String);
            AddBottomFlangeWeldProperty("FPlatedBCW", "WeldColumnWebD", DataValueType.Integer);
        }

        private void AddBottomFlangeWeldProperty(string ClassName, string Property, DataValueType ValueType)
        {
            mChanges.Add(ClassName, Property,
                new Action(
                    (Name, Value, Result) =>
                    {
                        // Only Integer and String are handled; any other type writes nothing,
                        // dropping even the original property.
                        switch (ValueType)
                        {
                            case DataValueType.Integer:
                                // The original name is written back as well, because the action's
                                // output replaces the incoming property.
                                Result.Write(Name, Convert.ToInt32(Value));
                                Result.Write("Bottom" + Name, Convert.ToInt32(Value));
                                break;
                            case DataValueType.String:
                                Result.Write(Name, Value.ToString());
                                Result.Write("Bottom" + Name, Value.ToString());
                                break;
                            default:
                                break;
                        }
                    }));
        }

        public IConnectionPropertyChangesAction ConnectionChanges { get => mChanges; }
    }
}
