/*
 * Represents a record of the DGTTASADO table as Field objects, and adds the municipality and
 * province names read from INTMUNICI and INTPROVIN through INE codes. The public constructor
 * builds the two relations that make those names available. The class supports both data contract
 * serialization and binary serialization: the runtime calls the protected constructor to read an
 * instance back, and calls GetObjectData to write one out. Two cast helpers convert between this
 * type and GenericModel.
 */
using System.Data;
using System.Collections.Generic;

using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Generic.Fonts;

using Shared.Tipos;
using Generic.Validation;
using Generic.ModeledBusiness;
using Generic.Pagination;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable()]
    [DataContract]
    public class EntTasadoraRequest : GenericModel
    {
        private Field _Codigo = new Field("TASCODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTTASADO, "Código", true, true, true, true, false, false);
        private Field _CodigoINEMunicipio = new Field("TASINEMUN", DbType.String, Tipos.TipoTablaBD.DGTTASADO, "Código INE Municipio", false, false, false, false, null, TipoBusqueda.MunicipioINE);
        private Field _CodigoINEProvincia = new Field("TASINEPRV", DbType.String, Tipos.TipoTablaBD.DGTTASADO, "Código INE Provincia", false, false, false, false, null, TipoBusqueda.ProvinciaINE);
        private Field _Nombre = new Field("TASNOMBRE", DbType.String, Tipos.TipoTablaBD.DGTTASADO, "Nombre", false, false, false, false);
        private Field _Direccion = new Field("TASDIRECCI", DbType.String, Tipos.TipoTablaBD.DGTTASADO, "Dirección", false, false, false, false);
        private Field _Email = new Field("TASCORELE", DbType.String, Tipos.TipoTablaBD.DGTTASADO, "E-Mail", false, false, false, false);
        private Field _NumeroFax = new Field("TASNUMFAX", DbType.String, Tipos.TipoTablaBD.DGTTASADO, "Número Fax", false, false, false, false, false, false);
        private Field _Observaciones = new Field("TASOBSERV", DbType.String, Tipos.TipoTablaBD.DGTTASADO, "Observaciones", false, false, false, false, false, false);
        private Field _Telefono1 = new Field("TASTELEF1", DbType.String, Tipos.TipoTablaBD.DGTTASADO, "Teléfono 1", false, false, false, false);
        private Field _Telefono2 = new Field("TASTELEF2", DbType.String, Tipos.TipoTablaBD.DGTTASADO, "Teléfono 2", false, false, false, false, false, false);
        private Field _Municipio = new Field("MUNNOMBRE", DbType.String, Tipos.TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false, false, false);
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, Tipos.TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);

        public EntTasadoraRequest()
        {
            // RelationShip DGTTasado con Municipio
            List<Condition> conditionList = new List<Condition>();
            // The municipality is matched on both INE codes at once (TASINEMUN = MUNCODINE and
            // TASINEPRV = MUNCODPRV). This agrees with the validators below, which allow a
            // municipality code of at most 4 characters and a province code of at most 2.
            conditionList.Add(new Condition(String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTTASADO, "TASINEMUN"), String.Format("{0}.{1}", Tipos.TipoTablaBD.INTMUNICI, "MUNCODINE")));
            conditionList.Add(new Condition(String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTTASADO, "TASINEPRV"), String.Format("{0}.{1}", Tipos.TipoTablaBD.INTMUNICI, "MUNCODPRV")));
            Relation rl = new Relation(Tipos.TipoTablaBD.DGTTASADO, Tipos.TipoTablaBD.INTMUNICI, RelationType.ManyNullToOne, conditionList);
            RelationList.Add(rl);

            // RelationShip DGTTasado con Provincia
            conditionList = new List<Condition>();
            // The province needs only the 2-character INE province code, so this join has a single
            // condition.
            conditionList.Add(new Condition(String.Format("{0}.{1}", Tipos.TipoTablaBD.DGTTASADO, "TASINEPRV"), String.Format("{0}.{1}", Tipos.TipoTablaBD.INTPROVIN, "PROCODINE")));
            rl = new Relation(Tipos.TipoTablaBD.DGTTASADO, Tipos.TipoTablaBD.INTPROVIN, RelationType.ManyNullToOne, conditionList);
            RelationList.Add(rl);
        }

        /// <summary>
        /// The runtime calls this serialization constructor when rebuilding an instance, in place
        /// of the public one. Field initializers still run, and SetSerializedValues then restores
        /// the stored values, but the relation setup in the public constructor is not executed on
        /// this path.
        /// </summary>
        protected EntTasadoraRequest(SerializationInfo info, StreamingContext context)
        {
            SetSerializedValues(info, this);
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [StringLengthValidator(4)]
        public Field CodigoINEMunicipio
        {
            get { return _CodigoINEMunicipio; }
            set { _CodigoINEMunicipio = value; }
        }
        [DataMember]
        [StringLengthValidator(2)]
        public Field CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }
        [DataMember]
        [StringLengthValidator(100)]
        [RequiredFieldValidator()]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataMember]
        [StringLengthValidator(250)]
        public Field Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        [DataMember]
        [StringLengthValidator(75)]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        [DataMember]
        [StringLengthValidator(50)]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [DataMember]
        [StringLengthValidator(15)]
        public Field Telefono1
        {
            get { return _Telefono1; }
            set { _Telefono1 = value; }
        }
        [DataMember]
        [StringLengthValidator(15)]
        public Field Telefono2
        {
            get { return _Telefono2; }
            set { _Telefono2 = value; }
        }
        [DataMember]
        [StringLengthValidator(15)]
        public Field NumeroFax
        {
            get { return _NumeroFax; }
            set { _NumeroFax = value; }
        }
        /// <summary>
        /// These attributes place EmailValidator and a length check of 2 to 50 characters between
        /// an IniBlockValidator and an EndBlockValidator, together with a ComposeValidator that
        /// uses ValidationCompositionType.And. Keep the numbered arguments consistent with each
        /// other when adding or removing one.
        /// </summary>
        [DataMember]
        [IniBlockValidator(1)]
        [EmailValidator(4)]
        [StringLengthValidator(2, 50)]
        [ComposeValidator(3, ValidationCompositionType.And)]
        [EndBlockValidator(5)]
        public Field Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        [DataMember]
        [StringLengthValidator(500)]
        public Field Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        /// <summary>
        /// The SecurityPermission attribute requires callers to hold the SerializationFormatter
        /// permission; the write-out itself is handed to Serialize, the counterpart of
        /// SetSerializedValues in the protected constructor.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialize(info, this);
        }

        /// <summary>
        /// This is an explicit downcast: it throws InvalidCastException when o is some other
        /// GenericModel subtype, and a null argument comes back as null.
        /// </summary>
        public EntTasadoraRequest CastBaseType(GenericModel o)
        {
            return (EntTasadoraRequest)o;
        }

        /// <summary>
        /// The upcast is implicit and cannot fail; the object stays the same.
        /// </summary>
        public GenericModel CastToBaseType(EntTasadoraRequest o)
        {
            return o;
        }
    }

}
