/*
 * Holds a SOAP service record as plain properties with no validation or display attributes. Labels
 * therefore fall back to the property names, and every reference or nullable field accepts null.
 */
using System;
using System.Web;

namespace Asset_Oracle.Models
{
    public class SV_SOAPSERVICE
    {
        /// <summary>
        /// ID is decimal, as in the other models, so it copies across without conversion.
        /// </summary>
        public decimal ID { get; set; }

        public string PROGRAM { get; set; }

        public string PROJECT { get; set; }

        public string RELEASE { get; set; }

        public string SPRINT { get; set; }

        public string OPERATION { get; set; }

        public string REQUEST { get; set; }

        public string RESPONSE { get; set; }

        public Nullable<DateTime> CREATEDDATE { get; set; }

        public Nullable<DateTime> LASTMODIFIEDDATE { get; set; }

        public string LASTMODIFIEDBY { get; set; }

        public string USERID { get; set; }

        public string ARGUMENT1 { get; set; }

        public string ARGUMENTVALUE1 { get; set; }

        public string ARGUMENT2 { get; set; }

        public string ARGUMENTVALUE2 { get; set; }

        public string ARGUMENT3 { get; set; }

        public string ARGUMENTVALUE3 { get; set; }

        public string ARGUMENT4 { get; set; }

        public string ARGUMENTVALUE4 { get; set; }

        public string ARGUMENT5 { get; set; }

        public string ARGUMENTVALUE5 { get; set; }

        /// <summary>
        /// This count is decimal? here but int? in SoapClass. Copying it there needs an explicit
        /// cast that truncates fractions and throws OverflowException outside the int range.
        /// </summary>
        public Nullable<decimal> NUMOFMODIFICATIONS { get; set; }

      
    }
}
