/*
 * Describes, as Field objects, the columns used to query and edit a product, together with lists
 * of nested link and act requests. Most fields point at Producto columns. TipoPagoTercero,
 * UnidadOperativa and Servicio instead read a Nombre column from another table, under aliases that
 * match the column names of EntProductoModel. The constructor turns on auditing for the request
 * and three of its fields. It also adds relations from Producto to the third-party-payment-type
 * and service tables, matching ids to those tables' Id. Validation attributes set which text
 * fields are required and how long they may be.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    /// <summary>
    /// Class EntProductoRequest.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntProductoRequest : GenericModel, IDocumentacion
    {
        #region Propiedades

        /// <summary>
        /// The identifier
        /// </summary>
        private Field _Id = new Field("Producto.Id", DbType.Int32, TipoTablaBD.Producto, "Id", true, true, true, true, false, false);
        /// <summary>
        /// The identifier unidad operativa
        /// </summary>
        private Field _IdUnidadOperativa = new Field("IdUnidadOperativa", DbType.Int32, "", "Unidad Operativa", false, false, false, true, null, TipoBusqueda.SkyNetUnidadOperativa);
        /// <summary>
        /// The nombre
        /// </summary>        
        private Field _Nombre = new Field("Producto.Nombre", DbType.String, TipoTablaBD.Producto, "Nombre", false, false, false, true);        
        /// <summary>
        /// The identifier tipo pago tercero
        /// </summary>
        private Field _IdTipoPagoTercero = new Field("Producto.IdTipoPagoTercero", DbType.Int32, TipoTablaBD.Producto, "Tipo Pago Tercero", false, false, false, true, null, TipoBusqueda.SkyNetTipoPagoTerceros);
        /// <summary>
        /// The descripcion abreviada
        /// </summary>
        private Field _DescripcionAbreviada = new Field("Producto.DescripcionAbreviada", DbType.String, TipoTablaBD.Producto, "Descripción Abreviada", false, false, false, true);
        /// <summary>
        /// The descripcion ampliada
        /// </summary>
        private Field _DescripcionAmpliada = new Field("Producto.DescripcionAmpliada", DbType.String, TipoTablaBD.Producto, "Descripción Ampliada", false, false, false, false);
        /// <summary>
        /// The productos
        /// </summary>
        private List<EntProductoRelacionadoRequest> _Productos = new List<EntProductoRelacionadoRequest>();
        /// <summary>
        /// The fecha baja
        /// </summary>
        private Field _FechaBaja = new Field("Producto.FechaBaja", DbType.DateTime, TipoTablaBD.Producto, "FechaBaja", false, false, false, false, false, false);
        /// <summary>
        /// The tipo pago tercero
        /// </summary>
        private Field _TipoPagoTercero = new Field("TipoPagoTercero.Nombre AS TipoPagoTercero", DbType.String, TipoTablaBD.TipoPagoTerceros, "Nombre Tipo Pago Tercero", false, false, false, true, false, false);
        /// <summary>
        /// The unidad operativa
        /// </summary>
        private Field _UnidadOperativa = new Field("UnidadOperativa.Nombre AS UnidadOperativa", DbType.String, TipoTablaBD.UnidadOperativa, "Unidad Operativa", false, false, false, true, false, false);
        /// <summary>
        /// La referencia de la propiedad servicio
        /// </summary>
        private Field _IdServicio = new Field("Producto.IdServicio", DbType.Int32, TipoTablaBD.Producto, "Servicio", false, false, false, true, null, TipoBusqueda.SkyNetServicio);
        /// <summary>
        /// La referencia del servicio en donde no dara la descripcion del servicio
        /// </summary>
        private Field _Servicio = new Field("Servicio.Nombre AS Servicio", DbType.String, TipoTablaBD.Servicio, "Nombre Servicio", false, false, false, false, false, false);
        /// <summary>
        /// Actos
        /// </summary>
        private List<EntProductoActoRequest> _Actos = new List<EntProductoActoRequest>();

        /// <summary>
        /// Initializes a new instance of the <see cref="EntProductoRequest"/> class.
        /// </summary>
        public EntProductoRequest()
        {
            // A product request has files, unlike EntProductoRelacionadoRequest, which sets
            // HasFiles to false. Auditar turns on auditing for the request as a whole.
            HasFiles = true;
            Auditar = true;
            // The constructor turns on per-field auditing only for Nombre, DescripcionAbreviada
            // and FechaBaja; the other fields keep whatever default Field has. These lines run
            // after the field initializers, so the fields are not null here.
            Nombre.Auditar = true;
            DescripcionAbreviada.Auditar = true;
            FechaBaja.Auditar = true;

            List<Condition> BajoConditions = new List<Condition>();
            // This condition pairs Producto.IdTipoPagoTercero with the Id of the
            // third-party-payment-type table.
            BajoConditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Producto, "IdTipoPagoTercero"), string.Format("{0}.{1}", TipoTablaBD.TipoPagoTerceros, "Id")));
            // A relation from Producto to that table with RelationType.Left is added to the
            // inherited RelationList, alongside the Field that reads the TipoPagoTercero name.
            Relation BajoRelation = new Relation(TipoTablaBD.Producto, TipoTablaBD.TipoPagoTerceros, RelationType.Left, BajoConditions);
            base.RelationList.Add(BajoRelation);

            List<Condition> BajoConditions2 = new List<Condition>();
            // Same pattern for the service: Producto.IdServicio against the service table's Id,
            // the table whose Nombre the Servicio field reads.
            BajoConditions2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Producto, "IdServicio"), string.Format("{0}.{1}", TipoTablaBD.Servicio, "Id")));
            Relation BajoRelation2 = new Relation(TipoTablaBD.Producto, TipoTablaBD.Servicio, RelationType.Left, BajoConditions2);
            base.RelationList.Add(BajoRelation2);
        }

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Its Field expression is the bare column IdUnidadOperativa with an empty table name,
        /// unlike the Producto-qualified fields around it.
        /// </summary>
        [DataMember]
        public Field IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        /// <summary>
        /// Required, with a StringLengthValidator of 100. DescripcionAbreviada below is also
        /// required with 30, and DescripcionAmpliada has 1000 without being required.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        public Field IdTipoPagoTercero
        {
            get { return _IdTipoPagoTercero; }
            set { _IdTipoPagoTercero = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(30)]
        public Field DescripcionAbreviada
        {
            get { return _DescripcionAbreviada; }
            set { _DescripcionAbreviada = value; }
        }

        [DataMember]
        [StringLengthValidator(1000)]
        public Field DescripcionAmpliada
        {
            get { return _DescripcionAmpliada; }
            set { _DescripcionAmpliada = value; }
        }

        /// <summary>
        /// Its expression, TipoPagoTercero.Nombre AS TipoPagoTercero, yields the column name that
        /// EntProductoModel.TipoPagoTercero is assigned from. UnidadOperativa and Servicio follow
        /// the same pattern.
        /// </summary>
        [DataMember]
        public Field TipoPagoTercero
        {
            get { return _TipoPagoTercero; }
            set { _TipoPagoTercero = value; }
        }

        [DataMember]
        public Field UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }
        
        /// <summary>
        /// Holds nested EntProductoRelacionadoRequest items, each with its own fields, relations
        /// and validators. The list starts empty, and the setter accepts any list, null included.
        /// </summary>
        [DataMember]
        public List<EntProductoRelacionadoRequest> Productos
        {
            get { return _Productos; }
            set { _Productos = value; }
        }

        /// <summary>
        /// Has no validator attribute; the constructor turns on per-field auditing for it.
        /// </summary>
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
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

        /// <summary>
        /// Holds nested EntProductoActoRequest items, mirroring EntProductoModel.Actos; the list
        /// starts empty.
        /// </summary>
        [DataMember]
        public List<EntProductoActoRequest> Actos
        {
            get { return _Actos; }
            set { _Actos = value; }
        }
        #endregion
    }
}
