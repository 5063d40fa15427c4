/*
 * Describes a pre-possession situation entry of DGTSITPPO in two shapes: a plain model for reading
 * rows and a GenericModel request for editing them. The request joins DGTSITPPO to DGTPROCED on
 * SPOCODPRO equal to PROCODIGO, so the Procedencia name, PRONOMBRE, can be filled alongside the
 * entry's own columns. The model maps the same four column names. A description of up to 250
 * characters and a numeric procedence code are required.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
    #region EntSituacionPrePosesoriaModel (Model)
    /// <summary>
    /// Every column-mapped property carries DataMember; MultiSeleccion has neither DataMember nor a
    /// column mapping.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntSituacionPrePosesoriaModel
    {
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private string _Descripcion = String.Empty;
        private string _Procedencia = String.Empty;
        private bool _MultiSeleccion = false;

        public EntSituacionPrePosesoriaModel() { }

        [DataMember()]
        [DataTableColumnAssignation("SPOCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("SPOCODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("SPODESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// Not part of the data contract and bound to no column, so DataContract serialization does
        /// not carry it. It keeps its default of false unless code sets it.
        /// </summary>
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }
    }
    #endregion

    #region EntSituacionPrePosesoriaRequest (Request)
    [Serializable]
    [DataContract()]
    public class EntSituacionPrePosesoriaRequest : GenericModel
    {
        private Field _Codigo = new Field("SPOCODIGO", DbType.Int32, TipoTablaBD.DGTSITPPO, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Uses TipoBusqueda.ProcedenciaInmueble rather than the TipoBusqueda.Procedencia search
        /// used by EntTarifaHonorariosRequest.
        /// </summary>
        private Field _CodigoProcedencia = new Field("SPOCODPRO", DbType.Int32, TipoTablaBD.DGTSITPPO, "Código Procedencia", false, false, false, true, tipoBusqueda: TipoBusqueda.ProcedenciaInmueble);
        private Field _Descripcion = new Field("SPODESCRI", DbType.String, TipoTablaBD.DGTSITPPO, "Descripción", false, false, false, false, false, true);

        #region Campos Visualizacion
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        #endregion

        /// <summary>
        /// Same join pattern as EntTarifaHonorariosRequest: one condition, declared as an inner
        /// join and added to the inherited RelationList when the request is built, so PRONOMBRE can
        /// be resolved.
        /// </summary>
        public EntSituacionPrePosesoriaRequest()
        {
            List<Condition> lstConditions = new List<Condition>();
            lstConditions.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTSITPPO, "SPOCODPRO"), String.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation relation = new Relation(TipoTablaBD.DGTSITPPO, TipoTablaBD.DGTPROCED, RelationType.InnerJoin, lstConditions);
            RelationList.Add(relation);
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        #region Campos Visualizacion
        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        #endregion

        /// <summary>
        /// Required text of at most 250 characters. Its Field's last flag is true, unlike those of
        /// Codigo and Procedencia.
        /// </summary>
        [StringLengthValidator(250)]
        [DataMember]
        [RequiredFieldValidator]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
    }
    #endregion
}
