using Newtonsoft.Json;

namespace SharePointPlugin
{
    /// <summary>Reads an object of type T from JSON text.</summary>
    internal static class SerializedJson<T>
    {
        public static T GetInstanceFromJson(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
