/*
 * Describes the query for management states as Field objects plus validation attributes, on top of
 * GenericModel. Each Field records a column expression, its DbType, its owning table and a display
 * label. The constructor adds to the inherited RelationList the inner joins that connect
 * EstadoGestion to UnidadOperativa and DGTINMSER through GrupoServicioProcedencia. Several
 * selected names match the columns that EntEmbargoEstadoGestionModel reads, such as the
 * Procedencia alias and SERDESCRI.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.Validation;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Embargos
{
    [Serializable]
    [DataContract]
    public class EntEmbargoEstadoGestionRequest : GenericModel
    {
        #region Variables
        /// <summary>
        /// EstadoGestion fields are written as "table.column" through String.Format, which
        /// qualifies each column with its table once other tables are joined into the same query.
        /// </summary>
        private Field _Id = new Field(String.Format("{0}.{1}", TipoTablaBD.EstadoGestion, "Id"), DbType.Int32, TipoTablaBD.EstadoGestion, "Id", true, true, true, true, false, false);
        /// <summary>
        /// Only this field, IdProcedencia and IdServicio end in a TipoBusqueda value; the others
        /// end in two booleans or stop after the label's four flags.
        /// </summary>
        private Field _IdGrupoServicioProcedencia = new Field(String.Format("{0}.{1}", TipoTablaBD.EstadoGestion, "IdGrupoServicioProcedencia"), DbType.Int32, TipoTablaBD.EstadoGestion, "Id Grupo Servicio Procedencia", false, false, false, false, null, TipoBusqueda.EmbargoGrupoServicioProcedencia);
        private Field _Nombre = new Field(String.Format("{0}.{1}", TipoTablaBD.EstadoGestion, "Nombre"), DbType.String, TipoTablaBD.EstadoGestion, "Nombre", false, false, false, false);
        private Field _PorDefecto = new Field(String.Format("{0}.{1}", TipoTablaBD.EstadoGestion, "PorDefecto"), DbType.Int16, TipoTablaBD.EstadoGestion, "Por Defecto", false, false, false, false, false, false);
        private Field _ValorFacturado = new Field(String.Format("{0}.{1}", TipoTablaBD.EstadoGestion, "ValorFacturado"), DbType.Int16, TipoTablaBD.EstadoGestion, "Valor Facturado", false, false, false, false, false, false);
        private Field _RequiereFechaFin = new Field(String.Format("{0}.{1}", TipoTablaBD.EstadoGestion, "RequiereFechaFin"), DbType.Int16, TipoTablaBD.EstadoGestion, "Requiere Fecha Fin", false, false, false, false, false, false);

        /// <summary>
        /// The AS aliases return the UnidadOperativa columns as IdProcedencia and Procedencia, the
        /// names the model's properties look for. Without them they would come back as Id and
        /// Nombre, and Id would clash with EstadoGestion.Id.
        /// </summary>
        private Field _IdProcedencia = new Field(String.Format("UnidadOperativa.Id AS IdProcedencia"), DbType.Int32, TipoTablaBD.UnidadOperativa, "Id Procedencia", false, false, false, false, null, TipoBusqueda.SkyNetUnidadOperativa);
        private Field _Procedencia = new Field(String.Format("UnidadOperativa.Nombre AS Procedencia"), DbType.String, TipoTablaBD.UnidadOperativa, "Procedencia", false, false, false, false, false, false);

        /// <summary>
        /// SERCODIGO is also the target of the GrupoServicioProcedencia.IdServicio join that the
        /// constructor registers.
        /// </summary>
        private Field _IdServicio = new Field("SERCODIGO", DbType.Int32, TipoTablaBD.DGTINMSER, "Id Servicio", false, false, false, false, null, TipoBusqueda.ServicioInmuebles);
        private Field _Servicio = new Field("SERDESCRI", DbType.String, TipoTablaBD.DGTINMSER, "Servicio", false, false, false, false, false, false);
        private List<EntEmbargoSubEstadoGestionRequest> _SubEstadoGestion = new List<EntEmbargoSubEstadoGestionRequest>();        
        #endregion

        #region Propiedades        
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// The group link is required and must be numeric, because a state reaches its procedencia
        /// and servicio only through that group.
        /// </summary>
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        [DataMember]
        public Field IdGrupoServicioProcedencia
        {
            get { return _IdGrupoServicioProcedencia; }
            set { _IdGrupoServicioProcedencia = value; }
        }

        [DataMember]
        public Field IdProcedencia
        {
            get { return _IdProcedencia; }
            set { _IdProcedencia = value; }
        }

        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMember]
        public Field IdServicio
        {
            get { return _IdServicio; }
            set { _IdServicio = value; }
        }

        [DataMember]
        public Field Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }


        /// <summary>
        /// The name is required, and its length is checked against 100.
        /// </summary>
        [StringLengthValidator(100)]
        [RequiredFieldValidator()]
        [DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// The three flags are typed Int16 here but exposed as int in the model. Only their numeric
        /// form is validated.
        /// </summary>
        [IsNumericValidator()]
        [DataMember]
        public Field PorDefecto 
        { 
            get { return this._PorDefecto; } 
            set { this._PorDefecto = value; } 
        }

        [IsNumericValidator()]
        [DataMember]
        public Field ValorFacturado 
        { 
            get { return this._ValorFacturado; } 
            set { this._ValorFacturado = value; } 
        }

        [IsNumericValidator()]
        [DataMember]
        public Field RequiereFechaFin 
        { 
            get { return this._RequiereFechaFin; } 
            set { this._RequiereFechaFin = value; } 
        }


        /// <summary>
        /// Child requests are held as a plain list rather than a Field, and this property carries
        /// no validator.
        /// </summary>
        [DataMember]
        public List<EntEmbargoSubEstadoGestionRequest> SubEstadoGestion
        {
            get { return _SubEstadoGestion; }
            set { _SubEstadoGestion = value; }
        }

        
        #endregion

        #region Constructor

        /// <summary>
        /// Registers three inner joins, in this order: EstadoGestion.IdGrupoServicioProcedencia =
        /// GrupoServicioProcedencia.Id, then GrupoServicioProcedencia.IdProcedencia =
        /// UnidadOperativa.Id, then GrupoServicioProcedencia.IdServicio = DGTINMSER.SERCODIGO. The
        /// last two start from GrupoServicioProcedencia, so the other tables are reached only
        /// through the first join. Because every join is inner, a state whose group, unit or
        /// service row is missing is not returned.
        /// </summary>
        public EntEmbargoEstadoGestionRequest()
        {
            List<Condition> relEstadoGestionGrupoServicioProcedenciaConditions = new List<Condition>();
            relEstadoGestionGrupoServicioProcedenciaConditions.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.EstadoGestion, "IdGrupoServicioProcedencia"), String.Format("{0}.{1}", TipoTablaBD.GrupoServicioProcedencia, "Id")));
            Relation relEstadoGestionGrupoServicioProcedencia = new Relation(TipoTablaBD.EstadoGestion, TipoTablaBD.GrupoServicioProcedencia, RelationType.Inner, relEstadoGestionGrupoServicioProcedenciaConditions);

            this.RelationList.Add(relEstadoGestionGrupoServicioProcedencia);

            List<Condition> relGrupoServicioProcedenciaUnidadOperativaConditions = new List<Condition>();
            relGrupoServicioProcedenciaUnidadOperativaConditions.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.GrupoServicioProcedencia, "IdProcedencia"), String.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id")));
            Relation relGrupoServicioProcedenciaUnidadOperativa = new Relation(TipoTablaBD.GrupoServicioProcedencia, TipoTablaBD.UnidadOperativa, RelationType.Inner, relGrupoServicioProcedenciaUnidadOperativaConditions);

            this.RelationList.Add(relGrupoServicioProcedenciaUnidadOperativa);

            List<Condition> relGrupoServicioProcedenciaUnidadServicioConditions = new List<Condition>();
            relGrupoServicioProcedenciaUnidadServicioConditions.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.GrupoServicioProcedencia, "IdServicio"), String.Format("{0}.{1}", TipoTablaBD.DGTINMSER, "SERCODIGO")));
            Relation relGrupoServicioProcedenciaUnidadServicio = new Relation(TipoTablaBD.GrupoServicioProcedencia, TipoTablaBD.DGTINMSER, RelationType.Inner, relGrupoServicioProcedenciaUnidadServicioConditions);

            this.RelationList.Add(relGrupoServicioProcedenciaUnidadServicio);
        }
        #endregion

        

        
    }
}
