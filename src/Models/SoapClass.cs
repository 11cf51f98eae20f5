/*
 * Defines the form model for entering a SOAP service record, validated by DataAnnotations during
 * MVC model binding. PROGRAM, PROJECT, RELEASE, OPERATION, REQUEST and RESPONSE are required and
 * fail on null, empty or whitespace-only values. The sprint, both dates, the modification count,
 * TYPE and the five argument pairs are optional and accept null.
 */
using System;
using System.ComponentModel;
using System.Web;
using DataAnnotations = System.ComponentModel.DataAnnotations;
namespace Asset_Oracle.Models
{
    public class SoapClass
    {
        public decimal ID { get; set; }
        [DataAnnotations.Required(ErrorMessage = " Please Select Program First..")]
        [DisplayName("Program")]
        public string PROGRAM { get; set; }
        [DataAnnotations.Required(ErrorMessage = "Please Select Project..")]
        [DisplayName("Project")]
        public string PROJECT { get; set; }
        /// <summary>
        /// This is the same release rule as in RestClass: the value must be non-empty and at most
        /// five characters. So "2.10" passes, and "2.10.1" (6 characters) fails with the MaxLength
        /// message.
        /// </summary>
        [DataAnnotations.MinLength(1)]
        [DataAnnotations.MaxLength(5, ErrorMessage = "Release Name must be 5 characters or less")]
        [DataAnnotations.Required(ErrorMessage = "Please Enter Release..")]
        [DisplayName("Release")]
        public string RELEASE { get; set; }
        [DataAnnotations.Required(ErrorMessage = "Please Enter Operation Name..")]
        [DisplayName("Operation")]
        public string OPERATION { get; set; }
        [DisplayName("Sprint")]
        public string SPRINT { get; set; }
        [DisplayName("Last Modified Date")]
        public Nullable<DateTime> LASTMODIFIEDDATE {get;set;}
        [DataAnnotations.Required(ErrorMessage = "Please Enter Request Data..")]
        [DisplayName("Request")]
        public string REQUEST { get; set; }
        [DataAnnotations.Required(ErrorMessage = "Please Enter Response Data..")]
        [DisplayName("Response")]
        public string RESPONSE { get; set; }
        /// <summary>
        /// No rule ties an argument name to its value, so either may be submitted without the
        /// other.
        /// </summary>
        [DisplayName("Argument 1:")]
        public string ARGUMENT1 { get; set; }
        [DisplayName("Argument Value 1:")]
        public string ARGUMENTVALUE1 { get; set; }
          [DisplayName("Argument 2:")]
        public string ARGUMENT2 { get; set; }
          [DisplayName("Argument Value 2:")]
        public string ARGUMENTVALUE2 { get; set; }
          [DisplayName("Argument 3:")]
        public string ARGUMENT3 { get; set; }
          [DisplayName("Argument Value 3:")]
        public string ARGUMENTVALUE3 { get; set; }
          [DisplayName("Argument 4:")]
        public string ARGUMENT4 { get; set; }
          [DisplayName("Argument Value 4:")]
        public string ARGUMENTVALUE4 { get; set; }
          [DisplayName("Argument 5:")]
        public string ARGUMENT5 { get; set; }
          [DisplayName("Argument Value 5:")]
        public string ARGUMENTVALUE5 { get; set; }
          /// <summary>
          /// This is int? here but decimal? in SV_SOAPSERVICE and SV_SERVICEDETAILS. Assigning from
          /// here into those types converts implicitly, while the reverse needs an explicit cast.
          /// </summary>
          [DisplayName("Modification Count")]
          public Nullable<int> NUMOFMODIFICATIONS { get; set; }
          [DisplayName("Create Date")]
          public Nullable<DateTime> CREATEDDATE { get; set; }

          /// <summary>
          /// TYPE has no DisplayName, so generated labels show "TYPE".
          /// </summary>
          public string TYPE { get; set; }


    }
}
