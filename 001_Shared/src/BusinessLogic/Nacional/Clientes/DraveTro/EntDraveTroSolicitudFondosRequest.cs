/*
 * Describes how funds requests are queried and validated. Each AGS… column of DGTAGSSFO is wrapped
 * in a Field with its type, table and label, and the constructor adds a left join to DGTPROCED so
 * the procedencia name comes with each request. Validation is light: only the three dates are
 * checked for format, and NombreFichero for a length of at most 100. No property here is marked
 * required. The payments list is a [DataMember] but has no Field of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos.Clientes.DraveTro;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Clientes.DraveTro
{
    [DataContract]
    [Serializable]
    public class EntDraveTroSolicitudFondosRequest : GenericModel
    {

        #region Campos

        Field _Codigo = new Field(TipoTablaBD.DGTAGSSFO + "." + "AGSCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTAGSSFO, "Código", true, true, true, true, false, false);        
        Field _Fecha = new Field(TipoTablaBD.DGTAGSSFO + "." + "AGSFECHA", System.Data.DbType.DateTime, TipoTablaBD.DGTAGSSFO, "Fecha", false, false, false, false);
        Field _NombreFichero = new Field(TipoTablaBD.DGTAGSSFO + "." + "AGSNOMFIC", System.Data.DbType.String, TipoTablaBD.DGTAGSSFO, "NombreFichero", false, false, false, false ,false,true);
        /// <summary>
        /// Importe is declared as DbType.Double, matching the double property of
        /// EntDraveTroSolicitudFondosModel.
        /// </summary>
        Field _Importe = new Field(TipoTablaBD.DGTAGSSFO + "." + "AGSIMPORT", System.Data.DbType.Double, TipoTablaBD.DGTAGSSFO, "Importe", false, false,false,false,false,false);        
        /// <summary>
        /// As in the lot request, CodigoProcedencia uses the overload that takes null and
        /// TipoBusqueda.Procedencia instead of the final two flags.
        /// </summary>
        Field _CodigoProcedencia = new Field(TipoTablaBD.DGTAGSSFO + "." + "AGSCODPRO", System.Data.DbType.Int32, TipoTablaBD.DGTAGSSFO, "Código Procedencia", false, false, false, true,null, TipoBusqueda.Procedencia);        
        /// <summary>
        /// TipoFichero passes typeof(TipoFichero) from Shared.Tipos.Clientes.DraveTro as the
        /// second-to-last argument, tying the stored int to that type, with null as the last
        /// argument.
        /// </summary>
        Field _TipoFichero = new Field(TipoTablaBD.DGTAGSSFO + "." + "AGSTIPFIC", System.Data.DbType.Int32, TipoTablaBD.DGTAGSSFO, "Tipo Fichero", false, false, false, false, typeof(Shared.Tipos.Clientes.DraveTro.TipoFichero), null);
        Field _FechaCierre = new Field(TipoTablaBD.DGTAGSSFO + "." + "AGSFECCIE", System.Data.DbType.DateTime, TipoTablaBD.DGTAGSSFO, "Fecha Cierre", false, false, false, false);
        Field _EnvioJustificantes = new Field(TipoTablaBD.DGTAGSSFO + "." + "AGSENVJUST", System.Data.DbType.DateTime, TipoTablaBD.DGTAGSSFO, "Envío Justificante", false, false, false, false);
        /// <summary>
        /// PRONOMBRE is given unqualified and belongs to DGTPROCED, so it only has a value through
        /// the join added in the constructor.
        /// </summary>
        Field _Procedencia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);

        List<Shared.BusinessLogic.Nacional.Contabilidad.EntPagoLineaRequest> _listPagos = new List<Contabilidad.EntPagoLineaRequest>();
        #endregion


        /// <summary>
        /// The constructor links DGTAGSSFO.AGSCODPRO to DGTPROCED.PROCODIGO and appends the
        /// relation to the inherited RelationList; as a left join, it keeps requests whose
        /// procedencia code has no match.
        /// </summary>
        public EntDraveTroSolicitudFondosRequest()
        {

            List<Condition> lc = new List<Condition>();
            lc.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTAGSSFO, "AGSCODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation relationProcedencia = new Relation(TipoTablaBD.DGTAGSSFO, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, lc);
            this.RelationList.Add(relationProcedencia);
        }
        #region Propiedades
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMember]
        public Field TipoFichero
        {
            get { return _TipoFichero; }
            set { _TipoFichero = value; }
        }
        [DataMember]
        [DateFormatValidator]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        [DataMember]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        [DataMember]
        [StringLengthValidator(100)]
        public Field NombreFichero
        {
            get { return _NombreFichero; }
            set { _NombreFichero = value; }
        }
        [DataMember]
        [DateFormatValidator]
        public Field FechaCierre
        {
            get { return _FechaCierre; }
            set { _FechaCierre = value; }
        }
        [DataMember]
        [DateFormatValidator]
        public Field EnvioJustificantes
        {
            get { return _EnvioJustificantes; }
            set { _EnvioJustificantes = value; }
        }
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        /// <summary>
        /// The list is named listPagos here and listaPagos in the model, so copying by property
        /// name between the two does not pair them.
        /// </summary>
        [DataMember]
        public List<Contabilidad.EntPagoLineaRequest> listPagos
        {
            get { return _listPagos; }
            set { _listPagos = value; }
        }
        #endregion

    }
}
