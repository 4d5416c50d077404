/*
 * Holds a single integer value, cod, marked Required; the class has no key or navigation members.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Classic.Models;

namespace Classic.Models {
    public class Active_cod {

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public int cod { get; set; }

    }
}
