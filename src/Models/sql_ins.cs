/*
 * Holds one required instance_name string of at most 50 characters; a null or empty value fails
 * Required validation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Classic.Models;

namespace Classic.Models {
    public class sql_ins {

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string instance_name { get; set; }

    }
}
