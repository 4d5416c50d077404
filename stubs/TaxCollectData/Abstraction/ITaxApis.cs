// Stand-in for TaxCollectData.Library (not served): what TaxApiService hands out.
using System;
using System.Collections.Generic;
using TaxCollectData.Library.Dto;
using TaxCollectData.Library.Dto.Content;
using TaxCollectData.Library.Dto.Transfer;
using TaxCollectData.Library.Models;

namespace TaxCollectData.Library.Abstraction
{
    public interface ITaxApis
    {
        ServerInformationModel GetServerInformation();
        TokenModel RequestToken();
        SendInvoicesResponse SendInvoices(List<InvoiceDto> invoices);
        List<InquiryResultModel> InquiryByReferenceId(List<string> referenceIds);
        List<InquiryResultModel> InquiryByUidAndFiscalId(List<UidAndFiscalId> uidAndFiscalIds);
    }

    public interface ITaxIdGenerator
    {
        string GenerateTaxId(string clientId, long serial, DateTime date);
    }
}
