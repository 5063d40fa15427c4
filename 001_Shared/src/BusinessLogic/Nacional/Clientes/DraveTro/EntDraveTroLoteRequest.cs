/*
 * Describes how lots are queried and validated. Each LOT… column of DGTAGSLOT becomes a Field, and
 * the constructor registers a left join to DGTPROCED so the procedencia name can be read alongside
 * each lot. Validator attributes mark Numero, FechaEmision and CodigoProcedencia as required, and
 * limit Numero to at most 15 characters. ListaLineasLotes carries EntDraveTroLineaLoteRequest
 * objects for the lot's lines.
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
    public class EntDraveTroLoteRequest : GenericModel
    {

        #region Campos

        Field _Codigo = new Field(TipoTablaBD.DGTAGSLOT + "." + "LOTCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTAGSLOT, "Código", true, true, true, true, false, false);        
        /// <summary>
        /// CodigoProcedencia uses a different Field overload, passing null and
        /// TipoBusqueda.Procedencia in place of the last two flags.
        /// </summary>
        Field _CodigoProcedencia = new Field(TipoTablaBD.DGTAGSLOT + "." + "LOTCODPRO", System.Data.DbType.Int32, TipoTablaBD.DGTAGSLOT, "Código Procedencia", false, false, false, true,null,TipoBusqueda.Procedencia);
        Field _Numero = new Field(TipoTablaBD.DGTAGSLOT + "." + "LOTNUMERO", System.Data.DbType.String, TipoTablaBD.DGTAGSLOT, "Numero", false, false, false, false,false,true);        
        Field _FechaEmision = new Field(TipoTablaBD.DGTAGSLOT + "." + "LOTFECEMI", System.Data.DbType.DateTime, TipoTablaBD.DGTAGSLOT, "Fecha Emisión", false, false, false, true);
        Field _FechaAprobado = new Field(TipoTablaBD.DGTAGSLOT + "." + "LOTEFECAPR", System.Data.DbType.DateTime, TipoTablaBD.DGTAGSLOT, "Fecha Aprobado", false, false, false, true);
        /// <summary>
        /// Procedencia is named with the bare column PRONOMBRE rather than a table-qualified name,
        /// though its table is given as DGTPROCED; the value exists only through the join set up in
        /// the constructor.
        /// </summary>
        Field _Procedencia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);

        
        List<EntDraveTroLineaLoteRequest> _ListaLineasLotes = new List<EntDraveTroLineaLoteRequest>();
        #endregion


        /// <summary>
        /// The constructor joins DGTAGSLOT.LOTCODPRO to DGTPROCED.PROCODIGO and appends that
        /// relation to the inherited RelationList, once for each new instance. Because it is
        /// declared as a left join, a lot whose code has no match in DGTPROCED is still kept, just
        /// without a procedencia name.
        /// </summary>
        public EntDraveTroLoteRequest()
        {
            List<Condition> lc = new List<Condition>();
            lc.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTAGSLOT, "LOTCODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation relationProcedencia = new Relation(TipoTablaBD.DGTAGSLOT, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, lc);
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
        [StringLengthValidator(15)]
        [RequiredFieldValidator]
        public Field Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }
        [DataMember]
        [DateFormatValidator]
        [RequiredFieldValidator]
        public Field FechaEmision
        {
            get { return _FechaEmision; }
            set { _FechaEmision = value; }
        }
        [DataMember]
        [DateFormatValidator]
        public Field FechaAprobado
        {
            get { return _FechaAprobado; }
            set { _FechaAprobado = value; }
        }
        [DataMember]
        [RequiredFieldValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember]
        public List<EntDraveTroLineaLoteRequest> ListaLineasLotes
        {
            get { return _ListaLineasLotes; }
            set { _ListaLineasLotes = value; }
        }
        #endregion

    }
}
