/*
 * Writes geometry objects to a Json.NET JsonWriter by acting as a visitor. A geometry's
 * DispatchToDDHandler calls back into StartObject, the SerializeMember overloads and
 * StartEnumeration/EndEnumeration, and this class turns each callback into JSON tokens. A stack of
 * frames records whether the writer is inside an object or an array. Every member writer checks
 * the top frame to decide whether a property name must come before the value, since array elements
 * take none. Start and end calls must nest and pair up, because each end pops the frame its start
 * pushed, and nested geometry recurses through the same instance and stack.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Bentley.GeometryNET.Common;

namespace Bentley.GeometryNET.Json
{
    internal class CGJsonWriter : AbstractCGSerializer
    {
        /// <summary>
        /// One entry on the nesting stack; it holds only the kind of container that was opened.
        /// </summary>
        private struct StateFrame
        {
            public State m_state;
            public StateFrame(State s)
            {
                m_state = s;
            }
        }

        private enum State
        {
            None,
            Object,
            Array,
        }

        internal enum StructureSelect
        {
            ByPrefix,       // {"point" : [1,2,3]}
            ByTypeProperty, // {"Type" : "point", ...}
        }
        private JsonWriter m_writer;
        private JsonSerializer m_serializer;
        private StructureSelect m_structureSelect;
        /// <summary>
        /// The top frame decides name-or-no-name for every value. The stack is empty until the
        /// first StartObject or StartEnumeration, and Stack.Peek throws on an empty stack, so no
        /// member may be written before one of those.
        /// </summary>
        private Stack<StateFrame> m_stateStack;
        internal CGJsonWriter(JsonWriter writer, JsonSerializer serializer, StructureSelect select)
        {
            m_writer = writer;
            m_serializer = serializer;
            m_stateStack = new Stack<StateFrame>();
            m_structureSelect = select;
        }

        private bool UsePrefixStructure
        {
            get { return this.m_structureSelect == StructureSelect.ByPrefix; }
        }

        private void Panic()
            {
                }

        private void Push(State s)
        {
            m_stateStack.Push(new CGJsonWriter.StateFrame(s));
        }

        /// <summary>
        /// Removes the top frame, which is expected to be the kind s that the matching start call
        /// pushed.
        /// </summary>
        private void Pop(State s)
        {
            if (m_stateStack.Pop().m_state == s)
                {
                return;
                }
            Panic();
            }

        bool InArray()
                    {
            return m_stateStack.Peek().m_state == State.Array;
                    }

        bool InObject()
                    {
            return m_stateStack.Peek().m_state == State.Object;
                    }
        /// <summary>
        /// Inside an object a value needs its key; inside an array the name is dropped. This lets
        /// the same SerializeMember overloads serve both object fields and array elements: a
        /// DPoint3d written within an enumeration yields a bare [x,y,z] element.
        /// </summary>
        private void WriteConditionalPropertyName (string name)
                    {
            if (InObject())
                            {
                m_writer.WritePropertyName(name);
                            }
                            }

        public override void DDHandle(IGeometry g){}
        /// <summary>
        /// Pushes the Object frame before writing so that the members that follow get their names.
        /// In ByPrefix mode this opens two objects, giving {"name":{...}}, so EndObject must close
        /// two. In ByTypeProperty mode it opens one and writes the Type property first, giving
        /// {"Type":"name",...}. Returns true in both modes.
        /// </summary>
        protected override bool StartObject(IGeometry g, string name)
        {
            Push(State.Object);
            if (UsePrefixStructure)
            {
                m_writer.WriteStartObject();
                m_writer.WritePropertyName(name);
                m_writer.WriteStartObject();
            }
            else
            {
            m_writer.WriteStartObject();
            m_writer.WritePropertyName ("Type");
            m_writer.WriteValue (name);
        }
            return true;
            }
        /// <summary>
        /// Closes as many objects as StartObject opened for the current mode, then pops the Object
        /// frame.
        /// </summary>
        protected override void EndObject(IGeometry g, string name)
            {
            if (UsePrefixStructure)
            {
                m_writer.WriteEndObject();
                m_writer.WriteEndObject();
            }
            else
            {
            m_writer.WriteEndObject();
            }
            Pop(State.Object);
            }

        /// <summary>
        /// Only Outer and Inner produce a value. Any other loop type writes nothing, not even the
        /// property name, so the member is absent from the output.
        /// </summary>
        protected override void SerializeMember(LoopType loopType, string name)
        {
            if (loopType == LoopType.Outer)
            {
                WriteConditionalPropertyName(name);
                m_writer.WriteValue("Parity");
            }
            else if (loopType == LoopType.Inner)
            {
                WriteConditionalPropertyName(name);
                m_writer.WriteValue("InteriorToLeft");
            }
        }

        /// <summary>
        /// Writes nothing, not even the name, when GetNormalizedFrame returns false. Otherwise it
        /// writes an object with origin, vectorZ and vectorX in that order; vectorY is not written.
        /// </summary>
        protected override void SerializeMember(IPlacement placement, string name)
            {
            DVector3d vectorX, vectorY, vectorZ;
            DPoint3d origin;
            if (placement.GetNormalizedFrame(out origin, out vectorX, out vectorY, out vectorZ))
                {
                WriteConditionalPropertyName(name);
                m_writer.WriteStartObject();
                SerializeMember(origin, "origin");
                SerializeMember(vectorZ, "vectorZ");
                SerializeMember(vectorX, "vectorX");
                m_writer.WriteEndObject();
            }
            }

        protected override void SerializeMember(DPoint2d value, string name)
            {
            WriteConditionalPropertyName(name);
            m_writer.WriteStartArray();
            m_writer.WriteValue(value.X);
            m_writer.WriteValue(value.Y);
            m_writer.WriteEndArray();
        }

        protected override void SerializeMember(DVector2d value, string name)
        {
            WriteConditionalPropertyName(name);
            m_writer.WriteStartArray();
            m_writer.WriteValue(value.X);
            m_writer.WriteValue(value.Y);
            m_writer.WriteEndArray();
        }
        protected override void SerializeMember(DPoint3d value, string name)
            {
            WriteConditionalPropertyName(name);
            m_writer.WriteStartArray();
            m_writer.WriteValue(value.X);
            m_writer.WriteValue(value.Y);
            m_writer.WriteValue(value.Z);
            m_writer.WriteEndArray();
            }

        /// <summary>
        /// Writes a flat array of the twelve values from Get, in the order of the out parameters:
        /// the four x-row values, then the y row, then the z row. Nothing else is added.
        /// </summary>
        protected override void SerializeMember(DTransform3d value, string name)
            {
            double axx, axy, axz, axw;
            double ayx, ayy, ayz, ayw;
            double azx, azy, azz, azw;
            value.Get(out axx, out axy, out axz, out axw,
                    out ayx, out ayy, out ayz, out ayw,
                    out azx, out azy, out azz, out azw);
            WriteConditionalPropertyName(name);
            m_writer.WriteStartArray();
            m_writer.WriteValue(axx);
            m_writer.WriteValue(axy);
            m_writer.WriteValue(axz);
            m_writer.WriteValue(axw);

            m_writer.WriteValue(ayx);
            m_writer.WriteValue(ayy);
            m_writer.WriteValue(ayz);
            m_writer.WriteValue(ayw);

            m_writer.WriteValue(azx);
            m_writer.WriteValue(azy);
            m_writer.WriteValue(azz);
            m_writer.WriteValue(azw);

            m_writer.WriteEndArray();
            }
            
        protected override void SerializeMember(DVector3d value, string name)
        {
            WriteConditionalPropertyName(name);
            m_writer.WriteStartArray();
            m_writer.WriteValue(value.X);
            m_writer.WriteValue(value.Y);
            m_writer.WriteValue(value.Z);
            m_writer.WriteEndArray();
        }
        protected override void SerializeMember(double value, string name)
            {
            WriteConditionalPropertyName(name);
            m_writer.WriteValue(value);
            }

        protected override void SerializeMember(string value, string name)
            {
            WriteConditionalPropertyName(name);
            m_writer.WriteValue(value);
            }
        /// <summary>
        /// Angles go out as a plain number in degrees.
        /// </summary>
        protected override void SerializeMember(Angle value, string name) 
            {
            WriteConditionalPropertyName(name);
            m_writer.WriteValue(value.Degrees);
            }
        protected override void SerializeMember(bool value, string name)
            {
            WriteConditionalPropertyName(name);
            m_writer.WriteValue(value);
            }
        protected override void SerializeMember(int value, string name)
            {
            WriteConditionalPropertyName(name);
            m_writer.WriteValue(value);
            }

        /// <summary>
        /// A null value writes nothing, not even the name, and a null roleName skips the key even
        /// inside an object. DispatchToDDHandler calls back into this same writer, so the nested
        /// geometry's StartObject pushes onto the shared stack.
        /// </summary>
        protected override void SerializeMember(IGeometry value, string roleName)
            {
            if (value != null)
                {
                if (roleName != null)
                    WriteConditionalPropertyName(roleName);
                value.DispatchToDDHandler(this);
            }
            }

        /// <summary>
        /// The name is written before the push, so it is judged against the enclosing frame. After
        /// the push, elements are written without names until EndEnumeration.
        /// </summary>
        protected override void StartEnumeration(string name)
            {
                WriteConditionalPropertyName(name);
                Push(State.Array);
                m_writer.WriteStartArray();
            }

        protected override void EndEnumeration(string name)
            {
            // Pops before closing the array; the popped frame should be the Array pushed by
            // StartEnumeration.
            Pop(State.Array);
            m_writer.WriteEndArray();
        }
    }
}
