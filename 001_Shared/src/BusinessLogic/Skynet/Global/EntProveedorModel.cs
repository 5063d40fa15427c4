/*
 * Holds a supplier as plain C# values, with every property marked as a data member and every
 * property except Contactos tied by DataTableColumnAssignation to a column of the same name. Those
 * names match the columns produced by EntProveedorRequest's fields, including its aliases
 * Direccion and TipoProveedor.
 */
using System;
using Generic.ModeledBusiness;
using System.Collections.Generic;
using Generic.Validation;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]

    public class EntProveedorModel : Generic.Interfaces.IDocumentacion
    {
        #region variables

        /// <summary>
        /// Every field except IdDireccion starts non-null: 0 for ids and EstadoEvaluacion, empty
        /// strings for text, DateTime.MinValue for dates, and an empty contact list.
        /// </summary>
        private int _Id = 0;
        private string _Nombre= "";
        private string _Descripcion = "";
        /// <summary>
        /// Nullable because the address key is optional: EntProveedorRequest puts no validator on
        /// IdDireccion and left-joins Direccion.
        /// </summary>
        private int? _IdDireccion = null;

        private int _IdTipoProveedor = 0;
        private string _CIF = "";
        private string _Telefono = "";
        private string _Fax = "";

        private string _Web = "";
        /// <summary>
        /// DateTime is a value type, so an unset FechaBaja cannot be null here. It reads as
        /// DateTime.MinValue until assigned, and FechaUltimaEvaluacion behaves the same way.
        /// </summary>
        private DateTime _FechaBaja= DateTime.MinValue;

        private string _Correo = "";
        private int _EstadoEvaluacion = 0;
        private DateTime _FechaUltimaEvaluacion = DateTime.MinValue;

        /// <summary>
        /// Direccion and TipoProveedor hold text from the columns aliased AS Direccion and AS
        /// TipoProveedor in EntProveedorRequest, while IdDireccion and IdTipoProveedor keep the
        /// keys.
        /// </summary>
        private string _Direccion = "";
        private string _TipoProveedor = "";
        private List<EntContactoModel> _Contactos = new List<EntContactoModel>();
        #endregion
        #region constructor

        public EntProveedorModel()
        {
        }
        #endregion
        #region Campos y métodos C# puros

        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id { get {return _Id;} set {_Id = value;} } 
        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre { get {return _Nombre;} set {_Nombre = value;} } 
        [DataTableColumnAssignation("Descripcion")]
        [DataMember]
        public string Descripcion { get {return _Descripcion;} set {_Descripcion = value;} } 
        [DataTableColumnAssignation("IdDireccion")]
        [DataMember]
        public int? IdDireccion { get {return _IdDireccion;} set {_IdDireccion = value;} } 
        [DataMember]
        [DataTableColumnAssignation("IdTipoProveedor")]
        public int IdTipoProveedor { get {return _IdTipoProveedor;} set {_IdTipoProveedor = value;} } 
        [DataMember]
        [DataTableColumnAssignation("CIF")]
        public string CIF { get {return _CIF;} set {_CIF = value;} } 
        [DataMember]
        [DataTableColumnAssignation("Telefono")]
        public string Telefono { get {return _Telefono;} set {_Telefono = value;} } 
        [DataTableColumnAssignation("Fax")]
        [DataMember]
        public string Fax { get {return _Fax;} set {_Fax = value;} } 
        [DataMember]
        [DataTableColumnAssignation("Direccion")]
        public string Direccion { get {return _Direccion;} set {_Direccion = value;} } 
        [DataTableColumnAssignation("TipoProveedor")]
        [DataMember]
        public string TipoProveedor { get {return _TipoProveedor;} set {_TipoProveedor = value;} } 
        [DataMember]
        [DataTableColumnAssignation("Web")]
        public string Web { get {return _Web;} set {_Web = value;} } 
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja { get {return _FechaBaja;} set {_FechaBaja = value;} } 
        [DataTableColumnAssignation("Correo")]
        [DataMember]
        public string Correo { get {return _Correo;} set {_Correo = value;} } 
        [DataTableColumnAssignation("EstadoEvaluacion")]
        [DataMember]
        public int EstadoEvaluacion { get {return _EstadoEvaluacion;} set {_EstadoEvaluacion = value;} } 
        [DataTableColumnAssignation("FechaUltimaEvaluacion")]
        [DataMember]
        public DateTime FechaUltimaEvaluacion { get {return _FechaUltimaEvaluacion;} set {_FechaUltimaEvaluacion = value;} } 
        /// <summary>
        /// No column assignation, so this list is not tied to any column and travels only as a data
        /// member.
        /// </summary>
        [DataMember]
        public List<EntContactoModel> Contactos { get {return _Contactos;} set {_Contactos = value;} } 

        #endregion


    }
}
