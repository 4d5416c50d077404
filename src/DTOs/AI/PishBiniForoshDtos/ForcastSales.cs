/*
 * Wraps a batch of ForCastDataForoshdto rows in an IBaseMessage. At construction it stamps the
 * message with user and company-address values read from static frm_login fields.
 */
using Classic.Extentions.Rabbit.PublishByRabbit;
using Classic.form;
using System.Collections.Generic;
using System;

namespace Classic.DTOs.AI.PishBiniForoshDtos
{

    public class ForCastSales : IBaseMessage
    {
        public Guid Id { get; private set; } = Guid.NewGuid();
        public string CodkarBar { get; private set; }
        public string NameKarBar { get; private set; }
        public string CurrentUserId { get; private set; }
        public List<ForCastDataForoshdto> ForCastDataForoshdtos { get; set; } = new List<ForCastDataForoshdto>();
        /// <summary>
        /// JsonIgnore makes Newtonsoft write the rows only once, under ForCastDataForoshdtos; items
        /// returns that same list, not a copy.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public List<ForCastDataForoshdto> items => ForCastDataForoshdtos;
        public string DataType { get; private set; }
        public string GlobalCompanyAddressId { get; private set; }

        public ForCastSales(IEnumerable<ForCastDataForoshdto> forCastDataForoshdtos)
        {
            CodkarBar = frm_login.cod_karbar_tbl_sale_mali;
            NameKarBar = frm_login.alert_selected_name_karbar;
            CurrentUserId = frm_login.CurrentUserId;
            ForCastDataForoshdtos.AddRange(forCastDataForoshdtos);
            // DataType is always the class name, "ForCastSales".
            DataType = nameof(ForCastSales);
            GlobalCompanyAddressId = frm_login.GlobalCompanyAddressId;
        }
    }
}
