/*
 * Sends HTTP POST requests through RestSharp to a URL given as the extension target and returns
 * the raw response body as a string. Each method builds a fresh RestClient for the full URL and an
 * empty RestRequest, so the request goes to that URL itself. PostApiAsync and PostApi differ only
 * in being awaitable or blocking, while SendToApi chooses the body format from the runtime type of
 * its data. None of them checks the status code; only Content is returned.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RestSharp;

namespace Classic.AI.Extensions
{
    /// <summary>
    /// اکستنشن برای API و RestSharp
    /// </summary>
    public static class RestSharpExtensions
    {
        /// <summary>
        /// ارسال POST JSON و دریافت جواب به صورت غیر همزمان
        /// </summary>
        /// <param name="url">آدرس API</param>
        /// <param name="jsonBody">بدنه JSON</param>
        /// <returns>پاسخ سرور به صورت string</returns>
        public static async Task<string> PostApiAsync(this string url, string jsonBody)
        {
            if (string.IsNullOrWhiteSpace(url))
                throw new ArgumentException("آدرس API نمی‌تواند خالی باشد.", nameof(url));

            // کلاینت RestClient با آدرس کامل
            var client = new RestClient(url);

            // درخواست POST
            var request = new RestRequest();
            // jsonBody is not validated and is sent exactly as given, so a null or empty body is
            // passed through to RestSharp.
            request.AddHeader("Content-Type", "application/json");
            request.AddStringBody(jsonBody, DataFormat.Json);

            // ارسال
            var response = await client.PostAsync(request);

            // Only a null response object counts as an error here.
            if (response == null)
                throw new Exception("پاسخ API خالی بود.");

            return response.Content;
        }

        /// <summary>
        /// ارسال POST JSON و دریافت جواب به صورت sync
        /// </summary>
        public static string PostApi(this string url, string jsonBody)
        {
            if (string.IsNullOrWhiteSpace(url))
                throw new ArgumentException("آدرس API نمی‌تواند خالی باشد.", nameof(url));

            var client = new RestClient(url);

            var request = new RestRequest();
            // Same request shape as PostApiAsync, but client.Post blocks the calling thread until
            // the response arrives.
            request.AddHeader("Content-Type", "application/json");
            request.AddStringBody(jsonBody, DataFormat.Json);

            var response = client.Post(request);

            if (response == null)
                throw new Exception("پاسخ API خالی بود.");

            return response.Content;
        }

        /// <summary>
        /// ارسال داده به API به صورت sync (POST بدون await)
        /// </summary>
        /// <param name="url">آدرس کامل API</param>
        /// <param name="data">داده برای ارسال (object یا JSON string)</param>
        /// <returns>پاسخ سرور به صورت string</returns>
        public static string SendToApi(this string url, object data)
        {
            if (string.IsNullOrWhiteSpace(url))
                throw new ArgumentException("آدرس API نمی‌تواند خالی باشد.", nameof(url));

            if (data == null)
                throw new ArgumentNullException(nameof(data), "داده برای ارسال نمی‌تواند null باشد.");

            var client = new RestClient(url);
            var request = new RestRequest();

            // A string is taken as ready-made JSON and not serialized again, so a string like abc
            // is sent literally, not as a quoted JSON string.
            if (data is string jsonStr)
            {
                request.AddHeader("Content-Type", "application/json");
                request.AddStringBody(jsonStr, DataFormat.Json);
            }
            else if (data is Dictionary<string, string> dict)
            {
                // Only a Dictionary<string, string> (or subclass) takes this branch, and each pair
                // becomes a request parameter, which RestSharp sends as form data on a POST; other
                // dictionary types fall through to JSON serialization.
                foreach (var kv in dict)
                    request.AddParameter(kv.Key, kv.Value);
            }
            else
            {
                // Default to JSON
                request.AddJsonBody(data);
            }

            // The response is returned whether or not the call succeeded, with no status check
            // beyond the null test.
            var response = client.Post(request);

            if (response == null)
                throw new Exception("پاسخ API خالی بود.");

            return response.Content;
        }
    }
}
