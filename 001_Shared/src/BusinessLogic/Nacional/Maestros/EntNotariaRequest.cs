/*
 * Describes a notarial office for the generic data layer. Every column is a Field object that
 * records its column name, database type, owning table and a display label. Attribute validators
 * on the properties state the length, required, numeric, EmailValidator and NIFCIFValidator rules
 * for each value. The parameterless constructor registers five relations from DGTNOTARA to other
 * tables, and these tie the municipality, province, zone, provider and rate name columns, whose
 * Fields are declared on those tables, to the office row. Child requests travel in two lists, and
 * GenericModel supplies RelationList and SetSerializedValues.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.Database;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable()]
    [DataContract()]
    public class EntNotariaRequest : GenericModel
    {
        #region Atributos
        /// <summary>
        /// The four flags after the label are true only for NOACODIGO; every other Field passes
        /// false in those positions. Whatever those flags enable therefore applies to this column
        /// alone among those declared here.
        /// </summary>
        private Field _Codigo = new Field("NOACODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTNOTARA, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Nombre, NIF and FechaBaja use the shorter constructor with four flags and omit the last
        /// two arguments that the other Fields pass.
        /// </summary>
        private Field _Nombre = new Field("NOANOMBRE", System.Data.DbType.String, TipoTablaBD.DGTNOTARA, "Nombre", false, false, false, false);
        private Field _Contacto = new Field("NOACONTAC", System.Data.DbType.String, TipoTablaBD.DGTNOTARA, "Contacto", false, false, false, false, false, false);
        private Field _Direccion = new Field("NOADIRECI", System.Data.DbType.String, TipoTablaBD.DGTNOTARA, "Dirección", false, false, false, false, false, false);
        private Field _CodigoPostal = new Field("NOACODPOS", System.Data.DbType.String, TipoTablaBD.DGTNOTARA, "Código Postal", false, false, false, false, false, false);
        private Field _Telefono1 = new Field("NOATELEF1", System.Data.DbType.String, TipoTablaBD.DGTNOTARA, "Teléfono 1", false, false, false, false, false, false);
        private Field _Telefono2 = new Field("NOATELEF2", System.Data.DbType.String, TipoTablaBD.DGTNOTARA, "Teléfono 2", false, false, false, false, false, false);
        private Field _Fax = new Field("NOATELFAX", System.Data.DbType.String, TipoTablaBD.DGTNOTARA, "Fax", false, false, false, false, false, false);
        private Field _Email = new Field("NOAEMAIL", System.Data.DbType.String, TipoTablaBD.DGTNOTARA, "Email", false, false, false, false, false, false);
        private Field _Observaciones = new Field("NOAOBSERV", System.Data.DbType.String, TipoTablaBD.DGTNOTARA, "Observaciones", false, false, false, false, false, false);
        private Field _NIF = new Field("NOANUMNIF", System.Data.DbType.String, TipoTablaBD.DGTNOTARA, "NIF", false, false, false, false);
        private Field _FechaBaja = new Field("NOAFECBAJ", System.Data.DbType.DateTime, TipoTablaBD.DGTNOTARA, "Fecha Baja", false, false, false, false);
        private Field _CodigoCGN = new Field("NOACODCGN", System.Data.DbType.String, TipoTablaBD.DGTNOTARA, "Código CGN", false, false, false, false, false, false);
        /// <summary>
        /// These five code Fields pass null and a TipoBusqueda value as their last two arguments
        /// instead of two false flags, and each one gets a distinct TipoBusqueda value.
        /// </summary>
        private Field _CodigoINEMunicipio = new Field("NOAINEPOB", System.Data.DbType.String, TipoTablaBD.DGTNOTARA, "Código INE Municipio", false, false, false, false, null, TipoBusqueda.MunicipioINE);
        private Field _CodigoINEProvincia = new Field("NOAINEPRO", System.Data.DbType.String, TipoTablaBD.DGTNOTARA, "Código INE Provincia", false, false, false, false, null, TipoBusqueda.ProvinciaINE);
        private Field _CodigoZonaNotarial = new Field("NOACODZON", System.Data.DbType.Int32, TipoTablaBD.DGTNOTARA, "Código Zona Notarial", false, false, false, false, null, TipoBusqueda.ZonaNotaria);
        private Field _CodigoProveedorMensajeria = new Field("NOACODPRV", System.Data.DbType.Int32, TipoTablaBD.DGTNOTARA, "Código Proveedor Mensajería", false, false, false, false, null, TipoBusqueda.Proveedor);
        private Field _CodigoTarifaProveedor = new Field("NOACODPTA", System.Data.DbType.Int32, TipoTablaBD.DGTNOTARA, "Código Tarifa Proveedor", false, false, false, false, null, TipoBusqueda.TarifaProveedor);
        private Field _CodigoSkynet = new Field("NOACODSKY", System.Data.DbType.Int32, TipoTablaBD.DGTNOTARA, "Código Skynet", false, false, false, false, false, false);
        /// <summary>
        /// The name Fields below are declared on the other tables, not on DGTNOTARA. Each of those
        /// tables is the target of one relation built in the constructor, and that relation links
        /// the column to the office row.
        /// </summary>
        private Field _Municipio = new Field("MUNNOMBRE", System.Data.DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false, false, false);
        private Field _Provincia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);
        private Field _ZonaNotarial = new Field("ZONNOMBRE", System.Data.DbType.String, TipoTablaBD.DGTZONNOT, "Zona Notarial", false, false, false, false, false, false);
        private Field _ProveedorMensajería = new Field("PRVNOMBRE", System.Data.DbType.String, TipoTablaBD.INTPROVEE, "Proveedor Mensajería", false, false, false, false, false, false);
        private Field _TarifaProveedor = new Field("TARNOMBRE", System.Data.DbType.String, TipoTablaBD.INTPRVTAR, "Tarifa Proveedor", false, false, false, false, false, false);

        /// <summary>
        /// The child request lists start empty and are not Fields, so they carry no column, table
        /// or validator of their own.
        /// </summary>
        private List<EntNotarioNotariaRequest> _NotarioNotaria = new List<EntNotarioNotariaRequest>();
        private List<EntNotariaExcepcionesMensajeriaRequest> _NotariaExcepcionesMensajeria = new List<EntNotariaExcepcionesMensajeriaRequest>();
        #endregion

        #region Constructor
        /// <summary>
        /// Each relation pairs a DGTNOTARA column with a key column in one other table.
        /// string.Format joins a table value and a column name into text of the form table.column;
        /// for example, the first condition pairs NOAINEPOB on DGTNOTARA with MUNCODINE on
        /// INTMUNICI.
        /// </summary>
        public EntNotariaRequest()
        {
            // The municipality relation has two conditions: NOAINEPOB against MUNCODINE and
            // NOAINEPRO against MUNCODPRV. This means the province code also takes part in
            // matching the municipality row.
            List<Condition> conditionListMUN = new List<Condition>();
            conditionListMUN.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTNOTARA, "NOAINEPOB"), string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODINE")));
            conditionListMUN.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTNOTARA, "NOAINEPRO"), string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODPRV")));
            Relation relationMUN = new Relation(TipoTablaBD.DGTNOTARA, TipoTablaBD.INTMUNICI, RelationType.Left, conditionListMUN);
            this.RelationList.Add(relationMUN);

            // NOAINEPRO is used twice: here against PROCODINE for the province name, and above
            // against MUNCODPRV inside the municipality relation.
            List<Condition> conditionListPRO = new List<Condition>();
            conditionListPRO.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTNOTARA, "NOAINEPRO"), string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODINE")));
            Relation relationPRO = new Relation(TipoTablaBD.DGTNOTARA, TipoTablaBD.INTPROVIN, RelationType.Left, conditionListPRO);
            this.RelationList.Add(relationPRO);

            // The zone, provider and rate relations each use a single integer code column, and all
            // five relations added here are of RelationType.Left.
            List<Condition> conditionListZNT = new List<Condition>();
            conditionListZNT.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTNOTARA, "NOACODZON"), string.Format("{0}.{1}", TipoTablaBD.DGTZONNOT, "ZONCODIGO")));
            Relation relationZNT = new Relation(TipoTablaBD.DGTNOTARA, TipoTablaBD.DGTZONNOT, RelationType.Left, conditionListZNT);
            this.RelationList.Add(relationZNT);

            List<Condition> conditionListPRV = new List<Condition>();
            conditionListPRV.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTNOTARA, "NOACODPRV"), string.Format("{0}.{1}", TipoTablaBD.INTPROVEE, "PRVCODIGO")));
            Relation relationPRV = new Relation(TipoTablaBD.DGTNOTARA, TipoTablaBD.INTPROVEE, RelationType.Left, conditionListPRV);
            this.RelationList.Add(relationPRV);

            // The rate relation matches INTPRVTAR on TARCODIGO using NOACODPTA only; NOACODPRV is
            // not part of this condition.
            List<Condition> conditionListPTA = new List<Condition>();
            conditionListPTA.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTNOTARA, "NOACODPTA"), string.Format("{0}.{1}", TipoTablaBD.INTPRVTAR, "TARCODIGO")));
            Relation relationPTA = new Relation(TipoTablaBD.DGTNOTARA, TipoTablaBD.INTPRVTAR, RelationType.Left, conditionListPTA);
            this.RelationList.Add(relationPTA);
        }

        /// <summary>
        /// Used during deserialization. The field initialisers still create fresh Field objects and
        /// empty lists before this body runs, but the five relations are not added here.
        /// RelationList therefore holds only what GenericModel or SetSerializedValues put there.
        /// </summary>
        protected EntNotariaRequest(SerializationInfo info, StreamingContext context)
        {
            this.SetSerializedValues(info, this);
        }
        #endregion

        #region Propiedades
        [DataMember]
        public Generic.ModeledBusiness.Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Nombre is the only property marked with RequiredFieldValidator; no other attribute here
        /// requires a value.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(100)]
        public Generic.ModeledBusiness.Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataMember]
        [StringLengthValidator(100)]
        public Generic.ModeledBusiness.Field Contacto
        {
            get { return _Contacto; }
            set { _Contacto = value; }
        }
        [DataMember]
        [StringLengthValidator(150)]
        public Generic.ModeledBusiness.Field Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        /// <summary>
        /// StringLengthValidator caps CodigoPostal at 5 characters; the INE codes further down are
        /// capped at 4 and 2.
        /// </summary>
        [DataMember]
        [StringLengthValidator(5)]
        public Generic.ModeledBusiness.Field CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }
        [DataMember]
        [StringLengthValidator(20)]
        public Generic.ModeledBusiness.Field Telefono1
        {
            get { return _Telefono1; }
            set { _Telefono1 = value; }
        }
        [DataMember]
        [StringLengthValidator(20)]
        public Generic.ModeledBusiness.Field Telefono2
        {
            get { return _Telefono2; }
            set { _Telefono2 = value; }
        }
        [DataMember]
        [StringLengthValidator(20)]
        public Generic.ModeledBusiness.Field Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }
        /// <summary>
        /// Email carries both a 50-character limit and EmailValidator.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        [EmailValidator()]
        public Generic.ModeledBusiness.Field Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        [DataMember]
        [StringLengthValidator(5000)]
        public Generic.ModeledBusiness.Field Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        /// <summary>
        /// NIF is checked by NIFCIFValidator as well as by a 20-character cap.
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]        
        [NIFCIFValidator()]
        public Generic.ModeledBusiness.Field NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }
        /// <summary>
        /// FechaBaja has no validator attribute, so no rule declared here constrains the date.
        /// </summary>
        [DataMember]
        public Generic.ModeledBusiness.Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [DataMember]
        [StringLengthValidator(25)]
        public Generic.ModeledBusiness.Field CodigoCGN
        {
            get { return _CodigoCGN; }
            set { _CodigoCGN = value; }
        }
        [DataMember]
        [StringLengthValidator(4)]
        public Generic.ModeledBusiness.Field CodigoINEMunicipio
        {
            get { return _CodigoINEMunicipio; }
            set { _CodigoINEMunicipio = value; }
        }
        [DataMember]
        [StringLengthValidator(2)]
        public Generic.ModeledBusiness.Field CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }
        /// <summary>
        /// These three code properties are Int32 Fields and also carry IsNumericValidator, the same
        /// check applied to CodigoSkynet at the end.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Generic.ModeledBusiness.Field CodigoZonaNotarial
        {
            get { return _CodigoZonaNotarial; }
            set { _CodigoZonaNotarial = value; }
        }
        [DataMember]
        [IsNumericValidator()]
        public Generic.ModeledBusiness.Field CodigoProveedorMensajeria
        {
            get { return _CodigoProveedorMensajeria; }
            set { _CodigoProveedorMensajeria = value; }
        }
        [DataMember]
        [IsNumericValidator()]
        public Generic.ModeledBusiness.Field CodigoTarifaProveedor
        {
            get { return _CodigoTarifaProveedor; }
            set { _CodigoTarifaProveedor = value; }
        }
        /// <summary>
        /// Municipio, Provincia, ZonaNotarial, ProveedorMensajeria and TarifaProveedor have length
        /// limits even though their Fields are declared on the related tables.
        /// </summary>
        [DataMember]
        [StringLengthValidator(75)]
        public Generic.ModeledBusiness.Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        [DataMember]
        [StringLengthValidator(50)]
        public Generic.ModeledBusiness.Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [DataMember]
        [StringLengthValidator(100)]
        public Generic.ModeledBusiness.Field ZonaNotarial
        {
            get { return _ZonaNotarial; }
            set { _ZonaNotarial = value; }
        }
        /// <summary>
        /// Reads and writes the _ProveedorMensajería Field, whose column PRVNOMBRE is declared on
        /// INTPROVEE.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Generic.ModeledBusiness.Field ProveedorMensajeria
        {
            get { return _ProveedorMensajería; }
            set { _ProveedorMensajería = value; }
        }
        [DataMember]
        [StringLengthValidator(100)]
        public Generic.ModeledBusiness.Field TarifaProveedor
        {
            get { return _TarifaProveedor; }
            set { _TarifaProveedor = value; }
        }
        /// <summary>
        /// These lists hold EntNotarioNotariaRequest and EntNotariaExcepcionesMensajeriaRequest
        /// items, and no validator attribute is applied to the lists themselves.
        /// </summary>
        [DataMember]
        public List<EntNotarioNotariaRequest> NotarioNotaria
        {
            get { return _NotarioNotaria; }
            set { _NotarioNotaria = value; }
        }
        [DataMember]
        public List<EntNotariaExcepcionesMensajeriaRequest> NotariaExcepcionesMensajeria
        {
            get { return _NotariaExcepcionesMensajeria; }
            set { _NotariaExcepcionesMensajeria = value; }
        }
        /// <summary>
        /// The short name Field resolves to the same Generic.ModeledBusiness.Field type used by the
        /// other properties, since the backing fields are declared with it as well.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field CodigoSkynet
        {
            get { return _CodigoSkynet; }
            set { _CodigoSkynet = value; }
        }
        #endregion
    }
}
