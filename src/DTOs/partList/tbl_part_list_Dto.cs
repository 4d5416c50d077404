/*
 * A part-list line that resolves its name_kala from a code through Class_pelvevio when it is
 * constructed.
 */
using Classic;

namespace Classic.DTOs.partList
{
    public class tbl_part_list_Dto
    {

        public decimal cod_kala { get; set; }
        public string name_kala { get; set; }

        public decimal tedad { get; set; }
        /// <summary>
        /// There is no parameterless constructor, so callers must pass a code. Only name_kala is
        /// filled here; cod_kala and tedad keep their defaults until assigned.
        /// </summary>
        public tbl_part_list_Dto(decimal _cod_kala)
        {
            // The name is looked up once, so a later change to cod_kala does not refresh it.
            name_kala = _name_mavad(_cod_kala);
        }
        /// <summary>
        /// Codes rejected by Class_pelvevio.vojood_darad yield string.Empty.
        /// </summary>
        public string _name_mavad(decimal _cod_kala)
        {
            if (Class_pelvevio.vojood_darad(_cod_kala))
            {
                return Class_pelvevio.name_by_id_in_tbl_tafsili(_cod_kala);
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
