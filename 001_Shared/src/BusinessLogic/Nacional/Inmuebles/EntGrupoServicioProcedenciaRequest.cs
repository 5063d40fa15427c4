/*
 * Represents one row of table DGTINMGSP, which links a procedencia to a service group and a
 * service, as a request object. Each Field records a column name, a DbType, a source table and a
 * display label. The request also carries description columns read from related tables. The
 * constructor registers left joins so that a query built from this request can fill Procedencia,
 * Grupo, Servicio, Documento and TipoServicio from their own tables. The three calculation methods
 * do no arithmetic here: each converts the request with ModelTranslator into
 * EntGrupoServicioProcedenciaModel, attaches the child list that the calculation reads, and calls
 * the model's method of the same name.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Generic;

using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.BusinessLogic.Nacional.Maestros;
using Shared.Tipos.RecuperacionPosesion;
using Shared.Tipos.Inmuebles;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Serializable and DataContract let the object cross process boundaries. Under DataContract,
    /// only the members marked DataMember below are written.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntGrupoServicioProcedenciaRequest : GenericModel
    {
        #region Esqueleto

        /// <summary>
        /// Each column name comes from the ToString of an EntGrupoServicioProcedenciaCampos member.
        /// Renaming that enum member silently changes the column this field maps to. This is the
        /// only field here that sets its first four flags to true, so it differs from every other
        /// field in how the framework treats it.
        /// </summary>
        private Field _Codigo = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPCODIGO.ToString(), DbType.Int32, TipoTablaBD.DGTINMGSP, "Código", true, true, true, true, false, false);
        
        /// <summary>
        /// The trailing null and TipoBusqueda.ProcedenciaInmueble attach a lookup kind to this
        /// code. CodigoGrupo, CodigoServicio and CodigoTipoServicio do the same with their own
        /// TipoBusqueda values.
        /// </summary>
        private Field _CodigoProcedencia = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPCODPRO.ToString(), DbType.Int32, TipoTablaBD.DGTINMGSP, "Código Procedencia", false, false, false, true, null, TipoBusqueda.ProcedenciaInmueble);
        private Field _Ingreso = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPINGRES.ToString(), DbType.Decimal, TipoTablaBD.DGTINMGSP, "Ingreso", false, false, false, false);
        private Field _Referencia = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPNUMREF.ToString(), DbType.String, TipoTablaBD.DGTINMGSP, "Referencia", false, false, false, false);
        private Field _CodigoGrupo = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPCODGRU.ToString(), DbType.Int32, TipoTablaBD.DGTINMGSP, "Código Grupo", false, false, false, false, null, TipoBusqueda.GrupoServicio);
        private Field _CodigoServicio = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPCODSER.ToString(), DbType.Int32, TipoTablaBD.DGTINMGSP, "Código Servicio", false, false, false, false, null, TipoBusqueda.ServicioInmuebles);
        /// <summary>
        /// Plazo is the ordinary term value and PlazoUrgente is the urgent one. Both are handed to
        /// the model by GetFechaLimite and GetFechaLimiteGestor through RequestToModel rather than
        /// being read here.
        /// </summary>
        private Field _Plazo = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSP_PLAZO.ToString(), DbType.Int32, TipoTablaBD.DGTINMGSP, "Plazo", false, false, false, true);
        /// <summary>
        /// This field's Value decides whether GetIngresoVariable computes anything. The extra
        /// typeof(TipoMedida) argument ties the field to that enum type.
        /// </summary>
        private Field _TipoMedida = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPTIPMED.ToString(), DbType.Int32, TipoTablaBD.DGTINMGSP, "Tipo Medida", false, false, false, true, typeof(TipoMedida));
        private Field _CodigoDocumento = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPCODDOC.ToString(), DbType.Int32, TipoTablaBD.DGTINMGSP, "Código Documento", false, false, false, false, false, false);
        private Field _FechaBaja = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPFECBAJ.ToString(), DbType.DateTime, TipoTablaBD.DGTINMGSP, "Fecha Baja", false, false, false, false, false, false);
        private Field _IngresoEditable = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPINGEDI.ToString(), DbType.Int16, TipoTablaBD.DGTINMGSP, "Ingreso Editable", false, false, false, true, false, false);
        
        /// <summary>
        /// Like the other Int16 columns, this holds a numeric flag rather than a boolean, so it is
        /// validated as numeric.
        /// </summary>
        private Field _NoRecalcularFechaLimite = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPCALFLI.ToString(), DbType.Int16, TipoTablaBD.DGTINMGSP, "No Recalcular Fecha Limite", false, false, false, true, false, false);
        private Field _IdProductoSkynet = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPIDPROD.ToString(), DbType.Int32, TipoTablaBD.DGTINMGSP, "IdProductoSkynet", false, false, false, false, false, false);
        private Field _IngresoUrgente = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPINGURG.ToString(), DbType.Decimal, TipoTablaBD.DGTINMGSP, "Ingreso Urgente", false, false, false, false, false, false);
        private Field _PlazoUrgente = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPPLAURG.ToString(), DbType.Int32, TipoTablaBD.DGTINMGSP, "Plazo Urgente", false, false, false, false, false, false);
        private Field _RequiereValoracion = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPREQVAL.ToString(), DbType.Int16, TipoTablaBD.DGTINMGSP, "Requiere Valoracion", false, false, false, false, false, false);
        private Field _TipoPlazo = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPTIPPLA.ToString(), DbType.Int16, TipoTablaBD.DGTINMGSP, "Tipo Plazo", false, false, false, true, false, false);
        private Field _IngresoDiferencial = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPINGDIF.ToString(), DbType.Decimal, TipoTablaBD.DGTINMGSP, "Ingreso Diferencial", false, false, false, false, false, false);
        private Field _VisualizarIngresoActivoPromocion = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPINGAPP.ToString(), DbType.Int16, TipoTablaBD.DGTINMGSP, "Ver Ingreso – Activo Por Promoción", false, false, false, true, false, false);
        private Field _VincularFechaLanzamiento = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPLIGFLA.ToString(), DbType.Int16, TipoTablaBD.DGTINMGSP, "Vincular a Fecha Lanzamiento", false, false, false, true, false, false);
        private Field _ValoracionContacto = new Field(EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPVALCON.ToString(), DbType.Int16, TipoTablaBD.DGTINMGSP, "Valoración Contacto", false, false, false, true, false, false);

        /// <summary>
        /// This field and the five after it come from tables other than DGTINMGSP, so their column
        /// names are literal strings and not enum members. They only receive values when the
        /// matching join in the constructor is part of the query.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        private Field _Grupo = new Field("GSEDESCRI", DbType.String, TipoTablaBD.DGTINMGSE, "Grupo", false, false, false, false, false, false);
        private Field _Servicio = new Field("SERDESCRI", DbType.String, TipoTablaBD.DGTINMSER, "Servicio", false, false, false, false, false, false);
        private Field _Documento = new Field("DOCDESCRI", DbType.String, TipoTablaBD.DGTDOCUMT, "Documento", false, false, false, false, false, false);
        /// <summary>
        /// SERTIPSER lives on DGTINMSER, not on the main table. It is reachable only through the
        /// Servicio join and then feeds the TipoServicio join.
        /// </summary>
        private Field _CodigoTipoServicio = new Field("SERTIPSER", DbType.Int32, TipoTablaBD.DGTINMSER, "Código Tipo Servicio", false, false, false, true, null, TipoBusqueda.TipoServicio);
        private Field _TipoServicio = new Field("TSEDESCRI", DbType.String, TipoTablaBD.DGTINMTSE, "Descripción", false, false, false, true);
        [DataMember()]  
        public Field Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }
        /// <summary>
        /// Validator attributes sit on the properties, not on the backing fields. Replacing a Field
        /// through the setter keeps the attributes but discards the column definition built above.
        /// </summary>
        [DataMember()]      [RequiredFieldValidator(), IsNumericValidator()]
        public Field CodigoProcedencia
        {
            get { return this._CodigoProcedencia; }
            set
            {
                 this._CodigoProcedencia = value; 
            }
        }
        /// <summary>
        /// The string length limits on the description properties differ from one another (100,
        /// 500, 500, 30, 15). Each limit applies only to the property it decorates.
        /// </summary>
        [DataMember()]      [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return this._Procedencia; }
            set { this._Procedencia = value; }
        }

        [DataMember()]      [IsNumericValidator(), RequiredFieldValidator()]
        public Field CodigoGrupo
        {
            get { return this._CodigoGrupo; }
            set { this._CodigoGrupo = value; }
        }
        [DataMember()]      [StringLengthValidator(500)]
        public Field Grupo
        {
            get { return this._Grupo; }
            set { this._Grupo = value; }
        }

        [DataMember()]      [RequiredFieldValidator(), IsNumericValidator()]
        public Field CodigoServicio
        {
            get { return this._CodigoServicio; }
            set { this._CodigoServicio = value; }
        }
        [DataMember()]      [StringLengthValidator(500)]
        public Field Servicio
        {
            get { return this._Servicio; }
            set { this._Servicio = value; }
        }

        [DataMember()]      [StringLengthValidator(15)]
        public Field Referencia
        {
            get { return this._Referencia; }
            set { this._Referencia = value; }
        }

        [DataMember()]      [IsNumericValidator()]
        public Field Ingreso
        {
            get { return this._Ingreso; }
            set { this._Ingreso = value; }
        }

        [DataMember()]      [IsNumericValidator()]
        public Field Plazo
        {
            get { return this._Plazo; }
            set { this._Plazo = value; }
        }

        /// <summary>
        /// The value must be present and numeric. GetIngresoVariable compares it as a string
        /// against the tariff-variable member of TipoMedida.
        /// </summary>
        [DataMember()]      [RequiredFieldValidator(), IsNumericValidator()]
        public Field TipoMedida
        {
            get { return this._TipoMedida; }
            set { this._TipoMedida = value; }
        }

        [DataMember()]      [RequiredFieldValidator(), IsNumericValidator()]
        public Field CodigoDocumento
        {
            get { return this._CodigoDocumento; }
            set { this._CodigoDocumento = value; }
        }

        [DataMember()]      [StringLengthValidator(30)]
        public Field Documento
        {
            get { return this._Documento; }
            set { this._Documento = value; }
        }

        /// <summary>
        /// FechaBaja is the only date column and so the only property checked with
        /// DateFormatValidator.
        /// </summary>
        [DataMember()]      [DateFormatValidator()]
        public Field FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }

        [DataMember()]      [RequiredFieldValidator(), IsNumericValidator()]
        public Field IngresoEditable
        {
            get { return this._IngresoEditable; }
            set { this._IngresoEditable = value; }
        }

        /// <summary>
        /// CodigoTipoServicio, TipoServicio and IdProductoSkynet carry no validators, so any value
        /// set on them passes validation unchecked.
        /// </summary>
        [DataMember()]
        public Field CodigoTipoServicio
        {
            get { return this._CodigoTipoServicio; }
            set { this._CodigoTipoServicio = value; }
        }

        [DataMember()]      [IsNumericValidator(), RequiredFieldValidator()]
        public Field NoRecalcularFechaLimite
        {
            get { return this._NoRecalcularFechaLimite; }
            set { this._NoRecalcularFechaLimite = value; }
        }

        [DataMember()]
        public Field TipoServicio
        {
            get { return this._TipoServicio; }
            set { this._TipoServicio = value; }
        }

        [DataMember()]
        public Field IdProductoSkynet
        {
            get { return this._IdProductoSkynet; }
            set { this._IdProductoSkynet = value; }
        }

        [DataMember()]      [IsNumericValidator()]
        public Field IngresoUrgente
        {
            get { return this._IngresoUrgente; }
            set { this._IngresoUrgente = value; }
        }

        [DataMember()]      [IsNumericValidator()]
        public Field PlazoUrgente
        {
            get { return this._PlazoUrgente; }
            set { this._PlazoUrgente = value; }
        }

        [DataMember()]      [IsNumericValidator()]
        public Field RequiereValoracion
        {
            get { return this._RequiereValoracion; }
            set { this._RequiereValoracion = value; }
        }

        [DataMember()]      [IsNumericValidator(), RequiredFieldValidator()]
        public Field TipoPlazo
        {
            get { return this._TipoPlazo; }
            set { this._TipoPlazo = value; }
        }

        [DataMember()]      [IsNumericValidator()]
        public Field IngresoDiferencial
        {
            get { return this._IngresoDiferencial; }
            set { this._IngresoDiferencial = value; }
        }

        [DataMember()]      [IsNumericValidator()]
        public Field VisualizarIngresoActivoPromocion
        {
            get { return this._VisualizarIngresoActivoPromocion; }
            set { this._VisualizarIngresoActivoPromocion = value; }
        }

        [DataMember()]      [IsNumericValidator()]
        public Field VincularFechaLanzamiento
        {
            get { return this._VincularFechaLanzamiento; }
            set { this._VincularFechaLanzamiento = value; }
        }

        [DataMember()]      [IsNumericValidator()]
        public Field ValoracionContacto
        {
            get { return this._ValoracionContacto; }
            set { this._ValoracionContacto = value; }
        }

        #endregion Esqueleto

        /// <summary>
        /// The constructor only registers relations in RelationList. Each one pairs a source table,
        /// a target table, the join type and a list of Condition equalities, and every list here
        /// holds a single column pair.
        /// </summary>
        public EntGrupoServicioProcedenciaRequest()
        {
            #region Relaciones

            #region Procedencia



            List<Condition> procedencia = new List<Condition>();

            // The string.Format of an enum table and an enum column yields their names. For
            // example, DGTINMGSP with GSPCODPRO gives "DGTINMGSP.GSPCODPRO", which is compared
            // with "DGTPROCED.PROCODIGO".
            procedencia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPCODPRO), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, EntProcedenciaModel.EntProcedeCampos.PROCODIGO)));
            // Left join keeps a DGTINMGSP row even when its procedencia code has no match. In that
            // case Procedencia stays empty instead of the row disappearing.
            Relation relationProcedencia = new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, procedencia);
            this.RelationList.Add(relationProcedencia);

            #endregion Procedencia

            #region Grupo Servicio

            List<Condition> grupoServicio = new List<Condition>();

            // Links the group code to GSECODIGO so that Grupo can take GSEDESCRI from DGTINMGSE.
            grupoServicio.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPCODGRU), string.Format("{0}.{1}", TipoTablaBD.DGTINMGSE, EntGrupoServicioModel.EntGrupoServicioCampos.GSECODIGO)));
            Relation relationGrupoServicio = new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTINMGSE, RelationType.LeftJoin, grupoServicio);
            this.RelationList.Add(relationGrupoServicio);

            #endregion Grupo Servicio

            #region Servicio
            
            List<Condition> servicio = new List<Condition>();

            // Links the service code to SERCODIGO. This join is also what brings DGTINMSER into
            // the query for the TipoServicio relation further down.
            servicio.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPCODSER), string.Format("{0}.{1}", TipoTablaBD.DGTINMSER, EntServicioModel.EntServicioCampos.SERCODIGO)));
            Relation relationServicio = new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTINMSER, RelationType.LeftJoin, servicio);
            this.RelationList.Add(relationServicio);
            #endregion Servicio

            #region Documento

            List<Condition> documento = new List<Condition>();

            // Links the document code to DOCCODIGO. Because the join is left, a null or unmatched
            // GSPCODDOC still returns the row with Documento empty.
            documento.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, EntGrupoServicioProcedenciaModel.EntGrupoServicioProcedenciaCampos.GSPCODDOC), string.Format("{0}.{1}", TipoTablaBD.DGTDOCUMT, EntDocumentoModel.EntDocumentoCampos.DOCCODIGO)));
            Relation relationDocumento = new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTDOCUMT, RelationType.LeftJoin, documento);
            this.RelationList.Add(relationDocumento);
            #endregion Documento

            #region TipoServicio
            List<Condition> tipoServicio = new List<Condition>();

            // This condition starts from DGTINMSER.SERTIPSER rather than from the main table. It
            // relies on the Servicio relation above, so keep it after that relation in
            // RelationList.
            tipoServicio.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMSER, EntServicioModel.EntServicioCampos.SERTIPSER), string.Format("{0}.{1}", TipoTablaBD.DGTINMTSE, EntTipoServicioModel.EntTipoServicioCampos.TSECODIGO)));
            Relation relationTipoServicio = new Relation(TipoTablaBD.DGTINMSER, TipoTablaBD.DGTINMTSE, RelationType.LeftJoin, tipoServicio);
            // Relations are appended in a fixed order: Procedencia, Grupo, Servicio, Documento,
            // then TipoServicio.
            this.RelationList.Add(relationTipoServicio);
            #endregion TipoServicio
            #endregion Relaciones
        }

        #region MainViewModel

        /// <summary>
        /// Every child list starts empty, so callers can add to it without a null check. A setter
        /// can still replace a list with null, and the methods below hand the list to
        /// ListRequestToModel as it stands. GetFechaLimiteGestor reads this provider list.
        /// </summary>
        private List<EntGrupoServicioProcedenciaProveedorRequest> _GrupoServicioProcedenciaProveedor = new List<EntGrupoServicioProcedenciaProveedorRequest>();
        [DataMember()]
        public List<EntGrupoServicioProcedenciaProveedorRequest> GrupoServicioProcedenciaProveedor
        {
            get { return this._GrupoServicioProcedenciaProveedor; }
            set { this._GrupoServicioProcedenciaProveedor = value; }
        }

        private List<EntGrupoServicioImporteVariableRequest> _GrupoServicioImporteVariable = new List<EntGrupoServicioImporteVariableRequest>();
        [DataMember()]
        public List<EntGrupoServicioImporteVariableRequest> GrupoServicioImporteVariable
        {
            get { return this._GrupoServicioImporteVariable; }
            set { this._GrupoServicioImporteVariable = value; }
        }


        private List<EntServicioTipoDocumentoRequest> _ServicioTipoDocumento = new List<EntServicioTipoDocumentoRequest>();
        [DataMember()]
        public List<EntServicioTipoDocumentoRequest> ServicioTipoDocumento
        {
            get { return this._ServicioTipoDocumento; }
            set { this._ServicioTipoDocumento = value; }
        }


        private List<EntServicioTipoVisitaRequest> _ServicioTipoVisita = new List<EntServicioTipoVisitaRequest>();
        [DataMember]
        public List<EntServicioTipoVisitaRequest> ServicioTipoVisita
        {
            get { return this._ServicioTipoVisita; }
            set { this._ServicioTipoVisita = value; }
        }

        private List<EntServicioTipoInformeRequest> _ServicioTipoInforme = new List<EntServicioTipoInformeRequest>();
        [DataMember]
        public List<EntServicioTipoInformeRequest> ServicioTipoInforme
        {
            get { return this._ServicioTipoInforme; }
            set { this._ServicioTipoInforme = value; }
        }

        private List<EntServicioTipoParametroRequest> _ServicioTipoParametro = new List<EntServicioTipoParametroRequest>();
        [DataMember]
        public List<EntServicioTipoParametroRequest> ServicioTipoParametro
        {
            get { return this._ServicioTipoParametro; }
            set { this._ServicioTipoParametro = value; }
        }

        private List<EntTipoParametroRequest> _TiposParametro = new List<EntTipoParametroRequest>();
        [DataMember]
        public List<EntTipoParametroRequest> TiposParametro
        {
            get { return this._TiposParametro; }
            set { this._TiposParametro = value; }
        }

        /// <summary>
        /// GetIngresoVariable reads this tariff list. An empty list is still converted and handed
        /// to the model.
        /// </summary>
        private List<EntGrupoServicioTarifaVariableRequest> _GrupoServicioTarifaVariable = new List<EntGrupoServicioTarifaVariableRequest>();
        [DataMember]
        public List<EntGrupoServicioTarifaVariableRequest> GrupoServicioTarifaVariable
        {
            get { return this._GrupoServicioTarifaVariable; }
            set { this._GrupoServicioTarifaVariable = value; }
        }



        /// <summary>
        /// GrupoServicioActivoPromocion, like the other child lists after the provider and tariff
        /// lists, travels with the request for serialization. None of the methods here reads it.
        /// </summary>
        private List<EntGrupoServicioActivoPromocionRequest> _GrupoServicioActivoPromocion = new List<EntGrupoServicioActivoPromocionRequest>();
        [DataMember]
        public List<EntGrupoServicioActivoPromocionRequest> GrupoServicioActivoPromocion
        {
            get { return this._GrupoServicioActivoPromocion; }
            set { this._GrupoServicioActivoPromocion = value; }
        }
        #endregion

        #region Metodos


        #region IngresoVariable

        /// <summary>
        /// Método que devuelve el ingreso por tarifa variable
        /// </summary>
        public Decimal GetIngresoVariable(DateTime fechaVigencia, int numeroDias, int? tipoFinca, int capitalProvincia, int promocion, decimal incentivo, int? codigoCliente, int? codigoSituacionPosesoria, int entregaLlavesJuzgado, int sitOcupaVacia, Boolean? informeAsociado)
        {
            try
            {
                // Starts at 0, so any request whose TipoMedida is not tariff-variable returns 0
                // and not an error.
                decimal resultado = 0;

                // The check needs the Field, its Value and a string match against the GetHashCode
                // text of Ingreso_TarifaVariable. Because both sides are compared as strings, the
                // Value's type does not matter: an Int16 value and the string of the same digits
                // both match, but a padded string such as "03" would not match 3.
                if (this.TipoMedida != null && this.TipoMedida.Value != null && this.TipoMedida.Value.ToString() == Shared.Tipos.Inmuebles.TipoMedida.Ingreso_TarifaVariable.GetHashCode().ToString())
                {
                    // The request is converted into the model type because the calculation is
                    // implemented on EntGrupoServicioProcedenciaModel. The request object itself
                    // is left unchanged.
                    EntGrupoServicioProcedenciaModel entGrupoServicioProcedenciaModel = ModelTranslator<EntGrupoServicioProcedenciaModel>.RequestToModel(this) as EntGrupoServicioProcedenciaModel;

                    // The tariff list is converted separately and assigned onto the model before
                    // the call. This way the model calculates from exactly the tariffs carried by
                    // this request.
                    entGrupoServicioProcedenciaModel.GrupoServicioTarifaVariable = ModelTranslator<EntGrupoServicioTarifaVariableModel>.ListRequestToModel(this.GrupoServicioTarifaVariable) as List<EntGrupoServicioTarifaVariableModel>;

                    // All eleven arguments are passed through in order, including the nullable
                    // ones, without checks. How nulls are treated is up to the model's
                    // GetIngresoVariable.
                    resultado = entGrupoServicioProcedenciaModel.GetIngresoVariable(fechaVigencia, numeroDias, tipoFinca, capitalProvincia, promocion, incentivo, codigoCliente, codigoSituacionPosesoria, entregaLlavesJuzgado, sitOcupaVacia, informeAsociado);
                }
                return resultado;
            }
            catch (Exception ex)
            {
                // Exceptions from conversion or calculation are caught and thrown again to the
                // caller, so this method adds no handling of its own.
                throw ex;
            }
        }
        #endregion IngresoVariable


        #region FechaLimite
        /// <summary>
        /// Método que devuelve la fecha limite para un gestor
        /// </summary>
        /// <param name="pFechaInicio">El inicio de los cálculos, fecha actual</param>
        /// <param name="pTipoGestor">El tipo del gestor</param>
        /// <param name="pIdGestor">Código del gestor gestor por defecto es 0</param>
        /// <param name="calendarioFestivo">Días festivos en período</param>
        /// <param name="pFechaLanzamiento">Fecha lanzamiento por defecto es null</param>
        /// <param name="pConfigServicio">Configuración, por defecto es null</param>
        /// <returns>Fecha de plazo máximo de realización</returns>
        public DateTime? GetFechaLimiteGestor(DateTime pFechaInicio, TipoGestor pTipoGestor, int pIdGestor, List<EntCalendarioModel> calendarioFestivo, DateTime? pFechaLanzamiento = null, ConfiguracionServicioFechaLimite.ServicioConfiguracion pConfigServicio = null, String pCIFCliente = null)
        {
            try
            {
                // DateTime.MinValue is the default of an unset DateTime. Such a start date
                // short-circuits straight to a null result, and the method does no conversion at
                // all.
                if (pFechaInicio != DateTime.MinValue)
                {
                    EntGrupoServicioProcedenciaModel entGrupoServicioProcedenciaModel = ModelTranslator<EntGrupoServicioProcedenciaModel>.RequestToModel(this) as EntGrupoServicioProcedenciaModel;

                    // If the translator does not produce the model type, "as" gives null and the
                    // method falls through to return null instead of throwing.
                    if (entGrupoServicioProcedenciaModel != null)
                    {
                        // Only the provider list is attached, because the per-gestor deadline is
                        // computed by the model from the providers of this group and service.
                        entGrupoServicioProcedenciaModel.GrupoServicioProcedenciaProveedor = ModelTranslator<EntGrupoServicioProcedenciaProveedorModel>.ListRequestToModel(this.GrupoServicioProcedenciaProveedor) as List<EntGrupoServicioProcedenciaProveedorModel>;
                        // All optional arguments, including pCIFCliente, are forwarded unchanged.
                        // The result is whatever the model computes, which may itself be null.
                        return entGrupoServicioProcedenciaModel.GetFechaLimiteGestor(pFechaInicio, pTipoGestor, pIdGestor, calendarioFestivo, pFechaLanzamiento, pConfigServicio, pCIFCliente);
                    }
                }

                // Null means no deadline could be computed: either the start date was MinValue or
                // the conversion did not yield a model.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Método que devuelve la fecha limite de un servicio
        /// </summary>
        /// <param name="pFechaInicio">El inicio de los cálculos, fecha actual</param>
        /// <param name="calendarioFestivo">Días festivos en período</param>
        /// <param name="pFechaLanzamiento">Fecha lanzamiento por defecto es null</param>
        /// <param name="pConfigServicio">Configuración, por defecto es null</param>
        /// <returns>Fecha de plazo máximo de realización</returns>
        public DateTime? GetFechaLimite(DateTime pFechaInicio, List<EntCalendarioModel> calendarioFestivo, DateTime? pFechaLanzamiento = null, ConfiguracionServicioFechaLimite.ServicioConfiguracion pConfigServicio = null, String pCIFCliente = null)
        {
            try
            {
                // Same guard as in GetFechaLimiteGestor: a MinValue start date yields null.
                if (pFechaInicio != DateTime.MinValue)
                {
                    EntGrupoServicioProcedenciaModel entGrupoServicioProcedenciaModel = ModelTranslator<EntGrupoServicioProcedenciaModel>.RequestToModel(this) as EntGrupoServicioProcedenciaModel;

                    // Unlike GetFechaLimiteGestor, this method attaches no child list before
                    // delegating. The model computes from the copied scalar fields alone.
                    if (entGrupoServicioProcedenciaModel != null)

                        return entGrupoServicioProcedenciaModel.GetFechaLimite(pFechaInicio, calendarioFestivo, pFechaLanzamiento, pConfigServicio, pCIFCliente);
                }

                // Reached when the start date is MinValue or when the translator did not return
                // the model type.
                return null;
            }
            catch (Exception ex)
            {
                // As in the other methods, any failure from the translator or the model is passed
                // on to the caller.
                throw ex;
            }
        }

        #endregion FechaLimite


        #endregion Metodos
    }
}
