/*
 * Reads geometry from a Newtonsoft JsonReader token stream together with CGJsonParser. An entry
 * method puts the cursor on a property name that names a geometry kind. CGJsonParser.ReadIGeometry
 * then picks the parser for it, and that parser calls back into BeginCGType, the ReadProperty_ and
 * GetArrayItem_ methods and EndCGType to pull fields. The only shared state is the reader's
 * cursor. Each Consume helper checks the current token and advances one token only on a match, so
 * callers chain them with && and end just past what they read. When a chain fails part way, tokens
 * already passed stay passed.
 */
using System;
using Bentley.GeometryNET;
using Bentley.GeometryNET.Common;

namespace Bentley.GeometryNET.Json
    { 
    /// <summary>
    /// JsonSequentialReader is essentially identical to the <see cref="CGSequentialReader"/> implemented for XmlFragment.
    /// Unlike its XML counterpart, JSON not have xml-like "nodes" and "content".  It can be thought of as a string sequence
    /// of syntax tokens simply designating a square bracket ('[' or ']'), 
    /// a curly tag ( '{' or '}' ), 
    /// a named property ( in which the immediately following token is a 
    ///    primitive value (string, number, bool, null) , or an array (intialized by '[', followed by a sequence of (possibly nameless) values , and terminated by ']' ), 
    /// so that it is possible to direct the JsonReader through the string.
    /// </summary>
    internal class CGJsonSequentialReader :  IJsonToCGSequentialReader
        {
        /// <summary>
        /// Passed through to every CGJsonParser.ReadIGeometry call.
        /// </summary>
        private AbstractFactory m_factory;
        private Newtonsoft.Json.JsonReader m_reader;
        private Newtonsoft.Json.JsonSerializer m_serializer;

        internal CGJsonSequentialReader
            (
            Newtonsoft.Json.JsonReader reader,
            Newtonsoft.Json.JsonSerializer serializer,
            AbstractFactory factory
            )
            {
            m_factory = factory;
            m_serializer = serializer;
            m_reader = reader;
            }

        /// <summary>
        /// Top-level entry from reader expecting stream of geometry objects, each with "type" selecting the schema expected
        ///  inside its object structure.
        /// </summary>
        internal IGeometry ReadFromJsonStartStream()
            {
            // This method does the first Read itself, so it expects a reader that has not yet been
            // advanced; empty input gives null because Read returns false or the token is None.
            if (!m_reader.Read ())
                return null;
            if (m_reader.TokenType == Newtonsoft.Json.JsonToken.None)
                return null;
            if (m_reader.TokenType != Newtonsoft.Json.JsonToken.StartObject)
                return null;
            // The stream must open with '{' and a key, which stays under the cursor for
            // CGJsonParser to look up. Unlike ReadFromJsonStartObject, no HasCGParser check is
            // made and nothing past the geometry is read.
            if (!AdvanceToAnyPropertyName ())
                return null;

            IGeometry geometry = null;
            // ReadIGeometry receives this reader and calls back into it, so the cursor ends
            // wherever the chosen parser stopped.
            CGJsonParser.ReadIGeometry (this, m_factory, out geometry);
            return geometry;
            }

        /// <summary>
        /// Enter json parsing to read ONE geometry
        /// After the geometry is read and the next token is read, return.
        /// NOTE that this is the "read one from new" case, so we do NOT try to advance.
        /// </summary>
        internal IGeometry ReadFromJsonPropertyName ()
            {
            // Unlike the other entry points this one does not Read first; the cursor must already
            // be on the key.
            if (m_reader.TokenType != Newtonsoft.Json.JsonToken.PropertyName)
                return null;    // Unexpected!;

            IGeometry geometry = null;
            // A name with no registered parser returns null, with the cursor left on that name.
            if (CGJsonParser.HasCGParser (NameAtCursor ()))
                CGJsonParser.ReadIGeometry (this, m_factory, out geometry);

            return geometry;
            }

        /// <summary>
        /// Enter json parsing to read ONE geometry
        /// The geometry being read starts at the current token. 
        /// This token is tested for START_OBJECT, but there is no recovery attempt if that fails.
        /// After the geometry is read and the next token is read, return.
        /// NOTE that this is the "read one from new" case, so we do NOT try to advance.
        /// </summary>
        internal IGeometry ReadFromJsonStartObject()
            {
            // No Read is done before this check, so the caller must already have advanced onto
            // '{'.
            if (m_reader.TokenType != Newtonsoft.Json.JsonToken.StartObject)
                return null;
            if (!AdvanceToAnyPropertyName ())
                return null;

            IGeometry geometry = null;
            if (CGJsonParser.HasCGParser (NameAtCursor ()))
                CGJsonParser.ReadIGeometry (this, m_factory, out geometry);
            // This Read also runs when no parser matched, in which case it moves from the key onto
            // that key's value.
            m_reader.Read(); // advance beyond the geometry.
            return geometry;
            }

        /// <summary>
        /// Traps  unimplemented functions.
        /// </summary>
        /// <param name="s"></param>
        internal void Panic (string s) { }
        #region Geometry Start and End
        /// <summary>
        /// optionally "consume" (make the reader advance past) the expected tokens to enter an object, then actual CG object (e.g. {"Point": { "x":1, "y":2})
        /// If the expectations hold, this returns true with reader cursor positioned inside the object.
        /// If the current token does not match, the reader does not move.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool BeginCGType (string name)
            {
            // double advance should be allowed without regard to state ("{" or not...)
            if (PropertyNameIs (name) && m_reader.Read ())
                {
                // Here the matched name has been passed and the cursor is on its value. When that
                // value is '{', the second Read puts the cursor on the first token inside,
                // normally the first field name. Otherwise false is returned with the cursor
                // already on the value.
                Newtonsoft.Json.JsonToken token = m_reader.TokenType;
                if (token == Newtonsoft.Json.JsonToken.StartObject && m_reader.Read ())
                    {
                    return true;
                    }
                }
            return false;
            }

        public bool EndCGType (string name)
            {
            // The name is not checked; any '}' is accepted and passed.
            return m_reader.TokenType == Newtonsoft.Json.JsonToken.EndObject
                && m_reader.Read ();
            }
        #endregion


        private bool AdvanceToAnyPropertyName ()
            {
            // Moves exactly one token, so right after entering an object it is true for the first
            // key and false for an empty object {}.
            return m_reader.Read () && m_reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName;
            }

        #region primitive data
        private bool ConsumeDPoint3d (ref AssignmentCounted<DPoint3d> value)
            {
            // Expects exactly three numbers, gathered in locals so value is assigned only on full
            // success. [1, 2] fails at z with the cursor on ']'; [1, 2, 3, 4] fails at the end
            // check with the cursor on 4.
            if (ConsumeArrayStart ())
                {
                AssignmentCounted<double> x = new AssignmentCounted<double>();
                AssignmentCounted<double> y = new AssignmentCounted<double>();
                AssignmentCounted<double> z = new AssignmentCounted<double>();
                if (ConsumeDouble (ref x)
                    && ConsumeDouble (ref y)
                    && ConsumeDouble (ref z)
                    && ConsumeArrayEnd ())
                    {
                    value.Value = new DPoint3d(x.Value, y.Value, z.Value);
                    return true;
                    }
                }
            return false;
            }

        private bool ConsumeDVector3d (ref AssignmentCounted<DVector3d> value)
            {
            // Same token shape as ConsumeDPoint3d, building a DVector3d.
            if (ConsumeArrayStart ())
                {
                AssignmentCounted<double> x = new AssignmentCounted<double>();
                AssignmentCounted<double> y = new AssignmentCounted<double>();
                AssignmentCounted<double> z = new AssignmentCounted<double>();
                if (ConsumeDouble (ref x)
                    && ConsumeDouble (ref y)
                    && ConsumeDouble (ref z)
                    && ConsumeArrayEnd ())
                    {
                    value.Value = new DVector3d(x.Value, y.Value, z.Value);
                    return true;
                    }
                }
            return false;
            }

        private bool ConsumeDPoint2d (ref AssignmentCounted<DPoint2d> value)
            {
            // Two-number form: [x, y] succeeds, while [x, y, z] fails at the end check with the
            // cursor on z.
            if (ConsumeArrayStart ())
                {
                AssignmentCounted<double> x = new AssignmentCounted<double>();
                AssignmentCounted<double> y = new AssignmentCounted<double>();
                if (ConsumeDouble (ref x)
                    && ConsumeDouble (ref y)
                    && ConsumeArrayEnd ())
                    {
                    value.Value = new DPoint2d(x.Value, y.Value);
                    return true;
                    }
                }
            return false;
            }

        /// <summary>
        /// These five helpers share one rule: test the current token's kind and Read once only on a
        /// match, returning Read's result so reaching the end of input counts as failure.
        /// </summary>
        private bool ConsumeObjectStart ()
            {
            return m_reader.TokenType == Newtonsoft.Json.JsonToken.StartObject
                && m_reader.Read ();
            }

        private bool ConsumeObjectEnd ()
            {
            return m_reader.TokenType == Newtonsoft.Json.JsonToken.EndObject
                && m_reader.Read ();
            }

        private bool ConsumePropertyName ()
            {
            return m_reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName
                && m_reader.Read ();
            }
        private bool ConsumeArrayStart ()
            {
            return m_reader.TokenType == Newtonsoft.Json.JsonToken.StartArray
                && m_reader.Read ();
            }
        private bool ConsumeArrayEnd ()
            {
            return m_reader.TokenType == Newtonsoft.Json.JsonToken.EndArray
                && m_reader.Read ();
            }
        private bool ConsumeDouble (ref AssignmentCounted<double> x)
            {
            // With default settings Newtonsoft boxes float tokens as double and integer tokens as
            // long, so each is unboxed by its own type; an integer 5 yields 5.0. The result is
            // Read's, so a number that ends the input is stored yet reported as false.
            if (m_reader.TokenType == Newtonsoft.Json.JsonToken.Float)
                {
                x.Value = (double)m_reader.Value;
                return m_reader.Read ();
                }
            else if (m_reader.TokenType == Newtonsoft.Json.JsonToken.Integer)
                {
                x.Value = (long)m_reader.Value;
                return m_reader.Read ();
                }
            else
                {
                return false;
                }
            }
        private bool ConsumeInt (ref AssignmentCounted<int> x)
            {
            // Only integer tokens are accepted, and Newtonsoft's long is narrowed to int; 2.0 is a
            // float token and fails without moving the cursor.
            if (m_reader.TokenType == Newtonsoft.Json.JsonToken.Integer)
                {
                x.Value = (int)(long)m_reader.Value;
                return m_reader.Read ();
                }
            else
                {
                return false;
                }
            }

        private bool ConsumeString(ref AssignmentCounted<string> x)
            {
            // Only a JSON string token is accepted; a null or a number fails without moving.
            if (m_reader.TokenType == Newtonsoft.Json.JsonToken.String)
                {
                x.Value = (string)m_reader.Value;
                return m_reader.Read();
                }
            else
                {
                return false;
                }
            }

        private bool ConsumeBool(ref AssignmentCounted<bool> x)
            {
            // Only true or false tokens are accepted; the string "true" fails.
            if (m_reader.TokenType == Newtonsoft.Json.JsonToken.Boolean)
                {
                x.Value = (bool)m_reader.Value;
                return m_reader.Read();
                }
            else
                {
                return false;
                }
            }
        #endregion

        /// <summary>
        /// Object readers such as ReadProperty_IPlacement loop while this is true; reaching '}'
        /// ends the loop.
        /// </summary>
        public bool IsAtPropertyName ()
            {
            return m_reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName;
            }
        /// <summary>
        /// Report the property name of the curreht token -- typically to look up methods automatically.
        /// Returns null if no name.
        /// </summary>
        /// <returns></returns>
        public string NameAtCursor ()
            {
            // Used by the entry methods to ask CGJsonParser.HasCGParser whether the key names a
            // known geometry kind.
            if (m_reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                return (string)(m_reader.Value);
            return null;
            }


        #region IJsonReader Members
        /// <summary>
        /// Optionally consume property name and open array.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool BeginPropertyArrayRead (string name)
            {
            // On success the cursor rests on the first array element. If the name matches but its
            // value is not an array, the name has already been passed when false is returned.
            return PropertyNameIs (name)
                && ConsumePropertyName ()
                && ConsumeArrayStart ();
            }

        /// <summary>
        ///  Optionally  consume close array.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool EndPropertyArrayRead (string name)
            {
            // The name is not checked; only a ']' at the cursor is required and passed.
            return ConsumeArrayEnd ();
            }

        #region Read array items that START with their data (e.g. not inside objects)  See the ReadProperty methods as to what can be expected inside object braces, .

        /// <summary>
        /// Array element readers ignore name and read the element under the cursor. After
        /// BeginPropertyArrayRead on [[1,2,3],[4,5,6]], two GetArrayItem_DPoint3d calls read both
        /// points and leave the cursor on the closing ']' for EndPropertyArrayRead.
        /// </summary>
        public bool GetArrayItem_double (string name, ref AssignmentCounted<double> value) => ConsumeDouble (ref value);

        public bool GetArrayItem_DPoint2d (string name, ref AssignmentCounted<DPoint2d> value) => ConsumeDPoint2d (ref value);

        public bool GetArrayItem_DPoint3d (string name, ref AssignmentCounted<DPoint3d> value) => ConsumeDPoint3d (ref value);

        public bool GetArrayItem_DVector3d (string name, ref AssignmentCounted<DVector3d> value) => ConsumeDVector3d (ref value);

        public bool GetArrayItem_ICurve (string name, ref AssignmentCounted<ICurve> value)
            {
            // The element is read as general geometry and then narrowed. Geometry of another kind
            // has still been consumed, but value ends null and false is returned.
            AssignmentCounted<IGeometry> geometry = new AssignmentCounted<IGeometry>();
            value.Reset ();
            if (GetArrayItem_IGeometry (name, ref geometry))
                value.Value = geometry.Value is ICurve ? (ICurve)(geometry.Value) : null;
            return value.Value != null;
            }

        public bool GetArrayItem_ICurveChain (string name, ref AssignmentCounted<ICurveChain> value)
            {
            AssignmentCounted<IGeometry> geometry = new AssignmentCounted<IGeometry>();
            value.Reset ();
            if (GetArrayItem_IGeometry (name, ref geometry))
                value.Value = geometry.Value is ICurveChain ? (ICurveChain)(geometry.Value) : null;
            return value.Value != null;
            }

        /// <summary>
        /// Integer elements must be integer tokens; see ConsumeInt.
        /// </summary>
        public bool GetArrayItem_int (string name, ref AssignmentCounted<int> value) => ConsumeInt (ref value);

        public bool GetArrayItem_IPoint (string name, ref AssignmentCounted<IPoint> value)
            {
            Panic("Unimplemented Method");
            return false;
            }

        public bool GetArrayItem_IPrimitiveCurve (string name, ref AssignmentCounted<IPrimitiveCurve> value)
            {
            AssignmentCounted<IGeometry> geometry = new AssignmentCounted<IGeometry>();
            value.Reset ();
            if (GetArrayItem_IGeometry (name, ref geometry))
                value.Value = geometry.Value is IPrimitiveCurve ? (IPrimitiveCurve)(geometry.Value) : null;
            return value.Value != null;
            }

        public bool GetArrayItem_IDgnCurveVectorMember (string name, ref AssignmentCounted<IDgnCurveVectorMember> value)
            {
            AssignmentCounted<IGeometry> geometry = new AssignmentCounted<IGeometry>();
            value.Reset ();
            if (GetArrayItem_IGeometry (name, ref geometry))
                value.Value = geometry.Value is IDgnCurveVectorMember ? (IDgnCurveVectorMember)(geometry.Value) : null;
            return value.Value != null;
            }


        public bool GetArrayItem_ISinglePoint (string name, ref AssignmentCounted<ISinglePoint> value)
            {
            AssignmentCounted<IGeometry> geometry = new AssignmentCounted<IGeometry>();
            value.Reset ();
            if (GetArrayItem_IGeometry (name, ref geometry))
                value.Value = geometry.Value is ISinglePoint ? (ISinglePoint)(geometry.Value) : null;
            return value.Value != null;
            }                       
        public bool GetArrayItem_ISolid (string name, ref AssignmentCounted<ISolid> value)
            {
            Panic("Unimplemented Method");
            return false;
            }

        public bool GetArrayItem_ISurface (string name, ref AssignmentCounted<ISurface> value)
            {
            Panic("Unimplemented Method");
            return false;
            }

        public bool GetArrayItem_ISurfacePatch (string name, ref AssignmentCounted<ISurfacePatch> value)
            {
            Panic("Unimplemented Method");
            return false;
            }

        public bool GetArrayItem_IGeometry (string name, ref AssignmentCounted<IGeometry> value)
            {
            IGeometry geometry = null;
            value.Reset ();
            // Each element must be a '{' object; ReadIGeometry starts on its first key, and the
            // closing '}' is passed afterwards. value is cleared first so a failed read reports
            // false.
            if (ConsumeObjectStart ())
                {
                CGJsonParser.ReadIGeometry (this, m_factory, out geometry);
                value.Value = geometry;
                }
            ConsumeObjectEnd ();
            return value.Value != null;
            }
        public bool GetArrayItem_ISweepable (string name, ref AssignmentCounted<ISweepable> value)
            {
            // Same read-then-narrow rule as GetArrayItem_ICurve.
            AssignmentCounted<IGeometry> geometry = new AssignmentCounted<IGeometry>();
            value.Reset ();
            if (GetArrayItem_IGeometry (name, ref geometry))
                value.Value = geometry.Value is ISweepable ? (ISweepable)(geometry.Value) : null;
            return value.Value != null;
            }

        public bool PropertyNameIs (string name)
            {
            if (m_reader.TokenType == Newtonsoft.Json.JsonToken.PropertyName)
                {
                string s = m_reader.Value as string;
                // string.Compare with ignoreCase true uses the current culture's rules, so origin
                // matches Origin; a cursor not on a key gives false without moving.
                return 0 == string.Compare (name, s, true);
                }
            return false;
            }

        #endregion
        #region Read named object properties 
        public bool ReadProperty_Angle (string name, ref AssignmentCounted<Angle> value)
            {
            // Returns false without moving when the key differs, so callers can try several names
            // in turn on the same key, as ReadProperty_IPlacement does.
            if (!PropertyNameIs (name))
                return false;
            AssignmentCounted<double> numericValue = new AssignmentCounted<double>();

            // JSON holds angles in degrees, so 90 becomes an Angle of about 1.5708 radians.
            if (ConsumePropertyName () && ConsumeDouble (ref numericValue))
                {
                value.Value = Angle.FromDegrees(numericValue.Value);
                return true;
                }
            return false;
            }

        public bool ReadProperty_bool (string name, ref AssignmentCounted<bool> value)
            {
            // The name is passed before the value is checked, so a non-boolean value fails with
            // the cursor on that value.
            if (!PropertyNameIs (name))
                return false;
            return ConsumePropertyName () && ConsumeBool (ref value);            
            }

        public bool ReadProperty_double (string name, ref AssignmentCounted<double> value)
            {
            // Any JSON number is accepted, integer or float.
            return
                PropertyNameIs (name)
                && ConsumePropertyName ()
                && ConsumeDouble (ref value);
            }

        public bool ReadProperty_DPoint3d (string name, ref AssignmentCounted<DPoint3d> value)
            {
            // The value must be the array [x, y, z]; see ConsumeDPoint3d for what partial arrays
            // leave behind.
            return
                PropertyNameIs (name)
                && ConsumePropertyName ()
                && ConsumeDPoint3d (ref value);
            }

        public bool ReadProperty_DTransform3d (string name, ref AssignmentCounted<DTransform3d> value)
            {
            if (!PropertyNameIs (name))
                return false;
            Panic("Unimplemented Method");
            return false;
            }

        public bool ReadProperty_DVector3d (string name, ref AssignmentCounted<DVector3d> value)
            {
            if (!PropertyNameIs (name))
                return false;


            // Repeats ConsumeDVector3d inline: exactly three numbers in brackets, with value
            // assigned only on full success.
            if (ConsumePropertyName () && ConsumeArrayStart ())
                {
                AssignmentCounted<double> x = new AssignmentCounted<double>();
                AssignmentCounted<double> y = new AssignmentCounted<double>();
                AssignmentCounted<double> z = new AssignmentCounted<double>();
                if (ConsumeDouble (ref x)
                    && ConsumeDouble (ref y)
                    && ConsumeDouble (ref z)
                    && ConsumeArrayEnd ()
                    )
                    {
                    value.Value = new DVector3d(x.Value, y.Value, z.Value);
                    return true;
                    }
                }
            return false;
            }

        public bool ReadProperty_ICurve (string name, ref AssignmentCounted<ICurve> value)
            {
            AssignmentCounted<IGeometry> g = new AssignmentCounted<IGeometry>();
            if (ReadProperty_IGeometry (name, ref g))
                {
                // The as cast sets value to null rather than leaving it unchanged when the
                // geometry is of another kind, and false is returned.
                value.Value = g.Value as ICurve;
                return value.Value != null;
                }
            return false;
            }

        public bool ReadProperty_ICurveChain (string name, ref AssignmentCounted<ICurveChain> value)
            {
            AssignmentCounted<IGeometry> g = new AssignmentCounted<IGeometry>();
            if (ReadProperty_IGeometry (name, ref g))
                {
                // Same narrowing as ReadProperty_ICurve, for curve chains.
                value.Value = g.Value as ICurveChain;
                return value.Value != null;
                }
            return false;
            }

        public bool ReadProperty_IGeometry (string name, ref AssignmentCounted<IGeometry> value)
            {
            if (!PropertyNameIs (name))
                return false;

            // The property value must be an object; CGJsonParser starts on its first key, and the
            // closing '}' is passed afterwards. Success needs a non-null geometry.
            if (ConsumePropertyName ()
                && ConsumeObjectStart ()
                )
                {
                IGeometry geometry = null;
                CGJsonParser.ReadIGeometry (this, m_factory, out geometry );
                ConsumeObjectEnd ();
                value.Value = geometry;
                return value.Value != null;
                }
            return false;
            }

        public bool ReadProperty_int (string name, ref AssignmentCounted<int> value)
            {
            // Only integer tokens are accepted; a float such as 3.0 fails after the name has been
            // passed.
            return
                PropertyNameIs (name)
                && ConsumePropertyName ()
                && ConsumeInt (ref value);
            }

        public bool ReadProperty_IParametricSurface (string name, ref AssignmentCounted<IParametricSurface> value)
            {
            if (!PropertyNameIs (name))
                return false;
            Panic("Unimplemented Method");
            return false;
            }

        public bool ReadProperty_IPlacement (string name, ref AssignmentCounted<IPlacement> value)
            {
            if (!PropertyNameIs (name))
                return false;
            // The value must be an object whose keys origin, vectorZ and vectorX may come in any
            // order; each loop pass tries every known key against the key at the cursor.
            if (PropertyNameIs (name)
                && m_reader.Read()
                && m_reader.TokenType == Newtonsoft.Json.JsonToken.StartObject
                && m_reader.Read())
                {
                // Separate holders let the keys arrive in any order; each is filled only when its
                // key is read.
                AssignmentCounted<DPoint3d> origin = new AssignmentCounted<DPoint3d>();
                AssignmentCounted<DVector3d> axisX = new AssignmentCounted<DVector3d>();
                AssignmentCounted<DVector3d> axisZ = new AssignmentCounted<DVector3d>();

                // A key that matches none of the three goes to SkipUnexpectedProperty, which
                // returns false, so the whole read fails there. A repeated key is read again into
                // the same holder.
                while (IsAtPropertyName())
                    {
                    if (ReadProperty_DPoint3d("origin", ref origin))
                        continue;
                    if (ReadProperty_DVector3d("vectorZ", ref axisZ))
                        continue;
                    if (ReadProperty_DVector3d("vectorX", ref axisX))
                        continue;
                    if (SkipUnexpectedProperty ())
                        continue;
                    return false;
                    }
                // The closing '}' must follow and all three parts must report HasValue;
                // PlacementZX takes the Z axis before the X axis.
                if (m_reader.TokenType == Newtonsoft.Json.JsonToken.EndObject
                    && m_reader.Read ()  // advance past the EndObject token
                    && origin.HasValue && axisX.HasValue && axisZ.HasValue)
                    {
                    value.Value = new PlacementZX(origin.Value, axisZ.Value, axisX.Value);
                    return true;
                    }
                }
            return false;
            }

        public bool ReadProperty_IPrimitiveCurve (string name, ref AssignmentCounted<IPrimitiveCurve> value)
            {
            AssignmentCounted<IGeometry> g = new AssignmentCounted<IGeometry>();
            if (ReadProperty_IGeometry (name, ref g))
                {
                value.Value = g.Value as IPrimitiveCurve;
                return value.Value != null;
                }
            return false;
            }

        public bool ReadProperty_ISurface (string name, ref AssignmentCounted<ISurface> value)
            {
            AssignmentCounted<IGeometry> g = new AssignmentCounted<IGeometry>();
            if (ReadProperty_IGeometry (name, ref g))
                {
                value.Value = g.Value as ISurface;
                return value.Value != null;
                }
            return false;
            }

        public bool ReadProperty_ISweepable (string name, ref AssignmentCounted<ISweepable> value)
            {
            AssignmentCounted<IGeometry> g = new AssignmentCounted<IGeometry>();
            if (ReadProperty_IGeometry (name, ref g))
                {
                value.Value = g.Value as ISweepable;
                return value.Value != null;
                }
            return false;
            }

        public bool ReadProperty_LoopType (string name, ref AssignmentCounted<LoopType> value)
            {
            // NOTIMPLEMENTED.
            if (!PropertyNameIs (name))
                return false;
            Panic("Unimplemented Method");
            return false;

            }

        /// <summary>
        /// Only a JSON string value is accepted; a JSON null fails after the name has been passed.
        /// </summary>
        public bool ReadProperty_String (string name, ref AssignmentCounted<string> value) 
            => PropertyNameIs (name) && ConsumePropertyName() && ConsumeString (ref value);

        public bool SkipUnexpectedProperty ()
            {
            Panic("Unimplemented Method");
            return false;
            }
        #endregion

        #endregion
        }
    }
