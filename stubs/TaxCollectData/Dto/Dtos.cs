// Stand-in for TaxCollectData.Library (not served): the data sent to and read back from the tax API.
using System.Collections.Generic;

namespace TaxCollectData.Library.Dto.Content
{
    public class InvoiceDto
    {
        public InvoiceHeaderDto Header { get; set; }
        public List<InvoiceBodyDto> Body { get; set; }
        public List<PaymentDto> Payments { get; set; }
    }

    public class InvoiceHeaderDto
    {
        public string Taxid { get; set; }
        public long? Indatim { get; set; }
        public long? Indati2m { get; set; }
        public int? Inty { get; set; }
        public string Inno { get; set; }
        public string Irtaxid { get; set; }
        public int? Inp { get; set; }
        public int? Ins { get; set; }
        public string Tins { get; set; }
        public int? Tob { get; set; }
        public string Bid { get; set; }
        public string Tinb { get; set; }
        public string Sbc { get; set; }
        public string Bpc { get; set; }
        public string Bbc { get; set; }
        public string Crn { get; set; }
        public decimal? Tprdis { get; set; }
        public decimal? Tdis { get; set; }
        public decimal? Tadis { get; set; }
        public decimal? Tvam { get; set; }
        public decimal? Todam { get; set; }
        public decimal? Tbill { get; set; }
        public int? Setm { get; set; }
        public decimal? Cap { get; set; }
        public decimal? Insp { get; set; }
        public decimal? Tvop { get; set; }
        public decimal? Tax17 { get; set; }
    }

    public class InvoiceBodyDto
    {
        public string Sstid { get; set; }
        public string Sstt { get; set; }
        public string Mu { get; set; }
        public decimal? Am { get; set; }
        public decimal? Fee { get; set; }
        public decimal? Cfee { get; set; }
        public string Cut { get; set; }
        public decimal? Exr { get; set; }
        public decimal? Prdis { get; set; }
        public decimal? Dis { get; set; }
        public decimal? Adis { get; set; }
        public decimal? Vra { get; set; }
        public decimal? Vam { get; set; }
        public string Odt { get; set; }
        public decimal? Odr { get; set; }
        public decimal? Odam { get; set; }
        public string Olt { get; set; }
        public decimal? Olr { get; set; }
        public decimal? Olam { get; set; }
        public decimal? Consfee { get; set; }
        public decimal? Spro { get; set; }
        public decimal? Bros { get; set; }
        public decimal? Tcpbs { get; set; }
        public decimal? Cop { get; set; }
        public decimal? Vop { get; set; }
        public string Bsrn { get; set; }
        public decimal? Tsstam { get; set; }
        public decimal? Nw { get; set; }
        public decimal? Ssrv { get; set; }
        public decimal? Sscv { get; set; }
        public decimal? pspd { get; set; }
    }

    // The program adds one empty payment line per body line.
    public class PaymentDto
    {
    }

    public class InquiryResultModel
    {
        public string Status { get; set; }

        // The server's "data" object ({"error":[...],"warning":[...]}); ToString() gives its JSON.
        public object Data { get; set; }
    }
}

namespace TaxCollectData.Library.Dto
{
    public class UidAndFiscalId
    {
        public UidAndFiscalId(string uid, string fiscalId)
        {
            Uid = uid;
            FiscalId = fiscalId;
        }

        public string Uid { get; }
        public string FiscalId { get; }
    }
}

namespace TaxCollectData.Library.Dto.Transfer
{
    public class SendInvoicesResponse
    {
        public SendInvoicesResponseBody Body { get; set; }
    }

    public class SendInvoicesResponseBody
    {
        public List<PacketResponse> Result { get; set; } = new List<PacketResponse>();
    }

    public class PacketResponse
    {
        public string Uid { get; set; }
        public string ReferenceNumber { get; set; }
    }
}

namespace TaxCollectData.Library.Models
{
    public class ServerInformationModel
    {
        public long ServerTime { get; set; }
    }

    public class TokenModel
    {
        public string Token { get; set; }
        public long ExpiresIn { get; set; }
    }
}

namespace TaxCollectData.Library.Dto.Config
{
    public class Pkcs8SignatoryConfig
    {
        // The PKCS#8 private key, PEM text or bare base64 of its DER bytes.
        public Pkcs8SignatoryConfig(string privateKey)
        {
            PrivateKey = privateKey;
        }

        public string PrivateKey { get; }
    }
}

namespace TaxCollectData.Library.Dto.Properties
{
    public class NormalProperties
    {
        public NormalProperties(Enums.ClientType clientType)
        {
            ClientType = clientType;
        }

        public Enums.ClientType ClientType { get; }
    }
}

namespace TaxCollectData.Library.Enums
{
    public enum ClientType
    {
        Standalone
    }
}
