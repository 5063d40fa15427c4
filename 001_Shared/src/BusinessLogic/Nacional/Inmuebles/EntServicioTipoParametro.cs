/*
 * Describes one parameter attached to a grupo servicio procedencia and stored in DGTINMSTP. Each
 * row carries a reference, a where-field text, an order, an editable value and a required value,
 * plus three values taken from the parameter type in DGTINMTPA. The model holds the plain values,
 * each tied to a result column. The request wraps the same columns in Field objects and adds
 * validation attributes. Its constructor registers one INNER relation from STPCODTPA to TPACODIGO
 * so that the TPA* columns can be described alongside. Unlike the document and visit types,
 * neither class carries a child list.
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
using Shared.Tipos.Inmuebles;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    #region Model Class

    /// <summary>
    /// Modelo para EntServicioTipoParametro
    /// </summary>  
    [Serializable]
    [DataContract]
    public class EntServicioTipoParametroModel 
    {
        #region Propiedades

        /// <summary>
        /// Defaults of 0 and an empty string mean an unfilled model never yields null for these
        /// values, although the setters allow null strings.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoGrupoServicioProcedencia = 0;
        private int _CodigoTipoParametro = 0;
        private string _Referencia = "";
        /// <summary>
        /// Holds the STPWHEPRO text; in the request, StringLengthValidator(50) limits it the same
        /// way as Referencia.
        /// </summary>
        private string _FieldWhereProperty = "";
        private int _Orden = 0;
        private int _Editable = 0;
        private int _Requerido = 0;
       
        /// <summary>
        /// Propiedad para mapear con DGTINMTPA
        /// </summary>
        private string _TipoParametro = "";
        /// <summary>
        /// Propiedad para mapear con DGTINMTPA
        /// </summary>
        private int _TipoParametroTipo = 0;
        /// <summary>
        /// Propiedad para mapear con DGTINMTPA
        /// </summary>
        private int _TipoValorParametro = 0;
        
        #endregion

        #region Metodos
        public EntServicioTipoParametroModel()
        {
        }

        #endregion

        #region Propiedades (Set y Get)
        [DataMember]   
        [DataTableColumnAssignation("STPCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("STPCODGSP")]
        public int CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("STPCODTPA")]
        public int CodigoTipoParametro
        {
            get { return _CodigoTipoParametro; }
            set { _CodigoTipoParametro = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("STPREFERE")]
        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }

        [DataTableColumnAssignation("STPWHEPRO")]
        [DataMember]
        public string FieldWhereProperty
        {
            get { return _FieldWhereProperty; }
            set { _FieldWhereProperty = value; }
        }

        [DataTableColumnAssignation("STPNORDEN")]
        [DataMember]
        public int Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
        }
		
        /// <summary>
        /// TipoParametro, TipoParametroTipo and TipoValorParametro read TPANOMBRE, TPATIPPAR and
        /// TPATIPDAT from DGTINMTPA, reached through the relation in the request constructor; the
        /// other properties map to STP* columns of DGTINMSTP.
        /// </summary>
        [DataTableColumnAssignation("TPANOMBRE")]
        [DataMember]
        public string TipoParametro
        {
            get { return _TipoParametro; }
            set { _TipoParametro = value; }
        }

        [DataTableColumnAssignation("TPATIPPAR")]
        [DataMember]
        public int TipoParametroTipo
        {
            get { return _TipoParametroTipo; }
            set { _TipoParametroTipo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("STPEDITAB")]
        public int Editable
        {
            get { return _Editable; }
            set { _Editable = value; }
        }

        [DataTableColumnAssignation("TPATIPDAT")]
        [DataMember]
        public int TipoValorParametro
        {
            get { return _TipoValorParametro; }
            set { _TipoValorParametro = value; }
        }

        /// <summary>
        /// This property is named Requerido, although its column STPOBLIGA follows the pattern of
        /// STDOBLIGA and STVOBLIGA, which the document and visit models expose as Obligatorio.
        /// </summary>
        [DataTableColumnAssignation("STPOBLIGA")]
        [DataMember]
        public int Requerido
        {
            get { return _Requerido; }
            set { _Requerido = value; }
        }

		#endregion
    }
    #endregion

    #region Request Class
    /// <summary>
    /// Solicitud para EntServicioTipoParametro
    /// </summary>  
    [Serializable]
    [DataContract]
    public class EntServicioTipoParametroRequest : GenericModel
    {
        #region Propiedades
        /// <summary>
        /// Codigo is the only Field here with all four flags set to true;
        /// CodigoGrupoServicioProcedencia, CodigoTipoParametro and TipoParametroTipo set only the
        /// last flag, and the rest set none.
        /// </summary>
        private Field _Codigo = new Field("STPCODIGO", DbType.Int32, TipoTablaBD.DGTINMSTP, "Código", true, true, true, true);
        private Field _CodigoGrupoServicioProcedencia = new Field("STPCODGSP", DbType.Int32, TipoTablaBD.DGTINMSTP, "Código Grupo Servicio Procedencia", false, false, false, true);
        private Field _CodigoTipoParametro = new Field("STPCODTPA", DbType.Int32, TipoTablaBD.DGTINMSTP, "Código Tipo Parámetro", false, false, false, true);
        private Field _Referencia = new Field("STPREFERE", DbType.String, TipoTablaBD.DGTINMSTP, "Referencia", false, false, false, false);
        private Field _FieldWhereProperty = new Field("STPWHEPRO", DbType.String, TipoTablaBD.DGTINMSTP, "Field Where Gestión", false, false, false, false);
        private Field _Orden = new Field("STPNORDEN", DbType.Int32, TipoTablaBD.DGTINMSTP, "Orden", false, false, false, false);
        private Field _Editable = new Field("STPEDITAB", DbType.Int32, TipoTablaBD.DGTINMSTP, "Editable", false, false, false, false);
        private Field _Requerido = new Field("STPOBLIGA", DbType.Int32, TipoTablaBD.DGTINMSTP, "Requerido", false, false, false, false);
       
        /// <summary>
        /// Propiedad para mapear con DGTINMTPA
        /// </summary>
        private Field _TipoParametro = new Field("TPANOMBRE", DbType.String, TipoTablaBD.DGTINMTPA, "Tipo Parámetro", false, false, false, false);
        /// <summary>
        /// Propiedad para mapear con DGTINMTPA
        /// </summary>
        private Field _TipoParametroTipo = new Field("TPATIPPAR", DbType.Int32, TipoTablaBD.DGTINMTPA, "Tipo", false, false, false, true, typeof(TipoParametroTipo));
        /// <summary>
        /// Propiedad para mapear con DGTINMTPA
        /// </summary>
        private Field _TipoValorParametro = new Field("TPATIPDAT", DbType.Int16, TipoTablaBD.DGTINMTPA, "Tipo Valor Parametro", false, false, false, false);
        #endregion

        #region Metodos
        /// <summary>
        /// Adds a single INNER relation from DGTINMSTP to DGTINMTPA, the source of the
        /// TipoParametro, TipoParametroTipo and TipoValorParametro fields.
        /// </summary>
        public EntServicioTipoParametroRequest()
        {
            //Condiciones DGTINMSTP;DGTINMTPA
            List<Condition> lstCondiciones2 = new List<Condition>();

            // The {0}.{1} format qualifies each column by its table; for example, if the table
            // value prints as X, the left side reads "X.STPCODTPA".
            lstCondiciones2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMSTP, "STPCODTPA"), string.Format("{0}.{1}", TipoTablaBD.DGTINMTPA, "TPACODIGO")));
            Relation relTipoParametro = new Relation(TipoTablaBD.DGTINMSTP, TipoTablaBD.DGTINMTPA, RelationType.INNER, lstCondiciones2);
            RelationList.Add(relTipoParametro);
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
        /// Both link codes carry RequiredFieldValidator and IsNumericValidator.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator, IsNumericValidator]
        public Field CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }

        [DataMember]
        [RequiredFieldValidator, IsNumericValidator]
        public Field CodigoTipoParametro
        {
            get { return _CodigoTipoParametro; }
            set { _CodigoTipoParametro = value; }
        }

        [DataMember]
        public Field TipoParametro
        {
            get { return _TipoParametro; }
            set { _TipoParametro = value; }
        }

        /// <summary>
        /// Referencia and FieldWhereProperty have no RequiredFieldValidator; the only check on them
        /// is StringLengthValidator(50).
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field FieldWhereProperty
        {
            get { return _FieldWhereProperty; }
            set { _FieldWhereProperty = value; }
        }

        /// <summary>
        /// Orden and Editable are marked both required and numeric, while TipoValorParametro and
        /// Requerido below carry only IsNumericValidator.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator, IsNumericValidator]
        public Field Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
        }

        /// <summary>
        /// This field has no validator; its Field is the only one in these files given a type
        /// argument, typeof(TipoParametroTipo), which is why Shared.Tipos.Inmuebles is imported.
        /// </summary>
        [DataMember]
        public Field TipoParametroTipo
        {
            get { return _TipoParametroTipo; }
            set { _TipoParametroTipo = value; }
        }

        [DataMember]
        [RequiredFieldValidator, IsNumericValidator]
        public Field Editable
        {
            get { return _Editable; }
            set { _Editable = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field TipoValorParametro
        {
            get { return _TipoValorParametro; }
            set { _TipoValorParametro = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field Requerido
        {
            get { return _Requerido; }
            set { _Requerido = value; }
        }
        
		#endregion
    }
    #endregion

}
