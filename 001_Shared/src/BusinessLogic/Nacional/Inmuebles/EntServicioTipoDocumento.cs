/*
 * Describes one row that links a grupo servicio procedencia to a document type, in two shapes. The
 * model is a plain serializable class whose properties are tied by DataTableColumnAssignation to
 * result columns. The request is a GenericModel whose Field objects describe the same columns with
 * their table, DbType and label. The request's constructor registers three INNER relations so that
 * CAFDESCRI and PROCODIGO, which live in DGTCATFIC and DGTPROCED, can be described beside the
 * DGTINMSTD columns. Both classes also hold a list of the matching Parametros type, which is not
 * bound to any column.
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
    /// Modelo para EntServicioTipoDocumento
    /// </summary>  
    [Serializable]
    [DataContract]
    public class EntServicioTipoDocumentoModel 
    {
        #region Propiedades

        /// <summary>
        /// Backing fields start at 0 or an empty string, so a freshly built model returns these
        /// values rather than null until it is filled; the string setters still accept null.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoGrupoServicioProcedencia = 0;
        private int _CodigoTipoDocumento = 0; 
        private int _Obligatorio = 0;
               
        /// <summary>
        /// Propiedad para mapear con DGTCATFIC
        /// </summary>
        private string _TipoDocumento = "";

        /// <summary>
        /// Propiedad para mapear con DGTPROCED
        /// </summary>        
        private int _CodigoProcedencia = 0;

        /// <summary>
        /// Colección de ServicioTipoDocumentoParametrosModel
        /// </summary>
        private List<EntServicioTipoDocumentoParametrosModel> _ServicioTipoDocumentoParametros = new List<EntServicioTipoDocumentoParametrosModel>();

        #endregion

        #region Metodos
        /// <summary>
        /// Empty constructor: every default comes from the field initializers above.
        /// </summary>
        public EntServicioTipoDocumentoModel()
        {
        }

        #endregion

        #region Propiedades (Set y Get)
        /// <summary>
        /// Each DataTableColumnAssignation names the column that fills the property; the STD*
        /// columns belong to DGTINMSTD, as the matching Field declarations in the request class
        /// show.
        /// </summary>
        [DataTableColumnAssignation("STDCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }        
            
        [DataTableColumnAssignation("STDCODGSP")]
        [DataMember]
        public int CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }

        [DataTableColumnAssignation("STDCODCAF")]
        [DataMember]
        public int CodigoTipoDocumento
        {
            get { return _CodigoTipoDocumento; }
            set { _CodigoTipoDocumento = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("STDOBLIGA")]
        public int Obligatorio
        {
            get { return _Obligatorio; }
            set { _Obligatorio = value; }
        }

        /// <summary>
        /// CAFDESCRI is a column of DGTCATFIC rather than DGTINMSTD, so this value comes from the
        /// table that the request links through STDCODCAF = CAFCODIGO.
        /// </summary>
        [DataTableColumnAssignation("CAFDESCRI")]
        [DataMember]
        public string TipoDocumento
        {
            get { return _TipoDocumento; }
            set { _TipoDocumento = value; }
        }

        /// <summary>
        /// PROCODIGO belongs to DGTPROCED, two relations away: DGTINMSTD reaches DGTINMGSP through
        /// STDCODGSP, and DGTINMGSP reaches DGTPROCED through GSPCODPRO.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PROCODIGO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// This is the only property here without DataTableColumnAssignation, so it is tied to no
        /// column; it starts as an empty list, and the setter can replace it, null included.
        /// </summary>
        [DataMember]
        public List<EntServicioTipoDocumentoParametrosModel> ServicioTipoDocumentoParametros
        {
            get { return _ServicioTipoDocumentoParametros; }
            set { _ServicioTipoDocumentoParametros = value; }
        }

        #endregion
    }
    #endregion

    #region Request Class
    /// <summary>
    /// Solicitud para EntServicioTipoDocumento
    /// </summary>  
    [Serializable]
    [DataContract]
    public class EntServicioTipoDocumentoRequest : GenericModel
    {
        #region Propiedades
        /// <summary>
        /// Each Field gives a column name, a DbType, the owning table and a label; Codigo is the
        /// only one in this class built with all four flags set to true.
        /// </summary>
        private Field _Codigo = new Field("STDCODIGO", DbType.Int32, TipoTablaBD.DGTINMSTD, "Código", true, true, true, true);
        /// <summary>
        /// These two fields are the only ones in this class that pass a null and then a
        /// TipoBusqueda value after the flags.
        /// </summary>
        private Field _CodigoGrupoServicioProcedencia = new Field("STDCODGSP", DbType.Int32, TipoTablaBD.DGTINMSTD, "Código Servicio Procedencia", false, false, false, false, null, TipoBusqueda.GrupoServicioProcedencia);
        private Field _CodigoTipoDocumento = new Field("STDCODCAF", DbType.Int32, TipoTablaBD.DGTINMSTD, "Código Tipo Documento", false, false, false, false, null, TipoBusqueda.CategoriaFichero);
        private Field _Obligatorio = new Field("STDOBLIGA", DbType.Int32, TipoTablaBD.DGTINMSTD, "Obligatorio", false, false, false, false);
       
        /// <summary>
        /// Propiedad para mapear con DGTCATFIC
        /// </summary>
        private Field _TipoDocumento = new Field("CAFDESCRI", DbType.String, TipoTablaBD.DGTCATFIC, "Tipo Documento");

        /// <summary>
        /// Propiedad para mapear con DGTPROCED
        /// </summary>
        private Field _CodigoProcedencia = new Field("PROCODIGO", DbType.Int32, TipoTablaBD.DGTPROCED, "Procedencia");

        /// <summary>
        /// Colección de ServicioTipoDocumentoParametrosRequest
        /// </summary>
        private List<EntServicioTipoDocumentoParametrosRequest> _ServicioTipoDocumentoParametros = new List<EntServicioTipoDocumentoParametrosRequest>();

        #endregion

        #region Metodos
        /// <summary>
        /// Each Condition pairs two "table.column" strings built with the {0}.{1} format, and each
        /// Relation names a left table, a right table and the INNER type before being appended to
        /// the inherited RelationList.
        /// </summary>
        public EntServicioTipoDocumentoRequest()
        {
            //Condiciones DGTINMSTD;DGTCATFIC
            List<Condition> lstCondiciones1 = new List<Condition>();

            // Matches STDCODCAF to CAFCODIGO, which gives the TipoDocumento field (CAFDESCRI) a
            // path to DGTCATFIC.
            lstCondiciones1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMSTD, "STDCODCAF"), string.Format("{0}.{1}", TipoTablaBD.DGTCATFIC, "CAFCODIGO")));
            Relation relCategoriaFichero = new Relation(TipoTablaBD.DGTINMSTD, TipoTablaBD.DGTCATFIC, RelationType.INNER, lstCondiciones1);
            RelationList.Add(relCategoriaFichero);

            //Condiciones DGTINMSTD;DGTINMGSP;DGTPROCED, for CodigoProcedencia
            List<Condition> lstCondiciones2 = new List<Condition>();
            // Matches STDCODGSP to GSPCODIGO; no field here is declared on DGTINMGSP, so this
            // table serves only as the step towards DGTPROCED.
            lstCondiciones2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMSTD, "STDCODGSP"), string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODIGO")));
            RelationList.Add(new Relation(TipoTablaBD.DGTINMSTD, TipoTablaBD.DGTINMGSP, RelationType.INNER, lstCondiciones2));
            List<Condition> lstCondiciones3 = new List<Condition>();
            // This relation starts from DGTINMGSP rather than DGTINMSTD, so it chains onto the
            // previous one and brings in PROCODIGO for CodigoProcedencia.
            lstCondiciones3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            RelationList.Add(new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTPROCED, RelationType.INNER, lstCondiciones3));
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
        /// RequiredFieldValidator marks CodigoGrupoServicioProcedencia, CodigoTipoDocumento and
        /// Obligatorio; Codigo and the fields from the joined tables carry no validator.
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
        public Field CodigoTipoDocumento
        {
            get { return _CodigoTipoDocumento; }
            set { _CodigoTipoDocumento = value; }
        }

        [DataMember]
        public Field TipoDocumento
        {
            get { return _TipoDocumento; }
            set { _TipoDocumento = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        public Field Obligatorio
        {
            get { return _Obligatorio; }
            set { _Obligatorio = value; }
        }

        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }


        /// <summary>
        /// This is the request-side counterpart of the model's parameter list; as a plain list
        /// rather than a Field, it describes no column of DGTINMSTD.
        /// </summary>
        [DataMember]
        public List<EntServicioTipoDocumentoParametrosRequest> ServicioTipoDocumentoParametros
        {
            get { return _ServicioTipoDocumentoParametros; }
            set { _ServicioTipoDocumentoParametros = value; }
        }

        #endregion
    }
    #endregion

}
