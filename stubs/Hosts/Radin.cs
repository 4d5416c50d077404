// Stand-in for the Radin shop-scale API (not served): api/data/GetAllReceiptHeader and
// GetAllReceiptDetail from the receipts it holds (a JSON file given at start, or POSTed to
// api/data/receipts): either {"headers":[...],"details":[...]} or [{"RowID":..,"Receipt_time":..,"Details":[...]}].
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Hosts
{
    sealed class Radin
    {
        JArray _headers = new JArray(), _details = new JArray();
        readonly object _sync = new object();

        static JToken Prop(JObject o, params string[] names) =>
            o.Properties().FirstOrDefault(p => names.Any(n => string.Equals(p.Name, n, StringComparison.OrdinalIgnoreCase)))?.Value;

        public void Load(string json)
        {
            var token = JToken.Parse(json);
            var headers = new JArray();
            var details = new JArray();
            if (token is JObject o)
            {
                headers = Prop(o, "headers", "ReceiptHeader", "ReceiptHeaders") as JArray ?? new JArray();
                details = Prop(o, "details", "ReceiptDetail", "ReceiptDetails") as JArray ?? new JArray();
            }
            else
            {
                foreach (JObject receipt in token.Children<JObject>())
                {
                    var header = (JObject)receipt.DeepClone();
                    var lines = header.Properties().FirstOrDefault(p => string.Equals(p.Name, "Details", StringComparison.OrdinalIgnoreCase));
                    lines?.Remove();
                    headers.Add(header);
                    foreach (JObject line in (lines?.Value as JArray ?? new JArray()).Children<JObject>())
                    {
                        if (line["HeaderRowID"] == null) line["HeaderRowID"] = header["RowID"];
                        details.Add(line);
                    }
                }
            }
            lock (_sync) { _headers = headers; _details = details; }
            Program.Log($"radin: {headers.Count} receipts, {details.Count} lines");
        }

        public JArray Headers() { lock (_sync) return (JArray)_headers.DeepClone(); }
        public JArray Details() { lock (_sync) return (JArray)_details.DeepClone(); }
    }
}
