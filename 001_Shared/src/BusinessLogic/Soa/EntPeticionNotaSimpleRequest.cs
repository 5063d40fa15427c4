/*
 * Describes one row of the PeticionNotaSimple table as a serializable model. Each column is a
 * private Field holding its table-qualified SQL expression, DbType, owning table and a readable
 * label, and each column is exposed through a DataMember property. Validation rules sit as
 * attributes on those properties. The constructor registers JOIN relations in the inherited
 * RelationList, which the joined lookup fields in the second half of the class depend on. Some
 * fields also carry a FilterOrder number, an enum type or a TipoBusqueda value. A list of
 * EntNotaSimpleRequest children travels with the model but has no table mapping here.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared;
using Shared.Tipos;
using Shared.Tipos.Soa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Soa
{
    /// <summary>
    /// Both attributes are present. Under DataContractSerializer only members marked DataMember are
    /// serialized, which is why every public property below carries it, while the [Serializable]
    /// path works on the private fields. A new column therefore needs both a private Field and a
    /// DataMember property to appear in a data contract.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntPeticionNotaSimpleRequest : GenericModel
    {
        /// <summary>
        /// C# runs the field initializers below before base() and before this body, so every Field
        /// already exists when the relations are added. The body adds nine JOIN relations to
        /// RelationList, which is inherited from GenericModel. Eight of them link a foreign key on
        /// PeticionNotaSimple to the Id of a lookup table, and the last links Municipio to
        /// Provincia.
        /// </summary>
        public EntPeticionNotaSimpleRequest()
            : base()
        {
            // One Condition variable is reused, but each step builds a new Condition and wraps it
            // in its own one-item list, so no two relations share a condition object. Both sides
            // are built as "{table}.{column}", e.g. the PeticionNotaSimple table with IdDelegacion
            // against the Delegacion table with Id.
            Condition c;
            c = new Condition(string.Format("{0}.{1}", TipoTablaBD.PeticionNotaSimple, "IdDelegacion"), string.Format("{0}.{1}", TipoTablaBD.Delegacion, "Id"));
            Relation UDrelDelegacion = new Relation(TipoTablaBD.PeticionNotaSimple, TipoTablaBD.Delegacion, RelationType.JOIN, new List<Condition> { c });
            // The Delegacion and DelegacionAbreviatura fields in the join section read their
            // columns through this relation.
            RelationList.Add(UDrelDelegacion);

            c = new Condition(string.Format("{0}.{1}", TipoTablaBD.PeticionNotaSimple, "IdVertical"), string.Format("{0}.{1}", TipoTablaBD.Vertical, "Id"));
            Relation UDrelVertical = new Relation(TipoTablaBD.PeticionNotaSimple, TipoTablaBD.Vertical, RelationType.JOIN, new List<Condition> { c });
            RelationList.Add(UDrelVertical);

            c = new Condition(string.Format("{0}.{1}", TipoTablaBD.PeticionNotaSimple, "IdProveedor"), string.Format("{0}.{1}", TipoTablaBD.Proveedor, "Id"));
            Relation UDrelProveedor = new Relation(TipoTablaBD.PeticionNotaSimple, TipoTablaBD.Proveedor, RelationType.JOIN, new List<Condition> { c });
            RelationList.Add(UDrelProveedor);

            c = new Condition(string.Format("{0}.{1}", TipoTablaBD.PeticionNotaSimple, "IdUsuario"), string.Format("{0}.{1}", TipoTablaBD.Usuario, "Id"));
            Relation UDrelUsuario = new Relation(TipoTablaBD.PeticionNotaSimple, TipoTablaBD.Usuario, RelationType.JOIN, new List<Condition> { c });
            RelationList.Add(UDrelUsuario);

            c = new Condition(string.Format("{0}.{1}", TipoTablaBD.PeticionNotaSimple, "IdRegistro"), string.Format("{0}.{1}", TipoTablaBD.Registro, "Id"));
            Relation UDrelRegistro = new Relation(TipoTablaBD.PeticionNotaSimple, TipoTablaBD.Registro, RelationType.JOIN, new List<Condition> { c });
            // The Registro field depends on this relation, because its expression reads both
            // Registro.Nombre and Registro.Numero.
            RelationList.Add(UDrelRegistro);

            c = new Condition(string.Format("{0}.{1}", TipoTablaBD.PeticionNotaSimple, "IdMunicipio"), string.Format("{0}.{1}", TipoTablaBD.Municipio, "Id"));
            Relation UDrelMunicipio = new Relation(TipoTablaBD.PeticionNotaSimple, TipoTablaBD.Municipio, RelationType.JOIN, new List<Condition> { c });
            RelationList.Add(UDrelMunicipio);

            c = new Condition(string.Format("{0}.{1}", TipoTablaBD.PeticionNotaSimple, "IdUnidadPoblacional"), string.Format("{0}.{1}", TipoTablaBD.UnidadPoblacional, "Id"));
            Relation UDrelUnidadPoblacional = new Relation(TipoTablaBD.PeticionNotaSimple, TipoTablaBD.UnidadPoblacional, RelationType.JOIN, new List<Condition> { c });
            RelationList.Add(UDrelUnidadPoblacional);

            c = new Condition(string.Format("{0}.{1}", TipoTablaBD.PeticionNotaSimple, "IdUnidadOperativa"), string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id"));
            Relation UDrelUnidadOperativa = new Relation(TipoTablaBD.PeticionNotaSimple, TipoTablaBD.UnidadOperativa, RelationType.JOIN, new List<Condition> { c });
            RelationList.Add(UDrelUnidadOperativa);

            c = new Condition(string.Format("{0}.{1}", TipoTablaBD.PeticionNotaSimple, "IdProductoUnidadOperativa"), string.Format("{0}.{1}", TipoTablaBD.ProductoUnidadOperativa, "Id"));
            Relation UDrelProductoUnidadOperativa = new Relation(TipoTablaBD.PeticionNotaSimple, TipoTablaBD.ProductoUnidadOperativa, RelationType.JOIN, new List<Condition> { c });
            RelationList.Add(UDrelProductoUnidadOperativa);

            // This relation starts from Municipio, not from PeticionNotaSimple, so IdProvincia and
            // Provincia reach a request only through its IdMunicipio and the Municipio relation
            // added just before. Removing the Municipio relation would leave this one with no path
            // back to the request table.
            c = new Condition(string.Format("{0}.{1}", TipoTablaBD.Municipio, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id"));
            Relation provinciaMunicipio = new Relation(TipoTablaBD.Municipio, TipoTablaBD.Provincia, RelationType.JOIN, new List<Condition> { c });
            RelationList.Add(provinciaMunicipio);

        }

        #region fields
        /// <summary>
        /// Id is the only field whose first four boolean arguments are all true; every other Field
        /// passes false in those positions. The argument order used throughout is: qualified column
        /// name, DbType, table, label, then flags.
        /// </summary>
        private Field _Id = new Field("PeticionNotaSimple.Id", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Id", true, true, true, true, false, false);

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// This column is matched against Delegacion.Id by the first relation in the constructor.
        /// It is checked as numeric but carries no RequiredFieldValidator, so a request may leave
        /// it empty.
        /// </summary>
        private Field _IdDelegacion = new Field("PeticionNotaSimple.IdDelegacion", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Id Delegacion", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }
        /// <summary>
        /// This is one of three fields, with IdRegistro and IdUnidadOperativa, that pass null and
        /// then a TipoBusqueda value in the last two arguments. The enum-backed fields reverse
        /// that, passing a typeof and then null. FilterOrder 1 is the lowest number used in the
        /// class.
        /// </summary>
        private Field _IdVertical = new Field("PeticionNotaSimple.IdVertical", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Id Vertical", false, false, false, true, null, TipoBusqueda.SkynetVertical) { FilterOrder = 1 };

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdVertical
        {
            get { return _IdVertical; }
            set { _IdVertical = value; }
        }
        /// <summary>
        /// Unlike the other Id columns this one is a string, limited to 50 characters. It is
        /// required and has FilterOrder 2. It uses the eight-argument Field constructor, so the two
        /// trailing arguments passed elsewhere are left to that overload.
        /// </summary>
        private Field _IdReferencia = new Field("PeticionNotaSimple.IdReferencia", DbType.String, TipoTablaBD.PeticionNotaSimple, "Id Referencia", false, false, false, true) { FilterOrder = 2 };

        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(50)]
        public Field IdReferencia
        {
            get { return _IdReferencia; }
            set { _IdReferencia = value; }
        }
        /// <summary>
        /// IdLote and Expediente are the only two fields whose final argument is true. IdLote is
        /// capped at 20 characters and has FilterOrder 14.
        /// </summary>
        private Field _IdLote = new Field("PeticionNotaSimple.IdLote", DbType.String, TipoTablaBD.PeticionNotaSimple, "Id Lote", false, false, false, false, false, true) { FilterOrder = 14 };

        [DataMember]
        [StringLengthValidator(20)]
        public Field IdLote
        {
            get { return _IdLote; }
            set { _IdLote = value; }
        }
        /// <summary>
        /// The type argument pairs this Int32 column with TipoPeticionNota. The same pattern pairs
        /// IdPrioridad, IdEstadoPeticion, IdSubtipoPeticion and RestriccionGeograficaTipo with
        /// their own types.
        /// </summary>
        private Field _IdTipoPeticion = new Field("PeticionNotaSimple.IdTipoPeticion", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Id Tipo Peticion", false, false, false, true, typeof(TipoPeticionNota), null) { FilterOrder = 3 };

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdTipoPeticion
        {
            get { return _IdTipoPeticion; }
            set { _IdTipoPeticion = value; }
        }
        private Field _BusquedaPorTitular = new Field("PeticionNotaSimple.BusquedaPorTitular", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Busqueda Por Titular", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field BusquedaPorTitular
        {
            get { return _BusquedaPorTitular; }
            set { _BusquedaPorTitular = value; }
        }
        /// <summary>
        /// FilterOrder 5 follows IdSubtipoPeticion's 4, even though that field is declared near the
        /// end of the class. The numbers, not declaration order, give the sequence.
        /// </summary>
        private Field _IdPrioridad = new Field("PeticionNotaSimple.IdPrioridad", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Id Prioridad", false, false, false, true, typeof(TipoPrioridadPeticion), null) { FilterOrder = 5 };

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdPrioridad
        {
            get { return _IdPrioridad; }
            set { _IdPrioridad = value; }
        }
        /// <summary>
        /// This field is required and numeric, with FilterOrder 6.
        /// </summary>
        private Field _IdEstadoPeticion = new Field("PeticionNotaSimple.IdEstadoPeticion", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Id Estado Peticion", false, false, false, true, typeof(TipoEstadoPeticion), null) { FilterOrder = 6 };

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdEstadoPeticion
        {
            get { return _IdEstadoPeticion; }
            set { _IdEstadoPeticion = value; }
        }
        /// <summary>
        /// Urgente is stored as Int32 rather than as a boolean DbType, and the attributes require a
        /// numeric value to be present.
        /// </summary>
        private Field _Urgente = new Field("PeticionNotaSimple.Urgente", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Urgente", false, false, false, true, false, false);

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field Urgente
        {
            get { return _Urgente; }
            set { _Urgente = value; }
        }
        /// <summary>
        /// This is a required foreign key, matched against Proveedor.Id. The joined Proveedor name
        /// field reads through it.
        /// </summary>
        private Field _IdProveedor = new Field("PeticionNotaSimple.IdProveedor", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Id Proveedor", false, false, false, true, false, false);

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdProveedor
        {
            get { return _IdProveedor; }
            set { _IdProveedor = value; }
        }
        /// <summary>
        /// This column is optional, unlike IdProveedor. The Usuario name field in the join section
        /// reads through its relation.
        /// </summary>
        private Field _IdUsuario = new Field("PeticionNotaSimple.IdUsuario", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Id Usuario", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field IdUsuario
        {
            get { return _IdUsuario; }
            set { _IdUsuario = value; }
        }
        /// <summary>
        /// The only check here is the 100-character limit; no attribute checks the address format.
        /// FilterOrder 13.
        /// </summary>
        private Field _MailNotificacion = new Field("PeticionNotaSimple.MailNotificacion", DbType.String, TipoTablaBD.PeticionNotaSimple, "Mail Notificacion", false, false, false, false) { FilterOrder = 13 };

        [DataMember]
        [StringLengthValidator(100)]
        public Field MailNotificacion
        {
            get { return _MailNotificacion; }
            set { _MailNotificacion = value; }
        }
        /// <summary>
        /// This is an optional foreign key to Registro with FilterOrder 7. The joined Registro
        /// display string is built through its relation.
        /// </summary>
        private Field _IdRegistro = new Field("PeticionNotaSimple.IdRegistro", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Id Registro", false, false, false, false, null, TipoBusqueda.SkyNetRegistro) { FilterOrder = 7 };

        [DataMember]
        [IsNumericValidator]
        public Field IdRegistro
        {
            get { return _IdRegistro; }
            set { _IdRegistro = value; }
        }
        /// <summary>
        /// This column drives two lookups. It feeds the Municipio name directly, and it feeds
        /// Provincia through the Municipio-to-Provincia relation.
        /// </summary>
        private Field _IdMunicipio = new Field("PeticionNotaSimple.IdMunicipio", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Id Municipio", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }
        private Field _IdUnidadPoblacional = new Field("PeticionNotaSimple.IdUnidadPoblacional", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Id Unidad Poblacional", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field IdUnidadPoblacional
        {
            get { return _IdUnidadPoblacional; }
            set { _IdUnidadPoblacional = value; }
        }
        /// <summary>
        /// At 250 characters this is the second-largest length limit in the class, after
        /// MotivoIncidencia.
        /// </summary>
        private Field _Direccion = new Field("PeticionNotaSimple.Direccion", DbType.String, TipoTablaBD.PeticionNotaSimple, "Direccion", false, false, false, false, false, false);

        [DataMember]
        [StringLengthValidator(250)]
        public Field Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        /// <summary>
        /// This field is a string capped at 5 characters, so a value with leading zeros such as
        /// "01234" keeps them where an Int32 column would not.
        /// </summary>
        private Field _CP = new Field("PeticionNotaSimple.CP", DbType.String, TipoTablaBD.PeticionNotaSimple, "CP", false, false, false, false, false, false);

        [DataMember]
        [StringLengthValidator(5)]
        public Field CP
        {
            get { return _CP; }
            set { _CP = value; }
        }
        /// <summary>
        /// This field is a string limited to 14 characters, with no numeric check.
        /// </summary>
        private Field _IDUFIR = new Field("PeticionNotaSimple.IDUFIR", DbType.String, TipoTablaBD.PeticionNotaSimple, "IDUFIR", false, false, false, false, false, false);

        [DataMember]
        [StringLengthValidator(14)]
        public Field IDUFIR
        {
            get { return _IDUFIR; }
            set { _IDUFIR = value; }
        }
        /// <summary>
        /// Finca is Int32 with a numeric check, while the related Subfinca below is a string of at
        /// most 6 characters. A change to one does not carry over to the other.
        /// </summary>
        private Field _Finca = new Field("PeticionNotaSimple.Finca", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Finca", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field Finca
        {
            get { return _Finca; }
            set { _Finca = value; }
        }
        private Field _Subfinca = new Field("PeticionNotaSimple.Subfinca", DbType.String, TipoTablaBD.PeticionNotaSimple, "Subfinca", false, false, false, false, false, false);

        [DataMember]
        [StringLengthValidator(6)]
        public Field Subfinca
        {
            get { return _Subfinca; }
            set { _Subfinca = value; }
        }
        /// <summary>
        /// Seccion is numeric, while Tomo, Libro and Folio below are strings capped at 7 characters
        /// each.
        /// </summary>
        private Field _Seccion = new Field("PeticionNotaSimple.Seccion", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Seccion", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field Seccion
        {
            get { return _Seccion; }
            set { _Seccion = value; }
        }
        /// <summary>
        /// This field is a string, capped at 15 characters.
        /// </summary>
        private Field _Duplicado = new Field("PeticionNotaSimple.Duplicado", DbType.String, TipoTablaBD.PeticionNotaSimple, "Duplicado", false, false, false, false, false, false);

        [DataMember]
        [StringLengthValidator(15)]
        public Field Duplicado
        {
            get { return _Duplicado; }
            set { _Duplicado = value; }
        }
        private Field _Tomo = new Field("PeticionNotaSimple.Tomo", DbType.String, TipoTablaBD.PeticionNotaSimple, "Tomo", false, false, false, false, false, false);

        [DataMember]
        [StringLengthValidator(7)]
        public Field Tomo
        {
            get { return _Tomo; }
            set { _Tomo = value; }
        }
        private Field _Libro = new Field("PeticionNotaSimple.Libro", DbType.String, TipoTablaBD.PeticionNotaSimple, "Libro", false, false, false, false, false, false);

        [DataMember]
        [StringLengthValidator(7)]
        public Field Libro
        {
            get { return _Libro; }
            set { _Libro = value; }
        }
        private Field _Folio = new Field("PeticionNotaSimple.Folio", DbType.String, TipoTablaBD.PeticionNotaSimple, "Folio", false, false, false, false, false, false);

        [DataMember]
        [StringLengthValidator(7)]
        public Field Folio
        {
            get { return _Folio; }
            set { _Folio = value; }
        }
        /// <summary>
        /// This field is a string, capped at 20 characters.
        /// </summary>
        private Field _ReferenciaCatastral = new Field("PeticionNotaSimple.ReferenciaCatastral", DbType.String, TipoTablaBD.PeticionNotaSimple, "Referencia Catastral", false, false, false, false, false, false);

        [DataMember]
        [StringLengthValidator(20)]
        public Field ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }
        /// <summary>
        /// TitularNombre and TitularApellidos allow 100 characters each.
        /// TitularDocumentoIdentificativo below allows 10.
        /// </summary>
        private Field _TitularNombre = new Field("PeticionNotaSimple.TitularNombre", DbType.String, TipoTablaBD.PeticionNotaSimple, "Titular Nombre", false, false, false, false, false, false);

        [DataMember]
        [StringLengthValidator(100)]
        public Field TitularNombre
        {
            get { return _TitularNombre; }
            set { _TitularNombre = value; }
        }
        private Field _TitularApellidos = new Field("PeticionNotaSimple.TitularApellidos", DbType.String, TipoTablaBD.PeticionNotaSimple, "Titular Apellidos", false, false, false, false, false, false);

        [DataMember]
        [StringLengthValidator(100)]
        public Field TitularApellidos
        {
            get { return _TitularApellidos; }
            set { _TitularApellidos = value; }
        }
        private Field _TitularDocumentoIdentificativo = new Field("PeticionNotaSimple.TitularDocumentoIdentificativo", DbType.String, TipoTablaBD.PeticionNotaSimple, "Titular Documento Identificativo", false, false, false, false, false, false);

        [DataMember]
        [StringLengthValidator(10)]
        public Field TitularDocumentoIdentificativo
        {
            get { return _TitularDocumentoIdentificativo; }
            set { _TitularDocumentoIdentificativo = value; }
        }
        /// <summary>
        /// This field is numeric only; nothing in this class relates it to the NotasSimples list or
        /// to CantidadNotas.
        /// </summary>
        private Field _MaximoFincas = new Field("PeticionNotaSimple.MaximoFincas", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Maximo Fincas", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field MaximoFincas
        {
            get { return _MaximoFincas; }
            set { _MaximoFincas = value; }
        }
        /// <summary>
        /// This field is a Decimal column with no validator attribute, while TotalImporte, also
        /// Decimal, carries IsNumericValidator.
        /// </summary>
        private Field _LimiteHonorarios = new Field("PeticionNotaSimple.LimiteHonorarios", DbType.Decimal, TipoTablaBD.PeticionNotaSimple, "Limite Honorarios", false, false, false, false, false, false);

        [DataMember]
        public Field LimiteHonorarios
        {
            get { return _LimiteHonorarios; }
            set { _LimiteHonorarios = value; }
        }
        /// <summary>
        /// This field is a string, capped at 200 characters.
        /// </summary>
        private Field _Observaciones = new Field("PeticionNotaSimple.Observaciones", DbType.String, TipoTablaBD.PeticionNotaSimple, "Observaciones", false, false, false, false, false, false);

        [DataMember]
        [StringLengthValidator(200)]
        public Field Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        /// <summary>
        /// This is the only date that is required. It is checked with DateFormatValidator and has
        /// FilterOrder 8.
        /// </summary>
        private Field _FechaCreacion = new Field("PeticionNotaSimple.FechaCreacion", DbType.DateTime, TipoTablaBD.PeticionNotaSimple, "Fecha Creacion", false, false, false, true) { FilterOrder = 8 };

        [DataMember]
        [RequiredFieldValidator]
        [DateFormatValidator]
        public Field FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }
        /// <summary>
        /// FechaSolicitud has FilterOrder 9.
        /// </summary>
        private Field _FechaSolicitud = new Field("PeticionNotaSimple.FechaSolicitud", DbType.DateTime, TipoTablaBD.PeticionNotaSimple, "Fecha Solicitud", false, false, false, false) { FilterOrder = 9 };

        [DataMember]
        [DateFormatValidator]
        public Field FechaSolicitud
        {
            get { return _FechaSolicitud; }
            set { _FechaSolicitud = value; }
        }
        /// <summary>
        /// This field is declared before FechaIncidencia but has FilterOrder 11 to
        /// FechaIncidencia's 10, so the filter numbers do not follow declaration order.
        /// </summary>
        private Field _FechaRecepcion = new Field("PeticionNotaSimple.FechaRecepcion", DbType.DateTime, TipoTablaBD.PeticionNotaSimple, "Fecha Recepcion", false, false, false, false) { FilterOrder = 11 };

        [DataMember]
        [DateFormatValidator]
        public Field FechaRecepcion
        {
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }
        private Field _FechaIncidencia = new Field("PeticionNotaSimple.FechaIncidencia", DbType.DateTime, TipoTablaBD.PeticionNotaSimple, "Fecha Incidencia", false, false, false, false) { FilterOrder = 10 };

        [DataMember]
        [DateFormatValidator]
        public Field FechaIncidencia
        {
            get { return _FechaIncidencia; }
            set { _FechaIncidencia = value; }
        }
        /// <summary>
        /// At 500 characters this is the largest length limit in the class.
        /// </summary>
        private Field _MotivoIncidencia = new Field("PeticionNotaSimple.MotivoIncidencia", DbType.String, TipoTablaBD.PeticionNotaSimple, "Motivo Incidencia", false, false, false, false, false, false);

        [DataMember]
        [StringLengthValidator(500)]
        public Field MotivoIncidencia
        {
            get { return _MotivoIncidencia; }
            set { _MotivoIncidencia = value; }
        }
        /// <summary>
        /// This field is required only through the attribute; its Field flags match those of the
        /// optional string columns. The same holds for InteresadoDocumentoIdentificativo below,
        /// which is capped at 10 characters.
        /// </summary>
        private Field _InteresadoNombre = new Field("PeticionNotaSimple.InteresadoNombre", DbType.String, TipoTablaBD.PeticionNotaSimple, "Interesado Nombre", false, false, false, false, false, false);

        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field InteresadoNombre
        {
            get { return _InteresadoNombre; }
            set { _InteresadoNombre = value; }
        }
        private Field _InteresadoDocumentoIdentificativo = new Field("PeticionNotaSimple.InteresadoDocumentoIdentificativo", DbType.String, TipoTablaBD.PeticionNotaSimple, "Interesado Documento Identificativo", false, false, false, false, false, false);

        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(10)]
        public Field InteresadoDocumentoIdentificativo
        {
            get { return _InteresadoDocumentoIdentificativo; }
            set { _InteresadoDocumentoIdentificativo = value; }
        }
        /// <summary>
        /// This field is required and numeric, stored as Int32 like Urgente.
        /// </summary>
        private Field _Facturable = new Field("PeticionNotaSimple.Facturable", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Facturable", false, false, false, true, false, false);

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field Facturable
        {
            get { return _Facturable; }
            set { _Facturable = value; }
        }
        /// <summary>
        /// The label here omits "Id", unlike the other foreign keys. It has FilterOrder 12 and uses
        /// TipoBusqueda.SkyNetUnidadOperativa in the last argument.
        /// </summary>
        private Field _IdUnidadOperativa = new Field("PeticionNotaSimple.IdUnidadOperativa", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Unidad Operativa", false, false, false, false, null, TipoBusqueda.SkyNetUnidadOperativa) { FilterOrder = 12 };

        [DataMember]
        [IsNumericValidator]
        public Field IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }
        /// <summary>
        /// The Producto join field reads ProductoUnidadOperativa.Alias through this column's
        /// relation.
        /// </summary>
        private Field _IdProductoUnidadOperativa = new Field("PeticionNotaSimple.IdProductoUnidadOperativa", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Id Producto Unidad Operativa", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field IdProductoUnidadOperativa
        {
            get { return _IdProductoUnidadOperativa; }
            set { _IdProductoUnidadOperativa = value; }
        }
        /// <summary>
        /// CantidadNotas and TotalImporte below are stored columns. Nothing in this class computes
        /// them from the NotasSimples list, so keeping them consistent with it is up to the calling
        /// code.
        /// </summary>
        private Field _CantidadNotas = new Field("PeticionNotaSimple.CantidadNotas", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Cantidad Notas", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field CantidadNotas
        {
            get { return _CantidadNotas; }
            set { _CantidadNotas = value; }
        }
        private Field _TotalImporte = new Field("PeticionNotaSimple.TotalImporte", DbType.Decimal, TipoTablaBD.PeticionNotaSimple, "Total Importe", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field TotalImporte
        {
            get { return _TotalImporte; }
            set { _TotalImporte = value; }
        }
        /// <summary>
        /// The label contains an accented character, unlike the column name.
        /// </summary>
        private Field _ForzarReenvio = new Field("PeticionNotaSimple.ForzarReenvio", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Forzar Reenvío", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field ForzarReenvio
        {
            get { return _ForzarReenvio; }
            set { _ForzarReenvio = value; }
        }
        /// <summary>
        /// Expediente has FilterOrder 15, the highest in the class. The FilterOrder values run from
        /// 1 to 15 with no gaps or repeats, so a new filterable field needs a number chosen against
        /// these.
        /// </summary>
        private Field _Expediente = new Field("PeticionNotaSimple.Expediente", DbType.String, TipoTablaBD.PeticionNotaSimple, "Expediente", false, false, false, false, false, true) { FilterOrder = 15 };

        [DataMember]
        [StringLengthValidator(20)]
        public Field Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }
        /// <summary>
        /// IdSubtipoPeticion has FilterOrder 4, placing it right after IdTipoPeticion, and it is
        /// paired with the SubtipoPeticionNota type. It is not required, unlike IdTipoPeticion.
        /// </summary>
        private Field _IdSubtipoPeticion = new Field("PeticionNotaSimple.IdSubtipoPeticion", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Subtipo Peticion", false, false, false, true, typeof(SubtipoPeticionNota), null) { FilterOrder = 4 };

        [DataMember]
        [IsNumericValidator]
        public Field IdSubtipoPeticion
        {
            get { return _IdSubtipoPeticion; }
            set { _IdSubtipoPeticion = value; }
        }
        /// <summary>
        /// This field is paired with TipoRestriccionNota and has no FilterOrder.
        /// </summary>
        private Field _RestriccionGeograficaTipo = new Field("PeticionNotaSimple.RestriccionGeograficaTipo", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Tipo Restricción Geográfica", false, false, false, true, typeof(TipoRestriccionNota), null);

        [DataMember]
        [IsNumericValidator]
        public Field RestriccionGeograficaTipo
        {
            get { return _RestriccionGeograficaTipo; }
            set { _RestriccionGeograficaTipo = value; }
        }
        /// <summary>
        /// No relation in the constructor uses this column, so nothing here joins it to any table.
        /// </summary>
        private Field _RestriccionGeograficaIdEntidad = new Field("PeticionNotaSimple.RestriccionGeograficaIdEntidad", DbType.Int32, TipoTablaBD.PeticionNotaSimple, "Restricción Geográfica Id", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field RestriccionGeograficaIdEntidad
        {
            get { return _RestriccionGeograficaIdEntidad; }
            set { _RestriccionGeograficaIdEntidad = value; }
        }

        //JOIN
        private Field _Delegacion = new Field("Delegacion.Nombre AS Delegacion", DbType.String, TipoTablaBD.Delegacion, "Nombre Delegacion", false, false, false, false, false, false);

        /// <summary>
        /// From here on the fields read columns of the joined tables rather than
        /// PeticionNotaSimple. Each expression aliases its column to the property name, e.g.
        /// Delegacion.Nombre AS Delegacion. Each one depends on the matching relation added in the
        /// constructor.
        /// </summary>
        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        /// <summary>
        /// This field reads DescripcionAbreviada from the same Delegacion join, aliased as
        /// DelegacionAbreviatura.
        /// </summary>
        private Field _DelegacionAbreviatura = new Field("Delegacion.DescripcionAbreviada AS DelegacionAbreviatura", DbType.String, TipoTablaBD.Delegacion, "Abreviatura Delegacion", false, false, false, false, false, false);

        [DataMember]
        public Field DelegacionAbreviatura
        {
            get { return _DelegacionAbreviatura; }
            set { _DelegacionAbreviatura = value; }
        }
        private Field _Vertical = new Field("Vertical.Nombre AS Vertical", DbType.String, TipoTablaBD.Vertical, "Nombre Vertical", false, false, false, false, false, false);

        [DataMember]
        public Field Vertical
        {
            get { return _Vertical; }
            set { _Vertical = value; }
        }

        /// <summary>
        /// This field reads through the IdProveedor relation.
        /// </summary>
        private Field _Proveedor = new Field("Proveedor.Nombre AS Proveedor", DbType.String, TipoTablaBD.Proveedor, "Proveedor", false, false, false, false, false, false);

        [DataMember]
        public Field Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

        /// <summary>
        /// This field reads through the IdUsuario relation.
        /// </summary>
        private Field _Usuario = new Field("Usuario.Nombre AS Usuario", DbType.String, TipoTablaBD.Usuario, "Usuario", false, false, false, false, false, false);

        [DataMember]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
        /// <summary>
        /// The expression appends the number to the name with a space only when
        /// len(Registro.Numero) is above zero. For example, Nombre "Centro" with Numero 3 yields
        /// "Centro 3", and an empty Numero yields "Centro". Under SQL rules, len of NULL is NULL,
        /// so a NULL Numero also takes the ELSE branch.
        /// </summary>
        private Field _Registro = new Field("Registro.Nombre + CASE WHEN len(Registro.Numero) > 0 THEN ' ' + CAST(Registro.Numero as varchar) ELSE '' END AS Registro", DbType.String, TipoTablaBD.Registro, "Registro", false, false, false, false, false, false);

        [DataMember]
        public Field Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }

        /// <summary>
        /// This field reads through the IdMunicipio relation.
        /// </summary>
        private Field _Municipio = new Field("Municipio.Nombre AS Municipio", DbType.String, TipoTablaBD.Municipio, "Municipio", false, false, false, false, false, false);

        [DataMember]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        /// <summary>
        /// This field reads through the IdUnidadPoblacional relation.
        /// </summary>
        private Field _UnidadPoblacional = new Field("UnidadPoblacional.Nombre AS UnidadPoblacional", DbType.String, TipoTablaBD.UnidadPoblacional, "Unidad Poblacional", false, false, false, false, false, false);

        [DataMember]
        public Field UnidadPoblacional
        {
            get { return _UnidadPoblacional; }
            set { _UnidadPoblacional = value; }
        }

        /// <summary>
        /// This field reads through the IdUnidadOperativa relation.
        /// </summary>
        private Field _UnidadOperativa = new Field("UnidadOperativa.Nombre AS UnidadOperativa", DbType.String, TipoTablaBD.UnidadOperativa, "Nombre Unidad Operativa", false, false, false, false, false, false);

        [DataMember]
        public Field UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }

        /// <summary>
        /// This list starts out empty rather than null for each instance. Only an explicit
        /// assignment through the setter can make it null. It is not a Field, so it has no column,
        /// table or validator.
        /// </summary>
        List<EntNotaSimpleRequest> _NotasSimples = new List<EntNotaSimpleRequest>();

        [DataMember]
        public List<EntNotaSimpleRequest> NotasSimples
        {
            get { return _NotasSimples; }
            set { _NotasSimples = value; }
        }

        /// <summary>
        /// This value comes from the Provincia table reached through Municipio, not from a column
        /// of PeticionNotaSimple. A request with no IdMunicipio therefore has no path to it.
        /// </summary>
        private Field _IdProvincia = new Field("Provincia.Id AS IdProvincia", DbType.Int32, TipoTablaBD.Provincia, "Id Provincia", false, false, false, false, false, false);
        [DataMember]
        public Field IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        /// <summary>
        /// This field uses the same two-step join as IdProvincia.
        /// </summary>
        private Field _Provincia = new Field("Provincia.Nombre AS Provincia", DbType.String, TipoTablaBD.Provincia, "Provincia", false, false, false, false, false, false);
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// The value is the Alias column of ProductoUnidadOperativa, exposed as Producto.
        /// </summary>
        private Field _Producto = new Field("ProductoUnidadOperativa.Alias AS Producto", DbType.String, TipoTablaBD.ProductoUnidadOperativa, "Producto", false, false, false, false, false, false);

        [DataMember]
        public Field Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }
        /// <summary>
        /// This is the only Field with an empty table argument and an unqualified name. No relation
        /// in the constructor supplies it.
        /// </summary>
        private Field _RestriccionGeograficaEntidad = new Field("RestriccionGeograficaEntidad", DbType.String, "", "Restricción geográfica", false, false, false, false, false, false);

        [DataMember]
        public Field RestriccionGeograficaEntidad
        {
            get { return _RestriccionGeograficaEntidad; }
            set { _RestriccionGeograficaEntidad = value; }
        }

        /// <summary>
        /// This field uses the eight-argument constructor like the other optional dates, but it
        /// sets no FilterOrder.
        /// </summary>
        private Field _FechaRedireccion = new Field("PeticionNotaSimple.FechaRedireccion", DbType.DateTime, TipoTablaBD.PeticionNotaSimple, "Fecha Redireccion", false, false, false, false);

        [DataMember]
        [DateFormatValidator]
        public Field FechaRedireccion
        {
            get { return _FechaRedireccion; }
            set { _FechaRedireccion = value; }
        }
        #endregion
    }
}
