/*
 * Carries one service record with no validation rules, so every value is kept as given and
 * DisplayName only supplies labels and headings. Besides both operation fields, it holds five
 * argument name/value pairs, three request header pairs, two response header pairs, the method,
 * the URI, the live server and port, and the creation and modification audit fields. The sDetails
 * list lets one instance carry further instances of the same type, and IsChek is a plain boolean
 * flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
namespace Asset_Oracle.Models
{
    public class SV_SERVICEDETAILS
    {
        public decimal ID { get; set; }
        [DisplayName("Program")]
        public string PROGRAM { get; set; }
        [DisplayName("Project")]
        public string PROJECT { get; set; }
        [DisplayName("Release")]
        public string RELEASE { get; set; }
        [DisplayName("Api Operation")]
        public string APIOPERATION { get; set; }
        [DisplayName("Sprint")]
        public string SPRINT { get; set; }
        [DisplayName("Create Date")]
        public Nullable<DateTime> CREATEDDATE { get; set; }
        [DisplayName("Last Modified On")]
        public Nullable<DateTime> LASTMODIFIEDDATE {get;set;}
        [DisplayName("Argument-1")]
        public string ARGUMENT1 { get; set; }
        [DisplayName("Argument-2")]
        public string ARGUMENT2 { get; set; }
        [DisplayName("Argument Value2")]
        public string ARGUMENTVALUE2 { get; set; }
        [DisplayName("Argument Value3")]
        public string ARGUMENTVALUE3 { get; set; }
        [DisplayName("Argument 4")]
        public string ARGUMENT4 { get; set; }
        [DisplayName("Argument Value4")]
        public string ARGUMENTVALUE4 { get; set; }
        [DisplayName("Argument 5")]
        public string ARGUMENT5 { get; set; }
        [DisplayName("Argument Value5")]
        public string ARGUMENTVALUE5 { get; set; }
        [DisplayName("Request Header1")]
        public string REQUESTHEADER1 { get; set; }
        [DisplayName("Request Header Value1")]
        public string REQUESTHEADERVALUE1 { get; set; }
        [DisplayName("Request Header2")]
        public string REQUESTHEADER2 { get; set; }
        [DisplayName("Request Header Value2")]
        public string REQUESTHEADERVALUE2 { get; set; }
        [DisplayName("Request Header3")]
        public string REQUESTHEADER3 { get; set; }
        [DisplayName("Request Header Value3")]
        public string REQUESTHEADERVALUE3 { get; set; }
        [DisplayName("Response Header1")]
        public string RESPONSEHEADER1 { get; set; }
        [DisplayName("Response Header Value1")]
        public string RESPONSEHEADERVALUE1 { get; set; }
        [DisplayName("Response Header2")]
        public string RESPONSEHEADER2 { get; set; }
        [DisplayName("Response Header Value2")]
        public string RESPONSEHEADERVALUE2 { get; set; }
        [DisplayName("Live Server")]
        public string LIVESERVER { get; set; }
        /// <summary>
        /// LIVEPORT is decimal? here but int? in RestClass. Copying it into RestClass needs an
        /// explicit cast, which drops fractions (8080.7 becomes 8080) and throws OverflowException
        /// outside the int range.
        /// </summary>
        [DisplayName("Live Port")]
        public Nullable<decimal> LIVEPORT { get; set; }
        [DisplayName("Method")]
        public string METHOD { get; set;  }
        [DisplayName("Uri")]
        public string URI { get; set; }
        [DisplayName("Last Modified By")]
        public string LASTMODIFIEDBY { get; set; }
        /// <summary>
        /// USERID is labelled "Created By", so views show it under that heading rather than under
        /// its name.
        /// </summary>
        [DisplayName("Created By")]
        public string USERID { get; set; }
        [DisplayName("Argument Value1")]
        public string ARGUMENTVALUE1 { get; set; }
        /// <summary>
        /// This count is decimal? while SoapClass uses int?, so the same explicit-cast rule as
        /// LIVEPORT applies when copying into SoapClass.
        /// </summary>
        [DisplayName("Number of Modification")]
        public Nullable<decimal> NUMOFMODIFICATIONS { get; set; }
        [DisplayName("Argument 3")]
        public string ARGUMENT3 { get; set; }
        [DisplayName("Request")]
        public string REQUEST { get; set; }
        [DisplayName("Response")]
        public string RESPONSE { get; set; }
        [DisplayName("Operation")]       
        public string OPERATION { get; set; }

        /// <summary>
        /// SERVICETYPE and IsChek carry no DisplayName, so generated labels show the raw property
        /// names.
        /// </summary>
        public string SERVICETYPE { get; set; }

        /// <summary>
        /// A new instance leaves sDetails null, so code must assign it or check for null before
        /// iterating.
        /// </summary>
        public List<SV_SERVICEDETAILS> sDetails { get; set; }

        public bool IsChek { get; set; }

     

    }
}
