/*
 * Describes a supplier as a GenericModel. Each private Field names a Proveedor column or a joined
 * expression with its DbType and table, and the constructor registers the joins that bring in the
 * supplier type and the full address. TipoProveedor and Direccion read from joined tables under
 * aliases that match EntProveedorModel's property names, so fields, relations and that model have
 * to change together. Validation attributes hold the length, required and format rules, and the
 * IDireccionRel members report the Proveedor object type with the Id and Nombre column names.
 */
using System;
using Generic.ModeledBusiness;
using System.Collections.Generic;
using System.Data;
using Generic.Validation;
using System.Runtime.Serialization;
using Shared.Tipos.Skynet.Direccion;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]

    public class EntProveedorRequest : GenericModel, IDireccionRel, Generic.Interfaces.IDocumentacion
    {
        #region variables

        /// <summary>
        /// Declared without an access modifier, which in C# still makes it private. Like every
        /// expression here it is table-qualified, because TipoProveedor and Direccion also have an
        /// Id column.
        /// </summary>
        Generic.ModeledBusiness.Field _Id = new Generic.ModeledBusiness.Field("Proveedor.Id", DbType.Int32, Tipos.TipoTablaBD.Proveedor, "Id", true, true, true, true, false, false);
        private Generic.ModeledBusiness.Field _Nombre = new Generic.ModeledBusiness.Field("Proveedor.Nombre", DbType.String, Tipos.TipoTablaBD.Proveedor, "Nombre", false, false, false, true);
        private Generic.ModeledBusiness.Field _Descripcion = new Generic.ModeledBusiness.Field("Proveedor.Descripcion", DbType.String, Tipos.TipoTablaBD.Proveedor, "Descripcion", false, false, false, true);
        private Generic.ModeledBusiness.Field _IdDireccion = new Generic.ModeledBusiness.Field("Proveedor.IdDireccion", DbType.Int32, Tipos.TipoTablaBD.Proveedor, "Direccion", false, false, false, false, null, Tipos.TipoBusqueda.SkyNetDireccion);

        /// <summary>
        /// Carries the TipoBusqueda.TipoProveedor lookup kind, just as IdDireccion carries
        /// SkyNetDireccion. The key is required and inner-joined in the constructor.
        /// </summary>
        private Generic.ModeledBusiness.Field _IdTipoProveedor = new Generic.ModeledBusiness.Field("Proveedor.IdTipoProveedor", DbType.Int32, Tipos.TipoTablaBD.Proveedor, "Tipo Proveedor", false, false, false, true, null, Tipos.TipoBusqueda.TipoProveedor);
        private Generic.ModeledBusiness.Field _CIF = new Generic.ModeledBusiness.Field("Proveedor.CIF", DbType.String, Tipos.TipoTablaBD.Proveedor, "CIF", false, false, false, false);
        private Generic.ModeledBusiness.Field _Telefono = new Generic.ModeledBusiness.Field("Proveedor.Telefono", DbType.String, Tipos.TipoTablaBD.Proveedor, "Telefono", false, false, false, false);
        private Generic.ModeledBusiness.Field _Fax = new Generic.ModeledBusiness.Field("Proveedor.Fax", DbType.String, Tipos.TipoTablaBD.Proveedor, "Fax", false, false, false, false);

        private Generic.ModeledBusiness.Field _Web = new Generic.ModeledBusiness.Field("Proveedor.Web", DbType.String, Tipos.TipoTablaBD.Proveedor, "Web", false, false, false, false);
        private Generic.ModeledBusiness.Field _Correo = new Generic.ModeledBusiness.Field("Proveedor.Correo", DbType.String, Tipos.TipoTablaBD.Proveedor, "Correo", false, false, false, false);
        private Generic.ModeledBusiness.Field _FechaBaja = new Generic.ModeledBusiness.Field("Proveedor.FechaBaja", DbType.DateTime, Tipos.TipoTablaBD.Proveedor, "FechaBaja", false, false, false, false, false, false);

        /// <summary>
        /// DbType.Int16 is a signed 16-bit type, so stored values range from -32768 to 32767. The
        /// property adds only a numeric check on top.
        /// </summary>
        private Generic.ModeledBusiness.Field _EstadoEvaluacion = new Generic.ModeledBusiness.Field("Proveedor.EstadoEvaluacion", DbType.Int16, Tipos.TipoTablaBD.Proveedor, "Estado Evaluacion", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _FechaUltimaEvaluacion = new Generic.ModeledBusiness.Field("Proveedor.FechaUltimaEvaluacion", DbType.DateTime, Tipos.TipoTablaBD.Proveedor, "Fecha Ultima Evaluacion", false, false, false, false, false, false);


        /// <summary>
        /// Reads TipoProveedor.Nombre under the alias TipoProveedor so it does not collide with
        /// Proveedor.Nombre. It needs the inner join added in the constructor.
        /// </summary>
        private Generic.ModeledBusiness.Field _TipoProveedor= new Generic.ModeledBusiness.Field("TipoProveedor.Nombre AS TipoProveedor", DbType.String, Tipos.TipoTablaBD.TipoProveedor, "Nombre Tipo Proveedor", false, false, false, false, false, false);
        /// <summary>
        /// Uses the same address expression as the office model, but aliased Direccion, the column
        /// name EntProveedorModel.Direccion maps to. It resolves only with the Direccion, TipoVia
        /// and Municipio joins in place.
        /// </summary>
        private Generic.ModeledBusiness.Field _Direccion = new Generic.ModeledBusiness.Field(EntDireccionRequest.GetSQL_DIRECCIONCOMPLETA(Tipos.TipoTablaBD.Direccion, Tipos.TipoTablaBD.TipoVia, Tipos.TipoTablaBD.Municipio) + " AS Direccion", DbType.String, Tipos.TipoTablaBD.Direccion, "Direccion Completa", false, false, false, false, false, false);
        private List<EntContactoRequest> _Contactos = new List<EntContactoRequest>();

        #endregion
        #region constructor

        /// <summary>
        /// Field initializers have already run, so the getters used for Auditar return live Field
        /// objects, and only Nombre, FechaBaja and IdDireccion are audited. Relations keep their
        /// order: the TipoVia and Municipio conditions use Direccion columns, so the Direccion
        /// relation is added before them.
        /// </summary>
        public EntProveedorRequest()
        {
            //Documentación
            this.HasFiles = true;
            this.Auditar = true;
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;
            this.IdDireccion.Auditar = true;

            //TipoProveedor 
            List<Condition> relationTipoProveedor = new List<Condition>();
            // Proveedor.IdTipoProveedor is matched to TipoProveedor.Id. As an inner join, it drops
            // any supplier whose type key matches no TipoProveedor row.
            relationTipoProveedor.Add(new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.Proveedor, "IdTipoProveedor"), string.Format("{0}.{1}", Tipos.TipoTablaBD.TipoProveedor, "Id")));
            Generic.ModeledBusiness.Relation TipoProveedor = new Generic.ModeledBusiness.Relation(Tipos.TipoTablaBD.Proveedor, Tipos.TipoTablaBD.TipoProveedor, RelationType.InnerJoin, relationTipoProveedor);
            this.RelationList.Add(TipoProveedor);



            //Direccion
            List<Condition> relationDireccion = new List<Condition>();
            // Left join on the address: a supplier with IdDireccion null is still included in
            // queries using these relations, as the model allows null.
            relationDireccion.Add(new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.Proveedor, "IdDireccion"), string.Format("{0}.{1}", Tipos.TipoTablaBD.Direccion, "Id")));
            Generic.ModeledBusiness.Relation HolderDireccion = new Generic.ModeledBusiness.Relation(Tipos.TipoTablaBD.Proveedor, Tipos.TipoTablaBD.Direccion, RelationType.LeftJoin, relationDireccion);


            this.RelationList.Add(HolderDireccion);

            //tipoViaGeneral
            List<Condition> relationTipoViaGeneralDireccion = new List<Condition>();
            // Keyed on Direccion.IdTipoViaGeneral rather than on a Proveedor column, so it only
            // joins once the Direccion relation above is present.
            relationTipoViaGeneralDireccion.Add(new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.Direccion, "IdTipoViaGeneral"), string.Format("{0}.{1}", Tipos.TipoTablaBD.TipoVia, "Id")));
            // Left join, so an absent street type, or an absent address, still leaves the supplier
            // row in the result.
            Generic.ModeledBusiness.Relation TipoViaGeneral = new Generic.ModeledBusiness.Relation(Tipos.TipoTablaBD.Direccion, Tipos.TipoTablaBD.TipoVia, RelationType.LeftJoin, relationTipoViaGeneralDireccion);


            this.RelationList.Add(TipoViaGeneral);

            //Municipio
  
            List<Condition> relationMunicipio = new List<Condition>();
            relationMunicipio.Add(new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.Direccion, "IdMunicipio"), string.Format("{0}.{1}", Tipos.TipoTablaBD.Municipio, "Id")));
            // Also a left join from Direccion. Together with TipoVia, it supplies the tables the
            // Direccion expression is built from.
            Generic.ModeledBusiness.Relation HolderMunicipio = new Generic.ModeledBusiness.Relation(Tipos.TipoTablaBD.Direccion, Tipos.TipoTablaBD.Municipio, RelationType.LeftJoin, relationMunicipio);


            this.RelationList.Add(HolderMunicipio);
        }
        #endregion
        #region Campos y métodos C# Mapeables

        /// <summary>
        /// Each setter swaps the Field object, so an Auditar flag set in the constructor does not
        /// follow a replacement Field.
        /// </summary>
        [DataMember]
        public Generic.ModeledBusiness.Field Id { get { return _Id; } set { _Id = value; } }
        /// <summary>
        /// Required to agree with the inner join on TipoProveedor: without a matching key, the
        /// supplier would not be returned by queries built on these relations.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        public Generic.ModeledBusiness.Field IdTipoProveedor { get { return _IdTipoProveedor; } set { _IdTipoProveedor = value; } }
        [DataMember]
        public Generic.ModeledBusiness.Field TipoProveedor { get { return _TipoProveedor; } set { _TipoProveedor = value; } }
        /// <summary>
        /// Carries no validator, so an empty address key is accepted, and the left join still
        /// returns the supplier.
        /// </summary>
        [DataMember]
        public Generic.ModeledBusiness.Field IdDireccion { get { return _IdDireccion; } set { _IdDireccion = value; } }
        [StringLengthValidator(100)]
        [DataMember]
        [RequiredFieldValidator]
        public Generic.ModeledBusiness.Field Nombre { get { return _Nombre; } set { _Nombre = value; } }
        /// <summary>
        /// Descripcion has the largest limit in this class at 500 characters. Nombre, Web and
        /// Correo are capped at 100, and CIF, Telefono and Fax at 20.
        /// </summary>
        [StringLengthValidator(500)]
        [DataMember]
        public Generic.ModeledBusiness.Field Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }
        [StringLengthValidator(20)]
        [DataMember]
        public Generic.ModeledBusiness.Field CIF { get { return _CIF; } set { _CIF = value; } }
        [StringLengthValidator(20)]
        [DataMember]
        public Generic.ModeledBusiness.Field Telefono { get { return _Telefono; } set { _Telefono = value; } }
        [StringLengthValidator(20)]
        [DataMember]
        public Generic.ModeledBusiness.Field Fax { get { return _Fax; } set { _Fax = value; } }

        [StringLengthValidator(100)]
        [DataMember]
        public Generic.ModeledBusiness.Field Web { get { return _Web; } set { _Web = value; } }
        [StringLengthValidator(100)]
        [DataMember]
        public Generic.ModeledBusiness.Field Correo { get { return _Correo; } set { _Correo = value; } }
        [DataMember]
        public Generic.ModeledBusiness.Field Direccion { get { return _Direccion; } set { _Direccion = value; } }
        [DataMember]
        public Generic.ModeledBusiness.Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }

        [IsNumericValidator]
        [DataMember]
        public Generic.ModeledBusiness.Field EstadoEvaluacion { get { return _EstadoEvaluacion; } set { _EstadoEvaluacion = value; } }
        /// <summary>
        /// Checked for date format but carries no RequiredFieldValidator, unlike Nombre and
        /// IdTipoProveedor.
        /// </summary>
        [DateFormatValidator]
        [DataMember]
        public Generic.ModeledBusiness.Field FechaUltimaEvaluacion { get { return _FechaUltimaEvaluacion; } set { _FechaUltimaEvaluacion = value; } }

        /// <summary>
        /// The initializer only guarantees an empty list at construction. Assigning through the
        /// setter can replace it with another list or with null.
        /// </summary>
        [DataMember]
        public List<EntContactoRequest> Contactos { get { return _Contactos; } set { _Contactos = value; } }
        /// <summary>
        /// The IDireccionRel members return a fixed TipoObjeto.Proveedor plus the DbFieldName of
        /// the Nombre and Id fields, taken from the Field objects rather than from this supplier's
        /// row data.
        /// </summary>
        public TipoObjeto DireccionMemberType
        {
            get { return TipoObjeto.Proveedor; }
        }

        public string DireccionMemberName
        {
            get { return this.Nombre.DbFieldName; }
        }

        public string DireccionMemberId
        {
            get { return this.Id.DbFieldName; }
        }
        #endregion


    }

}
