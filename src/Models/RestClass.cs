/*
 * Defines the form model for entering a REST service record, checked by DataAnnotations when MVC
 * binds and validates posted input. Each text field except SPRINT is Required, so a null, empty or
 * whitespace-only value fails with its own message. The DisplayName attributes set the labels and
 * the field name used in any default message.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DataAnnotations = System.ComponentModel.DataAnnotations;
namespace Asset_Oracle.Models
{
    public class RestClass
    {
        public decimal ID { get; set; }
      [DataAnnotations.Required(ErrorMessage = " Please Select Program First..")]
        [DisplayName("Program")]
      public string PROGRAM { get; set; }
        [DataAnnotations.Required(ErrorMessage = "Please Select Project..")]
        [DisplayName("Project")]
        public string PROJECT{ get; set; }
      /// <summary>
      /// Required rejects an empty release first. MaxLength(5) counts characters, so "R1.2" (4)
      /// passes and "R1.2.3" (6) fails with the message given here. MinLength(1) has no message of
      /// its own, so it would use the default text naming "Release".
      /// </summary>
      [DataAnnotations.Required(ErrorMessage = "Please Enter Release..")]
          [DataAnnotations.MinLength(1)]

          [DataAnnotations.MaxLength(5, ErrorMessage = "Release Name must be 5 characters or less")]
        [DisplayName("Release")]
        public string RELEASE{ get; set; }
    
        [DisplayName("Api Operation")]
        [DataAnnotations.Required(ErrorMessage = "Please Enter Api Operation Name..")]
        public string APIOPERATION { get; set; }
         /// <summary>
         /// SPRINT is the only text field without Required, so it may be left empty.
         /// </summary>
         [DisplayName("Sprint")]
        public string SPRINT { get; set; }
         [DataAnnotations.Required(ErrorMessage = "Please Enter Response Data..")]
        [DisplayName("Response")]
        public string RESPONSE { get; set; }
         [DisplayName("Request")]
         [DataAnnotations.Required(ErrorMessage = "Please Enter Request Data..")]
        public string REQUEST { get; set; }
          /// <summary>
          /// All three header-and-value pairs are required, so a submission passes only when all
          /// six header fields are filled.
          /// </summary>
          [DataAnnotations.Required(ErrorMessage = "Please Enter Request Header 1..")]
          [DisplayName("Request Header 1:")]
        public string REQUESTHEADER1 { get; set; }
          [DisplayName("Request Header Value1:")]
          [DataAnnotations.Required(ErrorMessage = "Please Enter Header Value1..")]
        public string REQUESTHEADERVALUE1 { get; set; }
          [DisplayName("Request Header 2:")]
          [DataAnnotations.Required(ErrorMessage = "Please Enter Header 2..")]
        public string REQUESTHEADER2 { get; set; }
          [DisplayName("Request Header Value2:")]
          [DataAnnotations.Required(ErrorMessage = "Please Enter Header Value2..")]
        public string REQUESTHEADERVALUE2 { get; set; }
          [DisplayName("Request Header 3:")]
          [DataAnnotations.Required(ErrorMessage = "Please Enter Header 3..")]
        public string REQUESTHEADER3 { get; set; }
          [DataAnnotations.Required(ErrorMessage = "Please Enter Header Value3..")]
        [DisplayName("Request Header Value3:")]
        public string REQUESTHEADERVALUE3 { get; set; }

        [DataAnnotations.Required(ErrorMessage = "Please Enter Live Server..")]
        [DisplayName("Live Server")]
        public string LIVESERVER { get; set; }
           /// <summary>
           /// The nullable int lets an empty port bind to null, so the Required message below is
           /// reported. Text that is not a number fails during binding instead, before this rule
           /// runs.
           /// </summary>
           [DisplayName("Live Port")]
          [DataAnnotations.Required(ErrorMessage = "Please Enter Live Port..")]
        public Nullable<int> LIVEPORT { get; set; }
    }
}
