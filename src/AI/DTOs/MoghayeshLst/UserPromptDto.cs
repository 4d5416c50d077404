/*
 * Plain data holders with no behavior: a prompt request with company, prompt text and report
 * filters, a flat per-counterparty invoice line, a three-level tree that groups customers and
 * their ordered items under one IdsaleMali, and both the raw LLM response and the structured
 * analysis row.
 */
using System;
using System.Collections.Generic;

namespace Classic.AI.DTOs.MoghayeshLst
{
    public class UserPromptDto
    {
        public string Co { get; set; }
        public string Prompt { get; set; }
        public string ReportType { get; set; }
        public string noe_shekat { get; set; }
        public string noe_factor { get; set; }
    }
    public class rpt_factor_by_cod_taraf_dto
    {
        public decimal cod_taraf { get; set; }
        public decimal sh_factor { get; set; }
        public string name_taraf { get; set; }
        public string date_factor { get; set; }
        public decimal tedad { get; set; }
        public decimal nerkh { get; set; }
        public decimal mablagh { get; set; }

    }
    public class listDto
    {
        /// <summary>
        /// A fresh Guid is assigned on construction, so every new list gets its own Id; a
        /// deserializer or caller that sets Id afterwards replaces it.
        /// </summary>
        public Guid Id { get; set; } = Guid.NewGuid();
        public decimal IdsaleMali { get; set; }
        public string NameSalemali { get; set; }
        /// <summary>
        /// Initialized to an empty list, so callers can Add customers without a null check; Orders
        /// on CustomerDto works the same way.
        /// </summary>
        public List<CustomerDto> Customers { get; set; } = new List<CustomerDto>();
    }

    public class CustomerDto
    {
        public decimal CustomerId { get; set; }
        public string CustomerName { get; set; } = string.Empty;
        public List<OrderDto> Orders { get; set; } = new List<OrderDto>();
    }

    public class OrderDto
    {
        public decimal CodKala { get; set; }
        public string NameKala { get; set; }
        public decimal Tedad { get; set; }
    }

    public class CustomerAnalysisResponse
    {
        // این فیلد داده خام LLM است که باید پاکسازی شود.
        public string Response { get; set; }
    }


    // DTO تحلیل مشتری (برای داده‌های پاکسازی شده و فهرست‌شده)
    public class CustomerAnalysisDto
    {
        public decimal CustomerId { get; set; }
        public CustomerStatus Status { get; set; }
        /// <summary>
        /// The ranges in these comments are not enforced: byte accepts 0 to 255, so a value such as
        /// 150 is stored as is.
        /// </summary>
        public byte ChurnProbability { get; set; } // 0-100
        public byte Priority { get; set; }         // 1-5
        public CustomerAction Action { get; set; }
        public byte Confidence { get; set; }       // 0-100
    }
}
