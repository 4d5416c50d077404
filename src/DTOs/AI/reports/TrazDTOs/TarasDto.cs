/*
 * Groups report data for JSON transfer. TarasDto pairs one HeaderTarasReport with its
 * DetailTarasReport rows, and TarasReportRequestDto collects many such pairs. A header reads the
 * address, user name and sale-mali id and name from static frm_login fields when it is
 * constructed, so it reflects whoever is logged in at that moment; the caller supplies only the
 * date range and the two kind values. Every header, detail row and TarasDto gets a new Guid when
 * it is created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Classic.form;
using Newtonsoft.Json;

namespace Classic.DTOs.AI.reports.TrazDTOs
{

    public class TarasDto
    {
        public Guid Id { get; private set; } = Guid.NewGuid();
        public HeaderTarasReport HeaderTarasReport { get; private set; }
        public List<DetailTarasReport> DetailTarasReports { get; private set; } = new List<DetailTarasReport>();
        /// <summary>
        /// Replaces any earlier header, because a TarasDto holds only one.
        /// </summary>
        public void AddHeader(HeaderTarasReport headerTarasReport)
        {
            HeaderTarasReport = headerTarasReport;
        }

        /// <summary>
        /// Appends rather than replaces, so two calls add both lists' rows; a null list makes
        /// AddRange throw.
        /// </summary>
        public void AddDetail(List<DetailTarasReport> detailTarasReport)
        {
            DetailTarasReports.AddRange(detailTarasReport);
        }
    }
    public class HeaderTarasReport
    {
        public Guid Id { get; private set; }
        public string IdAdress { get; private set; }
        public string CurrentUserName { get; private set; }
        public decimal IdSaleMali { get; private set; }
        public string NameSaleMali { get; private set; }
        public string AzDate { get; private set; }
        public string TaDate { get; private set; }
        public NoeTaraz NoeTaraz { get; private set; }
        public noeData NoeData { get; private set; }
        public HeaderTarasReport(string azDate,
            string taDate,
            NoeTaraz noeTaraz,
            noeData noeData)
        {
            Id = Guid.NewGuid();
            IdAdress = frm_login.GlobalCompanyAddressId;
            CurrentUserName = frm_login.alert_selected_name_karbar;
            IdSaleMali = frm_login.id_tbl_sale_mali;
            NameSaleMali = frm_login.name_tbl_sale_mali;
            AzDate = azDate;
            TaDate = taDate;
            NoeTaraz = noeTaraz;
            NoeData = noeData;
        }
    }

    public class DetailTarasReport
    {
        public Guid Id { get; private set; }
        /// <summary>
        /// Unlike Id, the code and amount fields have public setters and can change after
        /// construction.
        /// </summary>
        public decimal CodSarfasl { get; set; }
        public string NameSarfasl { get; set; }
        public decimal GardeshBedehkar { get; set; }
        public decimal GardeshBestankar { get; set; }
        public decimal MandehBedehkar { get; set; }
        public decimal MandehBestnkar { get; set; }
        public DetailTarasReport(
            decimal codSarfasl,
            string nameSarfasl,
            decimal gardeshBedehkar,
            decimal gardeshBestankar,
            decimal mandehBedehkar,
            decimal mandehBestnkar)
        {
            Id = Guid.NewGuid();
            CodSarfasl = codSarfasl;
            NameSarfasl = nameSarfasl;
            GardeshBedehkar = gardeshBedehkar;
            GardeshBestankar = gardeshBestankar;
            MandehBedehkar = mandehBedehkar;
            MandehBestnkar = mandehBestnkar;
        }
    }

    /// <summary>
    /// Collects several reports. ToJson serializes the internal list, one TarasDto per report with
    /// its own header and detail rows; the public lists keep every header as well.
    /// </summary>
    public class TarasReportRequestDto
    {
        /// <summary>
        /// Private, so only AddReport adds to it.
        /// </summary>
        private List<TarasDto> _reports = new List<TarasDto>();
        public List<HeaderTarasReport> _headerTarasReports = new List<HeaderTarasReport>();
        public List<DetailTarasReport> DetailTarasReports = new List<DetailTarasReport>();
        public List<string> GetDateRanges()
        {
            // Joins AzDate and TaDate with a fixed separator word for each header, then removes
            // duplicates and sorts the result as text with the current culture's string
            // comparison, not by date value. For example, headers with the ranges A–B, A–B and C–D
            // give two entries.
            return _headerTarasReports.Select(r => r.AzDate + " تا " + r.TaDate).Distinct().OrderBy(r => r).ToList();
        }
        /// <summary>
        /// Writes the same header and details to both a new internal report and the public lists, so
        /// they stay in step only if added through here.
        /// </summary>
        public void AddReport(HeaderTarasReport headerTarasReport, List<DetailTarasReport> detailTarasReports)
        {
            var report = new TarasDto();
            report.AddHeader(headerTarasReport);
            report.AddDetail(detailTarasReports);
            _reports.Add(report);
            _headerTarasReports.Add(headerTarasReport);
            DetailTarasReports.AddRange(detailTarasReports);
        }

        public string ToJson()
        {
            // Produces a JSON array in the order the reports were added, with one object per
            // AddReport call; a request with no reports gives "[]".
            return JsonConvert.SerializeObject(_reports);
        }

    }
}
