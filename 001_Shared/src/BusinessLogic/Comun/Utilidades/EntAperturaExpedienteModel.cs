/*
 * Holds the data for opening one expediente as a flat record. It carries office and origin codes,
 * the NIF and names of a single client, one signed document with its signing date, place and time,
 * one registry entry and one finca, plus selection and validation flags. Each value sits in a
 * private field with an inline default and is exposed through a plain get/set property marked
 * [DataMember]. The type therefore holds data only and runs no logic of its own.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Comun.Utilidades
{
    /// <summary>
    /// Both attributes are present. [Serializable] lets field-based serializers copy the private
    /// underscore fields directly. [DataContract] limits DataContractSerializer to the members
    /// marked [DataMember], which here are all the public properties.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntAperturaExpedienteModel
    {

        #region Atributos
        /// <summary>
        /// Strings start empty rather than null, so callers can concatenate or compare them right
        /// after construction. This only holds when the constructor runs: DataContractSerializer
        /// creates instances without running field initializers, so a string absent from an
        /// incoming payload arrives as null.
        /// </summary>
        private String _Delegacion = "";
        private int _CodigoExpediente = 0;
        private String _Expediente = "";
        private String _ExpedienteBanco = "";
        private String _ExpedienteOrigen = "";
        private int _CodigoProcedencia = 0;
        private String _Procedencia = "";
        private String _CodigoOficina = "";
        private String _Oficina = "";
        private String _Notario = "";
        private String _NIFCliente = "";
        private String _NombreCliente = "";
        private String _Ape1Cliente = "";
        private String _Ape2Cliente = "";
        /// <summary>
        /// DateTime cannot be null, so an unset signing date reads as DateTime.MinValue, and code
        /// testing for a missing date has to compare against that value.
        /// </summary>
        private DateTime _FechaFirma = DateTime.MinValue;
        private int _CodigoDocumento = 0;
        private String _Documento = "";
        private int _CodigoRegistro = 0;
        private String _Registro = "";
        private int _NumeroRegistro = 0;
        private String _Ambito = "";
        private String _Finca = "";
        /// <summary>
        /// Decimal keeps the amount exact in base ten, so a value such as 1234.56 round-trips
        /// without the binary rounding a double would add.
        /// </summary>
        private Decimal _ValorEscriturado = 0;
        private String _Tarifa = "";
        private String _PreparacionFirma = "";
        private String _LugarFirma = "";
        /// <summary>
        /// The signing time is free text kept apart from FechaFirma. Nothing here checks its format
        /// or merges it into the DateTime, so the time part of FechaFirma and this string can
        /// disagree.
        /// </summary>
        private String _HoraFirma = "";
        private Boolean _ApoderadoVerbal = false;
        private Boolean _AsistenteEsApoderado = false;
        private Boolean _Seleccionado = false;
        private Boolean _DocumentoGrupoVtoHacienda = false;
        private Boolean _DocumentoGrupoVtoRegistro = false;
        private Boolean _DocumentoEsCancelacion = false;
        private String _NumProtocolo = "";
        private Boolean _TieneGastosBanco = false;
        /// <summary>
        /// ErrorValidacion and ValidateOK are independent fields, so setting one does not change
        /// the other, and whatever validates the record must keep them consistent.
        /// </summary>
        private String _ErrorValidacion = "";
        private Boolean _ValidateOK = false;
        #endregion

        /// <summary>
        /// Each property passes straight through to its field with no checks, so any value is
        /// accepted, including null strings and negative codes.
        /// </summary>
        [DataMember]
        public String Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataMember]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [DataMember]
        public String Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }
        [DataMember]
        public String ExpedienteBanco
        {
            get { return _ExpedienteBanco; }
            set { _ExpedienteBanco = value; }
        }
        [DataMember]
        public String ExpedienteOrigen
        {
            get { return _ExpedienteOrigen; }
            set { _ExpedienteOrigen = value; }
        }
        [DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember]
        public String Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember]
        public String CodigoOficina
        {
            get { return _CodigoOficina; }
            set { _CodigoOficina = value; }
        }
        [DataMember]
        public String Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }
        [DataMember]
        public String Notario
        {
            get { return _Notario; }
            set { _Notario = value; }
        }
        [DataMember]
        public String NIFCliente
        {
            get { return _NIFCliente; }
            set { _NIFCliente = value; }
        }
        [DataMember]
        public String NombreCliente
        {
            get { return _NombreCliente; }
            set { _NombreCliente = value; }
        }
        [DataMember]
        public String Ape1Cliente
        {
            get { return _Ape1Cliente; }
            set { _Ape1Cliente = value; }
        }
        [DataMember]
        public String Ape2Cliente
        {
            get { return _Ape2Cliente; }
            set { _Ape2Cliente = value; }
        }
        [DataMember]
        public DateTime FechaFirma
        {
            get { return _FechaFirma; }
            set { _FechaFirma = value; }
        }
        [DataMember]
        public int CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }
        [DataMember]
        public String Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }
        [DataMember]
        public int CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }
        [DataMember]
        public String Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }
        [DataMember]
        public int NumeroRegistro
        {
            get { return _NumeroRegistro; }
            set { _NumeroRegistro = value; }
        }
        [DataMember]
        public String Ambito
        {
            get { return _Ambito; }
            set { _Ambito = value; }
        }
        [DataMember]
        public String Finca
        {
            get { return _Finca; }
            set { _Finca = value; }
        }
        [DataMember]
        public Decimal ValorEscriturado
        {
            get { return _ValorEscriturado; }
            set { _ValorEscriturado = value; }
        }
        [DataMember]
        public String Tarifa
        {
            get { return _Tarifa; }
            set { _Tarifa = value; }
        }
        [DataMember]
        public String PreparacionFirma
        {
            get { return _PreparacionFirma; }
            set { _PreparacionFirma = value; }
        }
        [DataMember]
        public String LugarFirma
        {
            get { return _LugarFirma; }
            set { _LugarFirma = value; }
        }
        [DataMember]
        public String HoraFirma
        {
            get { return _HoraFirma; }
            set { _HoraFirma = value; }
        }
        [DataMember]
        public Boolean ApoderadoVerbal
        {
            get { return _ApoderadoVerbal; }
            set { _ApoderadoVerbal = value; }
        }
        [DataMember]
        public Boolean AsistenteEsApoderado
        {
            get { return _AsistenteEsApoderado; }
            set { _AsistenteEsApoderado = value; }
        }
        [DataMember]
        public Boolean Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }
        
        /// <summary>
        /// These two properties are declared in the opposite order to their fields. This has no
        /// effect on the contract, because without an explicit Order DataContractSerializer writes
        /// members alphabetically.
        /// </summary>
        [DataMember]
        public Boolean DocumentoGrupoVtoRegistro
        {
            get { return _DocumentoGrupoVtoRegistro; }
            set { _DocumentoGrupoVtoRegistro = value; }
        }
        [DataMember]
        public Boolean DocumentoGrupoVtoHacienda
        {
            get { return _DocumentoGrupoVtoHacienda; }
            set { _DocumentoGrupoVtoHacienda = value; }
        }
        [DataMember]
        public Boolean DocumentoEsCancelacion
        {
            get { return _DocumentoEsCancelacion; }
            set { _DocumentoEsCancelacion = value; }
        }
        [DataMember]
        public String NumProtocolo
        {
            get { return _NumProtocolo; }
            set { _NumProtocolo = value; }
        }
        [DataMember]
        public Boolean TieneGastosBanco
        {
            get { return _TieneGastosBanco; }
            set { _TieneGastosBanco = value; }
        }
        [DataMember]
        public String ErrorValidacion
        {
            get { return _ErrorValidacion; }
            set { _ErrorValidacion = value; }
        }
        [DataMember]
        public Boolean ValidateOK
        {
            get { return _ValidateOK; }
            set { _ValidateOK = value; }
        }


        /// <summary>
        /// The empty constructor does no work of its own. The defaults come from the field
        /// initializers, which run on every call to new.
        /// </summary>
        public EntAperturaExpedienteModel() { }
        
    }
}
