using System;
using System.Configuration;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BaduggiAIProj
{
    /// <summary>
    /// The game server's address (setting ServerURL) and the bots' behaviour settings, read from
    /// AiData.json beside the program.
    /// </summary>
    public static class ServerConfig
    {
        private static readonly string AiDataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AiData.json");

        public static string URL = ConfigurationManager.AppSettings["ServerURL"] ?? "http://127.0.0.1:18350";

        public static JSONObject m_AiDataFile = new JSONObject(File.ReadAllText(AiDataPath));

        public static void SaveData(JSONObject data)
        {
            File.WriteAllText(AiDataPath, JToken.Parse(data.Print()).ToString(Formatting.Indented));
        }
    }
}
