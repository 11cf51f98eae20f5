using System;
using System.ComponentModel;
using DataAnnotations = System.ComponentModel.DataAnnotations;
namespace Asset_Oracle.Models
{
    /// <summary>
    /// A registered user of the portal, a row of the LOGIN table. PASSWORD and CONFIRMPASSWORD hold
    /// the encrypted text. CONFIRMPASSWORD and ROLE are optional here: SignUpUser checks them itself.
    /// </summary>
    public class LOGIN
    {
        public decimal ID { get; set; }
        [DataAnnotations.Required(ErrorMessage = "Please Enter User Name..")]
        [DisplayName("User Name")]
        public string USERNAME { get; set; }
        [DataAnnotations.Required(ErrorMessage = "Please Enter Password..")]
        [DataAnnotations.DataType(DataAnnotations.DataType.Password)]
        [DisplayName("Password")]
        public string PASSWORD { get; set; }
        [DataAnnotations.DataType(DataAnnotations.DataType.Password)]
        [DisplayName("Confirm Password")]
        public string CONFIRMPASSWORD { get; set; }
        [DisplayName("Role")]
        public string ROLE { get; set; }
    }
}
