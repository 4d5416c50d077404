// Stand-in for TaxCollectData.Library (not served): the tax API client. Wire format (JSON UTF-8, POST to the URL
// given to Init, camelCase names, after /token the header "Authorization: Bearer <token>"):
//   {url}/server-information {}                                      -> {"serverTime":<unix ms>}
//   {url}/token    {"clientId","time","signature"}                   -> {"token","expiresIn"}
//   {url}/invoices [{"uid","taxId","fiscalId","payload","signature"}] -> {"result":[{"uid","referenceNumber"}]}
//   {url}/inquiry  {"referenceNumbers":[..]} | {"uidAndFiscalIds":[{"uid","fiscalId"}]}
//                  -> [{"uid","referenceNumber","status","data":{"error":[{"code","message"}],"warning":[..]}}]
//                  status: SUCCESS | FAILED | PENDING | NOT_FOUND (stubs/TaxServer serves this)
// payload: one invoice ({"header","body","payments"}) as JSON text; signature: base64 RSA-SHA256 (PKCS#1 v1.5) of the
// payload's UTF-8 bytes (for /token of "clientId:time"), made with the key of Pkcs8SignatoryConfig.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using TaxCollectData.Library.Abstraction;
using TaxCollectData.Library.Dto;
using TaxCollectData.Library.Dto.Config;
using TaxCollectData.Library.Dto.Content;
using TaxCollectData.Library.Dto.Properties;
using TaxCollectData.Library.Dto.Transfer;
using TaxCollectData.Library.Entities;
using TaxCollectData.Library.Implements;
using TaxCollectData.Library.Models;

namespace TaxCollectData.Library.Business
{
    public sealed class TaxApiService
    {
        private ITaxApis taxApis;

        private TaxApiService()
        {
        }

        public static TaxApiService Instance { get; } = new TaxApiService();

        public ITaxApis TaxApis => taxApis ?? throw new InvalidOperationException("TaxApiService.Init has not been called.");

        public ITaxIdGenerator TaxIdGenerator { get; } = new Implements.TaxIdGenerator();

        public void Init(string clientId, Pkcs8SignatoryConfig signatoryConfig, NormalProperties properties, string apiUrl)
        {
            if (string.IsNullOrWhiteSpace(apiUrl)) throw new ArgumentException("The tax API address is empty.", nameof(apiUrl));
            taxApis = new HttpTaxApis(clientId, new Pkcs8Signer(signatoryConfig.PrivateKey), apiUrl.TrimEnd('/'));
        }

        private class HttpTaxApis : ITaxApis
        {
            private readonly string clientId, url;
            private readonly Pkcs8Signer signer;
            private string token;

            public HttpTaxApis(string clientId, Pkcs8Signer signer, string url)
            {
                this.clientId = clientId;
                this.signer = signer;
                this.url = url;
            }

            public ServerInformationModel GetServerInformation() =>
                Post<ServerInformationModel>("/server-information", new { });

            public TokenModel RequestToken()
            {
                long time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                var answer = Post<TokenModel>("/token", new { clientId, time, signature = signer.Sign(clientId + ":" + time) });
                token = answer?.Token;
                return answer;
            }

            public SendInvoicesResponse SendInvoices(List<InvoiceDto> invoices)
            {
                var packets = invoices.Select(i =>
                {
                    var payload = TaxHttp.Serialize(i);
                    return new SignedPacket
                    {
                        Uid = Guid.NewGuid().ToString(), TaxId = i.Header?.Taxid, FiscalId = clientId,
                        Payload = payload, Signature = signer.Sign(payload)
                    };
                }).ToList();
                return new SendInvoicesResponse { Body = Post<SendInvoicesResponseBody>("/invoices", packets) };
            }

            public List<InquiryResultModel> InquiryByReferenceId(List<string> referenceIds) =>
                Post<List<InquiryResultModel>>("/inquiry", new { referenceNumbers = referenceIds }) ?? new List<InquiryResultModel>();

            public List<InquiryResultModel> InquiryByUidAndFiscalId(List<UidAndFiscalId> uidAndFiscalIds) =>
                Post<List<InquiryResultModel>>("/inquiry", new { uidAndFiscalIds }) ?? new List<InquiryResultModel>();

            private T Post<T>(string path, object body) =>
                JsonConvert.DeserializeObject<T>(TaxHttp.Post(url + path, TaxHttp.Serialize(body), token));
        }
    }
}
