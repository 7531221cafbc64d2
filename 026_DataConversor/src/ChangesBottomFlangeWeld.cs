/*
 * Registers, for three connection classes, actions that copy each listed weld property into two
 * outputs: its own name and the same name prefixed with "Bottom". For example, a WeldColumnWebD
 * value of "6" writes 6 under WeldColumnWebD and again under BottomWeldColumnWebD. Int properties
 * pass through Convert.ToInt32 and string ones through ToString. The finished table is handed out
 * through ConnectionChanges.
 */
using System;
using General.DataRepository;

namespace DataConversor
{
    internal class ChangesBottomFlangeWeld
    {
        private readonly ConnectionPropertyChangesAction mChanges = new ConnectionPropertyChangesAction();

        public ChangesBottomFlangeWeld()
        {
            AddBottomFlangeWeldProperty("DWflangesBCW", "ExtensionPlateWeldsWeld", DataValueType.String);
            AddBottomFlangeWeldProperty("DWflangesBCW", "ExtensionPlateWeldsWeldD", DataValueType.Int);
            AddBottomFlangeWeldProperty("DWflangesBCW", "WeldColumnWeb", DataValueType.String);
            AddBottomFlangeWeldProperty("DWflangesBCW", "WeldColumnWebD", DataValueType.Int);
            AddBottomFlangeWeldProperty("FPlatesBCF", "MemberPlateWeldsWeld", DataValueType.String);
            AddBottomFlangeWeldProperty("FPlatesBCF", "MemberPlateWeldsWeldD", DataValueType.Int);
            AddBottomFlangeWeldProperty("FPlatedBCW", "MemberPlateWeldsWeld", DataValueType.String);
            AddBottomFlangeWeldProperty("FPlatedBCW", "MemberPlateWeldsWeldD", DataValueType.Int);
            AddBottomFlangeWeldProperty("FPlatedBCW", "WeldColumnWeb", DataValueType.String);
            AddBottomFlangeWeldProperty("FPlatedBCW", "WeldColumnWebD", DataValueType.Int);
        }

        /// <summary>
        /// ValueType is captured by the lambda, so each registration keeps its own conversion;
        /// registering the same class and property twice throws, because the per-class table is a
        /// Dictionary.
        /// </summary>
        private void AddBottomFlangeWeldProperty(string ClassName, string Property, DataValueType ValueType)
        {
            mChanges.Add(ClassName, Property,
                new Action(
                    (Name, Value, Result) =>
                    {
                        switch (ValueType)
                        {
                            case DataValueType.Int:
                                Result.Write(Name, Convert.ToInt32(Value));
                                Result.Write("Bottom" + Name, Convert.ToInt32(Value));
                                break;
                            case DataValueType.String:
                                Result.Write(Name, Value.ToString());
                                Result.Write("Bottom" + Name, Value.ToString());
                                break;
                            // Any other value type writes nothing, not even under the original
                            // name.
                            default:
                                break;
                        }
                    }));
        }

        public IConnectionPropertyChangesAction ConnectionChanges { get => mChanges; }
    }
}
