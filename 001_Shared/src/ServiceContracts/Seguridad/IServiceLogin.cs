using System;
using System.ServiceModel;
using Generic.ExceptionFault;
using Shared.Security;
using Generic.Validation;
using Shared.Security.Messages;
namespace Shared.ServiceContracts.Seguridad
{
    /// <summary>
    /// Interfaz del Servicio de Login
    /// </summary>
    [ServiceContract]
    public interface IServiceLogin
    {
        #region Metodos_eventos

        #region Síncronos

        /// <summary>
        /// Servicio para el proceso de autenticación. Y obtención de credenciales basándose en la Gestión de Identidad de Microsoft
        /// </summary>
        /// <param name="usuario">Nombre de usuario y password</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        Shared.Security.Identity.Messages.LoginResponse DoLoginIdentity(Shared.Security.Identity.Messages.Login usuario);
        /// <summary>
        /// Identity-based sign-in that takes and returns the User message types rather than Login
        /// and LoginResponse. GenericFaultException is its only declared fault, so a client gets no
        /// other typed fault from it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        Shared.Security.Identity.Messages.UserResponse DoLoginIdentityUser(Shared.Security.Identity.Messages.User usuario);
        /// <summary>
        /// Takes only a user name, with no password or token, and answers yes or no.
        /// GenericFaultException is the only fault declared for it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        bool DoRequireConsentIdentity(string username);
        /// <summary>
        /// Returns a bool rather than a response object. savePS22 is passed through as it stands.
        /// Besides GenericFaultException, TimeOutException is also declared, so clients can handle
        /// a timeout separately from other failures.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        bool DoChangePasswordIdentity(string usuario, string oldpassword, string newpassword, bool savePS22);
        /// <summary>
        /// Takes an email address and the URL to redirect to, and returns a string. It declares
        /// ValidationFaultException as well as the generic and timeout faults, so bad input can
        /// reach the client as its own typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        string DoSendResetPasswordLink(string email, string redirectURL);
        /// <summary>
        /// Completes a reset started through DoSendResetPasswordLink and declares the same three
        /// faults. It takes a message string and a redirect URL and returns a string.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(ValidationFaultException))]
        [FaultContract(typeof(TimeOutException))]
        string DoResetPassword(string message, string redirectURL);
        /// <summary>
        /// Servicio para el proceso de autenticación. Y obtención de credenciales
        /// </summary>
        /// <param name="usuario">Nombre de usuario y password</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        LoginResponse DoLoginADUserPass(Login usuario);
        /// <summary>
        /// Servicio para el proceso de autenticación. Obtiene las credenciales de la identidad de Windows
        /// </summary>
        /// <param name="usuario">nombre de usuario</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        LoginResponse DoLoginAD(Login usuario);
        /// <summary>
        /// Plain sign-in with Login in and LoginResponse out. Only GenericFaultException is
        /// declared, so a client cannot receive a typed TimeOutException here, unlike the
        /// per-application logins below.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        LoginResponse DoLogin(Login usuario);
        /// <summary>
        /// Same message types and single fault contract as DoLogin. It has an asynchronous pair,
        /// BeginDoLoginExtended and EndDoLoginExtended, further down.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        LoginResponse DoLoginExtended(Login usuario);
        /// <summary>
        /// Servicio para el proceso de autenticación. Obtiene los permisos del usuario en la aplicacion de Procedencias
        /// </summary>
        /// <param name="usuario">nombre de usuario</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        LoginResponse DoLoginProcedencia(Login usuario);
        /// <summary>
        /// Same signature and fault contracts as DoLoginProcedencia. It has its own asynchronous
        /// pair, BeginDoLoginProcedenciaDelegacion and EndDoLoginProcedenciaDelegacion.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        LoginResponse DoLoginProcedenciaDelegacion(Login usuario);
        /// <summary>
        /// Servicio para el proceso de autenticación. Obtiene los permisos del usuario en la aplicacion de Territoriales
        /// </summary>
        /// <param name="usuario">nombre de usuario</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        LoginResponse DoLoginTerritorial(Login usuario);
        /// <summary>
        /// Servicio para el proceso de autenticación. Obtiene los permisos del usuario en la aplicacion de Oficinas
        /// </summary>
        /// <param name="usuario">nombre de usuario</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        LoginResponse DoLoginOficina(Login usuario);
        /// <summary>
        /// Servicio para el proceso de autenticación. Obtiene los permisos del usuario en la aplicacion de Particulares
        /// </summary>
        /// <param name="usuario">nombre de usuario</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        LoginResponse DoLoginParticulares(Login usuario);
        /// <summary>
        /// Servicio para el proceso de autenticación. Obtiene los permisos del usuario en la aplicacion de Zonas
        /// </summary>
        /// <param name="usuario">nombre de usuario</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        LoginResponse DoLoginZona(Login usuario);
        /// <summary>
        /// Servicio para el proceso de autenticación. Obtiene los permisos del usuario en la aplicacion de Particulares Testamentaria
        /// </summary>
        /// <param name="usuario">nombre de usuario</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        LoginResponse DoLoginParticularesTestamentaria(Login usuario);
        /// <summary>
        /// Servicio para el proceso de autenticación. Obtiene los permisos del usuario en la aplicacion de PT
        /// </summary>
        /// <param name="usuario">nombre de usuario</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        LoginResponse DoLoginProcedenciaPT(Login usuario);
        /// <summary>
        /// Servicio para el proceso de autenticación. Obtiene los permisos del usuario en la aplicacion de Oficinas PT
        /// </summary>
        /// <param name="usuario">nombre de usuario</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        LoginResponse DoLoginOficinaPT(Login usuario);
        /// <summary>
        /// Servicio para el proceso de autenticación. Obtiene los permisos del usuario en la aplicacion de CT
        /// </summary>
        /// <param name="usuario">nombre de usuario</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        LoginResponse DoLoginContactoPT(Login usuario);
        /// <summary>
        /// Servicio para el proceso de autenticación. Obtiene los permisos del usuario en la aplicacion de Proveedores
        /// </summary>
        /// <param name="usuario">nombre de usuario</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        LoginResponse DoLoginProveedores(Login usuario);
        /// <summary>
        /// Per-application sign-in with the same Login in, LoginResponse out and fault contracts as
        /// the other application logins. It has a matching Begin and End pair at the end of the
        /// contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(GenericFaultException))]
        [FaultContract(typeof(TimeOutException))]
        LoginResponse DoLoginParticularesAlvolio(Login usuario);

