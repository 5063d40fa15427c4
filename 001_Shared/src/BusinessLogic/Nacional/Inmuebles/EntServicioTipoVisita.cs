/*
 * Pairs a grupo servicio procedencia with a visit type, stored in DGTINMSTV together with an
 * Obligatorio flag. The model holds values tied to STV* columns plus TVINOMBRE from DGTINMTVI. The
 * request describes the same columns as Field objects and registers one INNER relation from
 * STVCODTVI to TVICODIGO so that the visit name can be described. Each side also holds a list of
 * the visit-parameter type defined in EntServicioTipoVisitaParametros.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Generic.ModeledBusiness;
using Generic.Validation;
using Generic.AutomapperCustom;
using Generic.Entities.Validation;

using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    #region Model Class

    /// <summary>
    /// Modelo para EntServicioTipoVisita
    /// </summary>  
    [Serializable]
    [DataContract]
    public class EntServicioTipoVisitaModel 
    {
        #region Propiedades

        /// <summary>
        /// Fields start at 0 or an empty string, and the list starts empty, so a new model exposes
        /// no null until a setter assigns one.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoGrupoServicioProcedencia = 0;
        private int _CodigoTipoVisita = 0; 
        private int _Obligatorio = 0;
               
        /// <summary>
        /// Propiedad para mapear con DGTINMTVI
        /// </summary>
        private string _TipoVisita = "";

        /// <summary>
        /// Colección de EntServicioTipoVisitaParametrosModel
        /// </summary>
        private List<EntServicioTipoVisitaParametrosModel> _ServicioTipoVisitaParametros = new List<EntServicioTipoVisitaParametrosModel>();

        #endregion

        #region Metodos
        public EntServicioTipoVisitaModel()
        {
        }

        #endregion

        #region Propiedades (Set y Get)
        [DataMember]   
        [DataTableColumnAssignation("STVCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }        
            
        [DataTableColumnAssignation("STVCODGSP")]
        [DataMember]
        public int CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("STVCODTVI")]
        public int CodigoTipoVisita
        {
            get { return _CodigoTipoVisita; }
            set { _CodigoTipoVisita = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("STVOBLIGA")]
        public int Obligatorio
        {
            get { return _Obligatorio; }
            set { _Obligatorio = value; }
        }

        /// <summary>
        /// TVINOMBRE comes from DGTINMTVI, not DGTINMSTV, and is reachable through the relation
        /// that the request constructor registers.
        /// </summary>
        [DataTableColumnAssignation("TVINOMBRE")]
        [DataMember]
        public string TipoVisita
        {
            get { return _TipoVisita; }
            set { _TipoVisita = value; }
        }

        /// <summary>
        /// Has no DataTableColumnAssignation, so it is tied to no column; the setter may replace
        /// the whole list.
        /// </summary>
        [DataMember]
        public List<EntServicioTipoVisitaParametrosModel> ServicioTipoVisitaParametros
        {
            get { return _ServicioTipoVisitaParametros; }
            set { _ServicioTipoVisitaParametros = value; }
        }

        #endregion
    }
    #endregion

    #region Request Class
    /// <summary>
    /// Solicitud para EntServicioTipoVisita
    /// </summary>  
    [Serializable]
    [DataContract]
    public class EntServicioTipoVisitaRequest : GenericModel
    {
        #region Propiedades
        /// <summary>
        /// Codigo is the only Field here with all four flags set to true; CodigoTipoVisita and
        /// TipoVisita use the short constructor with just the column, type, table and label.
        /// </summary>
        private Field _Codigo = new Field("STVCODIGO", DbType.Int32, TipoTablaBD.DGTINMSTV, "Código", true, true, true, true);
        private Field _CodigoGrupoServicioProcedencia = new Field("STVCODGSP", DbType.Int32, TipoTablaBD.DGTINMSTV, "Código Servicio Procedencia", false, false, false, false);
        private Field _CodigoTipoVisita = new Field("STVCODTVI", DbType.Int32, TipoTablaBD.DGTINMSTV, "Código Tipo Visita");
        private Field _Obligatorio = new Field("STVOBLIGA", DbType.Int32, TipoTablaBD.DGTINMSTV, "Obligatorio", false, false, false, false);
       
        /// <summary>
        /// Propiedad para mapear con DGTINMTVI
        /// </summary>
        private Field _TipoVisita = new Field("TVINOMBRE", DbType.String, TipoTablaBD.DGTINMTVI, "Tipo Visita");

        /// <summary>
        /// Colección de ServicioTipoVisitaParametrosRequest
        /// </summary>
        private List<EntServicioTipoVisitaParametrosRequest> _ServicioTipoVisitaParametros = new List<EntServicioTipoVisitaParametrosRequest>();

        #endregion

        #region Metodos
        /// <summary>
        /// Only DGTINMTVI is related here; unlike the document request, there is no chain to
        /// DGTINMGSP or DGTPROCED, so no procedencia field is described.
        /// </summary>
        public EntServicioTipoVisitaRequest()
        {
            //Condiciones DGTINMSTV;DGTINMTVI
            List<Condition> lstCondiciones2 = new List<Condition>();

            lstCondiciones2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMSTV, "STVCODTVI"), string.Format("{0}.{1}", TipoTablaBD.DGTINMTVI, "TVICODIGO")));
            Relation relTipoVisita = new Relation(TipoTablaBD.DGTINMSTV, TipoTablaBD.DGTINMTVI, RelationType.INNER, lstCondiciones2);
            RelationList.Add(relTipoVisita);
        }
        #endregion

        #region Propiedades (Set y Get)
        
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The group code, the visit type code and Obligatorio are marked required; Codigo and the
        /// joined TipoVisita are not.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        public Field CodigoTipoVisita
        {
            get { return _CodigoTipoVisita; }
            set { _CodigoTipoVisita = value; }
        }

        [DataMember]
        public Field TipoVisita
        {
            get { return _TipoVisita; }
            set { _TipoVisita = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        public Field Obligatorio
        {
            get { return _Obligatorio; }
            set { _Obligatorio = value; }
        }

        /// <summary>
        /// This is the request counterpart of the model's parameter list, kept outside the Field
        /// set as a plain list.
        /// </summary>
        [DataMember]
        public List<EntServicioTipoVisitaParametrosRequest> ServicioTipoVisitaParametros
        {
            get { return _ServicioTipoVisitaParametros; }
            set { _ServicioTipoVisitaParametros = value; }
        }

        #endregion
    }
    #endregion

}
