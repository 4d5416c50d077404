// Stand-in for PosInterface (card terminal library, not served): no terminal is reached; every payment comes back not done, with an error message.
using System;

namespace PosInterface
{
    public class PCPos
    {
        private string _address = "";

        public int TimeOutPerTransaction { get; set; }

        public void InitLAN(string ip, int port) => _address = ip + ":" + port;

        /// <summary>
        /// No terminal is contacted in this stub, unlike the real library: payerId and
        /// TimeOutPerTransaction are ignored, and every call returns ErrorCode -1 with an error
        /// message.
        /// </summary>
        public PaymentResult DoSyncPayment(string amount, string payerId, string invoiceNumber, DateTime date) => new PaymentResult
        {
            ErrorCode = -1,
            ErrorMsg = "پرداخت انجام نشد: دستگاه کارتخوان در دسترس نیست (" + _address + ")",
            InvoiceNumber = invoiceNumber ?? "",
            PaymentAmount = amount ?? "",
            DateTime = date,
        };
    }

    public class PaymentResult
    {
        public int ErrorCode { get; set; }
        public string ErrorMsg { get; set; } = "";
        public string InvoiceNumber { get; set; } = "";
        public string MerchantId { get; set; } = "";
        public string RRN { get; set; } = "";
        public string CardNumber { get; set; } = "";
        public DateTime DateTime { get; set; }
        public string PaymentAmount { get; set; } = "";
        public string MessageId { get; set; } = "";
    }
}

// Namespaces the program imports.
namespace PosInterface.Models { internal static class NamespaceHolder { } }
namespace PosInterface.Models.Business { internal static class NamespaceHolder { } }
namespace PosInterface.form { internal static class NamespaceHolder { } }
namespace PosInterface.Classes { internal static class NamespaceHolder { } }
namespace PosInterface.Library.Models { internal static class NamespaceHolder { } }
namespace PosInterface.Enums { internal static class NamespaceHolder { } }
