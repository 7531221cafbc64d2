/*
 * Converters are keyed by the model joint, design parameter and spreadsheet types. Conversor
 * returns the untyped delegate for one such type triple, and Run takes typed arguments for the
 * same triple.
 */
using General.Core;
using System;

namespace ConnectionDesignFramework.Registry
{
    public interface IModelTableConversors
    {
        void Run<ModelJoint, ModelDesignParameters, TargetSpreadsheet>(ModelJoint Joint, ModelDesignParameters DesignParameters, TargetSpreadsheet Spreadsheet) where TargetSpreadsheet : ISpreadSheetData;

        ModelJointDataConversorDelegate Conversor(Type ModelJoint, Type ModelDesignParameters, Type Spreadsheet);
    }
}
