/*
 * Describes a TipologiaGestion row and pulls in, through a chain of joins, the procedencia and
 * servicio of the GrupoServicioProcedencia it belongs to. Its own columns (Id,
 * IdGrupoServicioProcedencia, Nombre) use TipologiaGestion-qualified names. IdProcedencia,
 * Procedencia, IdServicio and Servicio instead read UnidadOperativa and DGTINMSER columns. The
 * constructor adds three inner joins to the inherited RelationList, the last two hanging off the
 * first. SubTipologiaGestion carries child requests alongside the row.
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

namespace Shared.BusinessLogic.Embargos
{
    [Serializable]
    [DataContract]
    public class EntEmbargoTipologiaGestionRequest:GenericModel
    {
        private Field _Id = new Field(string.Format("{0}.{1}",TipoTablaBD.TipologiaGestion.ToString(),"Id"), DbType.Int32, TipoTablaBD.TipologiaGestion, "Id", true, true, true, true);
        
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Required, numeric link to GrupoServicioProcedencia.Id, used by the constructor's first
        /// join. It is searched through EmbargoGrupoServicioProcedencia.
        /// </summary>
        private Field _IdGrupoServicioProcedencia = new Field(string.Format("{0}.{1}", TipoTablaBD.TipologiaGestion.ToString(), "IdGrupoServicioProcedencia"), DbType.Int32, TipoTablaBD.TipologiaGestion, "Id Grupo Servicio Procedencia", false, false, false, false, tipoBusqueda:TipoBusqueda.EmbargoGrupoServicioProcedencia);

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdGrupoServicioProcedencia
        {
            get { return _IdGrupoServicioProcedencia; }
            set { _IdGrupoServicioProcedencia = value; }
        }

        private Field _Nombre = new Field(string.Format("{0}.{1}",TipoTablaBD.TipologiaGestion.ToString(),"Nombre"), DbType.String, TipoTablaBD.TipologiaGestion, "Nombre");

        /// <summary>
        /// The four properties below have no validators, and their backing fields are declared
        /// further down. C# runs all field initializers before the constructor body whatever their
        /// order.
        /// </summary>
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
        
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        
        /// <summary>
        /// Starts as an empty list, so children can be added without a null check. It is not a
        /// Field and has no column of its own.
        /// </summary>
        private List<EntEmbargoSubTipologiaGestionRequest> _SubTipologiaGestion = new List<EntEmbargoSubTipologiaGestionRequest>();

        [DataMember]
        public List<EntEmbargoSubTipologiaGestionRequest> SubTipologiaGestion
        {
            get { return _SubTipologiaGestion; }
            set { _SubTipologiaGestion = value; }
        }

        /// <summary>
        /// The alias gives "UnidadOperativa.Id AS IdProcedencia", so the selected column carries
        /// the property's name rather than a plain Id alongside TipologiaGestion.Id.
        /// </summary>
        private Field _IdProcedencia = new Field(string.Format("{0}.{1} AS IdProcedencia", TipoTablaBD.UnidadOperativa.ToString(), "Id"), DbType.Int32, TipoTablaBD.UnidadOperativa, "Id Procedencia", false, false, false, false, tipoBusqueda:TipoBusqueda.SkyNetUnidadOperativa);
        
        private Field _Procedencia = new Field(string.Format("{0}.{1} AS Procedencia", TipoTablaBD.UnidadOperativa.ToString(), "Nombre"), DbType.String, TipoTablaBD.UnidadOperativa, "Procedencia", false, false, false, false,false,false);

        /// <summary>
        /// SERCODIGO and SERDESCRI are bare column names with no table prefix, as in
        /// EntEmbargoGrupoServicioProcedenciaRequest; the table is given only by
        /// TipoTablaBD.DGTINMSER.
        /// </summary>
        private Field _IdServicio = new Field(string.Format("{0}", "SERCODIGO"), DbType.Int32, TipoTablaBD.DGTINMSER, "Id Servicio", false, false, false, false, tipoBusqueda:TipoBusqueda.ServicioInmuebles);
        
        private Field _Servicio = new Field(string.Format("{0}", "SERDESCRI"), DbType.String, TipoTablaBD.DGTINMSER, "Servicio", false, false, false, false, false, false);

        /// <summary>
        /// Joins TipologiaGestion to GrupoServicioProcedencia first. The next two conditions
        /// reference GrupoServicioProcedencia columns, so they depend on that first join staying in
        /// place.
        /// </summary>
        public EntEmbargoTipologiaGestionRequest()
        {
            List<Condition> conditionList = new List<Condition>();
            conditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TipologiaGestion.ToString(), "IdGrupoServicioProcedencia"), string.Format("{0}.{1}", TipoTablaBD.GrupoServicioProcedencia.ToString(), "Id")));
            Relation relation = new Relation(TipoTablaBD.TipologiaGestion, TipoTablaBD.GrupoServicioProcedencia, RelationType.InnerJoin, conditionList);
            RelationList.Add(relation);

            conditionList = new List<Condition>();
            conditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.GrupoServicioProcedencia.ToString(), "IdProcedencia"), string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa.ToString(), "Id")));
            relation = new Relation(TipoTablaBD.GrupoServicioProcedencia, TipoTablaBD.UnidadOperativa, RelationType.InnerJoin, conditionList);
            RelationList.Add(relation);
            
            // Same condition as the service join in EntEmbargoGrupoServicioProcedenciaRequest,
            // here reached through the grupo joined above.
            conditionList = new List<Condition>();
            conditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.GrupoServicioProcedencia.ToString(), "IdServicio"), string.Format("{0}.{1}", TipoTablaBD.DGTINMSER.ToString(), "SERCODIGO")));
            relation = new Relation(TipoTablaBD.GrupoServicioProcedencia, TipoTablaBD.DGTINMSER, RelationType.InnerJoin, conditionList);
            RelationList.Add(relation);
        }
    }
}
