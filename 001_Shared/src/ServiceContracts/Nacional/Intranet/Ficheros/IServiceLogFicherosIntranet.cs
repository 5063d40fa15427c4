/*
 * Declares a WCF service contract with three operations. CrearFichero sends a
 * LogFicherosIntranetRequest and gets nothing back, LeerFichero sends a string and gets a byte
 * array, and EliminarFichero sends a string. Each operation also has a Begin/End pair that WCF
 * maps to the same operation name. No fault contracts are declared, so service exceptions reach
 * clients only as untyped faults.
 */
using Generic.Entities;
using Generic.ExceptionFault;
using System;
using System.ServiceModel;
using Shared.BusinessLogic.Nacional.Intranet.Ficheros;

namespace Shared.ServiceContracts.Nacional.Intranet.Ficheros
{
    [ServiceContract]
    public interface IServiceLogFicherosIntranet
    {

        [OperationContract]
        void CrearFichero(LogFicherosIntranetRequest pLog);

        [OperationContract]
        byte[] LeerFichero(string pRuta);

        [OperationContract]
        void EliminarFichero(string pRuta);



        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCrearFichero(LogFicherosIntranetRequest pLog, AsyncCallback callback, object state);
        /// <summary>
        /// End methods carry no OperationContract attribute; WCF pairs each one with its Begin
        /// method by name, and EndCrearFichero returns void because the reply carries no value.
        /// </summary>
        void EndCrearFichero(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginLeerFichero(string pRuta, AsyncCallback callback, object state);
        /// <summary>
        /// The byte array returned here is the same reply body that the synchronous LeerFichero
        /// returns; the two forms differ only in how the client waits for it.
        /// </summary>
        byte[] EndLeerFichero(IAsyncResult asyncResult);

        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginEliminarFichero(string pRuta, AsyncCallback callback, object state);
        void EndEliminarFichero(IAsyncResult asyncResult);
    }
}
