/*
 * Describes a tax rate row of DGTTIPIMT for the generic data layer. Each Field ties a property to
 * a column, a DbType, a table constant and a display label, and the validator attributes on the
 * properties state what a request must carry. The constructor registers four joins in
 * RelationList, from the rate table to the tax type, subtype, autonomous community and province
 * tables, so that description fields declared against those tables are read alongside the rate
 * columns. Two search fields carry no table, and two lists hold the related document and
 * scaled-rate requests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Generic.Provider;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Inherits RelationList from GenericModel, which the constructor fills; each property returns
    /// a Field object rather than a raw value.
    /// </summary>
    [DataContract]
    public class EntTipoImpositivoRequest : GenericModel
    {
        #region Fields

        //tipimpt
        private Field _Codigo = new Field("TITCODIGO",DbType.Int32,TipoTablaBD.DGTTIPIMT,"Código",true,true,true,true,false,false);
        /// <summary>
        /// The three code fields pass a TipoBusqueda value for their lookup: tax type, subtype and
        /// autonomous community. Each of these columns is also the key of one of the joins set up
        /// in the constructor.
        /// </summary>
        private Field _CodigoTipoImpuesto = new Field("TITCODTIP", DbType.Int32,TipoTablaBD.DGTTIPIMT, "Código Tipo Impuesto", false, false, false, true,null, TipoBusqueda.TipoImpuesto);
        private Field _CodigoSubtipoImpuesto = new Field("TITCODSTI", DbType.Int32,TipoTablaBD.DGTTIPIMT, "Código Subtipo Impuesto", false, false, false, true,null, TipoBusqueda.SubTipoImpuesto);
        private Field _CodigoComunidadAutonoma = new Field("TITCODCAU", DbType.Int32,TipoTablaBD.DGTTIPIMT, "Código Comunidad Autónoma", false, false, false, false, null, TipoBusqueda.ComunidadAutonoma);

        /// <summary>
        /// Descripcion and Codigo600 are plain rate-table columns with no lookup; their properties
        /// below cap them at 500 and 10 characters.
        /// </summary>
        private Field _Descripcion = new Field("TITDESCRI", DbType.String, TipoTablaBD.DGTTIPIMT, "Descripción", false, false, false, false);
        private Field _Codigo600 = new Field("TITCOD600", DbType.String,TipoTablaBD.DGTTIPIMT, "Código 600", false, false, false, false);
        /// <summary>
        /// The province code is a string column with the ProvinciaINE lookup, capped at two
        /// characters by its property; it is the first key of the two-condition province join.
        /// </summary>
        private Field _CodigoProvincia = new Field("TITCODPRV", DbType.String, TipoTablaBD.DGTTIPIMT, "Código Provincia", false, false, false, false,null, TipoBusqueda.ProvinciaINE);
        /// <summary>
        /// Both validity dates are DateTime columns, but only VigenciaDesde is marked required and
        /// format-checked on its property, so VigenciaHasta may be left unset.
        /// </summary>
        private Field _VigenciaDesde = new Field("TITFVIDES", DbType.DateTime, TipoTablaBD.DGTTIPIMT, "Vigencia Desde", false, false, false, false);
        private Field _VigenciaHasta = new Field("TITFVIHAS", DbType.DateTime, TipoTablaBD.DGTTIPIMT, "Vigencia Hasta", false, false, false, false);
        private Field _CodigoTipoAplicacionEscalado = new Field("TITCODAES",DbType.String, TipoTablaBD.DGTTIPIMT, "Código Tipo Aplicación Escalado",false,false,false,false,false,false);
        private Field _CodigoTipoVencimiento = new Field("TITCODVTO",DbType.String, TipoTablaBD.DGTTIPIMT, "Código Tipo Vencimiento",false,false,false,false,false,false);
        /// <summary>
        /// Stored as an Int16 column and checked on its property only with IsNumericValidator.
        /// </summary>
        private Field _ReduccionPorExcesoCuota = new Field("TITEXCCUO",DbType.Int16, TipoTablaBD.DGTTIPIMT, "Reducción Por Exceso Cuota",false,false,false,false,false,false);
        private Field _DescripcionAmpliada = new Field("TITDESAMP",DbType.String, TipoTablaBD.DGTTIPIMT, "Descripción Ampliada",false,false,false,false,false,false);
        private Field _Tarifa = new Field("TITTARIFA",DbType.String, TipoTablaBD.DGTTIPIMT, "Tarifa",false,false,false,false);
        /// <summary>
        /// Also Int16, but this field passes the type TipoSiNoDocumento where the lookup fields
        /// pass null, and null where they pass a TipoBusqueda.
        /// </summary>
        private Field _TipoImpositivoReducido = new Field("TITTIPREC", DbType.Int16, TipoTablaBD.DGTTIPIMT, "Tipo Reducido",false,false,false,false,typeof(TipoSiNoDocumento),null);
        
        //dgtmimpt
        private Field _TipoImpuesto = new Field("TIMDESCRI", DbType.String, TipoTablaBD.DGTTIPIMP, "Tipo Impuesto",false,false,false,false,false,false);
        
        // dgtstiit
        private Field _SubTipoImpuesto= new Field("STIDESCRI", DbType.String, TipoTablaBD.DGTSTIIMP, "SubTipo Impuesto",false,false,false,false,false,false);

        //intcoaut
        private Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autónoma",false,false,false,false,false,false);

        //pro 
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia",false,false,false,false,false,false);
      
        //searh tdocum
        private Field _CodigoDocumento = new Field("CodigoDocumento", DbType.Int32, "", "Código Documento", false,false,false,false, null, TipoBusqueda.Documento,true);
        /// <summary>
        /// Like CodigoDocumento just above, this field has an empty table name, while every other
        /// field names a table constant, so neither belongs to the rate table or to any of the
        /// joins.
        /// </summary>
        private Field _Documento = new Field("Documento", DbType.String, "", "Documento",false,false,false,false,false,false);

        
        /// <summary>
        /// Both child lists start empty rather than null, so callers can add to them at once; the
        /// setters accept any list, including null.
        /// </summary>
        private List<EntTipoImpositivoDocumentoRequest> _TipoImpositivoDocumento = new List<EntTipoImpositivoDocumentoRequest>();
        private List<EntTipoImpositivoEscaladoRequest> _TipoImpositivoEscalado = new List<EntTipoImpositivoEscaladoRequest>();
        #endregion

        #region Constructor

        /// <summary>
        /// The tax type, subtype and region joins are inner, so a rate row with no match in one of
        /// them drops out of the results; the province join is left, as the province is optional.
        /// </summary>
        public EntTipoImpositivoRequest()
        {
            // Joins the rate to its tax type on TITCODTIP = TIMCODIGO, which lets TipoImpuesto,
            // declared on DGTTIPIMP, be read as TIMDESCRI.
            List<Condition> conditions1 = new List<Condition>();
            conditions1.Add(new Condition(TipoTablaBD.DGTTIPIMT + ".TITCODTIP", TipoTablaBD.DGTTIPIMP + ".TIMCODIGO"));
            Relation rTESTADOSXCP = new Relation(TipoTablaBD.DGTTIPIMT, TipoTablaBD.DGTTIPIMP, RelationType.Inner, conditions1);
            this.RelationList.Add(rTESTADOSXCP);

            // Joins the subtype on TITCODSTI = STICODIGO; this is the source of SubTipoImpuesto
            // (STIDESCRI).
            List<Condition> conditions2 = new List<Condition>();
            conditions2.Add(new Condition(TipoTablaBD.DGTTIPIMT + ".TITCODSTI ", TipoTablaBD.DGTSTIIMP + ".STICODIGO"));
            Relation rDGSTIIMP = new Relation(TipoTablaBD.DGTTIPIMT, TipoTablaBD.DGTSTIIMP, RelationType.Inner, conditions2);
            this.RelationList.Add(rDGSTIIMP);

            // Joins the autonomous community on TITCODCAU = CAUCODIGO for ComunidadAutonoma
            // (CAUNOMBRE). The same TITCODCAU column is reused as the second province condition
            // below.
            List<Condition> conditions4 = new List<Condition>();
            conditions4.Add(new Condition(TipoTablaBD.DGTTIPIMT + ".TITCODCAU", TipoTablaBD.INTCOMAUT + ".CAUCODIGO"));
            Relation rINTCOMAUT = new Relation(TipoTablaBD.DGTTIPIMT, TipoTablaBD.INTCOMAUT, RelationType.Inner, conditions4);
            this.RelationList.Add(rINTCOMAUT);

            // The province join uses two conditions, the INE code and the autonomous community,
            // because a province code alone is matched only within its community. It is a left
            // join, so a rate with no province is kept with an empty province name.
            List<Condition> conditions3 = new List<Condition>();
            conditions3.Add(new Condition(TipoTablaBD.DGTTIPIMT + ".TITCODPRV", TipoTablaBD.INTPROVIN + ".PROCODINE"));
            conditions3.Add(new Condition(TipoTablaBD.DGTTIPIMT + ".TITCODCAU", TipoTablaBD.INTPROVIN + ".PROCOMAUT"));
            Relation rINTPROVIN = new Relation(TipoTablaBD.DGTTIPIMT, TipoTablaBD.INTPROVIN, RelationType.Left, conditions3);
            this.RelationList.Add(rINTPROVIN);
         
        }
        #endregion
        #region Properties

        /// <summary>
        /// The key field is numeric-checked but not marked required, unlike the three code fields
        /// that follow it.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Obtiene o establece Código Tipo Impuesto .
        /// </summary>
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field CodigoTipoImpuesto
        {
            get { return _CodigoTipoImpuesto; }
            set { _CodigoTipoImpuesto = value; }
        }

        /// <summary>
        /// TipoImpuesto and SubTipoImpuesto are read through the constructor's joins, not from the
        /// rate table. The cap of 100 matches the one on TIMDESCRI in EntTipoImpuestoRequest.
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        public Field TipoImpuesto
        {
            get { return _TipoImpuesto; }
            set { _TipoImpuesto = value; }
        }

        /// <summary>
        /// Obtiene o establece Código Subtipo Impuesto .
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        [IsNumericValidator]
        public Field CodigoSubtipoImpuesto
        {
            get { return _CodigoSubtipoImpuesto; }
            set { _CodigoSubtipoImpuesto = value; }
        }
        [StringLengthValidator(100)]
        [DataMember]
        public Field SubTipoImpuesto
        {
            get { return _SubTipoImpuesto; }
            set { _SubTipoImpuesto = value; }
        }
        /// <summary>
        /// Obtiene o establece Código Comunidad Autónoma .
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }
        /// <summary>
        /// Filled from CAUNOMBRE through the community join; it carries no validator, unlike
        /// CodigoComunidadAutonoma, which is required and numeric.
        /// </summary>
        [DataMember]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        /// <summary>
        /// Obtiene o establece Código 600 .
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(10)]
        public Field Codigo600
        {
            get { return _Codigo600; }
            set { _Codigo600 = value; }
        }

        /// <summary>
        /// Obtiene o establece Descripción .
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        [StringLengthValidator(500)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Obtiene o establece Código Provincia .
        /// </summary>
        [DataMember]
        [StringLengthValidator(2)]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        /// <summary>
        /// Obtiene o establece Vigencia Desde .
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [DateFormatValidator]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        /// <summary>
        /// Obtiene o establece Vigencia Hasta .
        /// </summary>
        [DataMember]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        /// <summary>
        /// Obtiene o establece Código Tipo Aplicación Escalado .
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field CodigoTipoAplicacionEscalado
        {
            // Capped at four characters, the same limit as CodigoTipoVencimiento below.
            get { return _CodigoTipoAplicacionEscalado; }
            set { _CodigoTipoAplicacionEscalado = value; }
        }

        /// <summary>
        /// Obtiene o establece Código Tipo Vencimiento .
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field CodigoTipoVencimiento
        {
            get { return _CodigoTipoVencimiento; }
            set { _CodigoTipoVencimiento = value; }
        }

        /// <summary>
        /// Obtiene o establece Reducción Por Exceso Cuota .
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field ReduccionPorExcesoCuota
        {
            get { return _ReduccionPorExcesoCuota; }
            set { _ReduccionPorExcesoCuota = value; }
        }
        /// <summary>
        /// Only numeric-checked; its Field carries the TipoSiNoDocumento type given at its
        /// declaration.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field TipoImpositivoReducido
        {
            get { return _TipoImpositivoReducido; }
            set { _TipoImpositivoReducido = value; }
        }

        /// <summary>
        /// Obtiene o establece Descripción Ampliada .
        /// </summary>
        [DataMember]
        [StringLengthValidator(500)]
        [RequiredFieldValidator]
        public Field DescripcionAmpliada
        {
            // Required and capped at 500 characters, the same rules as Descripcion.
            get { return _DescripcionAmpliada; }
            set { _DescripcionAmpliada = value; }
        }

        /// <summary>
        /// Obtiene o establece Tarifa .
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field Tarifa
        {
            get { return _Tarifa; }
            set { _Tarifa = value; }
        }
        /// <summary>
        /// Not validated; its value comes from PRONOMBRE through the province join.
        /// </summary>
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        /// <summary>
        /// It has no validator and no table name, and it is the only field built with an eleventh
        /// argument, true.
        /// </summary>
        [DataMember]
        public Field CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }
        [DataMember]
        public Field Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        /// <summary>
        /// Each EntTipoImpositivoDocumentoRequest built with its constructor registers its own
        /// joins to the rate and document tables, separate from this request's RelationList.
        /// </summary>
        [DataMember]
        public List<EntTipoImpositivoDocumentoRequest> TipoImpositivoDocumento
        {
            get { return _TipoImpositivoDocumento; }
            set { _TipoImpositivoDocumento = value; }
        }
        /// <summary>
        /// Marked as a DataMember, so the scaled rates travel in the same serialized message as the
        /// rate itself.
        /// </summary>
        [DataMember]
        public List<EntTipoImpositivoEscaladoRequest> TipoImpositivoEscalado
        {
            get { return _TipoImpositivoEscalado; }
            set { _TipoImpositivoEscalado = value; }
        }


       

        #endregion
    }
}
