/*
 * Maps a diagram record: a required name, an owner id, an integer key, an optional version and a
 * binary definition.
 */
using System.ComponentModel.DataAnnotations;

namespace Classic.Models
{
    public class sysdiagram
    {
        /// <summary>
        /// Required makes null or empty names fail validation and gives a NOT NULL column, with at
        /// most 128 characters.
        /// </summary>
        [Required]
        [StringLength(128)]
        public string name { get; set; }
        public int principal_id { get; set; }

        [Key]
        public int diagram_id { get; set; }
        public int? version { get; set; }
        public byte[] definition { get; set; }
    }
}
