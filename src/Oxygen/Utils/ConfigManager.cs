/*
 * Reads a JSON config of type T from the custom folder that MTFO's ConfigManager exposes. If no
 * such file is found, it creates a default-constructed T, writes it there and returns it, so the
 * next load finds the file.
 */
using MTFO.Utilities;
using MTFO.Managers;
using System.IO;
using System.Text.Json;

namespace Oxygen.Utils
{
    public class ConfigManager
    {
        public static void Load<T>(string file, out T config) where T : new()
        {
            var path = Path.Combine(MTFO.Managers.ConfigManager.CustomPath,(file + ".json"));
            if (PathUtil.CheckCustomFile(file + ".json", out _))
            {
                string jsonContent = File.ReadAllText(path);
                // Uses the lenient options below, so hand-edited files load.
                config = JsonSerializer.Deserialize<T>(jsonContent, s_SerializerOptions);
            }
            else
            {
                config = new T();
                // Serializes with the default options, not s_SerializerOptions.
                string jsonContent = JsonSerializer.Serialize(config);
                File.WriteAllText(path, jsonContent);
            }
        }

        /// <summary>
        /// Accepts trailing commas and comments, and matches property names in any case.
        /// </summary>
        internal static readonly JsonSerializerOptions s_SerializerOptions = new JsonSerializerOptions
        {
            AllowTrailingCommas = true,
            ReadCommentHandling = JsonCommentHandling.Skip,
            PropertyNameCaseInsensitive = true
        };
    }
}
