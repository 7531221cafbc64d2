/*
 * Declares the reads that the JSON-to-geometry parser makes against a token stream, one member for
 * each shape it can expect. Every member returns a bool, so a caller can try one read and, on
 * false, try another at the same spot. Values come back through ref AssignmentCounted<T> holders
 * rather than through the return value.
 */
using Bentley.GeometryNET.Common;

namespace Bentley.GeometryNET.Json
{
    /// <summary>
    /// The token-level reads CGJsonParser needs. A ReadProperty_ method reads the named property at
    /// the cursor; a GetArrayItem_ method reads the next item inside an array. Each returns false,
    /// without moving, when the cursor does not hold what it asks for.
    /// </summary>
    internal interface IJsonToCGSequentialReader
    {
        /// <summary>
        /// BeginCGType and EndCGType each take a type name, so a caller can pass the same name to
        /// both when it brackets one object.
        /// </summary>
        bool BeginCGType(string name);
        bool EndCGType(string name);
        bool IsAtPropertyName();
        string NameAtCursor();
        bool SkipUnexpectedProperty();

        bool BeginPropertyArrayRead(string name);
        bool EndPropertyArrayRead(string name);
        bool GetArrayItem_double(string name, ref AssignmentCounted<double> value);
        bool GetArrayItem_int(string name, ref AssignmentCounted<int> value);
        bool GetArrayItem_DPoint2d(string name, ref AssignmentCounted<DPoint2d> value);
        bool GetArrayItem_DPoint3d(string name, ref AssignmentCounted<DPoint3d> value);
        bool GetArrayItem_DVector3d(string name, ref AssignmentCounted<DVector3d> value);
        bool GetArrayItem_ICurveChain(string name, ref AssignmentCounted<ICurveChain> value);
        bool GetArrayItem_IPrimitiveCurve(string name, ref AssignmentCounted<IPrimitiveCurve> value);
        bool GetArrayItem_ISinglePoint(string name, ref AssignmentCounted<ISinglePoint> value);
        bool GetArrayItem_ISweepable(string name, ref AssignmentCounted<ISweepable> value);

        /// <summary>
        /// The bool reports whether the read matched. The result arrives only through the ref
        /// holder, so a caller checks the bool before it uses the holder.
        /// </summary>
        bool ReadProperty_Angle(string name, ref AssignmentCounted<Angle> value);
        bool ReadProperty_bool(string name, ref AssignmentCounted<bool> value);
        bool ReadProperty_double(string name, ref AssignmentCounted<double> value);
        bool ReadProperty_int(string name, ref AssignmentCounted<int> value);
        bool ReadProperty_String(string name, ref AssignmentCounted<string> value);
        bool ReadProperty_DPoint3d(string name, ref AssignmentCounted<DPoint3d> value);
        bool ReadProperty_DVector3d(string name, ref AssignmentCounted<DVector3d> value);
        bool ReadProperty_IPlacement(string name, ref AssignmentCounted<IPlacement> value);
        bool ReadProperty_ICurveChain(string name, ref AssignmentCounted<ICurveChain> value);
        bool ReadProperty_ISweepable(string name, ref AssignmentCounted<ISweepable> value);
    }
}
