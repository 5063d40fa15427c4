using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Security.Principal;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Security;
using ELDEREL.Security.Shared.Logging;
using ELDEREL.Security.Shared.Models.Principal.Interfaces;
using System.Collections.Generic;

namespace ELDEREL.Security.Shared.Models.Principal
{
    /// <summary>
    /// The user restored from the forms ticket or from the identity server. IsInRole always returns
    /// false, so permission checks have to use the list properties.
    /// </summary>
    public class CustomPrincipal : ICustomPrincipal, IPrincipal
    {
        public int Id { get; set; }
        public int? IdUsuarioSkynet { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }

        public IIdentity Identity { get; private set; }

        //se implementan solo los metodos de la interfaz
        public bool IsInRole(string role) { return false; }

        /// <summary>
        /// With this constructor Identity stays null.
        /// </summary>
        public CustomPrincipal() { }

        public CustomPrincipal(string identityName)
        {
            this.Identity = new GenericIdentity(identityName);
        }

        public string Usuario { get; set; }
        public string Email { get; set; }
        public int TipoAplicacionGrupo { get; set; }
        public int CodigoEmpleado { get; set; }
        public int CodigoProveedor { get; set; }
        public string Extension { get; set; }
        public int TipoAcceso { get; set; }
        public string Password { get; set; }
        public Boolean DobleAutenticacion { get; set; }
        

        /// <summary>
        /// Listado de Grupos del usuario
        /// </summary>
        public List<long> ListGrupos { get; set; }

        /// <summary>
        /// Listado de Accesos del usuario
        /// </summary>
        public List<long> ListAccesos { get; set; }

        /// <summary>
        /// Listado de Acciones del usuario
        /// </summary>
        public List<long> ListAcciones { get; set; }

        /// <summary>
        /// Listado de delegaciones del usuario
        /// </summary>
        public List<string> ListDelegaciones { get; set; }

        /// <summary>
        /// Listado de delegaciones de procedencias del usuario
        /// </summary>
        public List<string> ListDelegacionesProcedencia { get; set; }

        /// <summary>
        /// Listado de procedencias del usuario
        /// </summary>
        public List<long> ListProcedenciasAcceso { get; set; }