        #endregion Métodos_síncronos

        #region Métodos_Asíncronos
        /// <summary>
        /// Inicio del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="usuario">Objeto que contiene usuario y password</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDoLogin(Login usuario, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        LoginResponse EndDoLogin(IAsyncResult asyncResult);
        /// <summary>
        /// With AsyncPattern = true, only the Begin method carries OperationContract, and WCF pairs
        /// it with the End method of the same name. Renaming either one breaks the pair. Begin must
        /// end with the AsyncCallback and object state parameters.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDoLoginExtended(Login usuario, AsyncCallback callback, object state);
        /// <summary>
        /// End carries no OperationContract attribute, since the Begin method defines the
        /// operation. Its return type is the operation's result. It must receive the IAsyncResult
        /// returned by BeginDoLoginExtended.
        /// </summary>
        LoginResponse EndDoLoginExtended(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="usuario">Objeto que contiene usuario y password</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDoLoginProcedencia(Login usuario, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        LoginResponse EndDoLoginProcedencia(IAsyncResult asyncResult);
        /// <summary>
        /// Asynchronous form of DoLoginProcedenciaDelegacion. The fault contracts on the
        /// synchronous method are not repeated here.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDoLoginProcedenciaDelegacion(Login usuario, AsyncCallback callback, object state);
        /// <summary>
        /// Pairs by name with BeginDoLoginProcedenciaDelegacion and returns the same LoginResponse
        /// as the synchronous call.
        /// </summary>
        LoginResponse EndDoLoginProcedenciaDelegacion(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="usuario">Objeto que contiene usuario y password</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDoLoginTerritorial(Login usuario, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        LoginResponse EndDoLoginTerritorial(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="usuario">Objeto que contiene usuario y password</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDoLoginParticulares(Login usuario, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        LoginResponse EndDoLoginParticulares(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="usuario">Objeto que contiene usuario y password</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDoLoginOficina(Login usuario, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        LoginResponse EndDoLoginOficina(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="usuario">Objeto que contiene usuario y password</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDoLoginZona(Login usuario, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        LoginResponse EndDoLoginZona(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="usuario">Objeto que contiene usuario y password</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDoLoginParticularesTestamentaria(Login usuario, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        LoginResponse EndDoLoginParticularesTestamentaria(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="usuario">Objeto que contiene usuario y password</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDoLoginProcedenciaPT(Login usuario, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        LoginResponse EndDoLoginProcedenciaPT(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="usuario">Objeto que contiene usuario y password</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDoLoginOficinaPT(Login usuario, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        LoginResponse EndDoLoginOficinaPT(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="usuario">Objeto que contiene usuario y password</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDoLoginContactoPT(Login usuario, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        LoginResponse EndDoLoginContactoPT(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="usuario">Objeto que contiene usuario y password</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDoLoginProveedores(Login usuario, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        LoginResponse EndDoLoginProveedores(IAsyncResult asyncResult);
        /// <summary>
        /// Inicio del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="usuario">Objeto que contiene usuario y password</param>
        /// <param name="callback">Estado del Proceso</param>
        /// <param name="state">Datos que devuelve el proceso</param>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginDoLoginParticularesAlvolio(Login usuario, AsyncCallback callback, object state);
        /// <summary>
        /// Fin del servicio Asíncrono de autenticación
        /// </summary>
        /// <param name="asyncResult">Resultado del proceso</param>
        /// <returns>Respuesta del proceso de autenticación</returns>
        LoginResponse EndDoLoginParticularesAlvolio(IAsyncResult asyncResult);
        #endregion Métodos_Asíncronos

        #endregion Métodos_eventos
    }
}
