// Part of the server stand-in (see Program.cs): the calls of the resume library: upload, list, search, detail and the actions on a resume, in the shape each caller in 011 reads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal partial class Api
    {
        private void LibraryCalls()
        {
            // CleanMd5, sent before a local upload batch is queued: the stand-in keeps no md5 cache
            // (Add_file keeps a file once by its client file id), and the client reads no reply.
            socketCalls["api/cleanmd5"] = (f, s) => null;
            socketCalls["api/setdata/addfile"] = (f, s) => AddFile(ParseUploaded(f), s);
        }

        /// <summary>Add_file items the client did not parse (client_parse off) are parsed here from the stored file by the project's own parser (016).</summary>
        private Dictionary<string, string> ParseUploaded(Dictionary<string, string> form)
        {
            var items = JArray.Parse(Get(form, "data"));
            foreach (var item in items.OfType<JObject>().Where(i => !(i["parse_result"] is JObject)))
            {
                string file = FilePath("files", (string)item["key_file"] ?? "");
                var parsed = file != null && File.Exists(file) ? EVLAVAN.HR.ParseEngine.ParseEngineManager.GetInstance().ParseByFilePath(file) : null;
                if (parsed != null)
                {
                    item["parse_result"] = JObject.FromObject(parsed);
                }
            }
            return new Dictionary<string, string>(form) { ["data"] = items.ToString(Formatting.None) };
        }
    }
}