        /// <summary>
        /// Obtener el cliente autenticado mediante el token de seguridad
        /// </summary>
        /// <returns></returns>
        public static CustomPrincipal GetLoggedUser()
        {
            // Tries, in order: the forms cookie, the Authorization header read as an encrypted
            // ticket, then an access token from the claims or the header resolved against the
            // identity server. Every exception is swallowed and ends in null.
            try
            {
                MutexLogger.Log("GetLoggedUser", "");

                //Primero obtenemos la cookie de seguridad para extraer los datos del cliente serializados
                //esta cookie se genera cuando el usuario se loga

                FormsAuthenticationTicket authTicket = null;
                try
                {
                    // The cookie is tried first so that a request already carrying the ticket
                    // doesn't call the identity server again.
                    HttpCookie authCookie = HttpContext.Current.Request.Cookies[FormsAuthentication.FormsCookieName];
                    if (authCookie != null)
                    {
                        try
                        {
                            // A cookie that fails to decrypt is ignored and the header is tried
                            // next.
                            authTicket = FormsAuthentication.Decrypt(authCookie.Value);
                        }
                        catch (Exception) { }
                    }

                    //Si no hay cookuie seguimos por el token authorization de la cabecera de la peticion http
                    if (authTicket == null && HttpContext.Current.Request.Headers["Authorization"] != null && !String.IsNullOrEmpty(HttpContext.Current.Request.Headers["Authorization"]))
                    {
                        try
                        {
                            AuthenticationHeaderValue authHeader = null;
                            // A plain bearer token fails to decrypt here and falls through to the
                            // access_token path. An unparsable header leaves authHeader null; the
                            // dereference then throws and is caught.
                            AuthenticationHeaderValue.TryParse(HttpContext.Current.Request.Headers["Authorization"], out authHeader);
                            authTicket = FormsAuthentication.Decrypt(authHeader.Parameter);
                        }
                        catch (Exception) { }
                    }

                    //Si hemos encontrado ticket de seguridad generado le pasamos el objeto 
                    if (authTicket != null && !authTicket.Expired)
                    {
                        MutexLogger.Log("GetLoggedUser", "authTicket");
                        
                        JavaScriptSerializer j = new JavaScriptSerializer();
                        // UserData holds the JSON written at the end of this method.
                        CustomPrincipal user = j.Deserialize<CustomPrincipal>(authTicket.UserData);
                        if (user != null)
                        {
                            return user;
                        }
                    }

                }
                catch (Exception) {
                    //Error al leer el cookuie como no depende de nada no hago nada y busco el token authorization
                }

                //Preparamos una variable sobre la que obtener el token de acceso
                string access_token = null;

                //Si el usuario actual es de tipo ClaimsPrincipal puede ser un token de cabecera o un usuario logado
                if (HttpContext.Current.User is ClaimsPrincipal && HttpContext.Current.User.Identity != null && HttpContext.Current.User.Identity.IsAuthenticated)
                {
                    MutexLogger.Log("GetLoggedUser", "access_token principal");

                    //Obtenemos de las claims del principal el token que lo creo
                    access_token = ((ClaimsPrincipal)HttpContext.Current.User).Claims.Where(c => c.Type == "access_token").Select(c => c.Value).FirstOrDefault();
                }

                //Si no , vemos si se ha pasado
                if (String.IsNullOrEmpty(access_token) && HttpContext.Current.Request.Headers["Authorization"] != null && !String.IsNullOrEmpty(HttpContext.Current.Request.Headers["Authorization"]))
                {
                    MutexLogger.Log("GetLoggedUser", "access_token header");

                    //Leemos el access_token de la cabecera de la peticion http
                    AuthenticationHeaderValue authenticationHeader = null;
                    // If the header doesn't parse, authenticationHeader is null. The next line
                    // then throws, and the outer catch turns that into a null result.
                    AuthenticationHeaderValue.TryParse(HttpContext.Current.Request.Headers["Authorization"], out authenticationHeader);
                    access_token = authenticationHeader.Parameter;
                }

                if (!String.IsNullOrEmpty(access_token))
                {
                    //se accede al endpoint de informacion del usuario del servidor de  identificacion
                    CustomPrincipal user = CallUserInfoEndpoint(access_token);

                    if (user != null)
                    {
                        JavaScriptSerializer serializer = new JavaScriptSerializer();
                        String oJsonUser = serializer.Serialize(user);

                        //se crea la cookie
                        authTicket = new FormsAuthenticationTicket(
                            1,
                            user.Usuario,
                            DateTime.Now,
                            DateTime.Now.AddMinutes(30),
                            false,
                            oJsonUser);

                        //encriptamos el ticket y creamos la cookie.
                        string encryptedTicket = FormsAuthentication.Encrypt(authTicket);
                        // Browsers cap a cookie at about 4 KB. A larger ticket sets no cookie but
                        // the user is still returned, so the next request calls userinfo again.
                        if (encryptedTicket.Length < 4096)
                        {
                            HttpCookie authCookie = new HttpCookie(FormsAuthentication.FormsCookieName, encryptedTicket);
                            HttpContext.Current.Response.Cookies.Add(authCookie);
                        }

                        //y lo retornamos.
                        return user;
                    }
                }
            }
            catch (Exception)
            {
                //Si se produce algún error al obtener el usuario o crear el ticket de autenticación es que no se ha logado
            }

            MutexLogger.Log("GetLoggedUser", "null");

            return null;
        }

        /// <summary>
        /// Conecta con el servidor de animlas para obtener la información del cliente mediante el token de acceso
        /// </summary>
        /// <param name="access_token">Token</param>
        /// <returns>Información del usuario</returns>
        private static CustomPrincipal CallUserInfoEndpoint(string access_token)
        {
            if (!String.IsNullOrEmpty(access_token))
            {
                try
                {
                    // An unset base address is an empty string, which Uri rejects with an
                    // exception. The base needs a trailing slash, otherwise its last path segment
                    // is replaced by the relative path.
                    HttpClient client = new HttpClient
                    {
                        BaseAddress = new Uri(Configuracion.IDENTITY_SERVER_BASE_ADDRESS),
                        DefaultRequestHeaders =
                           {
                               Accept = { new MediaTypeWithQualityHeaderValue("application/json") },
                               Authorization = new AuthenticationHeaderValue("Bearer", access_token)
                           }
                    };

                    var response = client.GetAsync("connect/userinfo/principal").Result;
                    if (response.IsSuccessStatusCode)
                    {
                        return response.Content.ReadAsAsync<CustomPrincipal>().Result;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            return null;
        }
    }
}
