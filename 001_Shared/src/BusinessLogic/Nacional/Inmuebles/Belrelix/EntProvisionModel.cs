/*
 * Holds one provision row as plain typed values for data-contract serialization. Each property is
 * backed by a private field with a fixed default and tagged with the column whose value it
 * carries. Most columns come from DGTINMPRV, plus the person name and sociedad description that
 * EntProvisionRequest reaches through its two inner relations. TotalProvision, Cerrar and
 * Seleccionado carry no column tag.
 */
using System;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.Validation;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles.Belrelix
{
    [Serializable]
    [DataContract]
    public class EntProvisionModel
    {

        /// <summary>
        /// Declared apart from its property and without an initializer, but as an int it still
        /// starts at 0, the same value the other int fields set explicitly.
        /// </summary>
        private int _CodigoSociedadPatrimonial;

        private int _Codigo = 0;
        /// <summary>
        /// PRVCODIGO DGTINMPRV-->Int32
        /// </summary>
        [DataTableColumnAssignation("PRVCODIGO")]
        [DataMember()]
        public int Codigo  
        {
            get { return _Codigo; }
            set { _Codigo=value; }
        }

        /// <summary>
        /// Dates start at DateTime.MinValue because DateTime cannot be null, so an unset date and a
        /// stored minimum date look the same to callers.
        /// </summary>
        private DateTime _FechaApertura = DateTime.MinValue;
        /// <summary>
        /// PRVFECAPE DGTINMPRV-->DateTime
        /// </summary>
        [DataTableColumnAssignation("PRVFECAPE")]
        [DataMember()]
        public DateTime FechaApertura 
        {
            get { return _FechaApertura; }
            set { _FechaApertura = value; }
        }
        private DateTime _FechaCierre = DateTime.MinValue;
        /// <summary>
        /// PRVFECCER DGTINMPRV-->DateTime
        /// </summary>
        [DataTableColumnAssignation("PRVFECCER")]
        [DataMember()]
        public DateTime FechaCierre 
        {
            get { return _FechaCierre; }
            set { _FechaCierre = value; }
        }
        private int _CodigoCliente = 0;
        /// <summary>
        /// PRVCODCLI DGTINMPRV-->Int32
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRVCODCLI")]
        public int CodigoCliente 
        {
            get { return _CodigoCliente; }
            set { _CodigoCliente = value; }
        }
        /// <summary>
        /// PRVCODSOC DGTINMPRV-->Int32
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRVCODSOC")]
        public int CodigoSociedadPatrimonial
        {
            get { return _CodigoSociedadPatrimonial; }
            set { _CodigoSociedadPatrimonial = value; }
        }
        /// <summary>
        /// Starts as an empty string rather than null, so string methods can be called on it before
        /// any value is assigned.
        /// </summary>
        private string _NumeroProvision = "";
        /// <summary>
        /// PRVNUMPRO DGTINMPRV-->String
        /// </summary>
        [DataTableColumnAssignation("PRVNUMPRO")]
        [DataMember()]
        public string NumeroProvision 
        {
            get { return _NumeroProvision; }
            set { _NumeroProvision = value; }
        }
        private DateTime _FechaAutorizacion = DateTime.MinValue;
        /// <summary>
        /// PRVFECAUT DGTINMPRV-->DateTime
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRVFECAUT")]
        public DateTime FechaAutorizacion
        {
            get { return _FechaAutorizacion; }
            set { _FechaAutorizacion = value; }
        }
        private DateTime _FechaAbono = DateTime.MinValue;
        /// <summary>
        /// PRVFECABO DGTINMPRV-->DateTime
        /// </summary>
        [DataTableColumnAssignation("PRVFECABO")]
        [DataMember()]
        public DateTime FechaAbono 
        {
            get { return _FechaAbono; }
            set { _FechaAbono = value; }
        }
        /// <summary>
        /// Held as int, while EntProvisionRequest declares PRVREVISA as Int16; every Int16 value
        /// fits in an int.
        /// </summary>
        private int _Revisado = 0;
        /// <summary>
        /// PRVREVISA DGTINMPRV-->Int32
        /// </summary>
        [DataTableColumnAssignation("PRVREVISA")]
        [DataMember()]
        public int Revisado 
        {
              get { return _Revisado; }
            set { _Revisado = value; }
        }
        /// <summary>
        /// PERNOMBRE belongs to DGTPERSON, not DGTINMPRV; EntProvisionRequest reaches it by
        /// relating PRVCODCLI to PERCODIGO.
        /// </summary>
        private string _Cliente = "";
        /// <summary>
        /// PERNOMBRE DGTPERSON-->String
        /// </summary>
        [DataTableColumnAssignation("PERNOMBRE")]
        [DataMember()]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }
        /// <summary>
        /// SOCDESCRI belongs to DGTINMSOC; EntProvisionRequest reaches it by relating PRVCODSOC to
        /// SOCCODIGO.
        /// </summary>
        private string _NombreSociedadPatrimonial = "";
        /// <summary>
        /// SOCDESCRI DGTINMSOC-->String
        /// </summary>
        [DataTableColumnAssignation("SOCDESCRI")]
        [DataMember()]
        public string NombreSociedadPatrimonial
        {
            get { return _NombreSociedadPatrimonial; }
            set { _NombreSociedadPatrimonial = value; }
        }

        /// <summary>
        /// Has no column tag, and the matching field in EntProvisionRequest uses the column name
        /// NADA with no TipoTablaBD table.
        /// </summary>
        private decimal _TotalProvision = 0;
        [DataMember()]
        public decimal TotalProvision
        {
            get { return _TotalProvision; }
            set { _TotalProvision = value; }
        }


        /// <summary>
        /// Exists only on this model: EntProvisionRequest has no Cerrar field, and no column tag
        /// links it to a stored value.
        /// </summary>
        private bool _Cerrar = false;
        [DataMember()]
        public bool Cerrar
        {
            get { return _Cerrar; }
            set { _Cerrar = value; }
        }


        /// <summary>
        /// Has no column tag; the request type carries a plain bool of the same name rather than a
        /// Field.
        /// </summary>
        private bool _Seleccionado = false;
       
        [DataMember()]
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }





    }
}
