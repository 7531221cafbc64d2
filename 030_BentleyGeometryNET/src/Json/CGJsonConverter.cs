using System;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Bentley.GeometryNET.Common;
namespace Bentley.GeometryNET.Json
    {
        /// <summary>
        /// Json Converter module for CG objects.
        /// 
        /// This class contains serialize and deserialize methods that allow Json.Net to serialize and deserialize CG Objects
        /// 
        /// Usual serialization only involves the base-class Serialize/Deserialize methods of Json.NET, see JsonSerializer.Deserialize and JsonSerializer.Serialize 
        /// </summary>
    public class CGJsonConverter : JsonConverter
        {
        /// <summary>
        /// Null when built with the parameterless constructor. Reading then yields null.
        /// </summary>
        private AbstractFactory m_factory;

        /// <summary>
        /// Create a pure writer, with no factory for reading CG objects.
        /// </summary>
        public CGJsonConverter(){}

        /// <summary>
        /// Create a converter able to write and read CG objects.
        /// </summary>
        public CGJsonConverter (AbstractFactory factory)
            {
            m_factory = factory;
            }

            /// <summary>
            /// Json Converter writer method that gets all the public members of a CG object for serialization
            /// </summary>
            /// <param name="writer">Json.NET writer stream that will be processed.</param>
            /// <param name="value">Object to be processed.</param>
            /// <param name="serializer"> Json.NET serializer</param>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
            // Anything that is not IGeometry, including null, writes nothing.
            IGeometry g = value as IGeometry;
            if (g != null)
                {
                // Always uses the prefix structure, so converter output has the form {"point":
                // {...}} and never carries a "Type" property.
                var cgjWriter = new CGJsonWriter(writer, serializer, CGJsonWriter.StructureSelect.ByPrefix);
                g.DispatchToDDHandler(cgjWriter);
                }
            }

        /// <summary>
        /// Method that queries the writer and calls the appropriate factory method to create a new instance of a class.
        ///
        /// A method used by Json.NET to figure out what kind of object/class declaration the writer is going to process and turn it into a C# class instance
        /// </summary>
        /// <param name="reader">Json.NET reader stream that will be read.</param>
        /// <param name="type">Type of object read</param> 
        /// <param name="serializer">JSon.NET serializer</param>
        public override object ReadJson(JsonReader reader, Type type, object obj, JsonSerializer serializer)
        {
            // A converter built without a factory cannot read, so it returns null instead of
            // consuming tokens.
            if (null == m_factory)
                {
                return null;
                }
            var jreader = new CGJsonSequentialReader(reader, serializer, m_factory);
            // we look to see if there's an initial { or initial "fields": [..]
            if (reader.TokenType == JsonToken.StartObject)
            {
                return jreader.ReadFromJsonStartObject();
            }
            else if (reader.TokenType == JsonToken.PropertyName)
            {
                return jreader.ReadFromJsonPropertyName();
            }
            return null;
        }

        /// <summary>
        /// Method that validates if a given type is a class that implements the IGeometry interface.
        ///
        /// A method used by Json.NET to validate if the object/class that the class deals with can be serialized.
        /// </summary>
        /// <param name="type">Type of object to be examined</param>
        public override bool CanConvert (Type type)
            {
            return typeof(IGeometry).IsAssignableFrom(type);
            }

        /// <summary>
        /// Method to return a Json string from a IGeometry object using the Json converter and all the supported serialization methods.
        /// </summary>
        /// <param name="g">Geometry object</param>
        /// <param name="indent">Breaks lines and tabs the Json string.</param>
        /// <returns>The Json string representation of the IGeometry object.</returns>
    public static string CGToJsonString(IGeometry g, bool indent)
        {
        var converter = new CGJsonConverter();
        // Invariant culture keeps the writer's formatting independent of the current thread
        // culture.
        StringWriter sw = new StringWriter (CultureInfo.InvariantCulture);
        JsonTextWriter jsonWriter = new JsonTextWriter (sw);

        if (indent)
            jsonWriter.Formatting = Formatting.Indented;

        // Passing a null serializer works because the writer stores it and does not use it.
        converter.WriteJson(jsonWriter, g, null);
        // The text is taken before Close. With Indented formatting and a complete object, the
        // string already holds everything written.
        string json = sw.GetStringBuilder().ToString();
        jsonWriter.Close();
        sw.Close();
        return json;
        }

    /// <summary>
    /// Method to return an indented Json string from a IGeometry object using the Json converter and all the supported serialization methods.
    /// </summary>
    /// <param name="g">Geometry object.</param>
    /// <returns>The indented Json string representation of the IGeometry object.</returns>
    public static string CGToJsonString (IGeometry g)
        {
        return CGToJsonString (g, true);
        }

    /// <summary>
    /// Apply this converter to an IGeometry object with a json writer in hand.
    /// </summary>
    /// <param name="writer">Json.NET writer that receives the output.</param>
    /// <param name="g">Geometry object.</param>
    public static void CGToJWriter(JsonWriter writer, IGeometry g)
        {
        var converter = new CGJsonConverter();
        converter.WriteJson(writer, g, null);
        }

    /// <summary>
    /// Method to read a Json string using the converter and all the supported deserialization methods that creates IGeometry objects.
    /// </summary>
    /// <param name="s">Json string</param>
    /// <param name="factory">Factory used to validate and create proper IGeometry objects.</param>
    /// <returns>An IGeometry object from a Json string representation.</returns>
    public static IGeometry JsonStringToCG(string s, AbstractFactory factory)
        {
        // Reading here starts from the stream start and not from a converter position, so it does
        // not go through ReadJson.
        var stringReader = new StringReader(s);
        var jsonReader = new JsonTextReader (stringReader);
        var myReader = new CGJsonSequentialReader (jsonReader, null, factory);
        // intial json must have Type-based stream (strict stream with union/schema)
        var cgObject = myReader.ReadFromJsonStartStream();
        stringReader.Close();
        jsonReader.Close ();
        return cgObject;
        }

    /// <summary>
    /// Method to read a JToken using the converter and all the supported deserialization methods that creates IGeometry objects.
    /// </summary>
    /// <param name="token">Json token</param>
    /// <param name="factory">Factory used to validate and create proper IGeometry objects.</param>
    /// <returns>An IGeometry object from a Json token representation.</returns>
    public static IGeometry JTokenToCG (JToken token, AbstractFactory factory)
        {
        // Reads from an in-memory token tree in the same way the string overload reads from text.
        var jsonReader = new JTokenReader(token);
        var myReader = new CGJsonSequentialReader (jsonReader, null, factory);
        // intial json must have Type-based stream (strict stream with union/schema)
        var cgObject = myReader.ReadFromJsonStartStream();
        jsonReader.Close ();
        return cgObject;
        }
    }
}
