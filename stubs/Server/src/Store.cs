// Part of the server stand-in (see Program.cs): the data folder. state.json keeps what the client
// sent (folders, tags, resumes, comments, records, notices, sessions ...); accounts.json, config.json
// and versions.json are the server's own files, read on each use so that a test can write them.
using System;
using System.IO;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal class Store
    {
        internal readonly string Folder;
        private readonly string statePath;
        private readonly JObject state;

        internal Store(string folder)
        {
            Folder = folder;
            Directory.CreateDirectory(folder);
            statePath = Path.Combine(folder, "state.json");
            state = File.Exists(statePath) ? JObject.Parse(File.ReadAllText(statePath)) : new JObject();
        }

        /// <summary>A JSON file of the data folder, else the one shipped in data/ beside the exe, null when both are absent.</summary>
        internal JObject Read(string file)
        {
            string path = Path.Combine(Folder, file);
            path = File.Exists(path) ? path : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", file);
            return File.Exists(path) ? JObject.Parse(File.ReadAllText(path)) : null;
        }

        internal JArray List(string name)
        {
            if (!(state[name] is JArray list))
            {
                state[name] = list = new JArray();
            }
            return list;
        }

        internal JObject Map(string name)
        {
            if (!(state[name] is JObject map))
            {
                state[name] = map = new JObject();
            }
            return map;
        }

        internal int NextId(string name)
        {
            var ids = Map("ids");
            int id = (int?)ids[name] + 1 ?? 1;
            ids[name] = id;
            return id;
        }

        internal void Save()
        {
            File.WriteAllText(statePath + ".tmp", state.ToString());
            // Renamed into place, so a reader never sees a half-written file.
            if (File.Exists(statePath)) File.Replace(statePath + ".tmp", statePath, null);
            else File.Move(statePath + ".tmp", statePath);
        }

        internal static long Now => DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }
}
