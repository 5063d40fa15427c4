/*
 * Models one TramiteCorpme table record as a GenericModel. Each private Field binds one column:
 * its qualified name, DbType, table, column name and a set of flags, and many also set a
 * FilterOrder. A public DataMember property exposes each Field for serialization. Validator
 * attributes on those properties limit length, numeric content or date format. Three more Fields
 * read the Nombre column of the Delegacion, Vertical and UnidadOperativa tables, and the
 * constructor adds the Left relations that tie those tables to TramiteCorpme. The model also
 * carries a list of message requests and a plain state string, neither of which is bound to a
 * column.
 */
using Generic.ModeledBusiness;
using Generic.Utilities;
using Generic.Validation;
using ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Soa
{
    /// <summary>
    /// With DataContract, only the DataMember properties below are serialized by a data-contract
    /// serializer, while Serializable covers the private fields for field-based serializers, so
    /// both kinds of member travel with the object.
    /// </summary>
    [DataContract, Serializable()]
    public class EntTramiteCorpmeRequest : GenericModel
    {
        #region "Atributos"

        /// <summary>
        /// Each Field's first argument is the table name joined to the column with a dot, for
        /// example TipoTablaBD.TramiteCorpme + ".Id". A renamed column must change both this string
        /// and the separate column-name argument. Id is the only field here whose first three flags
        /// are all true.
        /// </summary>
        private Field _Id = new Field(TipoTablaBD.TramiteCorpme + ".Id", DbType.Int32, TipoTablaBD.TramiteCorpme, "Id", true, true, true, true, false, false);

        /// <summary>
        /// FilterOrder is set in the object initializer after the shorter constructor overload
        /// runs. Several fields share a value, for example 2 here and on NumeroExpediente, and 4 on
        /// NumeroProtocolo, EstadoTramite and MotivoCierre.
        /// </summary>
        private Field _IdTramite = new Field(TipoTablaBD.TramiteCorpme + ".IdTramite", DbType.String, TipoTablaBD.TramiteCorpme, "IdTramite", false, false, true, true) { FilterOrder = 1 };

        private Field _IdTramiteDPR = new Field(TipoTablaBD.TramiteCorpme + ".IdTramiteDPR", DbType.String, TipoTablaBD.TramiteCorpme, "IdTramiteDPR", false, false, true, true) { FilterOrder = 2 };


        /// <summary>
        /// Fields that use the six-flag overload set no FilterOrder. That covers IdExpediente, the
        /// protocol and related ids, FechaDocumento, MotivoIncidencia, CodigoDelegacion,
        /// IdVertical, IdDelegacion and IdEmpresa.
        /// </summary>
        private Field _TipoRegistro = new Field(TipoTablaBD.TramiteCorpme + ".TipoRegistro", DbType.String, TipoTablaBD.TramiteCorpme, "TipoRegistro", false, false, false, true) { FilterOrder = 11 };

        private Field _CodigoRegistro = new Field(TipoTablaBD.TramiteCorpme + ".CodigoRegistro", DbType.Int32, TipoTablaBD.TramiteCorpme, "CodigoRegistro", false, false, false, true) { FilterOrder = 12 };

        private Field _CodigoEntidad = new Field(TipoTablaBD.TramiteCorpme + ".CodigoEntidad", DbType.String, TipoTablaBD.TramiteCorpme, "CodigoEntidad", false, false, false, true) { FilterOrder = 13 };

        private Field _CodigoNotaria = new Field(TipoTablaBD.TramiteCorpme + ".CodigoNotaria", DbType.String, TipoTablaBD.TramiteCorpme, "CodigoNotaria", false, false, false, true) { FilterOrder = 14 };

        private Field _CodigoNotario = new Field(TipoTablaBD.TramiteCorpme + ".CodigoNotario", DbType.String, TipoTablaBD.TramiteCorpme, "CodigoNotario", false, false, false, false) { FilterOrder = 15 };

        private Field _AnyoProtocolo = new Field(TipoTablaBD.TramiteCorpme + ".AnyoProtocolo", DbType.String, TipoTablaBD.TramiteCorpme, "AnyoProtocolo", false, false, false, false) { FilterOrder = 16 };

        /// <summary>
        /// The Int32 ids for expediente and protocol sit beside their String number counterparts.
        /// Only the number fields have a FilterOrder and a length validator.
        /// </summary>
        private Field _IdExpediente = new Field(TipoTablaBD.TramiteCorpme + ".IdExpediente", DbType.Int32, TipoTablaBD.TramiteCorpme, "IdExpediente", false, false, false, false, false, false);

        private Field _NumeroExpediente = new Field(TipoTablaBD.TramiteCorpme + ".NumeroExpediente", DbType.String, TipoTablaBD.TramiteCorpme, "NumeroExpediente", false, false, false, false) { FilterOrder = 2 };

        private Field _IdProtocolo = new Field(TipoTablaBD.TramiteCorpme + ".IdProtocolo", DbType.Int32, TipoTablaBD.TramiteCorpme, "IdProtocolo", false, false, false, false, false, false);

        private Field _NumeroProtocolo = new Field(TipoTablaBD.TramiteCorpme + ".NumeroProtocolo", DbType.String, TipoTablaBD.TramiteCorpme, "NumeroProtocolo", false, false, false, false) { FilterOrder = 4 };

        private Field _IdProtocoloRegistro = new Field(TipoTablaBD.TramiteCorpme + ".IdProtocoloRegistro", DbType.Int32, TipoTablaBD.TramiteCorpme, "IdProtocoloRegistro", false, false, false, false, false, false);

        private Field _IdExpedienteRelacionado = new Field(TipoTablaBD.TramiteCorpme + ".IdExpedienteRelacionado", DbType.Int32, TipoTablaBD.TramiteCorpme, "IdExpedienteRelacionado", false, false, false, false, false, false);

        private Field _NumeroExpedienteRelacionado = new Field(TipoTablaBD.TramiteCorpme + ".NumeroExpedienteRelacionado", DbType.String, TipoTablaBD.TramiteCorpme, "NumeroExpedienteRelacionado", false, false, false, false) { FilterOrder = 3 };

        private Field _IdProtocoloRelacionado = new Field(TipoTablaBD.TramiteCorpme + ".IdProtocoloRelacionado", DbType.Int32, TipoTablaBD.TramiteCorpme, "IdProtocoloRelacionado", false, false, false, false, false, false);

        private Field _IdProtocoloRegistroRelacionado = new Field(TipoTablaBD.TramiteCorpme + ".IdProtocoloRegistroRelacionado", DbType.Int32, TipoTablaBD.TramiteCorpme, "IdProtocoloRegistroRelacionado", false, false, false, false, false, false);

        /// <summary>
        /// Passing typeof(TipoEstadoCorpme) ties this Int32 column to that enum type. It is the
        /// only field here built with a type argument in that position.
        /// </summary>
        private Field _EstadoTramite = new Field(TipoTablaBD.TramiteCorpme + ".EstadoTramite", DbType.Int32, TipoTablaBD.TramiteCorpme, "EstadoTramite", false, false, false, false, typeof(TipoEstadoCorpme), null) { FilterOrder = 4 };

        private Field _MotivoCierre = new Field(TipoTablaBD.TramiteCorpme + ".MotivoCierre", DbType.String, TipoTablaBD.TramiteCorpme, "MotivoCierre", false, false, false, false) { FilterOrder = 4 };

        private Field _FechaDocumento = new Field(TipoTablaBD.TramiteCorpme + ".FechaDocumento", DbType.DateTime, TipoTablaBD.TramiteCorpme, "FechaDocumento", false, false, false, false, false, false);

        private Field _FechaInicio = new Field(TipoTablaBD.TramiteCorpme + ".FechaInicio", DbType.DateTime, TipoTablaBD.TramiteCorpme, "FechaInicio", false, false, false, true) { FilterOrder = 6 };

        private Field _FechaUltimaOperacion = new Field(TipoTablaBD.TramiteCorpme + ".FechaUltimaOperacion", DbType.DateTime, TipoTablaBD.TramiteCorpme, "FechaUltimaOperacion", false, false, false, true) { FilterOrder = 7 };

        private Field _FechaFin = new Field(TipoTablaBD.TramiteCorpme + ".FechaFin", DbType.DateTime, TipoTablaBD.TramiteCorpme, "FechaFin", false, false, false, false) { FilterOrder = 8 };

        private Field _FechaIncidencia = new Field(TipoTablaBD.TramiteCorpme + ".FechaIncidencia", DbType.DateTime, TipoTablaBD.TramiteCorpme, "FechaIncidencia", false, false, false, false) { FilterOrder = 9 };

        private Field _MotivoIncidencia = new Field(TipoTablaBD.TramiteCorpme + ".MotivoIncidencia", DbType.String, TipoTablaBD.TramiteCorpme, "MotivoIncidencia", false, false, false, false, false, false);

        /// <summary>
        /// This overload passes null where EstadoTramite passes a type, and passes a TipoBusqueda
        /// value in the last position. That attaches a search kind to the unit id while the joined
        /// name comes from _UnidadOperativa.
        /// </summary>
        private Field _IdUnidadOperativa = new Field(TipoTablaBD.TramiteCorpme + ".IdUnidadOperativa", DbType.Int32, TipoTablaBD.TramiteCorpme, "IdUnidadOperativa", false, false, false, false, null, TipoBusqueda.SkyNetUnidadOperativa) { FilterOrder = 5 };

        /// <summary>
        /// This short code is the join key to the Delegacion table, matched against
        /// Delegacion.DescripcionAbreviada in the constructor, not against an Id. Its
        /// three-character validator keeps it in the form that join expects.
        /// </summary>
        private Field _CodigoDelegacion = new Field(TipoTablaBD.TramiteCorpme + ".CodigoDelegacion", DbType.String, TipoTablaBD.TramiteCorpme, "CodigoDelegacion", false, false, false, false, false, false);

        private Field _IdVertical = new Field(TipoTablaBD.TramiteCorpme + ".IdVertical", DbType.Int32, TipoTablaBD.TramiteCorpme, "IdVertical", false, false, false, true, false, false);

        private Field _IdDelegacion = new Field(TipoTablaBD.TramiteCorpme + ".IdDelegacion", DbType.Int32, TipoTablaBD.TramiteCorpme, "IdDelegacion", false, false, false, true, false, false);

        private Field _IdEmpresa = new Field(TipoTablaBD.TramiteCorpme + ".IdEmpresa", DbType.Int32, TipoTablaBD.TramiteCorpme, "IdEmpresa", false, false, false, true, false, false);

        /// <summary>
        /// Although its name suggests a date, this column is typed as String. Unlike FechaInicio
        /// and the other date fields, its property has no DateFormatValidator.
        /// </summary>
        private Field _FechaCargoCuenta = new Field(TipoTablaBD.TramiteCorpme + ".FechaCargoCuenta", DbType.String, TipoTablaBD.TramiteCorpme, "FechaCargoCuenta", false, false, false, true) { FilterOrder = 10 };

        #endregion

        #region Generadas

        #region Generadas en la tabla

        /// <summary>
        /// Each setter replaces the whole Field object, including its column binding, DbType and
        /// FilterOrder. Assigning a Field built for another column silently rebinds the property.
        /// </summary>
        [DataMember]
        public Field MotivoCierre
        {
            get { return _MotivoCierre; }
            set { _MotivoCierre = value; }
        }

        [DataMember]
        public Field IdTramiteDPR
        {
            get { return _IdTramiteDPR; }
            set { _IdTramiteDPR = value; }
        }


        /// <summary>
        /// IsNumericValidator checks the content of this Int32 column as a number. No other id
        /// property here carries a validator.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }

        [DataMember]
        public Field IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// StringLengthValidator(50) caps the text of this field at 50 characters. Most String
        /// columns below use the same limit, except CodigoDelegacion at 3 and MotivoIncidencia at
        /// 250.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field IdTramite
        {
            get { return _IdTramite; }
            set { _IdTramite = value; }
        }

        [DataMember]
        public Field TipoRegistro
        {
            get { return _TipoRegistro; }
            set { _TipoRegistro = value; }
        }

        [DataMember]
        public Field IdExpediente
        {
            get { return _IdExpediente; }
            set { _IdExpediente = value; }
        }

        [DataMember]
        public Field CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field CodigoEntidad
        {
            get { return _CodigoEntidad; }
            set { _CodigoEntidad = value; }
        }

        [DataMember]
        [StringLengthValidator(3)]
        public Field CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field CodigoNotaria
        {
            get { return _CodigoNotaria; }
            set { _CodigoNotaria = value; }
        }


        [DataMember]
        [StringLengthValidator(50)]
        public Field CodigoNotario
        {
            get { return _CodigoNotario; }
            set { _CodigoNotario = value; }
        }


        [DataMember]
        [StringLengthValidator(50)]
        public Field AnyoProtocolo
        {
            get { return _AnyoProtocolo; }
            set { _AnyoProtocolo = value; }
        }

        /// <summary>
        /// DateFormatValidator applies to the DateTime columns FechaDocumento, FechaInicio,
        /// FechaUltimaOperacion, FechaFin and FechaIncidencia.
        /// </summary>
        [DataMember]
        [DateFormatValidator()]
        public Field FechaDocumento
        {
            get { return _FechaDocumento; }
            set { _FechaDocumento = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field NumeroProtocolo
        {
            get { return _NumeroProtocolo; }
            set { _NumeroProtocolo = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

        [DataMember]
        public Field IdProtocolo
        {
            get { return _IdProtocolo; }
            set { _IdProtocolo = value; }
        }

        [DataMember]
        public Field IdProtocoloRegistro
        {
            get { return _IdProtocoloRegistro; }
            set { _IdProtocoloRegistro = value; }
        }

        [DataMember]
        public Field IdExpedienteRelacionado
        {
            get { return _IdExpedienteRelacionado; }
            set { _IdExpedienteRelacionado = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field NumeroExpedienteRelacionado
        {
            get { return _NumeroExpedienteRelacionado; }
            set { _NumeroExpedienteRelacionado = value; }
        }

        [DataMember]
        public Field IdProtocoloRelacionado
        {
            get { return _IdProtocoloRelacionado; }
            set { _IdProtocoloRelacionado = value; }
        }

        [DataMember]
        public Field IdProtocoloRegistroRelacionado
        {
            get { return _IdProtocoloRegistroRelacionado; }
            set { _IdProtocoloRegistroRelacionado = value; }
        }

        /// <summary>
        /// The value is an Int32 tied to TipoEstadoCorpme through its Field. The separate
        /// TipoEstadoTramite string below is not linked to it by any code here.
        /// </summary>
        [DataMember]
        public Field EstadoTramite
        {
            get { return _EstadoTramite; }
            set { _EstadoTramite = value; }
        }

        [DataMember]
        [DateFormatValidator()]
        public Field FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }

        [DataMember]
        [DateFormatValidator()]
        public Field FechaUltimaOperacion
        {
            get { return _FechaUltimaOperacion; }
            set { _FechaUltimaOperacion = value; }
        }


        [DataMember]
        [DateFormatValidator()]
        public Field FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }

        [DataMember]
        [DateFormatValidator()]
        public Field FechaIncidencia
        {
            get { return _FechaIncidencia; }
            set { _FechaIncidencia = value; }
        }

        /// <summary>
        /// Incidence reasons get the widest limit in the model, 250 characters, while closing
        /// reasons in MotivoCierre carry no length validator.
        /// </summary>
        [DataMember]
        [StringLengthValidator(250)]
        public Field MotivoIncidencia
        {
            get { return _MotivoIncidencia; }
            set { _MotivoIncidencia = value; }
        }

        [DataMember]
        public Field IdVertical
        {
            get { return _IdVertical; }
            set { _IdVertical = value; }
        }

        [DataMember]
        public Field IdEmpresa
        {
            get { return _IdEmpresa; }
            set { _IdEmpresa = value; }
        }

        [DataMember]
        public Field FechaCargoCuenta
        {
            get { return _FechaCargoCuenta; }
            set { _FechaCargoCuenta = value; }
        }

        #endregion


        #region Generadas

        /// <summary>
        /// The expression aliases Delegacion.Nombre as Delegacion, with NombreDelegacion as its
        /// name. Its table reaches the model only through the CodigoDelegacion relation added in
        /// the constructor, so removing that relation leaves this column without its source table.
        /// </summary>
        private Field _Delegacion = new Field(TipoTablaBD.Delegacion + ".Nombre AS Delegacion", DbType.String, TipoTablaBD.Delegacion, "NombreDelegacion", false, false, false, false, false, false);

        /// <summary>
        /// Vertical.Nombre is read through the IdVertical relation. Among the three joined name
        /// fields, this is the only one whose fourth flag is true.
        /// </summary>
        private Field _Vertical = new Field(TipoTablaBD.Vertical + ".Nombre AS Vertical", DbType.String, TipoTablaBD.Vertical, "NombreVertical", false, false, false, true, false, false);

        /// <summary>
        /// UnidadOperativa.Nombre is read through the IdUnidadOperativa relation. Here the alias
        /// and the name argument are both UnidadOperativa.
        /// </summary>
        private Field _UnidadOperativa = new Field(TipoTablaBD.UnidadOperativa + ".Nombre AS UnidadOperativa", DbType.String, TipoTablaBD.UnidadOperativa, "UnidadOperativa", false, false, false, false, false, false);


        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        public Field Vertical
        {
            get { return _Vertical; }
            set { _Vertical = value; }
        }

        [DataMember]
        public Field UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }

        #endregion


        /// <summary>
        /// The list starts empty, so callers can add messages without a null check unless the
        /// setter assigns null. It is a list of nested request objects and not a Field, so nothing
        /// here maps it to a column.
        /// </summary>
        private List<EntMensajeCorpmeRequest> _MensajesCorpme = new List<EntMensajeCorpmeRequest>();
        [DataMember]
        public List<EntMensajeCorpmeRequest> MensajesCorpme
        {
            get { return _MensajesCorpme; }
            set { _MensajesCorpme = value; }
        }

        /// <summary>
        /// This is a plain string that defaults to the empty string. It has no Field, table or
        /// validator, so the model carries it only as data.
        /// </summary>
        private string _TipoEstadoTramite = "";
        [DataMember]
        public string TipoEstadoTramite
        {
            get { return _TipoEstadoTramite; }
            set { _TipoEstadoTramite = value; }
        }
        #endregion


       #region "Tables and Relations"
        /// <summary>
        /// The constructor adds three relations to the inherited RelationList, each from
        /// TramiteCorpme to one lookup table with a single equality condition. The joined name
        /// Fields above rely on these relations being present.
        /// </summary>
        public EntTramiteCorpmeRequest()
        {
            #region Construct For Files
            // HasFiles is set to true for every instance, before any relation is added.
            this.HasFiles = true;
            #endregion

            #region Construct For Relations

            List<Condition> _TramiteCorpme_Delegacion_Conditions = new List<Condition>();
            // A Condition pairs a TramiteCorpme column with a lookup column, both written as
            // "table.column". This one matches CodigoDelegacion against DescripcionAbreviada, a
            // text key, while the other two relations match numeric ids against Id.
            _TramiteCorpme_Delegacion_Conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TramiteCorpme, "CodigoDelegacion"), string.Format("{0}.{1}", TipoTablaBD.Delegacion, "DescripcionAbreviada")));

            // RelationType.Left is used for all three relations, so a trámite row is not meant to
            // depend on a matching lookup row. The joined name Fields can then come back empty.
            Relation _TramiteCorpme_Delegacion = new Relation(TipoTablaBD.TramiteCorpme, TipoTablaBD.Delegacion, Generic.ModeledBusiness.RelationType.Left, _TramiteCorpme_Delegacion_Conditions);
            this.RelationList.Add(_TramiteCorpme_Delegacion);

            List<Condition> _TramiteCorpme_Vertical_Conditions = new List<Condition>();
            // IdVertical is matched to Vertical.Id. IdVertical is an Int32 and has no validator on
            // its property.
            _TramiteCorpme_Vertical_Conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TramiteCorpme, "IdVertical"), string.Format("{0}.{1}", TipoTablaBD.Vertical, "Id")));

            Relation _TramiteCorpme_Vertical = new Relation(TipoTablaBD.TramiteCorpme, TipoTablaBD.Vertical, Generic.ModeledBusiness.RelationType.Left, _TramiteCorpme_Vertical_Conditions);
            this.RelationList.Add(_TramiteCorpme_Vertical);

            List<Condition> _TramiteCorpme_UnidadOperativa_Conditions = new List<Condition>();
            // IdUnidadOperativa is matched to UnidadOperativa.Id, which supplies the Nombre read
            // by _UnidadOperativa.
            _TramiteCorpme_UnidadOperativa_Conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TramiteCorpme, "IdUnidadOperativa"), string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id")));

            // This is the third and last relation added. The order of the three Add calls fixes
            // their order in RelationList.
            Relation _TramiteCorpme_UnidadOperativa = new Relation(TipoTablaBD.TramiteCorpme, TipoTablaBD.UnidadOperativa, Generic.ModeledBusiness.RelationType.Left, _TramiteCorpme_UnidadOperativa_Conditions);
            this.RelationList.Add(_TramiteCorpme_UnidadOperativa);
            #endregion
        }

        #endregion
    }
}
