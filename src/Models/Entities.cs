/*
 * Exposes a database-first Entity Framework context that offers three entity sets and wraps seven
 * function imports as typed C# methods. Each wrapper turns its arguments into named
 * ObjectParameter objects and hands them to the underlying ObjectContext, which runs the import
 * named in the call and returns its integer result. A null argument becomes a typed parameter with
 * no value, so the import receives a database null of the right type. The add and update wrappers
 * only send input values. The get wrapper takes caller-built ObjectParameter objects for
 * everything but the ID, and any output values the import sets are written back into those objects
 * for the caller to read after the call.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace Asset_Oracle.Models
{
    /// <summary>
    /// Entity sets and function-import wrappers share one context instance, and so they share its
    /// connection and change tracker. DbContext is disposable, so callers should dispose each
    /// instance when they are done, which also releases that connection. The wrappers are virtual,
    /// so a derived context or test double can override them without touching the database.
    /// </summary>
    public class Entities : DbContext
    {
        /// <summary>
        /// The "name=" form makes EF look up a connection string keyed Entities in the
        /// application's configuration file, and throw if none is found. It does not treat the text
        /// as a database name or as a raw connection string.
        /// </summary>
        public Entities()
            : base("name=Entities")
        {
        }

        /// <summary>
        /// EF calls this only when it builds the model from the entity classes by Code First
        /// conventions. That happens when the connection string does not carry the metadata of a
        /// designer-built model.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing stops EF from inventing a schema from the entity classes. The configured
            // connection string must be the EntityClient form that points at the model metadata;
            // if it is swapped for a plain provider string, the first query or import call fails
            // here.
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// Queries over this set become SQL against whatever table the model metadata maps LOGIN
        /// to. Added, changed or removed entities reach the database only when SaveChanges is
        /// called on this context.
        /// </summary>
        public DbSet<LOGIN> LOGINs { get; set; }
        /// <summary>
        /// Tracked the same way as LOGINs. Changes made through this set and rows written by the
        /// detail imports below are separate paths, so entities already loaded here are not
        /// refreshed by an import call.
        /// </summary>
        public DbSet<SV_SERVICEDETAILS> SV_SERVICEDETAILS { get; set; }
        /// <summary>
        /// Another set mapped through the model metadata. Like the other two, it is populated
        /// lazily by queries rather than loaded when the context is constructed.
        /// </summary>
        public DbSet<SV_SOAPSERVICE> SV_SOAPSERVICE { get; set; }
    
        /// <summary>
        /// Runs the ADD_SERVICE import with one decimal and five string inputs. Unlike the other
        /// wrappers, its parameter names carry no P_ prefix, and they must match the import's
        /// declared names exactly as written. The int returned is the value ExecuteFunction
        /// reports, which is the affected-row count the provider gives back.
        /// </summary>
        public virtual int ADD_SERVICE(Nullable<decimal> iD, string pROGRAM, string pROJECT, string rELEASE, string sPRINT, string rESPONSE)
        {
            // A null ID becomes a parameter typed decimal with no value, not an untyped one. This
            // lets EF still build a provider parameter of the right type and send a database null.
            // For example, iD = 42 sends 42, while iD = null sends NULL typed as decimal.
            var iDParameter = iD.HasValue ?
                new ObjectParameter("ID", iD) :
                new ObjectParameter("ID", typeof(decimal));
    
            // Strings follow the same rule: only null is turned into a typed null. An empty string
            // is a value and is passed on unchanged; this code does not convert it to null.
            var pROGRAMParameter = pROGRAM != null ?
                new ObjectParameter("PROGRAM", pROGRAM) :
                new ObjectParameter("PROGRAM", typeof(string));
    
            var pROJECTParameter = pROJECT != null ?
                new ObjectParameter("PROJECT", pROJECT) :
                new ObjectParameter("PROJECT", typeof(string));
    
            var rELEASEParameter = rELEASE != null ?
                new ObjectParameter("RELEASE", rELEASE) :
                new ObjectParameter("RELEASE", typeof(string));
    
            var sPRINTParameter = sPRINT != null ?
                new ObjectParameter("SPRINT", sPRINT) :
                new ObjectParameter("SPRINT", typeof(string));
    
            var rESPONSEParameter = rESPONSE != null ?
                new ObjectParameter("RESPONSE", rESPONSE) :
                new ObjectParameter("RESPONSE", typeof(string));
    
            // DbContext has no ExecuteFunction of its own, so the cast to IObjectContextAdapter
            // reaches the ObjectContext beneath it. The string literal names the function import
            // in the model. If the import is renamed there and this literal is not, the call fails
            // at run time rather than at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ADD_SERVICE", iDParameter, pROGRAMParameter, pROJECTParameter, rELEASEParameter, sPRINTParameter, rESPONSEParameter);
        }
    
        /// <summary>
        /// Sends ten string inputs to the ADD_SERVICELOGGER import: the program, project, release,
        /// operation and sprint keys plus key data, HTTP method, URI, response and request text. It
        /// has no numeric or date inputs, so every null argument becomes a typed null string.
        /// </summary>
        public virtual int ADD_SERVICELOGGER(string p_PROGRAM, string p_PROJECT, string p_RELEASE, string p_APIOPERATION, string p_SPRINT, string p_KEYDATA, string p_METHOD, string p_URI, string p_RESPONSE, string p_REQUEST)
        {
            // From here on, every parameter name carries the P_ prefix. Each string must match the
            // import's declared parameter name, because the value is bound under the name given to
            // its ObjectParameter.
            var p_PROGRAMParameter = p_PROGRAM != null ?
                new ObjectParameter("P_PROGRAM", p_PROGRAM) :
                new ObjectParameter("P_PROGRAM", typeof(string));
    
            var p_PROJECTParameter = p_PROJECT != null ?
                new ObjectParameter("P_PROJECT", p_PROJECT) :
                new ObjectParameter("P_PROJECT", typeof(string));
    
            var p_RELEASEParameter = p_RELEASE != null ?
                new ObjectParameter("P_RELEASE", p_RELEASE) :
                new ObjectParameter("P_RELEASE", typeof(string));
    
            var p_APIOPERATIONParameter = p_APIOPERATION != null ?
                new ObjectParameter("P_APIOPERATION", p_APIOPERATION) :
                new ObjectParameter("P_APIOPERATION", typeof(string));
    
            var p_SPRINTParameter = p_SPRINT != null ?
                new ObjectParameter("P_SPRINT", p_SPRINT) :
                new ObjectParameter("P_SPRINT", typeof(string));
    
            var p_KEYDATAParameter = p_KEYDATA != null ?
                new ObjectParameter("P_KEYDATA", p_KEYDATA) :
                new ObjectParameter("P_KEYDATA", typeof(string));
    
            var p_METHODParameter = p_METHOD != null ?
                new ObjectParameter("P_METHOD", p_METHOD) :
                new ObjectParameter("P_METHOD", typeof(string));
    
            var p_URIParameter = p_URI != null ?
                new ObjectParameter("P_URI", p_URI) :
                new ObjectParameter("P_URI", typeof(string));
    
            var p_RESPONSEParameter = p_RESPONSE != null ?
                new ObjectParameter("P_RESPONSE", p_RESPONSE) :
                new ObjectParameter("P_RESPONSE", typeof(string));
    
            var p_REQUESTParameter = p_REQUEST != null ?
                new ObjectParameter("P_REQUEST", p_REQUEST) :
                new ObjectParameter("P_REQUEST", typeof(string));
    
            // Each value binds under the name string of its ObjectParameter. A typo in one of
            // those strings compiles fine but breaks that binding when the import runs. No
            // exception is caught here, so a failing import propagates to the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ADD_SERVICELOGGER", p_PROGRAMParameter, p_PROJECTParameter, p_RELEASEParameter, p_APIOPERATIONParameter, p_SPRINTParameter, p_KEYDATAParameter, p_METHODParameter, p_URIParameter, p_RESPONSEParameter, p_REQUESTParameter);
        }
    
        /// <summary>
        /// Calls the ADD_SERVICEDETAILS import with 35 inputs: five key fields, five argument
        /// name/value pairs, three request-header pairs, two response-header pairs, a server, port,
        /// method, URI, bookkeeping fields, response, request and service type. Unused slots are
        /// simply passed as null. Near the end, response comes before request positionally, the
        /// reverse of UPDATE_SERVICEDETAILS, so callers copying an argument list between the two
        /// must swap them.
        /// </summary>
        public virtual int ADD_SERVICEDETAILS(string p_PROGRAM, string p_PROJECT, string p_RELEASE, string p_APIOPERATION, string p_SPRINT, string p_ARGUMENT1, string p_ARGUMENTVALUE1, string p_ARGUMENT2, string p_ARGUMENTVALUE2, string p_ARGUMENT3, string p_ARGUMENTVALUE3, string p_ARGUMENT4, string p_ARGUMENTVALUE4, string p_ARGUMENT5, string p_ARGUMENTVALUE5, string p_REQUESTHEADER1, string p_REQUESTHEADERVALUE1, string p_REQUESTHEADER2, string p_REQUESTHEADERVALUE2, string p_REQUESTHEADER3, string p_REQUESTHEADERVALUE3, string p_RESPONSEHEADER1, string p_RESPONSEHEADERVALUE1, string p_RESPONSEHEADER2, string p_RESPONSEHEADERVALUE2, string p_LIVESERVER, Nullable<decimal> p_LIVEPORT, string p_METHOD, string p_URI, string p_LASTMODIFIEDBY, string p_USERID, Nullable<decimal> p_NUMBEROFMODIFICTIONS, string p_RESPONSE, string p_REQUEST, string p_SERVICETYPE)
        {
            // The five key fields open every detail wrapper in the same order: program, project,
            // release, operation and sprint. A caller passing them positionally can reuse one
            // ordering across the add and update calls.
            var p_PROGRAMParameter = p_PROGRAM != null ?
                new ObjectParameter("P_PROGRAM", p_PROGRAM) :
                new ObjectParameter("P_PROGRAM", typeof(string));
    
            var p_PROJECTParameter = p_PROJECT != null ?
                new ObjectParameter("P_PROJECT", p_PROJECT) :
                new ObjectParameter("P_PROJECT", typeof(string));
    
            var p_RELEASEParameter = p_RELEASE != null ?
                new ObjectParameter("P_RELEASE", p_RELEASE) :
                new ObjectParameter("P_RELEASE", typeof(string));
    
            // In the REST detail wrappers the operation travels as P_APIOPERATION. The SOAP
            // wrappers below use P_OPERATION instead, and the two names are not interchangeable.
            var p_APIOPERATIONParameter = p_APIOPERATION != null ?
                new ObjectParameter("P_APIOPERATION", p_APIOPERATION) :
                new ObjectParameter("P_APIOPERATION", typeof(string));
    
            var p_SPRINTParameter = p_SPRINT != null ?
                new ObjectParameter("P_SPRINT", p_SPRINT) :
                new ObjectParameter("P_SPRINT", typeof(string));
    
            // Argument slots come in name/value pairs numbered 1 to 5. The two halves are
            // independent parameters, so passing a name without a value sends one string and one
            // typed null. Nothing here checks that the halves of a pair agree.
            var p_ARGUMENT1Parameter = p_ARGUMENT1 != null ?
                new ObjectParameter("P_ARGUMENT1", p_ARGUMENT1) :
                new ObjectParameter("P_ARGUMENT1", typeof(string));
    
            var p_ARGUMENTVALUE1Parameter = p_ARGUMENTVALUE1 != null ?
                new ObjectParameter("P_ARGUMENTVALUE1", p_ARGUMENTVALUE1) :
                new ObjectParameter("P_ARGUMENTVALUE1", typeof(string));
    
            var p_ARGUMENT2Parameter = p_ARGUMENT2 != null ?
                new ObjectParameter("P_ARGUMENT2", p_ARGUMENT2) :
                new ObjectParameter("P_ARGUMENT2", typeof(string));
    
            var p_ARGUMENTVALUE2Parameter = p_ARGUMENTVALUE2 != null ?
                new ObjectParameter("P_ARGUMENTVALUE2", p_ARGUMENTVALUE2) :
                new ObjectParameter("P_ARGUMENTVALUE2", typeof(string));
    
            var p_ARGUMENT3Parameter = p_ARGUMENT3 != null ?
                new ObjectParameter("P_ARGUMENT3", p_ARGUMENT3) :
                new ObjectParameter("P_ARGUMENT3", typeof(string));
    
            var p_ARGUMENTVALUE3Parameter = p_ARGUMENTVALUE3 != null ?
                new ObjectParameter("P_ARGUMENTVALUE3", p_ARGUMENTVALUE3) :
                new ObjectParameter("P_ARGUMENTVALUE3", typeof(string));
    
            var p_ARGUMENT4Parameter = p_ARGUMENT4 != null ?
                new ObjectParameter("P_ARGUMENT4", p_ARGUMENT4) :
                new ObjectParameter("P_ARGUMENT4", typeof(string));
    
            var p_ARGUMENTVALUE4Parameter = p_ARGUMENTVALUE4 != null ?
                new ObjectParameter("P_ARGUMENTVALUE4", p_ARGUMENTVALUE4) :
                new ObjectParameter("P_ARGUMENTVALUE4", typeof(string));
    
            var p_ARGUMENT5Parameter = p_ARGUMENT5 != null ?
                new ObjectParameter("P_ARGUMENT5", p_ARGUMENT5) :
                new ObjectParameter("P_ARGUMENT5", typeof(string));
    
            var p_ARGUMENTVALUE5Parameter = p_ARGUMENTVALUE5 != null ?
                new ObjectParameter("P_ARGUMENTVALUE5", p_ARGUMENTVALUE5) :
                new ObjectParameter("P_ARGUMENTVALUE5", typeof(string));
    
            // Request headers have three slots and response headers only two. There is no sixth
            // argument or fourth header slot, so any extra items a caller holds have no parameter
            // to travel in.
            var p_REQUESTHEADER1Parameter = p_REQUESTHEADER1 != null ?
                new ObjectParameter("P_REQUESTHEADER1", p_REQUESTHEADER1) :
                new ObjectParameter("P_REQUESTHEADER1", typeof(string));
    
            var p_REQUESTHEADERVALUE1Parameter = p_REQUESTHEADERVALUE1 != null ?
                new ObjectParameter("P_REQUESTHEADERVALUE1", p_REQUESTHEADERVALUE1) :
                new ObjectParameter("P_REQUESTHEADERVALUE1", typeof(string));
    
            var p_REQUESTHEADER2Parameter = p_REQUESTHEADER2 != null ?
                new ObjectParameter("P_REQUESTHEADER2", p_REQUESTHEADER2) :
                new ObjectParameter("P_REQUESTHEADER2", typeof(string));
    
            var p_REQUESTHEADERVALUE2Parameter = p_REQUESTHEADERVALUE2 != null ?
                new ObjectParameter("P_REQUESTHEADERVALUE2", p_REQUESTHEADERVALUE2) :
                new ObjectParameter("P_REQUESTHEADERVALUE2", typeof(string));
    
            var p_REQUESTHEADER3Parameter = p_REQUESTHEADER3 != null ?
                new ObjectParameter("P_REQUESTHEADER3", p_REQUESTHEADER3) :
                new ObjectParameter("P_REQUESTHEADER3", typeof(string));
    
            var p_REQUESTHEADERVALUE3Parameter = p_REQUESTHEADERVALUE3 != null ?
                new ObjectParameter("P_REQUESTHEADERVALUE3", p_REQUESTHEADERVALUE3) :
                new ObjectParameter("P_REQUESTHEADERVALUE3", typeof(string));
    
            var p_RESPONSEHEADER1Parameter = p_RESPONSEHEADER1 != null ?
                new ObjectParameter("P_RESPONSEHEADER1", p_RESPONSEHEADER1) :
                new ObjectParameter("P_RESPONSEHEADER1", typeof(string));
    
            var p_RESPONSEHEADERVALUE1Parameter = p_RESPONSEHEADERVALUE1 != null ?
                new ObjectParameter("P_RESPONSEHEADERVALUE1", p_RESPONSEHEADERVALUE1) :
                new ObjectParameter("P_RESPONSEHEADERVALUE1", typeof(string));
    
            var p_RESPONSEHEADER2Parameter = p_RESPONSEHEADER2 != null ?
                new ObjectParameter("P_RESPONSEHEADER2", p_RESPONSEHEADER2) :
                new ObjectParameter("P_RESPONSEHEADER2", typeof(string));
    
            var p_RESPONSEHEADERVALUE2Parameter = p_RESPONSEHEADERVALUE2 != null ?
                new ObjectParameter("P_RESPONSEHEADERVALUE2", p_RESPONSEHEADERVALUE2) :
                new ObjectParameter("P_RESPONSEHEADERVALUE2", typeof(string));
    
            // The live server is an ordinary string; no host or URI format is checked here.
            var p_LIVESERVERParameter = p_LIVESERVER != null ?
                new ObjectParameter("P_LIVESERVER", p_LIVESERVER) :
                new ObjectParameter("P_LIVESERVER", typeof(string));
    
            // Port goes as a decimal. A caller holding an int port such as 8080 converts it
            // implicitly to 8080m, and null sends a typed decimal null.
            var p_LIVEPORTParameter = p_LIVEPORT.HasValue ?
                new ObjectParameter("P_LIVEPORT", p_LIVEPORT) :
                new ObjectParameter("P_LIVEPORT", typeof(decimal));
    
            // Method and URI are passed as given. No casing or normalisation is applied here, so
            // "get" and "GET" reach the import as different values.
            var p_METHODParameter = p_METHOD != null ?
                new ObjectParameter("P_METHOD", p_METHOD) :
                new ObjectParameter("P_METHOD", typeof(string));
    
            var p_URIParameter = p_URI != null ?
                new ObjectParameter("P_URI", p_URI) :
                new ObjectParameter("P_URI", typeof(string));
    
            var p_LASTMODIFIEDBYParameter = p_LASTMODIFIEDBY != null ?
                new ObjectParameter("P_LASTMODIFIEDBY", p_LASTMODIFIEDBY) :
                new ObjectParameter("P_LASTMODIFIEDBY", typeof(string));
    
            // Both the last-modified-by value and the user ID come straight from the caller. This
            // code fills neither from the current user, so callers must supply them.
            var p_USERIDParameter = p_USERID != null ?
                new ObjectParameter("P_USERID", p_USERID) :
                new ObjectParameter("P_USERID", typeof(string));
    
            // The modification count is taken from the caller as is; nothing here reads a stored
            // count or starts one. An add meant to begin at 0 or 1 must pass that number
            // explicitly.
            var p_NUMBEROFMODIFICTIONSParameter = p_NUMBEROFMODIFICTIONS.HasValue ?
                new ObjectParameter("P_NUMBEROFMODIFICTIONS", p_NUMBEROFMODIFICTIONS) :
                new ObjectParameter("P_NUMBEROFMODIFICTIONS", typeof(decimal));
    
            var p_RESPONSEParameter = p_RESPONSE != null ?
                new ObjectParameter("P_RESPONSE", p_RESPONSE) :
                new ObjectParameter("P_RESPONSE", typeof(string));
    
            var p_REQUESTParameter = p_REQUEST != null ?
                new ObjectParameter("P_REQUEST", p_REQUEST) :
                new ObjectParameter("P_REQUEST", typeof(string));
    
            // The service type is the final positional argument of this signature, after request,
            // and is sent as a plain string.
            var p_SERVICETYPEParameter = p_SERVICETYPE != null ?
                new ObjectParameter("P_SERVICETYPE", p_SERVICETYPE) :
                new ObjectParameter("P_SERVICETYPE", typeof(string));
    
            // Executes synchronously on the context's connection, opening it for the call if
            // needed. The 35 parameter objects are passed in the same order they were built.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ADD_SERVICEDETAILS", p_PROGRAMParameter, p_PROJECTParameter, p_RELEASEParameter, p_APIOPERATIONParameter, p_SPRINTParameter, p_ARGUMENT1Parameter, p_ARGUMENTVALUE1Parameter, p_ARGUMENT2Parameter, p_ARGUMENTVALUE2Parameter, p_ARGUMENT3Parameter, p_ARGUMENTVALUE3Parameter, p_ARGUMENT4Parameter, p_ARGUMENTVALUE4Parameter, p_ARGUMENT5Parameter, p_ARGUMENTVALUE5Parameter, p_REQUESTHEADER1Parameter, p_REQUESTHEADERVALUE1Parameter, p_REQUESTHEADER2Parameter, p_REQUESTHEADERVALUE2Parameter, p_REQUESTHEADER3Parameter, p_REQUESTHEADERVALUE3Parameter, p_RESPONSEHEADER1Parameter, p_RESPONSEHEADERVALUE1Parameter, p_RESPONSEHEADER2Parameter, p_RESPONSEHEADERVALUE2Parameter, p_LIVESERVERParameter, p_LIVEPORTParameter, p_METHODParameter, p_URIParameter, p_LASTMODIFIEDBYParameter, p_USERIDParameter, p_NUMBEROFMODIFICTIONSParameter, p_RESPONSEParameter, p_REQUESTParameter, p_SERVICETYPEParameter);
        }
    
        /// <summary>
        /// Mirrors ADD_SERVICEDETAILS but adds a leading ID that selects the record and a
        /// last-modified date, for 37 inputs in all. Every input is sent on each call, so a null
        /// argument is passed on as a typed null rather than left out. Whether that clears a stored
        /// column or keeps it depends on the import, not on this code.
        /// </summary>
        public virtual int UPDATE_SERVICEDETAILS(Nullable<decimal> p_ID, string p_PROGRAM, string p_PROJECT, string p_RELEASE, string p_APIOPERATION, string p_SPRINT, string p_ARGUMENT1, string p_ARGUMENTVALUE1, string p_ARGUMENT2, string p_ARGUMENTVALUE2, string p_ARGUMENT3, string p_ARGUMENTVALUE3, string p_ARGUMENT4, string p_ARGUMENTVALUE4, string p_ARGUMENT5, string p_ARGUMENTVALUE5, string p_REQUESTHEADER1, string p_REQUESTHEADERVALUE1, string p_REQUESTHEADER2, string p_REQUESTHEADERVALUE2, string p_REQUESTHEADER3, string p_REQUESTHEADERVALUE3, string p_RESPONSEHEADER1, string p_RESPONSEHEADERVALUE1, string p_RESPONSEHEADER2, string p_RESPONSEHEADERVALUE2, string p_LIVESERVER, Nullable<decimal> p_LIVEPORT, string p_METHOD, string p_URI, string p_LASTMODIFIEDBY, string p_USERID, Nullable<decimal> p_NUMBEROFMODIFICTIONS, string p_REQUEST, string p_RESPONSE, Nullable<System.DateTime> p_LASTMODIFIEDDATE, string p_SERVICETYPE)
        {
            // A null p_ID still reaches the import as a typed decimal null. Nothing here rejects
            // it, so the effect of an update without an ID is decided on the database side.
            var p_IDParameter = p_ID.HasValue ?
                new ObjectParameter("P_ID", p_ID) :
                new ObjectParameter("P_ID", typeof(decimal));
    
            var p_PROGRAMParameter = p_PROGRAM != null ?
                new ObjectParameter("P_PROGRAM", p_PROGRAM) :
                new ObjectParameter("P_PROGRAM", typeof(string));
    
            var p_PROJECTParameter = p_PROJECT != null ?
                new ObjectParameter("P_PROJECT", p_PROJECT) :
                new ObjectParameter("P_PROJECT", typeof(string));
    
            var p_RELEASEParameter = p_RELEASE != null ?
                new ObjectParameter("P_RELEASE", p_RELEASE) :
                new ObjectParameter("P_RELEASE", typeof(string));
    
            var p_APIOPERATIONParameter = p_APIOPERATION != null ?
                new ObjectParameter("P_APIOPERATION", p_APIOPERATION) :
                new ObjectParameter("P_APIOPERATION", typeof(string));
    
            var p_SPRINTParameter = p_SPRINT != null ?
                new ObjectParameter("P_SPRINT", p_SPRINT) :
                new ObjectParameter("P_SPRINT", typeof(string));
    
            var p_ARGUMENT1Parameter = p_ARGUMENT1 != null ?
                new ObjectParameter("P_ARGUMENT1", p_ARGUMENT1) :
                new ObjectParameter("P_ARGUMENT1", typeof(string));
    
            var p_ARGUMENTVALUE1Parameter = p_ARGUMENTVALUE1 != null ?
                new ObjectParameter("P_ARGUMENTVALUE1", p_ARGUMENTVALUE1) :
                new ObjectParameter("P_ARGUMENTVALUE1", typeof(string));
    
            var p_ARGUMENT2Parameter = p_ARGUMENT2 != null ?
                new ObjectParameter("P_ARGUMENT2", p_ARGUMENT2) :
                new ObjectParameter("P_ARGUMENT2", typeof(string));
    
            var p_ARGUMENTVALUE2Parameter = p_ARGUMENTVALUE2 != null ?
                new ObjectParameter("P_ARGUMENTVALUE2", p_ARGUMENTVALUE2) :
                new ObjectParameter("P_ARGUMENTVALUE2", typeof(string));
    
            var p_ARGUMENT3Parameter = p_ARGUMENT3 != null ?
                new ObjectParameter("P_ARGUMENT3", p_ARGUMENT3) :
                new ObjectParameter("P_ARGUMENT3", typeof(string));
    
            var p_ARGUMENTVALUE3Parameter = p_ARGUMENTVALUE3 != null ?
                new ObjectParameter("P_ARGUMENTVALUE3", p_ARGUMENTVALUE3) :
                new ObjectParameter("P_ARGUMENTVALUE3", typeof(string));
    
            var p_ARGUMENT4Parameter = p_ARGUMENT4 != null ?
                new ObjectParameter("P_ARGUMENT4", p_ARGUMENT4) :
                new ObjectParameter("P_ARGUMENT4", typeof(string));
    
            var p_ARGUMENTVALUE4Parameter = p_ARGUMENTVALUE4 != null ?
                new ObjectParameter("P_ARGUMENTVALUE4", p_ARGUMENTVALUE4) :
                new ObjectParameter("P_ARGUMENTVALUE4", typeof(string));
    
            var p_ARGUMENT5Parameter = p_ARGUMENT5 != null ?
                new ObjectParameter("P_ARGUMENT5", p_ARGUMENT5) :
                new ObjectParameter("P_ARGUMENT5", typeof(string));
    
            var p_ARGUMENTVALUE5Parameter = p_ARGUMENTVALUE5 != null ?
                new ObjectParameter("P_ARGUMENTVALUE5", p_ARGUMENTVALUE5) :
                new ObjectParameter("P_ARGUMENTVALUE5", typeof(string));
    
            var p_REQUESTHEADER1Parameter = p_REQUESTHEADER1 != null ?
                new ObjectParameter("P_REQUESTHEADER1", p_REQUESTHEADER1) :
                new ObjectParameter("P_REQUESTHEADER1", typeof(string));
    
            var p_REQUESTHEADERVALUE1Parameter = p_REQUESTHEADERVALUE1 != null ?
                new ObjectParameter("P_REQUESTHEADERVALUE1", p_REQUESTHEADERVALUE1) :
                new ObjectParameter("P_REQUESTHEADERVALUE1", typeof(string));
    
            var p_REQUESTHEADER2Parameter = p_REQUESTHEADER2 != null ?
                new ObjectParameter("P_REQUESTHEADER2", p_REQUESTHEADER2) :
                new ObjectParameter("P_REQUESTHEADER2", typeof(string));
    
            var p_REQUESTHEADERVALUE2Parameter = p_REQUESTHEADERVALUE2 != null ?
                new ObjectParameter("P_REQUESTHEADERVALUE2", p_REQUESTHEADERVALUE2) :
                new ObjectParameter("P_REQUESTHEADERVALUE2", typeof(string));
    
            var p_REQUESTHEADER3Parameter = p_REQUESTHEADER3 != null ?
                new ObjectParameter("P_REQUESTHEADER3", p_REQUESTHEADER3) :
                new ObjectParameter("P_REQUESTHEADER3", typeof(string));
    
            var p_REQUESTHEADERVALUE3Parameter = p_REQUESTHEADERVALUE3 != null ?
                new ObjectParameter("P_REQUESTHEADERVALUE3", p_REQUESTHEADERVALUE3) :
                new ObjectParameter("P_REQUESTHEADERVALUE3", typeof(string));
    
            var p_RESPONSEHEADER1Parameter = p_RESPONSEHEADER1 != null ?
                new ObjectParameter("P_RESPONSEHEADER1", p_RESPONSEHEADER1) :
                new ObjectParameter("P_RESPONSEHEADER1", typeof(string));
    
            var p_RESPONSEHEADERVALUE1Parameter = p_RESPONSEHEADERVALUE1 != null ?
                new ObjectParameter("P_RESPONSEHEADERVALUE1", p_RESPONSEHEADERVALUE1) :
                new ObjectParameter("P_RESPONSEHEADERVALUE1", typeof(string));
    
            var p_RESPONSEHEADER2Parameter = p_RESPONSEHEADER2 != null ?
                new ObjectParameter("P_RESPONSEHEADER2", p_RESPONSEHEADER2) :
                new ObjectParameter("P_RESPONSEHEADER2", typeof(string));
    
            var p_RESPONSEHEADERVALUE2Parameter = p_RESPONSEHEADERVALUE2 != null ?
                new ObjectParameter("P_RESPONSEHEADERVALUE2", p_RESPONSEHEADERVALUE2) :
                new ObjectParameter("P_RESPONSEHEADERVALUE2", typeof(string));
    
            var p_LIVESERVERParameter = p_LIVESERVER != null ?
                new ObjectParameter("P_LIVESERVER", p_LIVESERVER) :
                new ObjectParameter("P_LIVESERVER", typeof(string));
    
            var p_LIVEPORTParameter = p_LIVEPORT.HasValue ?
                new ObjectParameter("P_LIVEPORT", p_LIVEPORT) :
                new ObjectParameter("P_LIVEPORT", typeof(decimal));
    
            var p_METHODParameter = p_METHOD != null ?
                new ObjectParameter("P_METHOD", p_METHOD) :
                new ObjectParameter("P_METHOD", typeof(string));
    
            var p_URIParameter = p_URI != null ?
                new ObjectParameter("P_URI", p_URI) :
                new ObjectParameter("P_URI", typeof(string));
    
            var p_LASTMODIFIEDBYParameter = p_LASTMODIFIEDBY != null ?
                new ObjectParameter("P_LASTMODIFIEDBY", p_LASTMODIFIEDBY) :
                new ObjectParameter("P_LASTMODIFIEDBY", typeof(string));
    
            var p_USERIDParameter = p_USERID != null ?
                new ObjectParameter("P_USERID", p_USERID) :
                new ObjectParameter("P_USERID", typeof(string));
    
            // As in the add path, the count is not incremented here. A caller raising it from 3 to
            // 4 must read 3, add one and pass 4.
            var p_NUMBEROFMODIFICTIONSParameter = p_NUMBEROFMODIFICTIONS.HasValue ?
                new ObjectParameter("P_NUMBEROFMODIFICTIONS", p_NUMBEROFMODIFICTIONS) :
                new ObjectParameter("P_NUMBEROFMODIFICTIONS", typeof(decimal));
    
            // Request precedes response in this signature and in the argument list below, the
            // opposite of both add methods.
            var p_REQUESTParameter = p_REQUEST != null ?
                new ObjectParameter("P_REQUEST", p_REQUEST) :
                new ObjectParameter("P_REQUEST", typeof(string));
    
            var p_RESPONSEParameter = p_RESPONSE != null ?
                new ObjectParameter("P_RESPONSE", p_RESPONSE) :
                new ObjectParameter("P_RESPONSE", typeof(string));
    
            // A null date becomes a parameter typed System.DateTime with no value. A non-null date
            // is sent as given; this code applies no time-zone conversion and does not set the
            // current time itself.
            var p_LASTMODIFIEDDATEParameter = p_LASTMODIFIEDDATE.HasValue ?
                new ObjectParameter("P_LASTMODIFIEDDATE", p_LASTMODIFIEDDATE) :
                new ObjectParameter("P_LASTMODIFIEDDATE", typeof(System.DateTime));
    
            var p_SERVICETYPEParameter = p_SERVICETYPE != null ?
                new ObjectParameter("P_SERVICETYPE", p_SERVICETYPE) :
                new ObjectParameter("P_SERVICETYPE", typeof(string));
    
            // Passes 37 parameter objects, the ID first and the service type last. The int result
            // is again the count ExecuteFunction reports, not a flag saying whether a record with
            // that ID existed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UPDATE_SERVICEDETAILS", p_IDParameter, p_PROGRAMParameter, p_PROJECTParameter, p_RELEASEParameter, p_APIOPERATIONParameter, p_SPRINTParameter, p_ARGUMENT1Parameter, p_ARGUMENTVALUE1Parameter, p_ARGUMENT2Parameter, p_ARGUMENTVALUE2Parameter, p_ARGUMENT3Parameter, p_ARGUMENTVALUE3Parameter, p_ARGUMENT4Parameter, p_ARGUMENTVALUE4Parameter, p_ARGUMENT5Parameter, p_ARGUMENTVALUE5Parameter, p_REQUESTHEADER1Parameter, p_REQUESTHEADERVALUE1Parameter, p_REQUESTHEADER2Parameter, p_REQUESTHEADERVALUE2Parameter, p_REQUESTHEADER3Parameter, p_REQUESTHEADERVALUE3Parameter, p_RESPONSEHEADER1Parameter, p_RESPONSEHEADERVALUE1Parameter, p_RESPONSEHEADER2Parameter, p_RESPONSEHEADERVALUE2Parameter, p_LIVESERVERParameter, p_LIVEPORTParameter, p_METHODParameter, p_URIParameter, p_LASTMODIFIEDBYParameter, p_USERIDParameter, p_NUMBEROFMODIFICTIONSParameter, p_REQUESTParameter, p_RESPONSEParameter, p_LASTMODIFIEDDATEParameter, p_SERVICETYPEParameter);
        }
    
        /// <summary>
        /// Calls the ADD_SOAPDETAILS import with 21 inputs. It takes P_OPERATION instead of
        /// P_APIOPERATION and has no header, live-server, port, method or URI parameters. Like
        /// ADD_SERVICEDETAILS, it places response before request.
        /// </summary>
        public virtual int ADD_SOAPDETAILS(string p_PROGRAM, string p_PROJECT, string p_RELEASE, string p_OPERATION, string p_SPRINT, string p_ARGUMENT1, string p_ARGUMENTVALUE1, string p_ARGUMENT2, string p_ARGUMENTVALUE2, string p_ARGUMENT3, string p_ARGUMENTVALUE3, string p_ARGUMENT4, string p_ARGUMENTVALUE4, string p_ARGUMENT5, string p_ARGUMENTVALUE5, string p_LASTMODIFIEDBY, string p_USERID, Nullable<decimal> p_NUMBEROFMODIFICTIONS, string p_RESPONSE, string p_REQUEST, string p_SERVICETYPE)
        {
            var p_PROGRAMParameter = p_PROGRAM != null ?
                new ObjectParameter("P_PROGRAM", p_PROGRAM) :
                new ObjectParameter("P_PROGRAM", typeof(string));
    
            var p_PROJECTParameter = p_PROJECT != null ?
                new ObjectParameter("P_PROJECT", p_PROJECT) :
                new ObjectParameter("P_PROJECT", typeof(string));
    
            var p_RELEASEParameter = p_RELEASE != null ?
                new ObjectParameter("P_RELEASE", p_RELEASE) :
                new ObjectParameter("P_RELEASE", typeof(string));
    
            // The operation binds under P_OPERATION. Passing the REST-style name here would not
            // bind, because values match the import's parameters by name.
            var p_OPERATIONParameter = p_OPERATION != null ?
                new ObjectParameter("P_OPERATION", p_OPERATION) :
                new ObjectParameter("P_OPERATION", typeof(string));
    
            var p_SPRINTParameter = p_SPRINT != null ?
                new ObjectParameter("P_SPRINT", p_SPRINT) :
                new ObjectParameter("P_SPRINT", typeof(string));
    
            var p_ARGUMENT1Parameter = p_ARGUMENT1 != null ?
                new ObjectParameter("P_ARGUMENT1", p_ARGUMENT1) :
                new ObjectParameter("P_ARGUMENT1", typeof(string));
    
            var p_ARGUMENTVALUE1Parameter = p_ARGUMENTVALUE1 != null ?
                new ObjectParameter("P_ARGUMENTVALUE1", p_ARGUMENTVALUE1) :
                new ObjectParameter("P_ARGUMENTVALUE1", typeof(string));
    
            var p_ARGUMENT2Parameter = p_ARGUMENT2 != null ?
                new ObjectParameter("P_ARGUMENT2", p_ARGUMENT2) :
                new ObjectParameter("P_ARGUMENT2", typeof(string));
    
            var p_ARGUMENTVALUE2Parameter = p_ARGUMENTVALUE2 != null ?
                new ObjectParameter("P_ARGUMENTVALUE2", p_ARGUMENTVALUE2) :
                new ObjectParameter("P_ARGUMENTVALUE2", typeof(string));
    
            var p_ARGUMENT3Parameter = p_ARGUMENT3 != null ?
                new ObjectParameter("P_ARGUMENT3", p_ARGUMENT3) :
                new ObjectParameter("P_ARGUMENT3", typeof(string));
    
            var p_ARGUMENTVALUE3Parameter = p_ARGUMENTVALUE3 != null ?
                new ObjectParameter("P_ARGUMENTVALUE3", p_ARGUMENTVALUE3) :
                new ObjectParameter("P_ARGUMENTVALUE3", typeof(string));
    
            var p_ARGUMENT4Parameter = p_ARGUMENT4 != null ?
                new ObjectParameter("P_ARGUMENT4", p_ARGUMENT4) :
                new ObjectParameter("P_ARGUMENT4", typeof(string));
    
            var p_ARGUMENTVALUE4Parameter = p_ARGUMENTVALUE4 != null ?
                new ObjectParameter("P_ARGUMENTVALUE4", p_ARGUMENTVALUE4) :
                new ObjectParameter("P_ARGUMENTVALUE4", typeof(string));
    
            var p_ARGUMENT5Parameter = p_ARGUMENT5 != null ?
                new ObjectParameter("P_ARGUMENT5", p_ARGUMENT5) :
                new ObjectParameter("P_ARGUMENT5", typeof(string));
    
            var p_ARGUMENTVALUE5Parameter = p_ARGUMENTVALUE5 != null ?
                new ObjectParameter("P_ARGUMENTVALUE5", p_ARGUMENTVALUE5) :
                new ObjectParameter("P_ARGUMENTVALUE5", typeof(string));
    
            var p_LASTMODIFIEDBYParameter = p_LASTMODIFIEDBY != null ?
                new ObjectParameter("P_LASTMODIFIEDBY", p_LASTMODIFIEDBY) :
                new ObjectParameter("P_LASTMODIFIEDBY", typeof(string));
    
            var p_USERIDParameter = p_USERID != null ?
                new ObjectParameter("P_USERID", p_USERID) :
                new ObjectParameter("P_USERID", typeof(string));
    
            // The count is the only numeric input in this wrapper, and it follows the same
            // typed-decimal-null rule as elsewhere.
            var p_NUMBEROFMODIFICTIONSParameter = p_NUMBEROFMODIFICTIONS.HasValue ?
                new ObjectParameter("P_NUMBEROFMODIFICTIONS", p_NUMBEROFMODIFICTIONS) :
                new ObjectParameter("P_NUMBEROFMODIFICTIONS", typeof(decimal));
    
            var p_RESPONSEParameter = p_RESPONSE != null ?
                new ObjectParameter("P_RESPONSE", p_RESPONSE) :
                new ObjectParameter("P_RESPONSE", typeof(string));
    
            var p_REQUESTParameter = p_REQUEST != null ?
                new ObjectParameter("P_REQUEST", p_REQUEST) :
                new ObjectParameter("P_REQUEST", typeof(string));
    
            var p_SERVICETYPEParameter = p_SERVICETYPE != null ?
                new ObjectParameter("P_SERVICETYPE", p_SERVICETYPE) :
                new ObjectParameter("P_SERVICETYPE", typeof(string));
    
            // Sends the 21 parameter objects in signature order. Any database error raised by the
            // import comes out of ExecuteFunction unchanged.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ADD_SOAPDETAILS", p_PROGRAMParameter, p_PROJECTParameter, p_RELEASEParameter, p_OPERATIONParameter, p_SPRINTParameter, p_ARGUMENT1Parameter, p_ARGUMENTVALUE1Parameter, p_ARGUMENT2Parameter, p_ARGUMENTVALUE2Parameter, p_ARGUMENT3Parameter, p_ARGUMENTVALUE3Parameter, p_ARGUMENT4Parameter, p_ARGUMENTVALUE4Parameter, p_ARGUMENT5Parameter, p_ARGUMENTVALUE5Parameter, p_LASTMODIFIEDBYParameter, p_USERIDParameter, p_NUMBEROFMODIFICTIONSParameter, p_RESPONSEParameter, p_REQUESTParameter, p_SERVICETYPEParameter);
        }
    
        /// <summary>
        /// The SOAP counterpart of UPDATE_SERVICEDETAILS, with 23 inputs: a leading ID, the 21 SOAP
        /// fields with request now before response, and a last-modified date before the service
        /// type.
        /// </summary>
        public virtual int UPDATE_SOAPDETAILS(Nullable<decimal> p_ID, string p_PROGRAM, string p_PROJECT, string p_RELEASE, string p_OPERATION, string p_SPRINT, string p_ARGUMENT1, string p_ARGUMENTVALUE1, string p_ARGUMENT2, string p_ARGUMENTVALUE2, string p_ARGUMENT3, string p_ARGUMENTVALUE3, string p_ARGUMENT4, string p_ARGUMENTVALUE4, string p_ARGUMENT5, string p_ARGUMENTVALUE5, string p_LASTMODIFIEDBY, string p_USERID, Nullable<decimal> p_NUMBEROFMODIFICTIONS, string p_REQUEST, string p_RESPONSE, Nullable<System.DateTime> p_LASTMODIFIEDDATE, string p_SERVICETYPE)
        {
            // As with the REST update, a null ID is sent as a typed null and not checked here.
            var p_IDParameter = p_ID.HasValue ?
                new ObjectParameter("P_ID", p_ID) :
                new ObjectParameter("P_ID", typeof(decimal));
    
            var p_PROGRAMParameter = p_PROGRAM != null ?
                new ObjectParameter("P_PROGRAM", p_PROGRAM) :
                new ObjectParameter("P_PROGRAM", typeof(string));
    
            var p_PROJECTParameter = p_PROJECT != null ?
                new ObjectParameter("P_PROJECT", p_PROJECT) :
                new ObjectParameter("P_PROJECT", typeof(string));
    
            var p_RELEASEParameter = p_RELEASE != null ?
                new ObjectParameter("P_RELEASE", p_RELEASE) :
                new ObjectParameter("P_RELEASE", typeof(string));
    
            var p_OPERATIONParameter = p_OPERATION != null ?
                new ObjectParameter("P_OPERATION", p_OPERATION) :
                new ObjectParameter("P_OPERATION", typeof(string));
    
            var p_SPRINTParameter = p_SPRINT != null ?
                new ObjectParameter("P_SPRINT", p_SPRINT) :
                new ObjectParameter("P_SPRINT", typeof(string));
    
            var p_ARGUMENT1Parameter = p_ARGUMENT1 != null ?
                new ObjectParameter("P_ARGUMENT1", p_ARGUMENT1) :
                new ObjectParameter("P_ARGUMENT1", typeof(string));
    
            var p_ARGUMENTVALUE1Parameter = p_ARGUMENTVALUE1 != null ?
                new ObjectParameter("P_ARGUMENTVALUE1", p_ARGUMENTVALUE1) :
                new ObjectParameter("P_ARGUMENTVALUE1", typeof(string));
    
            var p_ARGUMENT2Parameter = p_ARGUMENT2 != null ?
                new ObjectParameter("P_ARGUMENT2", p_ARGUMENT2) :
                new ObjectParameter("P_ARGUMENT2", typeof(string));
    
            var p_ARGUMENTVALUE2Parameter = p_ARGUMENTVALUE2 != null ?
                new ObjectParameter("P_ARGUMENTVALUE2", p_ARGUMENTVALUE2) :
                new ObjectParameter("P_ARGUMENTVALUE2", typeof(string));
    
            var p_ARGUMENT3Parameter = p_ARGUMENT3 != null ?
                new ObjectParameter("P_ARGUMENT3", p_ARGUMENT3) :
                new ObjectParameter("P_ARGUMENT3", typeof(string));
    
            var p_ARGUMENTVALUE3Parameter = p_ARGUMENTVALUE3 != null ?
                new ObjectParameter("P_ARGUMENTVALUE3", p_ARGUMENTVALUE3) :
                new ObjectParameter("P_ARGUMENTVALUE3", typeof(string));
    
            var p_ARGUMENT4Parameter = p_ARGUMENT4 != null ?
                new ObjectParameter("P_ARGUMENT4", p_ARGUMENT4) :
                new ObjectParameter("P_ARGUMENT4", typeof(string));
    
            var p_ARGUMENTVALUE4Parameter = p_ARGUMENTVALUE4 != null ?
                new ObjectParameter("P_ARGUMENTVALUE4", p_ARGUMENTVALUE4) :
                new ObjectParameter("P_ARGUMENTVALUE4", typeof(string));
    
            var p_ARGUMENT5Parameter = p_ARGUMENT5 != null ?
                new ObjectParameter("P_ARGUMENT5", p_ARGUMENT5) :
                new ObjectParameter("P_ARGUMENT5", typeof(string));
    
            var p_ARGUMENTVALUE5Parameter = p_ARGUMENTVALUE5 != null ?
                new ObjectParameter("P_ARGUMENTVALUE5", p_ARGUMENTVALUE5) :
                new ObjectParameter("P_ARGUMENTVALUE5", typeof(string));
    
            var p_LASTMODIFIEDBYParameter = p_LASTMODIFIEDBY != null ?
                new ObjectParameter("P_LASTMODIFIEDBY", p_LASTMODIFIEDBY) :
                new ObjectParameter("P_LASTMODIFIEDBY", typeof(string));
    
            var p_USERIDParameter = p_USERID != null ?
                new ObjectParameter("P_USERID", p_USERID) :
                new ObjectParameter("P_USERID", typeof(string));
    
            var p_NUMBEROFMODIFICTIONSParameter = p_NUMBEROFMODIFICTIONS.HasValue ?
                new ObjectParameter("P_NUMBEROFMODIFICTIONS", p_NUMBEROFMODIFICTIONS) :
                new ObjectParameter("P_NUMBEROFMODIFICTIONS", typeof(decimal));
    
            var p_REQUESTParameter = p_REQUEST != null ?
                new ObjectParameter("P_REQUEST", p_REQUEST) :
                new ObjectParameter("P_REQUEST", typeof(string));
    
            var p_RESPONSEParameter = p_RESPONSE != null ?
                new ObjectParameter("P_RESPONSE", p_RESPONSE) :
                new ObjectParameter("P_RESPONSE", typeof(string));
    
            // The date uses the same HasValue test as the decimals, so DateTime.MinValue counts as
            // a real value and is sent, while only null becomes a typed null.
            var p_LASTMODIFIEDDATEParameter = p_LASTMODIFIEDDATE.HasValue ?
                new ObjectParameter("P_LASTMODIFIEDDATE", p_LASTMODIFIEDDATE) :
                new ObjectParameter("P_LASTMODIFIEDDATE", typeof(System.DateTime));
    
            var p_SERVICETYPEParameter = p_SERVICETYPE != null ?
                new ObjectParameter("P_SERVICETYPE", p_SERVICETYPE) :
                new ObjectParameter("P_SERVICETYPE", typeof(string));
    
            // Passes the 23 parameter objects, whose order here matches the signature and so puts
            // request before response.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UPDATE_SOAPDETAILS", p_IDParameter, p_PROGRAMParameter, p_PROJECTParameter, p_RELEASEParameter, p_OPERATIONParameter, p_SPRINTParameter, p_ARGUMENT1Parameter, p_ARGUMENTVALUE1Parameter, p_ARGUMENT2Parameter, p_ARGUMENTVALUE2Parameter, p_ARGUMENT3Parameter, p_ARGUMENTVALUE3Parameter, p_ARGUMENT4Parameter, p_ARGUMENTVALUE4Parameter, p_ARGUMENT5Parameter, p_ARGUMENTVALUE5Parameter, p_LASTMODIFIEDBYParameter, p_USERIDParameter, p_NUMBEROFMODIFICTIONSParameter, p_REQUESTParameter, p_RESPONSEParameter, p_LASTMODIFIEDDATEParameter, p_SERVICETYPEParameter);
        }
    
        /// <summary>
        /// Only the ID is built here. The other 36 parameters are ObjectParameter objects the
        /// caller creates and names as the import expects, for example new
        /// ObjectParameter("P_PROGRAM", typeof(string)). After the call, any value the import
        /// returns through one of them can be read from its Value property, so the record's fields
        /// travel in those objects rather than in the return value.
        /// </summary>
        public virtual int GET_SERVICE_DETAILS(Nullable<decimal> p_ID, ObjectParameter p_PROGRAM, ObjectParameter p_PROJECT, ObjectParameter p_RELEASE, ObjectParameter p_APIOPERATION, ObjectParameter p_SPRINT, ObjectParameter p_ARGUMENT1, ObjectParameter p_ARGUMENTVALUE1, ObjectParameter p_ARGUMENT2, ObjectParameter p_ARGUMENTVALUE2, ObjectParameter p_ARGUMENT3, ObjectParameter p_ARGUMENTVALUE3, ObjectParameter p_ARGUMENT4, ObjectParameter p_ARGUMENTVALUE4, ObjectParameter p_ARGUMENT5, ObjectParameter p_ARGUMENTVALUE5, ObjectParameter p_REQUESTHEADER1, ObjectParameter p_REQUESTHEADERVALUE1, ObjectParameter p_REQUESTHEADER2, ObjectParameter p_REQUESTHEADERVALUE2, ObjectParameter p_REQUESTHEADER3, ObjectParameter p_REQUESTHEADERVALUE3, ObjectParameter p_RESPONSEHEADER1, ObjectParameter p_RESPONSEHEADERVALUE1, ObjectParameter p_RESPONSEHEADER2, ObjectParameter p_RESPONSEHEADERVALUE2, ObjectParameter p_LIVESERVER, ObjectParameter p_LIVEPORT, ObjectParameter p_METHOD, ObjectParameter p_URI, ObjectParameter p_LASTMODIFIEDBY, ObjectParameter p_USERID, ObjectParameter p_NUMBEROFMODIFICTIONS, ObjectParameter p_RESPONSE, ObjectParameter p_REQUEST, ObjectParameter p_OPERATION, ObjectParameter p_SERVICETYPE)
        {
            // The ID follows the same null-to-typed-null rule as the other wrappers. Because EF
            // writes results into the objects passed in, reusing one set across calls overwrites
            // the earlier results.
            var p_IDParameter = p_ID.HasValue ?
                new ObjectParameter("P_ID", p_ID) :
                new ObjectParameter("P_ID", typeof(decimal));
    
            // The caller's objects pass straight through. Unlike p_ID, a null one here is not
            // replaced with a typed parameter. The int result is what ExecuteFunction reports, not
            // the fetched data, which lives only in the parameter objects.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GET_SERVICE_DETAILS", p_IDParameter, p_PROGRAM, p_PROJECT, p_RELEASE, p_APIOPERATION, p_SPRINT, p_ARGUMENT1, p_ARGUMENTVALUE1, p_ARGUMENT2, p_ARGUMENTVALUE2, p_ARGUMENT3, p_ARGUMENTVALUE3, p_ARGUMENT4, p_ARGUMENTVALUE4, p_ARGUMENT5, p_ARGUMENTVALUE5, p_REQUESTHEADER1, p_REQUESTHEADERVALUE1, p_REQUESTHEADER2, p_REQUESTHEADERVALUE2, p_REQUESTHEADER3, p_REQUESTHEADERVALUE3, p_RESPONSEHEADER1, p_RESPONSEHEADERVALUE1, p_RESPONSEHEADER2, p_RESPONSEHEADERVALUE2, p_LIVESERVER, p_LIVEPORT, p_METHOD, p_URI, p_LASTMODIFIEDBY, p_USERID, p_NUMBEROFMODIFICTIONS, p_RESPONSE, p_REQUEST, p_OPERATION, p_SERVICETYPE);
        }
    }
}
