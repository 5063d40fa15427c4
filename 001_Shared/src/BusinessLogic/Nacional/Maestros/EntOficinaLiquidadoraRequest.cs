/*
 * Describes one row of the DGTOFILIQ table as a GenericModel whose properties are Field
 * descriptors, each pairing a column name, a DbType, its table and a display label, with validator
 * attributes on the properties. Three further fields (Municipio, Provincia,
 * NombreComunidadAutonoma) take their columns from INTMUNICI, INTPROVIN and INTCOMAUT. The
 * parameterless constructor registers the inner joins that link those tables to the office's INE
 * and community codes. Three lists carry child requests for accounts, competence areas and
 * messaging exceptions. The serialization constructor restores values through SetSerializedValues
 * and does not run that join setup.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// EntOficinaLiquidadoraRequest
    /// </summary>
    [Serializable, DataContract]
    public class EntOficinaLiquidadoraRequest : Generic.ModeledBusiness.GenericModel
    {
        /// <summary>
        /// Codigo is the only field in this class built with its first four flags set to true, and
        /// its property carries no validator attribute, unlike most of the others.
        /// </summary>
        private Field _Codigo = new Field("OLICODIGO", DbType.Int32, TipoTablaBD.DGTOFILIQ, "Código", true, true, true, true, false, false); 
   
        /// <summary>
        /// Código
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Nombre and CodigoINEMunicipio are the only two properties here marked with
        /// RequiredFieldValidator; Nombre's length validator is given 100 and its Field uses the
        /// four-flag constructor overload.
        /// </summary>
        private Field _Nombre = new Field("OLINOMBRE", DbType.String, TipoTablaBD.DGTOFILIQ, "Nombre", false, false, false, false); 
   
        /// <summary>
        /// Nombre
        /// </summary>
        [DataMember]
        [StringLengthValidator(100),RequiredFieldValidator]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        private Field _Direccion = new Field("OLIDIRECI", DbType.String, TipoTablaBD.DGTOFILIQ, "Dirección", false, false, false, false, false, false); 
   
        /// <summary>
        /// Direccion
        /// </summary>
        [DataMember]
        [StringLengthValidator(150)]
        public Field Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        /// <summary>
        /// In place of the last two flags this field passes null and TipoBusqueda.ProvinciaINE,
        /// tying it to a search type. Its column appears in two joins in the constructor, against
        /// INTMUNICI.MUNCODPRV and against INTPROVIN.PROCODINE.
        /// </summary>
        private Field _CodigoINEProvincia = new Field("OLIINEPRO", DbType.String, TipoTablaBD.DGTOFILIQ, "Código INE provincia", false, false, false, false, null, TipoBusqueda.ProvinciaINE); 
   
        /// <summary>
        /// CodigoINEProvincia
        /// </summary>
        [DataMember]
        [StringLengthValidator(2)]
        public Field CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            // A setter replaces the whole Field object. The joins built in the constructor already
            // hold the old column text as formatted strings, so assigning a Field with another
            // DbFieldName does not change those conditions.
            set { _CodigoINEProvincia = value; }
        }

        /// <summary>
        /// Built like the province code but with TipoBusqueda.MunicipioINE. Its length validator
        /// gets 5 where the province code gets 2, and together the two columns supply both
        /// conditions of the municipality join.
        /// </summary>
        private Field _CodigoINEMunicipio = new Field("OLIINEPOB", DbType.String, TipoTablaBD.DGTOFILIQ, "Código INE municipio", false, false, false, false, null, TipoBusqueda.MunicipioINE); 
   
        /// <summary>
        /// CodigoINEMunicipio
        /// </summary>
        [DataMember]
        [StringLengthValidator(5)]
        [RequiredFieldValidator]
        public Field CodigoINEMunicipio
        {
            get { return _CodigoINEMunicipio; }
            set { _CodigoINEMunicipio = value; }
        }

        /// <summary>
        /// This is the only DGTOFILIQ column joined to INTCOMAUT, matched against CAUCODIGO.
        /// </summary>
        private Field _CodigoComunidadAutonoma = new Field("OLICOMAUT", DbType.String, TipoTablaBD.DGTOFILIQ, "Código Comunidad Autonoma", false, false, false, false, false, false); 
   
        /// <summary>
        /// CodigoComunidadAutonoma
        /// </summary>
        [DataMember]
        [StringLengthValidator(2)]
        public Field CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        private Field _Telefono1 = new Field("OLITELEF1", DbType.String, TipoTablaBD.DGTOFILIQ, "Teléfono 1", false, false, false, false, false, false); 
   
        /// <summary>
        /// Telefono1
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field Telefono1
        {
            get { return _Telefono1; }
            set { _Telefono1 = value; }
        }

        private Field _Telefono2 = new Field("OLITELEF2", DbType.String, TipoTablaBD.DGTOFILIQ, "Teléfono 2", false, false, false, false, false, false); 
   
        /// <summary>
        /// Telefono2
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field Telefono2
        {
            get { return _Telefono2; }
            set { _Telefono2 = value; }
        }

        private Field _Fax = new Field("OLITELFAX", DbType.String, TipoTablaBD.DGTOFILIQ, "Fax", false, false, false, false, false, false); 
   
        /// <summary>
        /// Fax
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        /// <summary>
        /// Email stacks a length limit of 50 with EmailValidator.
        /// </summary>
        private Field _Email = new Field("OLI_EMAIL", DbType.String, TipoTablaBD.DGTOFILIQ, "Email", false, false, false, false, false, false); 
   
        /// <summary>
        /// Email
        /// </summary>
        [DataMember]
        [StringLengthValidator(50),EmailValidator]
        public Field Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        private Field _CodigoDelegacionTerritorial = new Field("OLICODDTE", DbType.String, TipoTablaBD.DGTOFILIQ, "Código delegación territorial", false, false, false, false, false, false); 
   
        /// <summary>
        /// CodigoDelegacionTerritorial
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field CodigoDelegacionTerritorial
        {
            get { return _CodigoDelegacionTerritorial; }
            set { _CodigoDelegacionTerritorial = value; }
        }

        private Field _Observaciones = new Field("OLIOBSERV", DbType.String, TipoTablaBD.DGTOFILIQ, "Observaciones", false, false, false, false, false, false); 
   
        /// <summary>
        /// Observaciones
        /// </summary>
        [DataMember]
        [StringLengthValidator(500)]
        public Field Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        private Field _CodigoPostal = new Field("OLICODPOS", DbType.String, TipoTablaBD.DGTOFILIQ, "Código postal", false, false, false, false, false, false); 
   
        /// <summary>
        /// CodigoPostal
        /// </summary>
        [DataMember]
        [StringLengthValidator(5)]
        public Field CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        /// <summary>
        /// FechaBaja is the only DateTime field here. It uses the four-flag overload and is checked
        /// by DateFormatValidator instead of a length limit.
        /// </summary>
        private Field _FechaBaja = new Field("OLIFECBAJ", DbType.DateTime, TipoTablaBD.DGTOFILIQ, "Fecha Baja", false, false, false, false); 
   
        /// <summary>
        /// FechaBaja
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        private Field _CodigoOficinaLiquidadora = new Field("OLICODOLI", DbType.String, TipoTablaBD.DGTOFILIQ, "Código oficina liquidadora", false, false, false, false, false, false); 
   
        /// <summary>
        /// CodigoOficinaLiquidadora
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field CodigoOficinaLiquidadora
        {
            get { return _CodigoOficinaLiquidadora; }
            set { _CodigoOficinaLiquidadora = value; }
        }
        /// <summary>
        /// Municipio, Provincia and NombreComunidadAutonoma name columns of INTMUNICI, INTPROVIN
        /// and INTCOMAUT rather than DGTOFILIQ. The constructor adds the relations that link each
        /// of those tables to DGTOFILIQ.
        /// </summary>
        private Field _Municipio = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false, false, false);

        /// <summary>
        /// Municipio
        /// </summary>
        [DataMember]
        [StringLengthValidator(75)]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);

        /// <summary>
        /// Provincia
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]   
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        private Field _NombreComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autónoma", false, false, false, false, false, false);

        /// <summary>
        /// NombreComunidadAutonoma
        /// </summary>
        [DataMember]
        [StringLengthValidator(250)]   
        public Field NombreComunidadAutonoma
        {
            get { return _NombreComunidadAutonoma; }
            set { _NombreComunidadAutonoma = value; }
        }

        /// <summary>
        /// Each child list starts empty rather than null, so a fresh request accepts Add calls at
        /// once. The setter can still store any list, null included. These lists are not Field
        /// objects and declare no table, column or validator.
        /// </summary>
        private List<EntOficinaLiquidadoraCuentaRequest> _Cuentas = new List<EntOficinaLiquidadoraCuentaRequest>();

        [DataMember]
        public List<EntOficinaLiquidadoraCuentaRequest> Cuentas
        {
            get { return _Cuentas; }
            set { _Cuentas = value; }
        }

        private List<EntOficinaLiquidadoraAmbCompetencialRequest> _AmbitosCompetenciales = new List<EntOficinaLiquidadoraAmbCompetencialRequest>();

        [DataMember]
        public List<EntOficinaLiquidadoraAmbCompetencialRequest> AmbitosCompetenciales
        {
            get { return _AmbitosCompetenciales; }
            set { _AmbitosCompetenciales = value; }
        }

        /// <summary>
        /// Like the two lists above, this is a plain DataMember list of child request objects, so
        /// no column or join is declared for it.
        /// </summary>
        private List<EntOficinaLiquidadoraExcepcionesMensajeriaRequest> _ExcepcionesMensajeria = new List<EntOficinaLiquidadoraExcepcionesMensajeriaRequest>();

        [DataMember]
        public List<EntOficinaLiquidadoraExcepcionesMensajeriaRequest> ExcepcionesMensajeria
        {
            get { return _ExcepcionesMensajeria; }
            set { _ExcepcionesMensajeria = value; }
        }

        /// <summary>
        /// CodigoSkynet is a second Int32 column, checked by IsNumericValidator. Unlike Codigo it
        /// passes all six flags as false.
        /// </summary>
        private Field _CodigoSkynet = new Field("OLICODSKY",DbType.Int32, TipoTablaBD.DGTOFILIQ, "Código Skynet", false, false, false, false, false, false);

        /// <summary>
        /// CodigoSkynet
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoSkynet
        {
            get { return _CodigoSkynet; }
            set { _CodigoSkynet = value; }
        }

        /// <summary>
        /// Each join is an INNER Relation from DGTOFILIQ to a lookup table, holding Condition pairs
        /// of table-qualified names built by string.Format("{0}.{1}", table, column). For example,
        /// the first condition pairs the DGTOFILIQ value, a dot and OLIINEPOB with the INTMUNICI
        /// value, a dot and MUNCODINE. Field initializers run before this body, so the DbFieldName
        /// reads below see the fields declared above.
        /// </summary>
        public EntOficinaLiquidadoraRequest() :
            base()
        {
            // Declaración de condiciones y relaciones.
            List<Generic.ModeledBusiness.Condition> lstConditions3 = new List<Generic.ModeledBusiness.Condition>();
            // The municipality join needs two conditions: CodigoINEMunicipio matched to MUNCODINE
            // and CodigoINEProvincia matched to MUNCODPRV, both on INTMUNICI.
            lstConditions3.Add(new Generic.ModeledBusiness.Condition(string.Format("{0}.{1}", TipoTablaBD.DGTOFILIQ, _CodigoINEMunicipio.DbFieldName), string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODINE")));
            lstConditions3.Add(new Generic.ModeledBusiness.Condition(string.Format("{0}.{1}", TipoTablaBD.DGTOFILIQ, _CodigoINEProvincia.DbFieldName), string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODPRV")));

            // The Relation receives only strings formatted at this moment, so replacing
            // _CodigoINEMunicipio or _CodigoINEProvincia later leaves these conditions on the
            // original column names.
            Generic.ModeledBusiness.Relation idxRelation3 = new Generic.ModeledBusiness.Relation(TipoTablaBD.DGTOFILIQ, TipoTablaBD.INTMUNICI, RelationType.INNER, lstConditions3);
            this.RelationList.Add(idxRelation3);


            // The province join uses CodigoINEProvincia alone against PROCODINE, so the same
            // DGTOFILIQ column appears in two relations.
            List<Generic.ModeledBusiness.Condition> lstConditions2 = new List<Generic.ModeledBusiness.Condition>();
            lstConditions2.Add(new Generic.ModeledBusiness.Condition(string.Format("{0}.{1}", TipoTablaBD.DGTOFILIQ, _CodigoINEProvincia.DbFieldName), string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODINE")));

            Generic.ModeledBusiness.Relation idxRelation2 = new Generic.ModeledBusiness.Relation(TipoTablaBD.DGTOFILIQ, TipoTablaBD.INTPROVIN, RelationType.INNER, lstConditions2);
            this.RelationList.Add(idxRelation2);

            // The community join matches CodigoComunidadAutonoma to CAUCODIGO; it is the third and
            // last relation added to RelationList.
            List<Generic.ModeledBusiness.Condition> lstConditions4 = new List<Generic.ModeledBusiness.Condition>();
            lstConditions4.Add(new Generic.ModeledBusiness.Condition(string.Format("{0}.{1}", TipoTablaBD.DGTOFILIQ, _CodigoComunidadAutonoma.DbFieldName), string.Format("{0}.{1}", TipoTablaBD.INTCOMAUT, "CAUCODIGO")));

            Generic.ModeledBusiness.Relation idxRelation4 = new Generic.ModeledBusiness.Relation(TipoTablaBD.DGTOFILIQ, TipoTablaBD.INTCOMAUT, RelationType.INNER, lstConditions4);
            this.RelationList.Add(idxRelation4);
        }

        /// <summary>
        /// On deserialization, the implicit base constructor and the field initializers still run,
        /// but none of the Condition or Relation setup of the parameterless constructor does. The
        /// body only copies values from info into this instance through SetSerializedValues.
        /// </summary>
        public EntOficinaLiquidadoraRequest(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            this.SetSerializedValues(info, this);
        }
    }
}
