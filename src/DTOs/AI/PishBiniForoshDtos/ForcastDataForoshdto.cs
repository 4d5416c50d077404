/*
 * Builds a read-only row from factor values. Every property has a private setter, so only the
 * constructor fills them, and each instance gets a new Guid. The weekday is derived from the date
 * text.
 */
using System;

namespace Classic.DTOs.AI.PishBiniForoshDtos
{

    public class ForCastDataForoshdto
    {
        public  Guid Id { get; private set; }
        public decimal id_tbl_tafsili_Fk { get; private set; }
        public string date_factor { get; private set; }
        public DayOfWeek DaysOfWeek { get; private set; }
        public TimeSpan Time { get; private set; }
        public decimal? noe_faktor_FK { get; private set; }
        public decimal? tedad { get; private set; }
        public decimal? nerkh { get; private set; }
        public decimal? mab_takh { get; private set; }
        public decimal? maliyat { get; private set; }
        public decimal id_tbl_sale_mali_FK { get; private set; }
        public decimal cod_kala { get; private set; }

        public ForCastDataForoshdto(decimal codKala, string date, TimeSpan time, decimal? factorTypeId, decimal? tedad, decimal? nerkh, decimal? mabTakhfif, decimal? maliyat, decimal tafsiliId)
        {
            Id = Guid.NewGuid();
            cod_kala = codKala; date_factor = date; Time = time; noe_faktor_FK = factorTypeId; this.tedad = tedad; this.nerkh = nerkh;
            mab_takh = mabTakhfif; this.maliyat = maliyat; id_tbl_tafsili_Fk = tafsiliId;
            // If _date_from_text yields null, DaysOfWeek falls back to default(DayOfWeek), which
            // is Sunday, so an unparsable date looks the same as a real Sunday.
            DaysOfWeek = Class_BasicOperation._date_from_text(date)?.DayOfWeek ?? default;
        }

    }

}
