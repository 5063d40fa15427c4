/*
 * Describes a GrupoServicioProcedencia row as a set of Field descriptors, and joins it to
 * UnidadOperativa and DGTINMSER so the Procedencia and Servicio names arrive with their ids. Each
 * Field ties a property to a table column, a DbType, a display label and validation attributes.
 * The constructor registers the joins in the RelationList inherited from GenericModel.
 * GetFechaLimite does no date arithmetic itself: it converts this request into an
 * EntEmbargoGrupoServicioProcedenciaModel through ModelTranslator and lets that model compute the
 * deadline.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using Shared.Tipos;
using Shared.BusinessLogic.Nacional.Maestros;
using Shared.Tipos.RecuperacionPosesion;
using Shared.Tipos.Inmuebles;

namespace Shared.BusinessLogic.Embargos
{
    /// <summary>
    /// Serializable and DataContract let the request be serialized both ways, and only members
    /// marked DataMember are part of the data contract.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntEmbargoGrupoServicioProcedenciaRequest : GenericModel
    {
        /// <summary>
        /// Key column. Each Field's first argument is a column expression built as Table.Column
        /// from the enum member name, e.g. TipoTablaBD.GrupoServicioProcedencia and "Id" give
        /// "GrupoServicioProcedencia.Id". This is the only Field here that passes true for its
        /// first four flags.
        /// </summary>
        private Field _Id = new Field(string.Format("{0}.{1}", TipoTablaBD.GrupoServicioProcedencia.ToString(), "Id"), DbType.Int32, TipoTablaBD.GrupoServicioProcedencia, "Id", true, true, true, true);
        
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Foreign key matched against UnidadOperativa.Id in the constructor's first join. It is
        /// required and numeric, and tipoBusqueda ties it to the SkyNetUnidadOperativa search type.
        /// </summary>
        private Field _IdProcedencia = new Field(string.Format("{0}.{1}", TipoTablaBD.GrupoServicioProcedencia.ToString(), "IdProcedencia"), DbType.Int32, TipoTablaBD.GrupoServicioProcedencia, "Id Procedencia", false, false, false, true, tipoBusqueda:TipoBusqueda.SkyNetUnidadOperativa);

        [IsNumericValidator]
        [DataMember]
        [RequiredFieldValidator]
        public Field IdProcedencia
        {
            get { return _IdProcedencia; }
            set { _IdProcedencia = value; }
        }

        /// <summary>
        /// Read from the joined UnidadOperativa.Nombre column, not from GrupoServicioProcedencia,
        /// so its value depends on the first join matching. It is validated to at most 100
        /// characters.
        /// </summary>
        private Field _Procedencia = new Field(string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa.ToString(), "Nombre"), DbType.String, TipoTablaBD.UnidadOperativa, "Procedencia", false, false, false, false, false, false);
        [DataMember]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// Foreign key matched against DGTINMSER.SERCODIGO in the second join. It is required and
        /// numeric, and is searched with ServicioInmuebles.
        /// </summary>
        private Field _IdServicio = new Field(string.Format("{0}.{1}", TipoTablaBD.GrupoServicioProcedencia.ToString(), "IdServicio"), DbType.Int32, TipoTablaBD.GrupoServicioProcedencia, "Id Servicio", false, false, false, false, tipoBusqueda:TipoBusqueda.ServicioInmuebles);

        [IsNumericValidator]
        [DataMember]
        [RequiredFieldValidator]
        public Field IdServicio
        {
            get { return _IdServicio; }
            set { _IdServicio = value; }
        }

        /// <summary>
        /// Unlike the other fields, the column name has no table prefix, so string.Format just
        /// yields "SERDESCRI" and the owning table is given only by TipoTablaBD.DGTINMSER. It is
        /// limited to 500 characters.
        /// </summary>
        private Field _Servicio = new Field(string.Format("{0}", "SERDESCRI"), DbType.String, TipoTablaBD.DGTINMSER, "Servicio", false, false, false, false, false, false);
        [StringLengthValidator(500)]
        [DataMember]
        public Field Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        /// <summary>
        /// Also passes typeof(TipoMedida), making it the only Field here given a type argument. It
        /// is stored as Int32 and is required.
        /// </summary>
        private Field _TipoMedida = new Field(string.Format("{0}.{1}", TipoTablaBD.GrupoServicioProcedencia.ToString(), "TipoMedida"), DbType.Int32, TipoTablaBD.GrupoServicioProcedencia, "Tipo Medida", false, false, false, true, typeof(TipoMedida));

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field TipoMedida
        {
            get { return _TipoMedida; }
            set { _TipoMedida = value; }
        }

        /// <summary>
        /// Ingreso is a required Decimal. IngresoUrgente below is its optional counterpart, just as
        /// PlazoServicioUrgente is the optional counterpart of PlazoServicio.
        /// </summary>
        private Field _Ingreso = new Field(string.Format("{0}.{1}", TipoTablaBD.GrupoServicioProcedencia.ToString(), "Ingreso"), DbType.Decimal, TipoTablaBD.GrupoServicioProcedencia, "Ingreso", false, false, false, true);

        [RequiredFieldValidator]
        [DataMember]
        [IsNumericValidator]
        public Field Ingreso
        {
            get { return _Ingreso; }
            set { _Ingreso = value; }
        }

        private Field _PlazoServicio = new Field(string.Format("{0}.{1}", TipoTablaBD.GrupoServicioProcedencia.ToString(), "PlazoServicio"), DbType.Int32, TipoTablaBD.GrupoServicioProcedencia, "Plazo Servicio", false, false, false, true);

        [IsNumericValidator]
        [DataMember]
        [RequiredFieldValidator]
        public Field PlazoServicio
        {
            get { return _PlazoServicio; }
            set { _PlazoServicio = value; }
        }
        
        /// <summary>
        /// Optional date, checked by DateFormatValidator rather than IsNumericValidator.
        /// </summary>
        private Field _FechaBaja = new Field(string.Format("{0}.{1}", TipoTablaBD.GrupoServicioProcedencia.ToString(), "FechaBaja"), DbType.DateTime, TipoTablaBD.GrupoServicioProcedencia, "Fecha Baja", false, false, false, false, false, false);

        [DataMember]
        [DateFormatValidator]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Stored as Int16, like TipoPlazo. It is numeric but not required.
        /// </summary>
        private Field _IngresoEditable = new Field(string.Format("{0}.{1}", TipoTablaBD.GrupoServicioProcedencia.ToString(), "IngresoEditable"), DbType.Int16, TipoTablaBD.GrupoServicioProcedencia, "Ingreso Editable", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field IngresoEditable
        {
            get { return _IngresoEditable; }
            set { _IngresoEditable = value; }
        }

        /// <summary>
        /// The only data column in this class with no validator attribute at all.
        /// </summary>
        private Field _IdProductoSkynet = new Field(string.Format("{0}.{1}", TipoTablaBD.GrupoServicioProcedencia.ToString(), "IdProductoSkynet"), DbType.Int32, TipoTablaBD.GrupoServicioProcedencia, "IdProductoSkynet", false, false, false, false, false, false);

        [DataMember]
        public Field IdProductoSkynet
        {
            get { return _IdProductoSkynet; }
            set { _IdProductoSkynet = value; }
        }

        private Field _IngresoUrgente = new Field(string.Format("{0}.{1}", TipoTablaBD.GrupoServicioProcedencia.ToString(), "IngresoUrgente"), DbType.Decimal, TipoTablaBD.GrupoServicioProcedencia, "Ingreso Urgente", false, false, false, false, false, false);

        [DataMember]
        [IsNumericValidator]
        public Field IngresoUrgente
        {
            get { return _IngresoUrgente; }
            set { _IngresoUrgente = value; }
        }
        
        private Field _PlazoServicioUrgente = new Field(string.Format("{0}.{1}", TipoTablaBD.GrupoServicioProcedencia.ToString(), "PlazoServicioUrgente"), DbType.Int32, TipoTablaBD.GrupoServicioProcedencia, "Plazo Servicio Urgente", false, false, false, false, false, false);

        [IsNumericValidator]
        [DataMember]
        public Field PlazoServicioUrgente
        {
            get { return _PlazoServicioUrgente; }
            set { _PlazoServicioUrgente = value; }
        }

        /// <summary>
        /// Required Int16 column, checked as numeric like the other flags and codes.
        /// </summary>
        private Field _TipoPlazo = new Field(string.Format("{0}.{1}", TipoTablaBD.GrupoServicioProcedencia.ToString(), "TipoPlazo"), DbType.Int16, TipoTablaBD.GrupoServicioProcedencia, "Tipo Plazo", false, false, false, true, false, false);

        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field TipoPlazo
        {
            get { return _TipoPlazo; }
            set { _TipoPlazo = value; }
        }

        /// <summary>
        /// Registers two inner joins from GrupoServicioProcedencia: IdProcedencia =
        /// UnidadOperativa.Id supplies Procedencia, and IdServicio = DGTINMSER.SERCODIGO supplies
        /// Servicio. Because both are inner joins, a row whose procedencia or servicio has no match
        /// drops out of results built from these relations.
        /// </summary>
        public EntEmbargoGrupoServicioProcedenciaRequest()
        {
            List<Condition> conditionList = new List<Condition>();
            conditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.GrupoServicioProcedencia.ToString(), "IdProcedencia"), string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa.ToString(), "Id")));
            Relation relation = new Relation(TipoTablaBD.GrupoServicioProcedencia, TipoTablaBD.UnidadOperativa, RelationType.InnerJoin, conditionList);
            RelationList.Add(relation);

            // A new list is created rather than adding to the first one, so the second relation
            // holds only its own condition.
            conditionList = new List<Condition>();
            conditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.GrupoServicioProcedencia.ToString(), "IdServicio"), string.Format("{0}.{1}", TipoTablaBD.DGTINMSER.ToString(), "SERCODIGO")));
            relation = new Relation(TipoTablaBD.GrupoServicioProcedencia, TipoTablaBD.DGTINMSER, RelationType.InnerJoin, conditionList);
            RelationList.Add(relation);
        }

        /// <summary>
        /// Returns the deadline computed by the model from pFechaInicio, calendarioFestivo and the
        /// optional launch date, service configuration and client CIF. Returns null when
        /// pFechaInicio is DateTime.MinValue (an unset DateTime), or when translation does not
        /// produce an EntEmbargoGrupoServicioProcedenciaModel.
        /// </summary>
        public DateTime? GetFechaLimite(DateTime pFechaInicio, List<EntCalendarioModel> calendarioFestivo, DateTime? pFechaLanzamiento = null, ConfiguracionServicioFechaLimite.ServicioConfiguracion pConfigServicio = null, string pCIFCliente = null)
        {
            try
            {
                if (pFechaInicio != DateTime.MinValue)
                {
                    // RequestToModel builds a model from this request's values. The as cast turns
                    // a result of any other type into null instead of throwing.
                    EntEmbargoGrupoServicioProcedenciaModel objModel = ModelTranslator<EntEmbargoGrupoServicioProcedenciaModel>.RequestToModel(this) as EntEmbargoGrupoServicioProcedenciaModel;
                    if (objModel != null)
                        return objModel.GetFechaLimite(pFechaInicio, calendarioFestivo, pFechaLanzamiento, pConfigServicio, pCIFCliente);
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
