/*
 * Holds two decimal codes, az_cod_sarfasl and ta_cod_sarfasl, with no logic.
 */
namespace Classic.DTOs.Rang_sarfasl
{
    public class rangsarfaslDto
    {
        public decimal az_cod_sarfasl { get; set; }
        public decimal ta_cod_sarfasl { get; set; }
    }
}
