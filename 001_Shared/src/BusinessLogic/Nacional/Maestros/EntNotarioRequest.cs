/*
 * Describes a notary master record for a generic data layer: each Field pairs a property with a
 * column, either in DGTNOTARI or in a table joined only to show a name. The constructor registers
 * those joins, so a code and its name can be read together, e.g. NOTCODZON from DGTNOTARI with
 * ZONNOMBRE from DGTZONNOT. Validation attributes on the properties carry length, required,
 * numeric and NIF/CIF rules. Three child lists carry accounts, homologations and courier
 * exceptions with the record. The class serializes both as a data contract and through
 * GetObjectData paired with its protected constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.ServiceModel;
using System.Xml.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Global;
using Shared.Tipos;
using Shared.Tipos.Codificadores;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Under a data contract serializer only members marked DataMember travel, so Multiseleccion
    /// always arrives as false on the receiving side.
    /// </summary>
    [DataContract()]
    public class EntNotarioRequest : GenericModel
    {
        //DGTNOTARI
        private Field _Codigo = new Field("NOTCODIGO", DbType.Int32, TipoTablaBD.DGTNOTARI, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Nombre is the only property here that carries RequiredFieldValidator, so it is the one
        /// value that cannot be left empty.
        /// </summary>
        private Field _Nombre = new Field("NOTNOMBRE", DbType.String, TipoTablaBD.DGTNOTARI, "Nombre", false, false, false, false);
        private Field _NIF = new Field("NOTNUMNIF", DbType.String, TipoTablaBD.DGTNOTARI, "NIF", false, false, false, false, false, false);
        private Field _Contacto = new Field("NOTCONTAC", DbType.String, TipoTablaBD.DGTNOTARI, "Contacto", false, false, false, false, false, false);
        private Field _Direccion = new Field("NOTDIRECI", DbType.String, TipoTablaBD.DGTNOTARI, "Dirección", false, false, false, false, false, false);
        private Field _CodigoPostal = new Field("NOTCODPOS", DbType.String, TipoTablaBD.DGTNOTARI, "Código Postal", false, false, false, false, false, false);
        private Field _Telefono1 = new Field("NOTTELEF1", DbType.String, TipoTablaBD.DGTNOTARI, "Teléfono 1", false, false, false, false, false, false);
        private Field _Telefono2 = new Field("NOTTELEF2", DbType.String, TipoTablaBD.DGTNOTARI, "Teléfono 2", false, false, false, false, false, false);
        private Field _Fax = new Field("NOTTELFAX", DbType.String, TipoTablaBD.DGTNOTARI, "Fax", false, false, false, false, false, false);
        private Field _Email = new Field("NOTEMAIL", DbType.String, TipoTablaBD.DGTNOTARI, "Email", false, false, false, false, false, false);
        private Field _Observaciones = new Field("NOTOBSERV", DbType.String, TipoTablaBD.DGTNOTARI, "Observaciones", false, false, false, false, false, false);
        private Field _CodigoCGN = new Field("NOTCODCGN", DbType.String, TipoTablaBD.DGTNOTARI, "Código CGN", false, false, false, false, false, false);
        /// <summary>
        /// FechaBaja has no validator on its property, so any DateTime value or none is accepted.
        /// </summary>
        private Field _FechaBaja = new Field("NOTFECBAJ", DbType.DateTime, TipoTablaBD.DGTNOTARI, "Fecha Baja", false, false, false, false);
        /// <summary>
        /// The MunicipioINE search fills this town code, and the constructor matches it together
        /// with NOTINEPRO against INTMUNICI, whose MUNNOMBRE then fills Poblacion.
        /// </summary>
        private Field _CodigoINEPoblacion = new Field("NOTINEPOB", DbType.String, TipoTablaBD.DGTNOTARI, "Código INE Población", false, false, false, false, null, TipoBusqueda.MunicipioINE);
        /// <summary>
        /// NOTINEPRO takes part in two joins: with NOTINEPOB it selects the town, and on its own it
        /// selects the INTPROVIN row that fills Provincia.
        /// </summary>
        private Field _CodigoINEProvincia = new Field("NOTINEPRO", DbType.String, TipoTablaBD.DGTNOTARI, "Código INE Provincia", false, false, false, false, null, TipoBusqueda.ProvinciaINE);
        /// <summary>
        /// The zone code is chosen through the notary-zone search and must exist in DGTZONNOT for
        /// the zone name to show.
        /// </summary>
        private Field _CodigoZonaNotaria = new Field("NOTCODZON", DbType.Int32, TipoTablaBD.DGTNOTARI, "Código Zona Notaría", false, false, false, false, null, TipoBusqueda.ZonaNotaria);
        /// <summary>
        /// These two codes are joined with LEFT joins to INTPROVEE and INTPRVTAR, which supply the
        /// ProveedorMensajeria and TarifaProveedor names.
        /// </summary>
        private Field _CodigoProveedorMensajeria = new Field("NOTCODPRV", DbType.Int32, TipoTablaBD.DGTNOTARI, "Código Proveedor Mensajería", false, false, false, false, false, false);
        private Field _CodigoProveedorTarifa = new Field("NOTCODPTA", DbType.Int32, TipoTablaBD.DGTNOTARI, "Código Proveedor Tarifa", false, false, false, false, false, false);
        /// <summary>
        /// The payment code is typed against TipoFormaPago and matched to DGTCODIFI.CODCODIGO
        /// inside the payment-method family, and the matched row's CODDES_01 fills FormaPago.
        /// </summary>
        private Field _CodificadorFormaPago = new Field("NOTFORPAG", DbType.String, TipoTablaBD.DGTNOTARI, "Codificador Forma Pago", false, false, false, false, typeof(TipoFormaPago), null);
        /// <summary>
        /// Stored as Int16 and typed against TipoSiNoDocumento, so the flag takes values of that
        /// type rather than a bool.
        /// </summary>
        private Field _PresentacionTelematica = new Field("NOTPRETEL", DbType.Int16, TipoTablaBD.DGTNOTARI, "Presentación Telemática", false, false, false, false, typeof(TipoSiNoDocumento), null);
        /// <summary>
        /// Desde and Hasta are separate DateTime columns, and nothing in this class checks that the
        /// start comes before the end.
        /// </summary>
        private Field _TramitacionTelematicaDesde = new Field("NOTTRTDES", DbType.DateTime, TipoTablaBD.DGTNOTARI, "Tramitación Telemática Desde", false, false, false, false);
        private Field _TramitacionTelematicaHasta = new Field("NOTTRTHAS", DbType.DateTime, TipoTablaBD.DGTNOTARI, "Tramitación Telemática Hasta", false, false, false, false);
        /// <summary>
        /// NOTCODSKY is matched to Contacto.Id in the constructor, and that match is the only route
        /// to SkynetPersona.
        /// </summary>
        private Field _CodigoSkynet = new Field("NOTCODSKY", DbType.Int32, TipoTablaBD.DGTNOTARI, "Código Skynet", false, false, false, false, false, false);

        //DGTNOTARA
        private Field _CodigoNotaria = new Field("NOACODIGO", DbType.Int32, TipoTablaBD.DGTNOTARA, "Código Notaría", false, false, false, false, false, false);
        private Field _Notaria = new Field("NOANOMBRE", DbType.String, TipoTablaBD.DGTNOTARA, "Notaría", false, false, false, false, false, false);

        //INTMUNICI
        private Field _Poblacion = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Población", false, false, false, false, false, false);

        //INTPROVIN
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);

        //DGTZONNOT
        private Field _ZonaNotaria = new Field("ZONNOMBRE", DbType.String, TipoTablaBD.DGTZONNOT, "Zona Notaría", false, false, false, false, false, false);

        //INTPROVEE
        private Field _ProveedorMensajería = new Field("PRVNOMBRE", DbType.String, TipoTablaBD.INTPROVEE, "Proveedor Mensajería", false, false, false, false, false, false);

        // INTPRVTAR
        private Field _TarifaProveedor = new Field("TARNOMBRE", DbType.String, TipoTablaBD.INTPRVTAR, "Tarifa Proveedor", false, false, false, false, false, false);

        //DGTCODIFI
        private Field _FormaPago = new Field("CODDES_01", DbType.String, TipoTablaBD.DGTCODIFI, "Forma de Pago", false, false, false, false, false, false);

        //Campo inexistente
        private Field _Cuenta = new Field("CUNCUENTA", DbType.String, "", "Número de Cuenta", false, false, false, false);

        // Persona Skynet
        private Field _SkynetPersona = new Field(EntPersonaRequest.GetSQL_NOMBRECOMPLETO(TipoTablaBD.Persona) + " AS SkynetPersona", DbType.String, TipoTablaBD.Persona, "Persona Skynet", false, false, false, false, false, false);


        /// <summary>
        /// The child lists start empty, so the getters return an empty list rather than null unless
        /// a caller assigns null through a setter.
        /// </summary>
        private List<EntNotarioCuentaRequest> _NotarioCuenta = new List<EntNotarioCuentaRequest>();
        private List<EntNotarioHomologacionRequest> _NotarioHomologacion = new List<EntNotarioHomologacionRequest>();
        private List<EntNotarioExcepcionesMensajeriaRequest> _NotarioExcepcionesMensajeria = new List<EntNotarioExcepcionesMensajeriaRequest>();
        /// <summary>
        /// Multiseleccion is a plain bool with no Field and no DataMember, so it never maps to a
        /// column and is not carried by the data contract.
        /// </summary>
        private bool _Multiseleccion = false;

        /// <summary>
        /// Every relation joins from DGTNOTARI or from a table an earlier relation already reached,
        /// so each link is added after the one it builds on.
        /// </summary>
        public EntNotarioRequest()
        {
            //TABLA DGTNOTARI
            List<Condition> Conditions = new List<Condition>();
            // First step of the office chain: DGTNOTARI to DGTNOTNOA on the notary code; the next
            // relation goes on from DGTNOTNOA to DGTNOTARA.
            Conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTNOTARI, "NOTCODIGO"), string.Format("{0}.{1}", TipoTablaBD.DGTNOTNOA, "NONCODNOT")));
            Relation RelationDGTNOTARI_DGTNOTNOA = new Relation
                (TipoTablaBD.DGTNOTARI, TipoTablaBD.DGTNOTNOA, RelationType.INNER, Conditions);
            this.RelationList.Add(RelationDGTNOTARI_DGTNOTNOA);

            //TABLA DGTNOTNOA
            List<Condition> Conditions2 = new List<Condition>();
            // Joins DGTNOTNOA.NONCODNOA to DGTNOTARA.NOACODIGO, so it depends on the DGTNOTNOA
            // relation above for DGTNOTNOA to be in the query.
            Conditions2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTNOTNOA, "NONCODNOA"), string.Format("{0}.{1}", TipoTablaBD.DGTNOTARA, "NOACODIGO")));
            Relation RelationDGTNOTNOA_DGTNOTARA = new Relation
                (TipoTablaBD.DGTNOTNOA, TipoTablaBD.DGTNOTARA, RelationType.INNER, Conditions2);
            this.RelationList.Add(RelationDGTNOTNOA_DGTNOTARA);

            List<Condition> Conditions3 = new List<Condition>();
            // Both conditions must match, so a town code only resolves together with its province
            // code, e.g. NOTINEPOB and NOTINEPRO matched to MUNCODINE and MUNCODPRV.
            Conditions3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTNOTARI, "NOTINEPOB"), string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODINE")));
            Conditions3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTNOTARI, "NOTINEPRO"), string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODPRV")));
            Relation RelationDGTNOTARI_INTMUNICI = new Relation
                (TipoTablaBD.DGTNOTARI, TipoTablaBD.INTMUNICI, RelationType.INNER, Conditions3);
            this.RelationList.Add(RelationDGTNOTARI_INTMUNICI);

            List<Condition> Conditions4 = new List<Condition>();
            // This is an INNER join, so a notary whose NOTINEPRO matches no INTPROVIN.PROCODINE
            // drops out of the result, as it does for a town with no INTMUNICI match.
            Conditions4.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTNOTARI, "NOTINEPRO"), string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODINE")));
            Relation RelationDGTNOTARI_INTPROVIN = new Relation
                (TipoTablaBD.DGTNOTARI, TipoTablaBD.INTPROVIN, RelationType.INNER, Conditions4);
            this.RelationList.Add(RelationDGTNOTARI_INTPROVIN);

            List<Condition> Conditions5 = new List<Condition>();
            // Zone, courier provider and tariff are LEFT joins, so a notary missing one of these
            // codes shows an empty name. Payment method is an INNER join, so a notary missing that
            // code, or pointing at a removed lookup row, drops out of the result.
            Conditions5.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTNOTARI, "NOTCODZON"), string.Format("{0}.{1}", TipoTablaBD.DGTZONNOT, "ZONCODIGO")));
            Relation RelationDGTNOTARI_DGTZONNOT = new Relation
                (TipoTablaBD.DGTNOTARI, TipoTablaBD.DGTZONNOT, RelationType.LEFT, Conditions5);
            this.RelationList.Add(RelationDGTNOTARI_DGTZONNOT);

            List<Condition> Conditions6 = new List<Condition>();
            Conditions6.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTNOTARI, "NOTCODPRV"), string.Format("{0}.{1}", TipoTablaBD.INTPROVEE, "PRVCODIGO")));
            Relation RelationDGTNOTARI_INTPROVEE = new Relation
                (TipoTablaBD.DGTNOTARI, TipoTablaBD.INTPROVEE, RelationType.LEFT, Conditions6);
            this.RelationList.Add(RelationDGTNOTARI_INTPROVEE);

            List<Condition> Conditions7 = new List<Condition>();
            Conditions7.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTNOTARI, "NOTCODPTA"), string.Format("{0}.{1}", TipoTablaBD.INTPRVTAR, "TARCODIGO")));
            Relation RelationDGTNOTARI_INTPRVTAR = new Relation
                (TipoTablaBD.DGTNOTARI, TipoTablaBD.INTPRVTAR, RelationType.LEFT, Conditions7);
            this.RelationList.Add(RelationDGTNOTARI_INTPRVTAR);

            List<Condition> Conditions8 = new List<Condition>();
            Conditions8.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTNOTARI, "NOTFORPAG"), string.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODIGO")));
            // The second condition compares CODCODFAM with the payment-method family value, so
            // NOTFORPAG only matches codificador rows of that family even if another family uses
            // the same code.
            Conditions8.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODFAM"), TipoFamiliaCodificador.TipoFormaPago));
            Relation RelationDGTNOTARI_DGTCODIFI = new Relation
                (TipoTablaBD.DGTNOTARI, TipoTablaBD.DGTCODIFI, RelationType.INNER, Conditions8);
            this.RelationList.Add(RelationDGTNOTARI_DGTCODIFI);

            List<Condition> Conditions9 = new List<Condition>();
            // NOTCODSKY links to Contacto.Id, and the next relation continues from Contacto to
            // Persona. SkynetPersona is built from Persona columns, so it only resolves while both
            // relations stay present. With LEFT joins, a notary with no Skynet contact shows an
            // empty person name.
            Conditions9.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTNOTARI, "NOTCODSKY"), string.Format("{0}.{1}", TipoTablaBD.Contacto, "Id")));
            Relation RelationDGTNOTARI_Contacto = new Relation(TipoTablaBD.DGTNOTARI, TipoTablaBD.Contacto, RelationType.LEFT, Conditions9);
            this.RelationList.Add(RelationDGTNOTARI_Contacto);

            List<Condition> Conditions10 = new List<Condition>();
            Conditions10.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Contacto, "IdPersona"), string.Format("{0}.{1}", TipoTablaBD.Persona, "Id")));
            // This relation starts from Contacto, not DGTNOTARI, so it can only join once the
            // Contacto relation above is in the list.
            Relation RelationDGTNOTARI_Persona = new Relation(TipoTablaBD.Contacto, TipoTablaBD.Persona, RelationType.LEFT, Conditions10);
            this.RelationList.Add(RelationDGTNOTARI_Persona);

            // HasFiles is set in this constructor only. The deserializing constructor below
            // restores state through SetSerializedValues instead.
            HasFiles = true;
        }

        /// <summary>
        /// Field initializers still run before SetSerializedValues, but the relations and HasFiles
        /// from the parameterless constructor are not added by this one.
        /// </summary>
        protected EntNotarioRequest(SerializationInfo info, StreamingContext context)
        {
            SetSerializedValues(info, this);
        }

        /// <summary>
        /// Codigo carries no validator, unlike the other code properties that use
        /// IsNumericValidator.
        /// </summary>
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// StringLengthValidator limits each text property to a set length, here 100 characters for
        /// the name.
        /// </summary>
        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        [DataMember()]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// NIF is limited to 20 characters and also checked by NIFCIFValidator, so a value must
        /// pass both rules.
        /// </summary>
        [StringLengthValidator(20)]
        [NIFCIFValidator()]
        [DataMember()]
        public Field NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }

        [StringLengthValidator(100)]
        [DataMember()]
        public Field Contacto
        {
            get { return _Contacto; }
            set { _Contacto = value; }
        }

        [StringLengthValidator(150)]
        [DataMember()]
        public Field Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        /// <summary>
        /// A limit of 5 matches the five-digit Spanish postal code; longer input fails validation.
        /// </summary>
        [StringLengthValidator(5)]
        [DataMember()]
        public Field CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        [StringLengthValidator(20)]
        [DataMember()]
        public Field Telefono1
        {
            get { return _Telefono1; }
            set { _Telefono1 = value; }
        }

        [StringLengthValidator(20)]
        [DataMember()]
        public Field Telefono2
        {
            get { return _Telefono2; }
            set { _Telefono2 = value; }
        }

        [StringLengthValidator(20)]
        [DataMember()]
        public Field Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        [StringLengthValidator(50)]
        [DataMember()]
        public Field Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        /// <summary>
        /// Observaciones allows up to 5000 characters, the largest limit in the class.
        /// </summary>
        [StringLengthValidator(5000)]
        [DataMember()]
        public Field Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        [StringLengthValidator(25)]
        [DataMember()]
        public Field CodigoCGN
        {
            get { return _CodigoCGN; }
            set { _CodigoCGN = value; }
        }

        /// <summary>
        /// The INE codes are limited to 4 characters for the town and 2 for the province, the same
        /// values the INTMUNICI and INTPROVIN joins match on.
        /// </summary>
        [StringLengthValidator(4)]
        [DataMember()]
        public Field CodigoINEPoblacion
        {
            get { return _CodigoINEPoblacion; }
            set { _CodigoINEPoblacion = value; }
        }

        [StringLengthValidator(2)]
        [DataMember()]
        public Field CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }

        /// <summary>
        /// The numeric code properties use IsNumericValidator, which is their only check; no
        /// validator here requires the code to exist in its lookup table.
        /// </summary>
        [IsNumericValidator()]
        [DataMember()]
        public Field CodigoZonaNotaria
        {
            get { return _CodigoZonaNotaria; }
            set { _CodigoZonaNotaria = value; }
        }

        [IsNumericValidator()]
        [DataMember()]
        public Field CodigoProveedorMensajeria
        {
            get { return _CodigoProveedorMensajeria; }
            set { _CodigoProveedorMensajeria = value; }
        }

        [IsNumericValidator()]
        [DataMember()]
        public Field CodigoProveedorTarifa
        {
            get { return _CodigoProveedorTarifa; }
            set { _CodigoProveedorTarifa = value; }
        }

        /// <summary>
        /// The payment code is capped at 4 characters, and this value is what the DGTCODIFI join
        /// matches against CODCODIGO.
        /// </summary>
        [StringLengthValidator(4)]
        [DataMember()]
        public Field CodificadorFormaPago
        {
            get { return _CodificadorFormaPago; }
            set { _CodificadorFormaPago = value; }
        }

        [IsNumericValidator()]
        [DataMember()]
        public Field PresentacionTelematica
        {
            get { return _PresentacionTelematica; }
            set { _PresentacionTelematica = value; }
        }

        [DataMember()]
        public Field TramitacionTelematicaDesde
        {
            get { return _TramitacionTelematicaDesde; }
            set { _TramitacionTelematicaDesde = value; }
        }

        [DataMember()]
        public Field TramitacionTelematicaHasta
        {
            get { return _TramitacionTelematicaHasta; }
            set { _TramitacionTelematicaHasta = value; }
        }

        /// <summary>
        /// CodigoNotaria is validated as numeric, but its value comes from DGTNOTARA through the
        /// office joins rather than from DGTNOTARI.
        /// </summary>
        [IsNumericValidator()]
        [DataMember()]
        public Field CodigoNotaria
        {
            get { return _CodigoNotaria; }
            set { _CodigoNotaria = value; }
        }

        [StringLengthValidator(100)]
        [DataMember()]
        public Field Notaria
        {
            get { return _Notaria; }
            set { _Notaria = value; }
        }

        [StringLengthValidator(75)]
        [DataMember()]
        public Field Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }

        [StringLengthValidator(50)]
        [DataMember()]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [StringLengthValidator(100)]
        [DataMember()]
        public Field ZonaNotaria
        {
            get { return _ZonaNotaria; }
            set { _ZonaNotaria = value; }
        }

        [StringLengthValidator(50)]
        [DataMember()]
        public Field ProveedorMensajeria
        {
            get { return _ProveedorMensajería; }
            set { _ProveedorMensajería = value; }
        }

        [StringLengthValidator(100)]
        [DataMember()]
        public Field TarifaProveedor
        {
            get { return _TarifaProveedor; }
            set { _TarifaProveedor = value; }
        }

        [StringLengthValidator(60)]
        [DataMember()]
        public Field FormaPago
        {
            get { return _FormaPago; }
            set { _FormaPago = value; }
        }

        [DataMember()]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Cuenta carries DataMember but no validator, and no relation fills it from a table.
        /// </summary>
        [DataMember()]
        public Field Cuenta
        {
            get { return _Cuenta; }
            set { _Cuenta = value; }
        }

        /// <summary>
        /// The child lists are separate DataMembers, carried alongside the record and not filled by
        /// any of the constructor's relations.
        /// </summary>
        [DataMember()]
        public List<EntNotarioCuentaRequest> NotarioCuenta
        {
            get { return _NotarioCuenta; }
            set { _NotarioCuenta = value; }
        }

        [DataMember()]
        public List<EntNotarioHomologacionRequest> NotarioHomologacion
        {
            get { return _NotarioHomologacion; }
            set { _NotarioHomologacion = value; }
        }

        [DataMember()]
        public List<EntNotarioExcepcionesMensajeriaRequest> NotarioExcepcionesMensajeria
        {
            get { return _NotarioExcepcionesMensajeria; }
            set { _NotarioExcepcionesMensajeria = value; }

        }

        /// <summary>
        /// With no DataMember attribute this flag stays local to the object that set it.
        /// </summary>
        public bool Multiseleccion
        {
            get { return _Multiseleccion; }
            set { _Multiseleccion = value; }
        }

        [IsNumericValidator()]
        [DataMember()]
        public Field CodigoSkynet
        {
            get { return _CodigoSkynet; }
            set { _CodigoSkynet = value; }
        }

        /// <summary>
        /// SkynetPersona holds a value only when NOTCODSKY reaches a Contacto row with a Persona,
        /// as the relation comment in the constructor explains.
        /// </summary>
        [DataMember()]
        public Field SkynetPersona
        {
            get { return _SkynetPersona; }
            set { _SkynetPersona = value; }
        }

        /// <summary>
        /// The SecurityPermission demand requires callers to hold serialization-formatter
        /// permission. Serialize writes the state that the protected constructor later reads back
        /// with SetSerializedValues.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialize(info, this);
        }

        /// <summary>
        /// A direct cast: a null argument returns null, and a GenericModel of another subtype
        /// throws InvalidCastException.
        /// </summary>
        public EntNotarioRequest CastBaseType(GenericModel o)
        {
            return (EntNotarioRequest)o;
        }

        /// <summary>
        /// An implicit upcast that returns the same instance typed as GenericModel.
        /// </summary>
        public GenericModel CastToBaseType(EntNotarioRequest o)
        {
            return o;
        }
    }
}
