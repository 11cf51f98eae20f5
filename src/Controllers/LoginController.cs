/*
 * Handles sign-in, registration and sign-out for accounts stored in the LOGIN table. Sign-in
 * passes the typed password through Cryptography.Encrypt and looks for a row whose username and
 * stored password match that result. Registration stores passwords through the same call, so the
 * two must stay consistent for existing accounts to sign in. A successful sign-in puts the
 * username and role in Session and redirects to the Service controller's Index. Logout clears
 * those same two keys. Registration reports each outcome through TempData, which survives a
 * redirect.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SQLite;
using System.Linq;
using System.Security.Policy;
using System.Web;
using System.Web.Security;
using Asset_Oracle.Models;
using System.Web.Mvc;


namespace Asset_Oracle.Controllers
{
    public class LoginController : Controller
    {
        /// <summary>
        /// One context per controller instance, used by LoginUser; SignUpUser opens its own context
        /// in a using block instead.
        /// </summary>
        Entities db = new Entities();

        // GET: Login
        public ActionResult LoginUser()
        {
           
            LOGIN model = new LOGIN();
            
            return View(model);
        }


        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult LoginUser(LOGIN lModel)
        {
            if (ModelState.IsValid)
            {
                   
                // Passwords are compared in encrypted form, so this must give the same output as
                // the Encrypt call SignUpUser used when the account was created.
                string sEncryptionResult = Cryptography.Encrypt(lModel.PASSWORD);

                // A null username or password is sent as an empty string rather than a null
                // parameter.
                List<LOGIN> users = db.LOGINs.SqlQuery("Select ID, USERNAME,PASSWORD,CONFIRMPASSWORD,ROLE from LOGIN where USERNAME=@UserName and PASSWORD=@Password",
                    new SQLiteParameter("@UserName", lModel.USERNAME ?? string.Empty),
                    new SQLiteParameter("@Password", sEncryptionResult ?? string.Empty)).ToList();
                if (users.Count > 0)
                {
                    // The role is looked up by username alone; SingleOrDefault returns null when
                    // no row matches and throws when several rows share the name.
                    string role = (from p in db.LOGINs
                                    where p.USERNAME == lModel.USERNAME
                                    select p.ROLE).SingleOrDefault();

                    if (role == "Admin")
                    {
                        Session["LoginUser"] = lModel.USERNAME;
                        Session["Role"] = role;
                        return RedirectToAction("Index", "Service");
                    }
                    else
                     {
                        Session["LoginUser"] = lModel.USERNAME;
                        Session["Role"] = role;
                        return RedirectToAction("Index", "Service");
                    }
                }
                else
                {
                    // Reached both when the username is unknown and when the password is wrong,
                    // because the query needs both values to match.
                    TempData["loginmsg"] = "User IS Not Registered!";
                }
            }
                // An invalid model state or a failed match re-renders the form without a model.
                return View();
        }

        [HttpGet]
        public ActionResult SignUpUser()
        {
           return View();
        }


        [HttpPost]
        public ActionResult SignUpUser(LOGIN lModel)
        {
            if (ModelState.IsValid)
            {
                string sEncryptionResult = Cryptography.Encrypt(lModel.PASSWORD);

                if (lModel.CONFIRMPASSWORD != null)
                {
                    string confirmEncryptionResult = Cryptography.Encrypt(lModel.CONFIRMPASSWORD);
                    // Relies on Encrypt giving equal output for equal input: "abc" and "abc" pass,
                    // while "abc" and "abd" set the Confirmpassword message.
                    if (confirmEncryptionResult == sEncryptionResult)
                    {
                        using (Entities db = new Entities())
                        {
                            if (lModel.ROLE != null)
                            {
                                // The role is trimmed and compared ignoring case, so " admin " is
                                // refused too, and no account is created.
                                if (string.Equals(lModel.ROLE.Trim(), "Admin", StringComparison.OrdinalIgnoreCase))
                                {
                                    TempData["signupmsg"] = "please reach out to the Service Virtualization Lead ..!";
                                }
                                else
                                {
                                    // SingleOrDefault gives null when the name is free, which
                                    // differs from a non-null submitted name, so the insert branch
                                    // runs.
                                    var UserName = (from p in db.LOGINs
                                                    where p.USERNAME == lModel.USERNAME
                                                    select p.USERNAME).SingleOrDefault();

                                    if (UserName == lModel.USERNAME)
                                    {
                                        TempData["signupmsg"] = "User has been already Registerd..!'";

                                    }
                                    else
                                    {
                                       
                                      // The role is stored untrimmed as submitted; the returned
                                      // count of affected rows decides success below.
                                      int inserted = db.Database.ExecuteSqlCommand("insert into LOGIN(UserName, Password,ConfirmPassword , Role) values(@UserName, @Password, @ConfirmPassword, @Role)",
                                          new SQLiteParameter("@UserName", lModel.USERNAME ?? string.Empty),
                                          new SQLiteParameter("@Password", sEncryptionResult ?? string.Empty),
                                          new SQLiteParameter("@ConfirmPassword", confirmEncryptionResult ?? string.Empty),
                                          new SQLiteParameter("@Role", lModel.ROLE ?? string.Empty));
                                        db.SaveChanges();
                                        if (inserted > 0)
                                        {
                                            TempData["signupmsg"] = "User has been Sucessfullly Registerd..!";
                                            ModelState.Clear();
                                            // TempData carries the success message across this
                                            // redirect to the login page.
                                            return RedirectToAction("LoginUser");
                                        }
                                    }

                                }
                            }
                            else
                            {
                                // A null role stops registration before any lookup or insert.
                                TempData["Role"] = "Please Select Role..!";
                            }
                        }
                    }
                    else
                    {
                        TempData["Confirmpassword"] = "Password and ConfirmPassword Should be same..!";
                    }
                }
                else
                {
                    TempData["Confirmpassword"] = "Please Enter Confirm Password First..!";
                }
            }


            // Every failure path, including an insert that affects zero rows, ends here and
            // re-renders the form.
            return View();

        }


        [HttpGet]
        public ActionResult Logout()
        {
            // Signs out of forms authentication and clears the session keys LoginUser set; the
            // TempData script snippet survives the redirect below.
            FormsAuthentication.SignOut();
            TempData["logout"] = "<script type='text/javascript'>Logout();</script>";
            Session["LoginUser"] = null;
            Session["Role"] = null;
            return RedirectToAction("LoginUser", "Login");

        }

    }


}
