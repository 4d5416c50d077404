// Stand-in for the central server's database (not served): what the stand-in hosts were sent and
// issued, kept in state.json in the data folder so ids survive a restart.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Hosts
{
    sealed class Store
    {
        public List<JObject> Companies = new List<JObject>();
        public List<JObject> Users = new List<JObject>();
        public List<JObject> Addresses = new List<JObject>();
        public List<JObject> DailyLogs = new List<JObject>();
        public List<JObject> Prompts = new List<JObject>();
        public List<JObject> Commands = new List<JObject>();
        public List<JObject> Published = new List<JObject>();
        public List<JObject> News = new List<JObject>();
        public List<JObject> Mails = new List<JObject>();
        public List<JObject> Sms = new List<JObject>();

        [JsonIgnore] public string Folder;
        readonly object _sync = new object();

        public static Store Open(string folder)
        {
            Directory.CreateDirectory(folder);
            var file = Path.Combine(folder, "state.json");
            var s = File.Exists(file) ? JsonConvert.DeserializeObject<Store>(File.ReadAllText(file)) ?? new Store() : new Store();
            s.Folder = folder;
            return s;
        }

        /// <summary>Runs the change under the store's lock and writes the file.</summary>
        public T Change<T>(Func<Store, T> change)
        {
            lock (_sync)
            {
                var r = change(this);
                var tmp = Path.Combine(Folder, "state.json.tmp");
                File.WriteAllText(tmp, JsonConvert.SerializeObject(this, Formatting.Indented));
                if (File.Exists(Path.Combine(Folder, "state.json"))) File.Delete(Path.Combine(Folder, "state.json"));
                File.Move(tmp, Path.Combine(Folder, "state.json"));
                return r;
            }
        }

        public T Read<T>(Func<Store, T> read) { lock (_sync) return read(this); }
        public string Snapshot() { lock (_sync) return JsonConvert.SerializeObject(this, Formatting.Indented); }

        public static string NewId(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 16);
        public static string Now => DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
    }
}
