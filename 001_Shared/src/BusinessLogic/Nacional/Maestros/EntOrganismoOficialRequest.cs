/*
 * Describes one DGTORGOFI row as a GenericModel. Each Field ties a property to a column, its
 * DbType, its table and a text caption, and validation attributes on the properties add required
 * and length rules. The constructor adds two left joins, to INTMUNICI and INTPROVIN, to the
 * inherited RelationList, so the Poblacion and Provincia fields from those tables can be read with
 * the row. Child accounts and competence areas travel as plain lists. A serialization constructor
 * and GetObjectData hand state to base class helpers, and two cast helpers move between this type
 * and GenericModel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

using Shared.BusinessLogic.Nacional.Tramitaciones;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    #region Custom Class

    /// <summary>
    /// Marked as a data contract, so only DataMember members travel. Here that is every Field
    /// property and both lists.
    /// </summary>
    [DataContract()]
    public class EntOrganismoOficialRequest : GenericModel
    {
        #region Atribbutes

        /// <summary>
        /// Codigo is the only Decimal column and the only Field built with true flags. The other
        /// DGTORGOFI fields pass false for every boolean flag.
        /// </summary>
        private Field _Codigo = new Field("ORGCODIGO", DbType.Decimal, TipoTablaBD.DGTORGOFI, "Código",true,true,true,true, false, false);
        private Field _Nombre = new Field("ORGNOMBRE", DbType.String, TipoTablaBD.DGTORGOFI, "Nombre", false, false, false, false);
        private Field _Contacto = new Field("ORGCONTAC", DbType.String, TipoTablaBD.DGTORGOFI, "Contacto", false, false, false, false);
        private Field _Direccion = new Field("ORGDIRECC", DbType.String, TipoTablaBD.DGTORGOFI, "Direccion", false, false, false, false, false, false);
        private Field _CodigoPostal = new Field("ORGCODPOS", DbType.String, TipoTablaBD.DGTORGOFI, "Codigo Postal", false, false, false, false, false, false); 
        private Field _Telefono = new Field("ORGTELEF1", DbType.String, TipoTablaBD.DGTORGOFI, "Telefono", false, false, false, false, false, false);
        private Field _Telefono2 = new Field("ORGTELEF2", DbType.String, TipoTablaBD.DGTORGOFI, "Telefono2", false, false, false, false, false, false);
        private Field _Fax = new Field("ORGTELFAX", DbType.String, TipoTablaBD.DGTORGOFI, "Fax", false, false, false, false, false, false);  // Fax
        private Field _Email = new Field("ORGE_MAIL", DbType.String, TipoTablaBD.DGTORGOFI, "Email", false, false, false, false, false, false);
        private Field _Observacion = new Field("ORGOBSERV", DbType.String, TipoTablaBD.DGTORGOFI, "Observacion", false, false, false, false, false, false);
        private Field _NIF = new Field("ORGNUMNIF", DbType.String, TipoTablaBD.DGTORGOFI, "NIF", false, false, false, false, false, false);
        /// <summary>
        /// The two INE code fields end with null and a TipoBusqueda value instead of two false
        /// flags, which attaches a lookup kind. Their columns are also the join keys the
        /// constructor uses.
        /// </summary>
        private Field _CodigoINEProvincia = new Field("ORGINEPRO", DbType.String, TipoTablaBD.DGTORGOFI, "Codigo INE Provincia", false, false, false, false, null, TipoBusqueda.ProvinciaINE);
        private Field _CodigoINEPoblacion = new Field("ORGINEPOB", DbType.String, TipoTablaBD.DGTORGOFI, "Codigo INE Poblacion", false, false, false, false, null, TipoBusqueda.MunicipioINE);
        /// <summary>
        /// The child lists start empty, so after the public constructor callers can Add without a
        /// null check. The public setters accept any list, including null, and replace this one.
        /// </summary>
        private List<EntOrganismoOficialCuentaRequest> _Cuentas = new List<EntOrganismoOficialCuentaRequest>();
        private List<EntOrganismoOficialAmbCompetencialRequest> _AmbitoCompetencial = new List<EntOrganismoOficialAmbCompetencialRequest>();
        /// <summary>
        /// Poblacion and Provincia name columns of INTMUNICI and INTPROVIN, not of DGTORGOFI. They
        /// are reached through the joins that the constructor registers.
        /// </summary>
        private Field _Poblacion = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Población", false, false, false, false, false, false);
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);
        #endregion

        #region Constructors
        /// <summary>
        /// Every new instance adds the same two relations to the inherited RelationList, which lets
        /// the field list reach columns outside DGTORGOFI.
        /// </summary>
        public EntOrganismoOficialRequest()
        {

           
            #region Municipio
            List<Condition> ListConditionsINTMUNICI = new List<Condition>();
            // A municipality row is matched on both its own code and its province code. Without
            // the second condition, the same municipality code in another province would also
            // match and could multiply the result rows.
            ListConditionsINTMUNICI.Add(new Condition(TipoTablaBD.DGTORGOFI.ToString() + "." + "ORGINEPOB", TipoTablaBD.INTMUNICI.ToString() + "." + "MUNCODINE"));
            ListConditionsINTMUNICI.Add(new Condition(TipoTablaBD.DGTORGOFI.ToString() + "." + "ORGINEPRO", TipoTablaBD.INTMUNICI.ToString() + "." + "MUNCODPRV"));

            // A left join keeps organisms whose INE codes are empty or unmatched. For those,
            // Poblacion comes back without a value instead of the organism being dropped.
            Generic.ModeledBusiness.Relation RelationINTMUNICI = new Relation(TipoTablaBD.DGTORGOFI, TipoTablaBD.INTMUNICI, RelationType.LeftJoin, ListConditionsINTMUNICI);
            
            this.RelationList.Add(RelationINTMUNICI);

            #endregion

            #region Provincia
            List<Condition> ListConditionsINTPROVIN = new List<Condition>();
            // Provinces are matched on ORGINEPRO alone against PROCODINE. The same ORGINEPRO
            // column also feeds the municipality join, so changing it affects both Poblacion and
            // Provincia.
            ListConditionsINTPROVIN.Add(new Condition(TipoTablaBD.DGTORGOFI.ToString() + "." + "ORGINEPRO", TipoTablaBD.INTPROVIN.ToString() + "." + "PROCODINE"));
            Generic.ModeledBusiness.Relation RelationINTPROVIN = new Relation(TipoTablaBD.DGTORGOFI, TipoTablaBD.INTPROVIN, RelationType.LeftJoin, ListConditionsINTPROVIN);
            
            this.RelationList.Add(RelationINTPROVIN);
            #endregion

           

        }
        #endregion

        #region Properties
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Nombre is the only property with RequiredFieldValidator, and its limit of 36 is tighter
        /// than most other text fields.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        [StringLengthValidator(36)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [StringLengthValidator(100)]
        [DataMember]
        public Field Contacto
        {
            get { return _Contacto; }
            set { _Contacto = value; }
        }
        
       
        [DataMember]
        [StringLengthValidator(150)]
        public Field Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        /// <summary>
        /// Length limits here are 5 for the postal code, and further down 2 and 4 for the INE
        /// province and municipality codes. A longer value fails validation.
        /// </summary>
        [StringLengthValidator(5)]
        [DataMember]
        public Field CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }
        [StringLengthValidator(20)]
        [DataMember]
        public Field Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }
        [StringLengthValidator(20)]
        [DataMember]
        public Field Telefono2
        {
            get { return _Telefono2; }
            set { _Telefono2 = value; }
        }
        [StringLengthValidator(20)]
        [DataMember]
        public Field Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }
        /// <summary>
        /// Email places one EmailValidator between block and Or-composition attributes, and adds a
        /// two-argument StringLengthValidator unlike the single-limit ones elsewhere. The
        /// validation library reads the numeric arguments, so keep their values consistent with
        /// each other when editing any one of them.
        /// </summary>
        [IniBlockValidator(1)]
        [EmailValidator(4)]
        [ComposeValidator(3, ValidationCompositionType.Or)]
        [EndBlockValidator(5)]
        [StringLengthValidator(2, 50)]
        [DataMember]
        public Field Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        [DataMember]
        [StringLengthValidator(5000)]
        public Field Observacion
        {
            get { return _Observacion; }
            set { _Observacion= value; }
        }

        [DataMember]
        [StringLengthValidator(20)]
        public Field NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }

        [StringLengthValidator(2)]
        [DataMember]
        public Field CodigoINEProvincia {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }

        }

        [StringLengthValidator(4)]
        [DataMember]
        public Field CodigoINEPoblacion {
            get { return _CodigoINEPoblacion; }
            set { _CodigoINEPoblacion = value; }

        }

       

        
        #endregion




        #region Colecciones
        [DataMember()]
        public List<EntOrganismoOficialCuentaRequest> Cuentas
        {
            get { return _Cuentas; }
            set { _Cuentas = value; }
        }

        [DataMember()]
        public List<EntOrganismoOficialAmbCompetencialRequest> AmbitoCompetencial
        {
            get { return _AmbitoCompetencial; }
            set { _AmbitoCompetencial = value; }
        }


        #endregion

        #region Propiedades desde INTMUNCI.MUNNOMBRE 

        [DataMember]
        public Field Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }
        #endregion

        #region Propiedades desde INTPROVIN.PRONOMBRE

        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Deserialization constructor. SetSerializedValues fills this instance from info and is
        /// the counterpart of Serialize in GetObjectData, so the two must stay paired.
        /// </summary>
        protected EntOrganismoOficialRequest(SerializationInfo info, StreamingContext context)
        {

            SetSerializedValues(info, this);


        }

        /// <summary>
        /// The SecurityPermission demand requires callers to hold serialization-formatter
        /// permission before state is written.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialize(info, this);
        }

        /// <summary>
        /// A plain cast. A null argument returns null, and an instance of any other GenericModel
        /// subtype throws InvalidCastException.
        /// </summary>
        public EntOrganismoOficialRequest CastBaseType(GenericModel o)
        {
            return (EntOrganismoOficialRequest)o;
        }

        /// <summary>
        /// An implicit upcast that returns the same reference.
        /// </summary>
        public GenericModel CastToBaseType(EntOrganismoOficialRequest o)
        {
            return o;
        }
       #endregion

    }

    #endregion
}
