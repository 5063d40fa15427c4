/*
 * Holds one zone row as a flat data contract: eight get/set properties over private fields, each
 * marked DataMember for WCF serialization and tagged with a column name through
 * DataTableColumnAssignation. No property validates or transforms its value, so what is set is
 * exactly what is read and serialized.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using Generic;
using Generic.Data;
using Generic.Data.Storages.Statics;
using Generic.Data.Storages.Alias;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    public class EntZonaModel
    {
        /// <summary>
        /// Defaults are 0 and empty string rather than null, so an instance made with new reads as
        /// blank; an instance created by DataContractSerializer skips these initializers and keeps
        /// null for any string member absent from the message.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private string _Descripcion = "";
        private string _Numero = "";
        private string _PasswordWeb = "";
        private int _CodigoTerritorial = 0;
        private string _Procedencia = "";
        private string _Territorial = "";
       
        [DataTableColumnAssignation("ZONID")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataTableColumnAssignation("ZONPROID")]
        [DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataTableColumnAssignation("ZONDESCRI")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataTableColumnAssignation("ZONCODIGO")]
        [DataMember]
        public string Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }
        [DataTableColumnAssignation("ZONPWDWEB")]
        [DataMember]
        public string PasswordWeb
        {
            get { return _PasswordWeb; }
            set { _PasswordWeb = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("ZONCODTER")]
        public int CodigoTerritorial
        {
            get { return _CodigoTerritorial; }
            set { _CodigoTerritorial = value; }
        }
        /// <summary>
        /// Procedencia and Territorial carry PRONOMBRE and TERNOMBRE, column names outside the ZON
        /// prefix of the other six, alongside the numeric ZONPROID and ZONCODTER codes.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("TERNOMBRE")]        
        public string Territorial
        {
            get { return _Territorial; }
            set { _Territorial = value; }
        }        
    }
}
