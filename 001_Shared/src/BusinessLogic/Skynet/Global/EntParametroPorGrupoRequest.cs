/*
 * Describes a ParametroPorGrupo row as Field descriptors for GenericModel: the link table's ids,
 * Operador and value range, plus four columns read from joined tables. The constructor registers
 * two inner joins, IdGrupo to GrupoParametro.Id and IdParametro to Parametro.Id, so a row is
 * returned only when both its group and its parameter exist. Unlike the other requests in this
 * namespace, it sets no Auditar flags.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Security;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntParametroPorGrupoRequest : GenericModel
    {
        
        private Field _Id = new Field("ParametroPorGrupo.Id", DbType.Int32, TipoTablaBD.ParametroPorGrupo,
            "Id", true, true, true, true, false, false);
        
        
        /// <summary>
        /// IdGrupo and IdParametro use a Field overload that passes null and a TipoBusqueda member
        /// in place of the last two flags, where the other fields pass two false values.
        /// </summary>
        private Field _IdGrupo = new Field("ParametroPorGrupo.IdGrupo", DbType.Int32, TipoTablaBD.ParametroPorGrupo,
            "Grupo Parámetro", false, false, false, true, null, TipoBusqueda.SkynetGrupoParametro);

        
        private Field _IdParametro = new Field("ParametroPorGrupo.IdParametro", DbType.Int32,
            TipoTablaBD.ParametroPorGrupo, "Parámetro", false, false, false, true, null, TipoBusqueda.SkynetParametro);

        
        private Field _Operador = new Field("ParametroPorGrupo.Operador", DbType.Int32, TipoTablaBD.ParametroPorGrupo,
            "Operador", false, false, false, true, false, false);
        
        
        private Field _Valor = new Field("ParametroPorGrupo.Valor", DbType.String, TipoTablaBD.ParametroPorGrupo,
            "Valor", false, false, false, true, false, false);
        
        
        /// <summary>
        /// ValorHasta is the only value column whose fourth flag is false, while Valor's is true;
        /// this follows the same split as the RequiredFieldValidator attributes.
        /// </summary>
        private Field _ValorHasta = new Field("ParametroPorGrupo.ValorHasta", DbType.String, TipoTablaBD.ParametroPorGrupo,
            "Valor Hasta", false, false, false, false, false, false);
        
        
        private Field _GrupoParametro = new Field("GrupoParametro.Nombre AS GrupoParametro", DbType.String,
            TipoTablaBD.GrupoParametro, "Nombre Grupo Parámetro", false, false, false, false, false, false);
        
        
        private Field _Parametro = new Field("Parametro.Nombre AS Parametro", DbType.String, TipoTablaBD.Parametro,
            "Nombre Parámetro", false, false, false, false, false, false);
        
        
        /// <summary>
        /// TipoDato and Propiedad come from the Parametro table through the IdParametro join. They
        /// are aliased to the names EntParametroPorGrupoModel maps, so each group row carries the
        /// parameter's definition.
        /// </summary>
        private Field _TipoDato = new Field("Parametro.TipoDato AS TipoDato", DbType.Int32, TipoTablaBD.Parametro,
            "Tipo Dato", false, false, false, false, false, false);
        
        
        private Field _Propiedad = new Field("Parametro.Propiedad AS Propiedad", DbType.String, TipoTablaBD.Parametro,
            "Propiedad", false, false, false, false, false,false);
        
        public EntParametroPorGrupoRequest()
        {
            List<Condition> conditionGrupoParametro = new List<Condition>();
            conditionGrupoParametro.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ParametroPorGrupo, "IdGrupo"), string.Format("{0}.{1}",TipoTablaBD.GrupoParametro, "Id")));

            Relation relGrupoParametro = new Relation(TipoTablaBD.ParametroPorGrupo,
                TipoTablaBD.GrupoParametro,
                RelationType.InnerJoin,
                conditionGrupoParametro
                );


            RelationList.Add(relGrupoParametro);

            List<Condition> conditionParametro = new List<Condition>();
            conditionParametro.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ParametroPorGrupo, "IdParametro"), string.Format("{0}.{1}", TipoTablaBD.Parametro, "Id")));

            // The Parametro, TipoDato and Propiedad expressions all read from the Parametro table,
            // so they depend on this join being in the relation list.
            Relation relParametro = new Relation(TipoTablaBD.ParametroPorGrupo,
                TipoTablaBD.Parametro,
                RelationType.InnerJoin,
                conditionParametro
                );


            RelationList.Add(relParametro);
        }
        
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        [DataMember]
        public Field IdGrupo
        {
            get { return _IdGrupo; }
            set { _IdGrupo = value; }
        }
        
        [RequiredFieldValidator()]
        [DataMember]
        [IsNumericValidator()]
        public Field IdParametro
        {
            get { return _IdParametro; }
            set { _IdParametro = value; }
        }
        
        /// <summary>
        /// Operador is required and numeric, but no validator limits it to particular values.
        /// </summary>
        [IsNumericValidator()]
        [DataMember]
        [RequiredFieldValidator()]
        public Field Operador
        {
            get { return _Operador; }
            set { _Operador = value; }
        }
        
        /// <summary>
        /// Valor is required and capped at 100 characters. ValorHasta shares the cap but may stay
        /// empty, so both a single value and a from-to pair pass validation.
        /// </summary>
        [RequiredFieldValidator()]
        [StringLengthValidator((100))]
        [DataMember]
        public Field Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }
        
        [DataMember]
        public Field GrupoParametro
        {
            get { return _GrupoParametro; }
            set { _GrupoParametro = value; }
        }
        
        [DataMember]
        public Field Parametro
        {
            get { return _Parametro; }
            set { _Parametro = value; }
        }
        
        [DataMember]
        public Field TipoDato
        {
            get { return _TipoDato; }
            set { _TipoDato = value; }
        }
        
        [DataMember]
        public Field Propiedad
        {
            get { return _Propiedad; }
            set { _Propiedad = value; }
        }
        
        [StringLengthValidator((100))]
        [DataMember]
        public Field ValorHasta
        {
            get { return _ValorHasta; }
            set { _ValorHasta = value; }
        }
    }
}
