// Stand-in for the host program's plug-in SDK: what passes between the host's scripts and a plug-in.
using Newtonsoft.Json;

namespace XHEPluginsCommon
{
    /// <summary>One command that a plug-in offers to the host's scripts.</summary>
    public sealed class PluginCommandInfo
    {
        public PluginCommandInfo(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>
    /// Scripts hand a plug-in text and get text back: a string passes as it is, any other value
    /// as JSON.
    /// </summary>
    public static class StringObjectConverter
    {
        public static T convert_from_string<T>(string text)
        {
            if (typeof(T) == typeof(string))
            {
                return (T)(object)text;
            }
            return JsonConvert.DeserializeObject<T>(text);
        }

        public static string convert_to_string(object value)
        {
            return value as string ?? JsonConvert.SerializeObject(value);
        }
    }
}
