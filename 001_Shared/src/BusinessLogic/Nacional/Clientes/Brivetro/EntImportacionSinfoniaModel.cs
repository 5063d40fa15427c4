/*
 * Holds one record of an import as plain strings, a receipt date, a source code and selection
 * flags, with no validation and no behaviour beyond copying itself. Every string starts empty
 * rather than null, FechaRecibido starts at DateTime.MinValue, CodigoProcedencia at 0 and the
 * flags at false. Clone returns a shallow copy of the whole record, so a caller can edit the copy
 * and keep the original as it was.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Clientes.Brivetro
{
    /// <summary>
    /// DataContractSerializer skips the constructor and the field initializers when it rebuilds an
    /// instance. A string left out of the incoming data is therefore null there, not the empty
    /// string set below.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntImportacionSinfoniaModel : ICloneable
    {
        /// <summary>
        /// bit backs MultiSeleccion and, unlike the other backing fields, has no initializer, so it
        /// relies on the default of false.
        /// </summary>
        private bool bit;
        public EntImportacionSinfoniaModel() {   
        }

        #region "Propiedades"

        private string _Delegacion = "";
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        private string _NumeroExpediente = "";
        [DataMember]
        public string NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

        private string _Oficina = "";
        [DataMember]
        public string Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }

        private string _CodigoExpedienteBanco = "";
        [DataMember]
        public string CodigoExpedienteBanco
        {
            get { return _CodigoExpedienteBanco; }
            set { _CodigoExpedienteBanco = value; }
        }

        /// <summary>
        /// DateTime cannot be null, so MinValue is the starting value. A record whose date was
        /// never set still carries MinValue after a Clone or a serialization round trip.
        /// </summary>
        private DateTime _FechaRecibido = DateTime.MinValue;
        [DataMember]
        public DateTime FechaRecibido
        {
            get { return _FechaRecibido; }
            set { _FechaRecibido = value; }
        }

        private string _NIF = "";
        [DataMember]
        public string NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }

        private string _Nombre = "";
        [DataMember]
        public string  Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        private string _Apellidos = "";
        [DataMember]
        public string Apellidos
        {
            get { return _Apellidos; }
            set { _Apellidos = value; }
        }

        private string _CCC = "";
        [DataMember]
        public string CCC
        {
            get { return _CCC; }
            set { _CCC = value; }
        }

        private string _Direccion = "";
        [DataMember]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        private string _CP = "";
        [DataMember]
        public string CP
        {
            get { return _CP; }
            set { _CP = value; }
        }

        private string _Poblacion = "";
        [DataMember]
        public string Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }

        private string _Provincia = "";
        [DataMember]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        private string _Registro = "";
        [DataMember]
        public string Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }

        private string _Tomo = "";
        [DataMember]
        public string Tomo
        {
            get { return _Tomo; }
            set { _Tomo = value; }
        }

        private string _Libro = "";
        [DataMember]
        public string Libro
        {
            get { return _Libro; }
            set { _Libro = value; }
        }

        private string _Folio = "";
        [DataMember]
        public string Folio
        {
            get { return _Folio; }
            set { _Folio = value; }
        }

        private string _Seccion = "";
        [DataMember]
        public string Seccion
        {
            get { return _Seccion; }
            set { _Seccion = value; }
        }

        private string _TipoOperacion = "";
        [DataMember]
        public string TipoOperacion
        {
            get { return _TipoOperacion; }
            set { _TipoOperacion = value; }
        }

        private string _NumeroFinca = "";
        [DataMember]
        public string NumeroFinca
        {
            get { return _NumeroFinca; }
            set { _NumeroFinca = value; }
        }

        private string _TipoFinca = "";
        [DataMember]
        public string TipoFinca
        {
            get { return _TipoFinca; }
            set { _TipoFinca = value; }
        }

        private string _Aviso = "";
        [DataMember]
        public string Aviso
        {
            get { return _Aviso; }
            set { _Aviso = value; }
        }

        private string _ExpedienteManual = "";
        [DataMember]
        public string ExpedienteManual
        {
            get { return _ExpedienteManual; }
            set { _ExpedienteManual = value; }
        }

        private string _Observaciones = "";
        [DataMember]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        /// <summary>
        /// An int, so 0 is both the initial value and a value a caller could assign; nothing in
        /// this class tells the two apart.
        /// </summary>
        private int _CodigoProcedencia = 0;
        [DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Seleccionado, Validado, Agrupado and MultiSeleccion are independent booleans, and
        /// nothing in this class keeps them consistent with one another.
        /// </summary>
        private bool _Seleccionado = false;
        [DataMember]
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }
        
        private bool _Validado = false;
        [DataMember]
        public bool Validado
        {
            get { return _Validado; }
            set { _Validado = value; }
        }

        private bool _Agrupado = false;
        [DataMember]
        public bool Agrupado
        {
            get { return _Agrupado; }
            set { _Agrupado = value; }
        }

        /// <summary>
        /// An expression-bodied property over bit. It is still a [DataMember], so it is serialized
        /// as MultiSeleccion like the other properties.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion { get => bit; set => bit = value; }

        #endregion

        /// <summary>
        /// MemberwiseClone copies every field into a new object. All fields are strings, DateTime,
        /// int or bool, so edits never reach across the copy. For example, setting copy.Nombre =
        /// "X" replaces only the copy's reference and leaves the original's Nombre unchanged.
        /// </summary>
        public object Clone() {
            return this.MemberwiseClone();
        }
    }
}
