/*
 * Plain holder of cod, name, date, shomareh and mab with no attributes, so nothing limits string
 * lengths or requires values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models {
    public class tasviyeh_check {
        public decimal cod { get; set; }
        public string name { get; set; }
        public string date { get; set; }
        public string shomareh { get; set; }
        public decimal mab { get; set; }
    }
}
