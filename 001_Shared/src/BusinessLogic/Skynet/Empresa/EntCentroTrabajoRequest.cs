/*
 * Describes a CentroTrabajo record as a GenericModel. Each property wraps a Field that holds a SQL
 * column expression, a DbType and the TipoTablaBD table it belongs to, and validator attributes
 * limit what callers may put in it. Most fields read CentroTrabajo columns directly. Delegacion,
 * Empresa, CIFEmpresa and DireccionCompleta read other tables, and the constructor reaches those
 * tables by adding relations to RelationList. The constructor also sets the model-level flags
 * HasFiles and Auditar and marks three fields with Auditar. The last three members satisfy
 * IDireccionRel by reporting the object type and the DbFieldName of the Nombre and Id fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using System.Data;
using Generic.Interfaces;
using Generic.Validation;
using Shared.Tipos;
using Shared.BusinessLogic.Skynet.Global;
using Shared.Tipos.Skynet.Direccion;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable]
    [DataContract]
    public class EntCentroTrabajoRequest : GenericModel, IDireccionRel, IDocumentacion
    {
        /// <summary>
        /// Id is the only field built with its first three boolean flags set to true, and it
        /// carries no validator attributes, unlike the other CentroTrabajo columns such as Nombre.
        /// </summary>
        Field _Id = new Field("CentroTrabajo.Id", DbType.Int32, TipoTablaBD.CentroTrabajo, "Id", true, true, true, true, false, false);
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Nombre is both required and capped at 100 characters. It is one of the three fields the
        /// constructor marks with Auditar, and DireccionMemberName reports its DbFieldName.
        /// </summary>
        Field _Nombre = new Field("CentroTrabajo.Nombre", DbType.String, TipoTablaBD.CentroTrabajo, "Nombre", false, false, false, true);
        [DataMember]
        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        Field _Descripcion = new Field("CentroTrabajo.Descripcion", DbType.String, TipoTablaBD.CentroTrabajo, "Descripción", false, false, false, true);
        [DataMember]
        [StringLengthValidator(500)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// IdDireccion must be present and numeric. It is the join key of the Direccion relation,
        /// through which DireccionCompleta and the TipoVia and Municipio relations reach their
        /// tables. Its last argument, TipoBusqueda.SkyNetDireccion, differs for each foreign key
        /// (SkyNetDelegacion and SkyNetEmpresa below).
        /// </summary>
        Field _IdDireccion = new Field("CentroTrabajo.IdDireccion", DbType.Int32, TipoTablaBD.CentroTrabajo, "Dirección", false, false, false, true, null, TipoBusqueda.SkyNetDireccion);
        [DataMember]
        [IsNumericValidator] [RequiredFieldValidator]
        public Field IdDireccion
        {
            get { return _IdDireccion; }
            set { _IdDireccion = value; }
        }

        /// <summary>
        /// DireccionCompleta is not a CentroTrabajo column. Its expression comes from
        /// EntDireccionRequest.GetSQL_DIRECCIONCOMPLETA over the Direccion, TipoVia and Municipio
        /// tables, followed by the alias DireccionCompleta, so it depends on all three relations
        /// the constructor adds for those tables.
        /// </summary>
        Field _DireccionCompleta = new Field((EntDireccionRequest.GetSQL_DIRECCIONCOMPLETA(TipoTablaBD.Direccion, TipoTablaBD.TipoVia, TipoTablaBD.Municipio) + " AS DireccionCompleta"), DbType.String, TipoTablaBD.Direccion, "Direccion Completa", false, false, false, false, false, false);
        [DataMember]
        public Field DireccionCompleta
        {
            get { return _DireccionCompleta; }
            set { _DireccionCompleta = value; }
        }

        Field _IdDelegacion = new Field("CentroTrabajo.IdDelegacion", DbType.Int32, TipoTablaBD.CentroTrabajo, "Delegación", false, false, false, true, null, TipoBusqueda.SkyNetDelegacion);
        [DataMember]
        [RequiredFieldValidator] [IsNumericValidator]
        public Field IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }

        /// <summary>
        /// Reads Delegacion.Nombre under the alias Delegacion, which depends on the Delegacion
        /// relation joined on CentroTrabajo.IdDelegacion.
        /// </summary>
        Field _Delegacion = new Field("Delegacion.Nombre AS Delegacion", DbType.String, TipoTablaBD.Delegacion, "Nombre Delegacion", false, false, false, false, false, false);
        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// Unlike IdDireccion and IdDelegacion, IdEmpresa is only checked to be numeric and is not
        /// required.
        /// </summary>
        Field _IdEmpresa = new Field("CentroTrabajo.IdEmpresa", DbType.Int32, TipoTablaBD.CentroTrabajo, "Empresa", false, false, false, true, null, TipoBusqueda.SkyNetEmpresa);
        [DataMember]
        [IsNumericValidator]
        public Field IdEmpresa
        {
            get { return _IdEmpresa; }
            set { _IdEmpresa = value; }
        }

        /// <summary>
        /// Empresa.Nombre is aliased to Empresa, and CIFEmpresa below reads Empresa.CIF in the same
        /// way; both need the Empresa relation on CentroTrabajo.IdEmpresa.
        /// </summary>
        Field _Empresa = new Field("Empresa.Nombre AS Empresa", DbType.String, TipoTablaBD.Empresa, "Nombre Empresa", false, false, false, false, false, false);
        [DataMember]
        public Field Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        Field _Email = new Field("CentroTrabajo.Email", DbType.String, TipoTablaBD.CentroTrabajo, "Email", false, false, false, true);
        [DataMember]
        [StringLengthValidator(100)]
        public Field Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        /// <summary>
        /// Telefono and Fax are strings capped at 20 characters, so any spaces or separators count
        /// toward that limit.
        /// </summary>
        Field _Telefono = new Field("CentroTrabajo.Telefono", DbType.String, TipoTablaBD.CentroTrabajo, "Telefono", false, false, false, true);
        [DataMember]
        [StringLengthValidator(20)]
        public Field Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        Field _Fax = new Field("CentroTrabajo.Fax", DbType.String, TipoTablaBD.CentroTrabajo, "Fax", false, false, false, true);
        [DataMember]
        [StringLengthValidator(20)]
        public Field Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        /// <summary>
        /// Latitud and Longitud use DbType.Decimal and are validated only as numeric, with no range
        /// check on the values.
        /// </summary>
        Field _Latitud = new Field("CentroTrabajo.Latitud", DbType.Decimal, TipoTablaBD.CentroTrabajo, "Latitud", false, false, false, true);
        [DataMember]
        [IsNumericValidator]
        public Field Latitud
        {
            get { return _Latitud; }
            set { _Latitud = value; }
        }

        Field _Longitud = new Field("CentroTrabajo.Longitud", DbType.Decimal, TipoTablaBD.CentroTrabajo, "Longitud", false, false, false, true);
        [DataMember]
        [IsNumericValidator]
        public Field Longitud
        {
            get { return _Longitud; }
            set { _Longitud = value; }
        }

        /// <summary>
        /// VisibleWeb is a String column limited to a single character rather than a boolean type.
        /// </summary>
        Field _VisibleWeb = new Field("CentroTrabajo.VisibleWeb", DbType.String, TipoTablaBD.CentroTrabajo, "Visible Web", false, false, false, true);
        [DataMember]
        [StringLengthValidator(1)]
        public Field VisibleWeb
        {
            get { return _VisibleWeb; }
            set { _VisibleWeb = value; }
        }

        /// <summary>
        /// Despite its Id prefix, IdCentroTrabajoA3 is a string of up to 20 characters, not an
        /// Int32 key.
        /// </summary>
        Field _IdCentroTrabajoA3 = new Field("CentroTrabajo.IdCentroTrabajoA3", DbType.String, TipoTablaBD.CentroTrabajo, "IdCentroTrabajo", false, false, false, true);
        [DataMember]
        [StringLengthValidator(20)]
        public Field IdCentroTrabajoA3
        {
            get { return _IdCentroTrabajoA3; }
            set { _IdCentroTrabajoA3 = value; }
        }

        /// <summary>
        /// FechaBaja has no validator attribute and is one of the fields the constructor marks with
        /// Auditar.
        /// </summary>
        Field _FechaBaja = new Field("CentroTrabajo.FechaBaja", DbType.DateTime, TipoTablaBD.CentroTrabajo, "FechaBaja", false, false, false, true, false, false);
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        Field _CIFEmpresa = new Field("Empresa.CIF AS CIFEmpresa", DbType.String, TipoTablaBD.Empresa, "CIF Empresa", false, false, false, false, false, false);
        [DataMember]
        public Field CIFEmpresa
        {
            get { return _CIFEmpresa; }
            set { _CIFEmpresa = value; }
        }

        /// <summary>
        /// Fills RelationList with five relations of type left. The Empresa, Delegacion and
        /// Direccion relations start from CentroTrabajo, while TipoVia and Municipio start from
        /// Direccion and are added after the Direccion relation that brings that table in.
        /// </summary>
        public EntCentroTrabajoRequest()
        {
            //Relaciones con otras tablas
            base.HasFiles = true;
            // Only Nombre, FechaBaja and IdDireccion get Auditar set here; every other field keeps
            // whatever value its Field constructor gave it.
            base.Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;
            IdDireccion.Auditar = true;

            //Empresa
            List<Condition> condicionesEmpresa = new List<Condition>();
            // Pairs CentroTrabajo.IdEmpresa with Empresa.Id; the Empresa and CIFEmpresa fields
            // read through this relation.
            condicionesEmpresa.Add(new Condition(TipoTablaBD.CentroTrabajo + "." + "IdEmpresa", TipoTablaBD.Empresa + "." + "Id"));
            Relation relationEmpresa = new Relation(TipoTablaBD.CentroTrabajo, TipoTablaBD.Empresa, RelationType.left, condicionesEmpresa);
            base.RelationList.Add(relationEmpresa);

            //Delegacion
            List<Condition> condicionesDelegacion = new List<Condition>();
            condicionesDelegacion.Add(new Condition(TipoTablaBD.CentroTrabajo + "." + "IdDelegacion", TipoTablaBD.Delegacion + "." + "Id"));
            Relation relationDelegacion = new Relation(TipoTablaBD.CentroTrabajo, TipoTablaBD.Delegacion, RelationType.left, condicionesDelegacion);
            base.RelationList.Add(relationDelegacion);

            //Direccion
            List<Condition> condicionesDireccion = new List<Condition>();
            condicionesDireccion.Add(new Condition(TipoTablaBD.CentroTrabajo + "." + "IdDireccion", TipoTablaBD.Direccion + "." + "Id"));
            Relation relationDireccion = new Relation(TipoTablaBD.CentroTrabajo, TipoTablaBD.Direccion, RelationType.left, condicionesDireccion);
            base.RelationList.Add(relationDireccion);

            //Direccion - TipoVia
            List<Condition> condicionesTipoVia = new List<Condition>();
            // Chains from Direccion, not CentroTrabajo: Direccion.IdTipoViaGeneral is matched to
            // TipoVia.Id, which feeds the TipoVia part of DireccionCompleta.
            condicionesTipoVia.Add(new Condition(TipoTablaBD.Direccion + "." + "IdTipoViaGeneral", TipoTablaBD.TipoVia + "." + "Id"));
            Relation relationTipoViaGeneral = new Relation(TipoTablaBD.Direccion, TipoTablaBD.TipoVia, RelationType.left, condicionesTipoVia);
            base.RelationList.Add(relationTipoViaGeneral);

            //Direccion - Municipio
            List<Condition> condicionesMunicipio = new List<Condition>();
            condicionesMunicipio.Add(new Condition(TipoTablaBD.Direccion + "." + "IdMunicipio", TipoTablaBD.Municipio + "." + "Id"));
            Relation relationMunicpio = new Relation(TipoTablaBD.Direccion, TipoTablaBD.Municipio, RelationType.left, condicionesMunicipio);
            base.RelationList.Add(relationMunicpio);
        }

        /// <summary>
        /// For IDireccionRel, the object kind is fixed at TipoObjeto.CentroTrabajo. The name and id
        /// members return the DbFieldName of the Nombre and Id fields rather than their contents.
        /// </summary>
        public TipoObjeto DireccionMemberType => TipoObjeto.CentroTrabajo;

        public string DireccionMemberName => Nombre.DbFieldName;

        public string DireccionMemberId => Id.DbFieldName;
    }
}
