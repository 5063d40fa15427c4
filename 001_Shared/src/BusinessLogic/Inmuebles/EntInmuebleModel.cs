/*
 * Holds one EntInmuebleModel record as a flat data object with no logic: every public property
 * just returns or overwrites its private backing field, so the object's state is only the last
 * values written. Each scalar property carries two attributes. DataMemberAttribute puts it in the
 * class's data contract, and DataTableColumnAssignation pairs it with a column-name string.
 * Backing fields start at "" for strings, DateTime.MinValue for dates, zero for numbers and empty
 * lists for Gestiones and Deudores; those two lists hold nested EntGestionModel and
 * EntInmuebleDeudorModel items and name no column. No member depends on another, so properties can
 * be set in any order.
 */
namespace Shared.BusinessLogic.Inmuebles {
    using Generic.ModeledBusiness;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// [Serializable] lets field-based serializers such as BinaryFormatter copy every private
    /// field. [DataContract] makes DataContractSerializer use only the members marked
    /// DataMemberAttribute, which here are the public properties. Because no DataMember gives a
    /// Name, the property name itself becomes the serialized element name, so renaming a property
    /// changes the wire format even if its column name stays the same.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntInmuebleModel
    {
        /// <summary>
        /// An int with no check in the setter, so zero, negative or duplicate values are stored
        /// exactly as given. An instance that was never filled reports 0, which cannot be told
        /// apart from a stored code of 0.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMCODIGO")]
        public int Codigo
        {
            get
            {
                return this._Codigo;
            }
            set
            {
                this._Codigo = value;
            }
        }

        /// <summary>
        /// Only the numeric code lives here; the matching text is Procedencia under the PRONOMBRE
        /// column. Nothing in this class keeps the two in step, so changing this code from 3 to 4
        /// leaves the old Procedencia text until that property is also assigned.
        /// </summary>
        [DataTableColumnAssignation("INMCODPRC"), DataMemberAttribute]
        public int CodigoProcedencia
        {
            get
            {
                return this._CodigoProcedencia;
            }
            set
            {
                this._CodigoProcedencia = value;
            }
        }

        /// <summary>
        /// String under INMNUMREF that starts as an empty string, so a new instance yields ""
        /// rather than null. The setter stores whatever it receives, including null, which then
        /// replaces the "".
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMNUMREF")]
        public string CodigoActivo
        {
            get
            {
                return this._CodigoActivo;
            }
            set
            {
                this._CodigoActivo = value;
            }
        }

        /// <summary>
        /// Direccion and the properties Numero, Escalera, Piso and Puerta hold the street address
        /// as separate strings. Nothing parses or splits them: a number written into Direccion
        /// stays there and Numero remains "".
        /// </summary>
        [DataTableColumnAssignation("INMDIRECC"), DataMemberAttribute]
        public string Direccion
        {
            get
            {
                return this._Direccion;
            }
            set
            {
                this._Direccion = value;
            }
        }

        /// <summary>
        /// Numero is text, not int, so values such as "12B" fit. Any string ordering applied to it
        /// puts "10" before "9", because character comparison stops at the first differing
        /// character.
        /// </summary>
        [DataTableColumnAssignation("INMDIRNUM"), DataMemberAttribute]
        public string Numero
        {
            get
            {
                return this._Numero;
            }
            set
            {
                this._Numero = value;
            }
        }

        /// <summary>
        /// The setter does not trim or change case, so " A" and "A" are kept as two different
        /// values. Any comparison of Escalera, Piso or Puerta therefore sees them as different.
        /// </summary>
        [DataTableColumnAssignation("INMDIRESC"), DataMemberAttribute]
        public string Escalera
        {
            get
            {
                return this._Escalera;
            }
            set
            {
                this._Escalera = value;
            }
        }

        /// <summary>
        /// Piso has no range or format rule; an empty string, a number written as text or any other
        /// word is accepted unchanged.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMDIRPIS")]
        public string Piso
        {
            get
            {
                return this._Piso;
            }
            set
            {
                this._Piso = value;
            }
        }

        /// <summary>
        /// Puerta, like the other address parts, is independent of DescripcionCompletaInmueble.
        /// That is a separate column and is not rebuilt when these parts change.
        /// </summary>
        [DataTableColumnAssignation("INMDIRPUE"), DataMemberAttribute]
        public string Puerta
        {
            get
            {
                return this._Puerta;
            }
            set
            {
                this._Puerta = value;
            }
        }
        
        /// <summary>
        /// The code is paired with Municipio, which reads the MUNNOMBRE1 column. Setting
        /// CodigoMunicipio does not refresh that name, so both must be assigned together to stay
        /// consistent.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMCODMUN")]
        public int CodigoMunicipio
        {
            get
            {
                return this._CodigoMunicipio;
            }
            set
            {
                this._CodigoMunicipio = value;
            }
        }

        /// <summary>
        /// The province text comes from PRONOMBRE1, while Procedencia uses PRONOMBRE. Keep the
        /// trailing 1 when editing these attributes, since the two strings name different columns.
        /// </summary>
        [DataTableColumnAssignation("INMCODPRO"), DataMemberAttribute]
        public int CodigoProvincia
        {
            get
            {
                return this._CodigoProvincia;
            }
            set
            {
                this._CodigoProvincia = value;
            }
        }

        /// <summary>
        /// Stored as a string, so leading zeros survive. For example "08001" keeps all five
        /// characters, whereas an int would become 8001 and lose the first digit.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMCODPOS")]
        public string CodigoPostal
        {
            get
            {
                return this._CodigoPostal;
            }
            set
            {
                this._CodigoPostal = value;
            }
        }

        /// <summary>
        /// The matching text is TipoInmueble under the RTFDESCRI column; the two values are set
        /// independently.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMCODTIP")]
        public int CodigoTipoInmueble
        {
            get
            {
                return this._CodigoTipoInmueble;
            }
            set
            {
                this._CodigoTipoInmueble = value;
            }
        }

        /// <summary>
        /// FincaRegistral, Tomo, Libro and Folio are strings, but NumInscripcion is an int. A value
        /// like "12 bis" can go into the string fields but would not fit NumInscripcion.
        /// </summary>
        [DataTableColumnAssignation("INMNUMFIN"), DataMemberAttribute]
        public string FincaRegistral
        {
            get
            {
                return this._FincaRegistral;
            }
            set
            {
                this._FincaRegistral = value;
            }
        }

        /// <summary>
        /// Any text is accepted: the setter checks neither length nor format, so a malformed
        /// reference is stored as is.
        /// </summary>
        [DataTableColumnAssignation("INMREFCAT"), DataMemberAttribute]
        public string ReferenciaCatastral
        {
            get
            {
                return this._ReferenciaCatastral;
            }
            set
            {
                this._ReferenciaCatastral = value;
            }
        }

        /// <summary>
        /// String defaulting to ""; it has no link to NumeroExpediente or NumeroOferta, which are
        /// separate columns.
        /// </summary>
        [DataTableColumnAssignation("INMNUMAUT"), DataMemberAttribute]
        public string NumeroAuto
        {
            get
            {
                return this._NumeroAuto;
            }
            set
            {
                this._NumeroAuto = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INMCODJPR")]
        public int CodigoSituacionJuridica
        {
            get
            {
                return this._CodigoSituacionJuridica;
            }
            set
            {
                this._CodigoSituacionJuridica = value;
            }
        }

        /// <summary>
        /// The code is paired with EstadoComercial under INEDESCRI. Changing the code leaves the
        /// old text until EstadoComercial is reassigned.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMESTCOM")]
        public int CodigoEstadoComercial
        {
            get
            {
                return this._CodigoEstadoComercial;
            }
            set
            {
                this._CodigoEstadoComercial = value;
            }
        }
        
        /// <summary>
        /// This is the code for SituacionPosesoria (SIPDESCRI). It is a separate column and field
        /// from CodigoSituacionPrePosesoria, so setting one never affects the other.
        /// </summary>
        [DataTableColumnAssignation("INMCODPSP"), DataMemberAttribute]
        public int CodigoSituacionPosesoria
        {
            get
            {
                return this._CodigoSituacionPosesoria;
            }
            set
            {
                this._CodigoSituacionPosesoria = value;
            }
        }
        
        /// <summary>
        /// OT is kept under that name. Its column string is INMID_GCR, so the property name and the
        /// column name do not match, and a text search for one will not find the other.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMID_GCR")]
        public string OT
        {
            get
            {
                return this._OT;
            }
            set
            {
                this._OT = value;
            }
        }

        /// <summary>
        /// String defaulting to ""; the setter stores any value, including null.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMNUMEMD")]
        public string EMD
        {
            get
            {
                return this._EMD;
            }
            set
            {
                this._EMD = value;
            }
        }

        /// <summary>
        /// Free-text string with no format rule; "" marks that no value was written.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMNUMEXP")]
        public string NumeroExpediente
        {
            get
            {
                return this._NumeroExpediente;
            }
            set
            {
                this._NumeroExpediente = value;
            }
        }

        /// <summary>
        /// The code is paired with SituacionNegociacion (SINDESCRI), and its backing field is
        /// declared far from the text's field. Both must be set to keep them consistent.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMCODSIN")]
        public int CodigoSituacionNegociacion
        {
            get
            {
                return this._CodigoSituacionNegociacion;
            }
            set
            {
                this._CodigoSituacionNegociacion = value;
            }
        }
        
        /// <summary>
        /// The column name lacks the INM prefix used by the row's own codes, and the backing field
        /// sits with the extra text fields near the end of the class.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("SINDESCRI")]
        public string SituacionNegociacion
        {
            get
            {
                return this._SituacionNegociacion;
            }
            set
            {
                this._SituacionNegociacion = value;
            }
        }
        
        /// <summary>
        /// Prices are decimal, so base-ten amounts add exactly: 0.10m + 0.20m equals 0.30m with no
        /// binary rounding. The default is 0m.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMPREVEN")]
        public decimal PrecioVenta
        {
            get
            {
                return this._PrecioVenta;
            }
            set
            {
                this._PrecioVenta = value;
            }
        }

        /// <summary>
        /// The default 0m cannot be told apart from a real zero rent, so a caller cannot use this
        /// value alone to decide whether a rent was entered.
        /// </summary>
        [DataTableColumnAssignation("INMPREREN"), DataMemberAttribute]
        public decimal PrecioAlquiler
        {
            get
            {
                return this._PrecioAlquiler;
            }
            set
            {
                this._PrecioAlquiler = value;
            }
        }

        /// <summary>
        /// No relation between prices is enforced. PrecioOferta may be set above PrecioVenta, or be
        /// negative, and the setter keeps it.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMPREOFE")]
        public decimal PrecioOferta
        {
            get
            {
                return this._PrecioOferta;
            }
            set
            {
                this._PrecioOferta = value;
            }
        }

        [DataTableColumnAssignation("INMTASACT"), DataMemberAttribute]
        public decimal TasacionActualizada
        {
            get
            {
                return this._TasacionActualizada;
            }
            set
            {
                this._TasacionActualizada = value;
            }
        }
        
        /// <summary>
        /// String counterpart of CodigoProcedencia. It defaults to "" and is not derived from the
        /// code.
        /// </summary>
        [DataTableColumnAssignation("PRONOMBRE"), DataMemberAttribute]
        public string Procedencia
        {
            get
            {
                return this._Procedencia;
            }
            set
            {
                this._Procedencia = value;
            }
        }
           
        /// <summary>
        /// Default "", so a record loaded without this column reads as an empty name rather than
        /// null.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("MUNNOMBRE1")]
        public string Municipio
        {
            get
            {
                return this._Municipio;
            }
            set
            {
                this._Municipio = value;
            }
        }
        
        [DataMemberAttribute, DataTableColumnAssignation("PRONOMBRE1")]
        public string Provincia
        {
            get
            {
                return this._Provincia;
            }
            set
            {
                this._Provincia = value;
            }
        }
        
        /// <summary>
        /// Counterpart of CodigoTipoInmueble. The column RTFDESCRI follows a different prefix from
        /// the INM codes.
        /// </summary>
        [DataTableColumnAssignation("RTFDESCRI"), DataMemberAttribute]
        public string TipoInmueble
        {
            get
            {
                return this._TipoInmueble;
            }
            set
            {
                this._TipoInmueble = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INEDESCRI")]
        public string EstadoComercial
        {
            get
            {
                return this._EstadoComercial;
            }
            set
            {
                this._EstadoComercial = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("SIPDESCRI")]
        public string SituacionPosesoria
        {
            get
            {
                return this._SituacionPosesoria;
            }
            set
            {
                this._SituacionPosesoria = value;
            }
        }

        /// <summary>
        /// Short free text under INMDESCRI. It is distinct from DescripcionCompletaInmueble, which
        /// maps to DESCRIPCIONINMUEBLE and is not built from this value.
        /// </summary>
        [DataTableColumnAssignation("INMDESCRI"), DataMemberAttribute]
        public string Descripcion
        {
            get
            {
                return this._Descripcion;
            }
            set
            {
                this._Descripcion = value;
            }
        }
        
        /// <summary>
        /// Entidad, Oficina and DireccionRegional are plain strings defaulting to ""; none is
        /// validated.
        /// </summary>
        [DataTableColumnAssignation("INMENTIDA"), DataMemberAttribute]
        public string Entidad
        {
            get
            {
                return this._Entidad;
            }
            set
            {
                this._Entidad = value;
            }
        }

        /// <summary>
        /// The code is paired with two texts, Promocion (PROMOCION) and DescripcionPromocion
        /// (IPRDESCRI). All three are stored independently.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMCODIPR")]
        public int CodigoPromocion
        {
            get
            {
                return this._CodigoPromocion;
            }
            set
            {
                this._CodigoPromocion = value;
            }
        }

        /// <summary>
        /// An int rather than a bool, so any integer is accepted; a value of 2 is stored unchanged,
        /// and the default is 0.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMFONSOC")]
        public int FondoSocial
        {
            get
            {
                return this._FondoSocial;
            }
            set
            {
                this._FondoSocial = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INMOFICIN")]
        public string Oficina
        {
            get
            {
                return this._Oficina;
            }
            set
            {
                this._Oficina = value;
            }
        }

        /// <summary>
        /// DateTime cannot be null, so a missing date is represented by DateTime.MinValue, the
        /// field's starting value. A date stored as MinValue and a date never set read the same.
        /// </summary>
        [DataTableColumnAssignation("INMFECALT"), DataMemberAttribute]
        public DateTime FechaAlta
        {
            get
            {
                return this._FechaAlta;
            }
            set
            {
                this._FechaAlta = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INMDIRREG")]
        public string DireccionRegional
        {
            get
            {
                return this._DireccionRegional;
            }
            set
            {
                this._DireccionRegional = value;
            }
        }

        [DataTableColumnAssignation("INMLINFAC"), DataMemberAttribute]
        public string LineaFactura
        {
            get
            {
                return this._LineaFactura;
            }
            set
            {
                this._LineaFactura = value;
            }
        }

        /// <summary>
        /// The code is paired with the TipoCaptacion text under INADESCRI; the two are set
        /// separately.
        /// </summary>
        [DataTableColumnAssignation("INMCAPTAC"), DataMemberAttribute]
        public int CodigoTipoCaptacion
        {
            get
            {
                return this._CodigoTipoCaptacion;
            }
            set
            {
                this._CodigoTipoCaptacion = value;
            }
        }

        /// <summary>
        /// The owner's code is an int here, while NIFPropietario is a separate string column.
        /// Neither is looked up from the other.
        /// </summary>
        [DataTableColumnAssignation("INMCODPRP"), DataMemberAttribute]
        public int CodigoPropietario
        {
            get
            {
                return this._CodigoPropietario;
            }
            set
            {
                this._CodigoPropietario = value;
            }
        }

        /// <summary>
        /// String defaulting to ""; no format or length rule applies.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMVENDED")]
        public string Vendedor
        {
            get
            {
                return this._Vendedor;
            }
            set
            {
                this._Vendedor = value;
            }
        }

        /// <summary>
        /// Starts as DateTime.MinValue. A caller testing whether a date was set has to compare
        /// against that value, since no nullable date is used.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMFEREAU")]
        public DateTime FechaRecepcionAuto
        {
            get
            {
                return this._FechaRecepcionAuto;
            }
            set
            {
                this._FechaRecepcionAuto = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INMFECADJ")]
        public DateTime FechaAdjudicacion
        {
            get
            {
                return this._FechaAdjudicacion;
            }
            set
            {
                this._FechaAdjudicacion = value;
            }
        }

        /// <summary>
        /// The solicited, scheduled and executed dates of the lanzamiento are independent fields
        /// with no order rule. FechaLanzamiento may be earlier than FechaSolicitudLanzamiento and
        /// is still stored.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMFSOLAN")]
        public DateTime FechaSolicitudLanzamiento
        {
            get
            {
                return this._FechaSolicitudLanzamiento;
            }
            set
            {
                this._FechaSolicitudLanzamiento = value;
            }
        }

        /// <summary>
        /// The ñ in FechaSeñaladoLanzamiento is part of the identifier and of its data-member name,
        /// so references must use the same character.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMFSELAN")]
        public DateTime FechaSeñaladoLanzamiento
        {
            get
            {
                return this._FechaSeñaladoLanzamiento;
            }
            set
            {
                this._FechaSeñaladoLanzamiento = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INMFECLAN")]
        public DateTime FechaLanzamiento
        {
            get
            {
                return this._FechaLanzamiento;
            }
            set
            {
                this._FechaLanzamiento = value;
            }
        }

        /// <summary>
        /// Letrado and Procurador are free-text strings with no link to any code property.
        /// </summary>
        [DataTableColumnAssignation("INMLETRAD"), DataMemberAttribute]
        public string Letrado
        {
            get
            {
                return this._Letrado;
            }
            set
            {
                this._Letrado = value;
            }
        }

        /// <summary>
        /// CodigoJuzgado sits beside four related texts or numbers: Juzgado, JuzgadoSinNumero,
        /// NumJuzgado and MunJuzgado. Each maps its own column, and nothing here derives them from
        /// the code.
        /// </summary>
        [DataTableColumnAssignation("INMCODJUZ"), DataMemberAttribute]
        public int CodigoJuzgado
        {
            get
            {
                return this._CodigoJuzgado;
            }
            set
            {
                this._CodigoJuzgado = value;
            }
        }

        /// <summary>
        /// FechaDemanda, FechaResolución and FechaVista default to DateTime.MinValue, and no order
        /// among them is checked.
        /// </summary>
        [DataTableColumnAssignation("INMFECDEM"), DataMemberAttribute]
        public DateTime FechaDemanda
        {
            get
            {
                return this._FechaDemanda;
            }
            set
            {
                this._FechaDemanda = value;
            }
        }

        /// <summary>
        /// The name contains an accented ó, which must be kept exactly in code and in the
        /// serialized member name.
        /// </summary>
        [DataTableColumnAssignation("INMFECRES"), DataMemberAttribute]
        public DateTime FechaResolución
        {
            get
            {
                return this._FechaResolución;
            }
            set
            {
                this._FechaResolución = value;
            }
        }

        /// <summary>
        /// Procurador, ReferenciaProcurador, TelefonoProcurador and EmailProcurador are plain
        /// strings. A phone or email value is not checked for format.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMPROCUR")]
        public string Procurador
        {
            get
            {
                return this._Procurador;
            }
            set
            {
                this._Procurador = value;
            }
        }

        [DataTableColumnAssignation("INMREFPRO"), DataMemberAttribute]
        public string ReferenciaProcurador
        {
            get
            {
                return this._ReferenciaProcurador;
            }
            set
            {
                this._ReferenciaProcurador = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INMCODJPR")]
        public int CodigoSitJuridicaProcesal
        {
            get
            {
                return this._CodigoSitJuridicaProcesal;
            }
            set
            {
                this._CodigoSitJuridicaProcesal = value;
            }
        }

        /// <summary>
        /// The code is paired with SituacionJuridicaLiquidacion under LIQUID; the two are set
        /// independently.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMCODJLI")]
        public int CodigoSitJuridicaLiquidacion
        {
            get
            {
                return this._CodigoSitJuridicaLiquidacion;
            }
            set
            {
                this._CodigoSitJuridicaLiquidacion = value;
            }
        }

        /// <summary>
        /// The code is paired with SituacionJuridicaCarga under CARGA, with no automatic refresh of
        /// the text.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMCODJCA")]
        public int CodigoSitJuridicaCarga
        {
            get
            {
                return this._CodigoSitJuridicaCarga;
            }
            set
            {
                this._CodigoSitJuridicaCarga = value;
            }
        }

        /// <summary>
        /// An int with default 0 and no range rule, like Posesion, Disponible, CopiaPrincipal and
        /// Llaves below.
        /// </summary>
        [DataTableColumnAssignation("INMDISJUR"), DataMemberAttribute]
        public int DisponibilidadJuridica
        {
            get
            {
                return this._DisponibilidadJuridica;
            }
            set
            {
                this._DisponibilidadJuridica = value;
            }
        }

        /// <summary>
        /// The three posesión dates (solicited, scheduled, done) start at DateTime.MinValue and are
        /// not compared to each other.
        /// </summary>
        [DataTableColumnAssignation("INMFSOPOS"), DataMemberAttribute]
        public DateTime FechaSolicitudPosesoria
        {
            get
            {
                return this._FechaSolicitudPosesoria;
            }
            set
            {
                this._FechaSolicitudPosesoria = value;
            }
        }

        [DataTableColumnAssignation("INMFSEPOS"), DataMemberAttribute]
        public DateTime FechaSeñaladaPosesion
        {
            get
            {
                return this._FechaSeñaladaPosesion;
            }
            set
            {
                this._FechaSeñaladaPosesion = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INMFREPOS")]
        public DateTime FechaRealizadaPosesion
        {
            get
            {
                return this._FechaRealizadaPosesion;
            }
            set
            {
                this._FechaRealizadaPosesion = value;
            }
        }

        /// <summary>
        /// An int, not a bool; values other than 0 and 1 are stored as given.
        /// </summary>
        [DataTableColumnAssignation("INMPOSESI"), DataMemberAttribute]
        public int Posesion
        {
            get
            {
                return this._Posesion;
            }
            set
            {
                this._Posesion = value;
            }
        }

        /// <summary>
        /// Stands alone: setting it does not change Llaves or any other field.
        /// </summary>
        [DataTableColumnAssignation("INMFRELLA"), DataMemberAttribute]
        public DateTime FechaRecepcionLlaves
        {
            get
            {
                return this._FechaRecepcionLlaves;
            }
            set
            {
                this._FechaRecepcionLlaves = value;
            }
        }

        [DataTableColumnAssignation("INMDISPON"), DataMemberAttribute]
        public int Disponible
        {
            get
            {
                return this._Disponible;
            }
            set
            {
                this._Disponible = value;
            }
        }

        [DataTableColumnAssignation("INMCOPPRI"), DataMemberAttribute]
        public int CopiaPrincipal
        {
            get
            {
                return this._CopiaPrincipal;
            }
            set
            {
                this._CopiaPrincipal = value;
            }
        }

        [DataTableColumnAssignation("INMLLAVES"), DataMemberAttribute]
        public int Llaves
        {
            get
            {
                return this._Llaves;
            }
            set
            {
                this._Llaves = value;
            }
        }

        /// <summary>
        /// FechaInscripcionTitulo and the int Inscrito are separate. A date may be set while
        /// Inscrito stays 0, and nothing reconciles them.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMFECINS")]
        public DateTime FechaInscripcionTitulo
        {
            get
            {
                return this._FechaInscripcionTitulo;
            }
            set
            {
                this._FechaInscripcionTitulo = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INMINSCRI")]
        public int Inscrito
        {
            get
            {
                return this._Inscrito;
            }
            set
            {
                this._Inscrito = value;
            }
        }

        /// <summary>
        /// FechaRevisionCatastral is not tied to ValorCatastral; either can change without the
        /// other.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMFECRCA")]
        public DateTime FechaRevisionCatastral
        {
            get
            {
                return this._FechaRevisionCatastral;
            }
            set
            {
                this._FechaRevisionCatastral = value;
            }
        }

        /// <summary>
        /// ValorCatastral and ValorSuelo are decimals defaulting to 0m. ValorSuelo may exceed
        /// ValorCatastral, since no relation is checked.
        /// </summary>
        [DataTableColumnAssignation("INMVALCAT"), DataMemberAttribute]
        public decimal ValorCatastral
        {
            get
            {
                return this._ValorCatastral;
            }
            set
            {
                this._ValorCatastral = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INMVALSUE")]
        public decimal ValorSuelo
        {
            get
            {
                return this._ValorSuelo;
            }
            set
            {
                this._ValorSuelo = value;
            }
        }

        /// <summary>
        /// The registry code is an int. Its related texts and number, Registro (REGNOMBRE),
        /// NumRegistro (REGNUMREG), MunRegistro and LocalidadRegistro, are separate members filled
        /// independently.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMCODREG")]
        public int CodigoRegistro
        {
            get
            {
                return this._CodigoRegistro;
            }
            set
            {
                this._CodigoRegistro = value;
            }
        }

        /// <summary>
        /// An int code defaulting to 0 with no paired text property in this class.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMCODAMB")]
        public int CodigoAmbitoCompetencial
        {
            get
            {
                return this._CodigoAmbitoCompetencial;
            }
            set
            {
                this._CodigoAmbitoCompetencial = value;
            }
        }

        /// <summary>
        /// Tomo, Libro and Folio are strings, so a value like "0123" keeps its leading zero.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMFINTOM")]
        public string Tomo
        {
            get
            {
                return this._Tomo;
            }
            set
            {
                this._Tomo = value;
            }
        }

        [DataTableColumnAssignation("INMFINLIB"), DataMemberAttribute]
        public string Libro
        {
            get
            {
                return this._Libro;
            }
            set
            {
                this._Libro = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INMFINFOL")]
        public string Folio
        {
            get
            {
                return this._Folio;
            }
            set
            {
                this._Folio = value;
            }
        }

        /// <summary>
        /// An int, so leading zeros or suffixes cannot be held, unlike the string fields Tomo,
        /// Libro and Folio.
        /// </summary>
        [DataTableColumnAssignation("INMFININS"), DataMemberAttribute]
        public int NumInscripcion
        {
            get
            {
                return this._NumInscripcion;
            }
            set
            {
                this._NumInscripcion = value;
            }
        }

        /// <summary>
        /// NombreArrendatario and TelefonoArrendatario are strings; neither is linked to the
        /// Arrendado flag.
        /// </summary>
        [DataTableColumnAssignation("INMNOMARR"), DataMemberAttribute]
        public string NombreArrendatario
        {
            get
            {
                return this._NombreArrendatario;
            }
            set
            {
                this._NombreArrendatario = value;
            }
        }

        /// <summary>
        /// FechaVenta and FechaAlquiler default to DateTime.MinValue. Both can be set on the same
        /// instance, since no rule excludes one when the other is present.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMFECVEN")]
        public DateTime FechaVenta
        {
            get
            {
                return this._FechaVenta;
            }
            set
            {
                this._FechaVenta = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INMFECALQ")]
        public DateTime FechaAlquiler
        {
            get
            {
                return this._FechaAlquiler;
            }
            set
            {
                this._FechaAlquiler = value;
            }
        }

        /// <summary>
        /// The offer number is a string, while PrecioOferta is a decimal; they share no field.
        /// </summary>
        [DataTableColumnAssignation("INMNUMOFE"), DataMemberAttribute]
        public string NumeroOferta
        {
            get
            {
                return this._NumeroOferta;
            }
            set
            {
                this._NumeroOferta = value;
            }
        }

        /// <summary>
        /// The surface values are decimals defaulting to 0m with no unit or sum rule. For example,
        /// SuperficieBajoRasante 20 and SuperficieSobreRasante 80 may sit beside
        /// SuperficieConstruida 90 without any check.
        /// </summary>
        [DataTableColumnAssignation("INMSUPREA"), DataMemberAttribute]
        public decimal SuperficieRealSuelo
        {
            get
            {
                return this._SuperficieRealSuelo;
            }
            set
            {
                this._SuperficieRealSuelo = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("IMNSUPUTI")]
        public decimal SuperficieUtil
        {
            get
            {
                return this._SuperficieUtil;
            }
            set
            {
                this._SuperficieUtil = value;
            }
        }

        /// <summary>
        /// SuperficieConstruida is not computed from SuperficieUtil or the rasante values; each is
        /// set on its own.
        /// </summary>
        [DataTableColumnAssignation("INMSUPCON"), DataMemberAttribute]
        public decimal SuperficieConstruida
        {
            get
            {
                return this._SuperficieConstruida;
            }
            set
            {
                this._SuperficieConstruida = value;
            }
        }

        [DataTableColumnAssignation("INMSUPREG"), DataMemberAttribute]
        public decimal SuperficieRegistralUtil
        {
            get
            {
                return this._SuperficieRegistralUtil;
            }
            set
            {
                this._SuperficieRegistralUtil = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INMBAJRAS")]
        public decimal SuperficieBajoRasante
        {
            get
            {
                return this._SuperficieBajoRasante;
            }
            set
            {
                this._SuperficieBajoRasante = value;
            }
        }

        [DataTableColumnAssignation("INMSOBRAS"), DataMemberAttribute]
        public decimal SuperficieSobreRasante
        {
            get
            {
                return this._SuperficieSobreRasante;
            }
            set
            {
                this._SuperficieSobreRasante = value;
            }
        }

        /// <summary>
        /// SuperficieTerrazas is independent of the other surface fields and may be negative if
        /// assigned so.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMSUPTER")]
        public decimal SuperficieTerrazas
        {
            get
            {
                return this._SuperficieTerrazas;
            }
            set
            {
                this._SuperficieTerrazas = value;
            }
        }

        /// <summary>
        /// An int year with no range check, so 0, the default, and values like 3000 are kept. The ñ
        /// is part of the name.
        /// </summary>
        [DataTableColumnAssignation("INMANCONT"), DataMemberAttribute]
        public int AñoConstruccion
        {
            get
            {
                return this._AñoConstruccion;
            }
            set
            {
                this._AñoConstruccion = value;
            }
        }

        /// <summary>
        /// NumeroHabitaciones and NumeroBaños are ints defaulting to 0, which cannot be told apart
        /// from an actual count of zero.
        /// </summary>
        [DataTableColumnAssignation("INMNUMHAB"), DataMemberAttribute]
        public int NumeroHabitaciones
        {
            get
            {
                return this._NumeroHabitaciones;
            }
            set
            {
                this._NumeroHabitaciones = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INMNUMBAN")]
        public int NumeroBaños
        {
            get
            {
                return this._NumeroBaños;
            }
            set
            {
                this._NumeroBaños = value;
            }
        }

        /// <summary>
        /// Garaje and PlazasGaraje are independent ints. Garaje may be 0 while PlazasGaraje is 2,
        /// and the setter accepts it.
        /// </summary>
        [DataTableColumnAssignation("INMGARAJE"), DataMemberAttribute]
        public int Garaje
        {
            get
            {
                return this._Garaje;
            }
            set
            {
                this._Garaje = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INMNUMGAR")]
        public int PlazasGaraje
        {
            get
            {
                return this._PlazasGaraje;
            }
            set
            {
                this._PlazasGaraje = value;
            }
        }

        /// <summary>
        /// ObraNueva is an int not linked to PorcentajeObraRealizado.
        /// </summary>
        [DataTableColumnAssignation("INMOBRNUE"), DataMemberAttribute]
        public int ObraNueva
        {
            get
            {
                return this._ObraNueva;
            }
            set
            {
                this._ObraNueva = value;
            }
        }

        /// <summary>
        /// A decimal with no range check, and no scale is fixed here. Values such as 150 or -5 are
        /// stored, and 0.5 and 50 are both accepted.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMPOROBR")]
        public decimal PorcentajeObraRealizado
        {
            get
            {
                return this._PorcentajeObraRealizado;
            }
            set
            {
                this._PorcentajeObraRealizado = value;
            }
        }

        /// <summary>
        /// An int with no link to NombreArrendatario, FechaAlquiler or FechaFinContratoAlquiler.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMARREND")]
        public int Arrendado
        {
            get
            {
                return this._Arrendado;
            }
            set
            {
                this._Arrendado = value;
            }
        }

        /// <summary>
        /// LicenciaPrimeraOcupacion, LicenciaActividad, LicenciaUso, BoletinIndustria and
        /// CertificadoFinObra are separate int fields defaulting to 0. Any integer is accepted.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMLICPRI")]
        public int LicenciaPrimeraOcupacion
        {
            get
            {
                return this._LicenciaPrimeraOcupacion;
            }
            set
            {
                this._LicenciaPrimeraOcupacion = value;
            }
        }

        [DataTableColumnAssignation("INMLICACT"), DataMemberAttribute]
        public int LicenciaActividad
        {
            get
            {
                return this._LicenciaActividad;
            }
            set
            {
                this._LicenciaActividad = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INMLICUSO")]
        public int LicenciaUso
        {
            get
            {
                return this._LicenciaUso;
            }
            set
            {
                this._LicenciaUso = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INMBOLIND")]
        public int BoletinIndustria
        {
            get
            {
                return this._BoletinIndustria;
            }
            set
            {
                this._BoletinIndustria = value;
            }
        }

        [DataTableColumnAssignation("INMCERFIN"), DataMemberAttribute]
        public int CertificadoFinObra
        {
            get
            {
                return this._CertificadoFinObra;
            }
            set
            {
                this._CertificadoFinObra = value;
            }
        }

        /// <summary>
        /// An int defaulting to 0; no relation to PrecioVenta or FechaVenta is enforced.
        /// </summary>
        [DataTableColumnAssignation("INMVENFIN"), DataMemberAttribute]
        public int VentaFinanciada
        {
            get
            {
                return this._VentaFinanciada;
            }
            set
            {
                this._VentaFinanciada = value;
            }
        }
        
        /// <summary>
        /// The PROMOCION column name has no prefix, unlike most others in this class.
        /// </summary>
        [DataTableColumnAssignation("PROMOCION"), DataMemberAttribute]
        public string Promocion
        {
            get
            {
                return this._Promocion;
            }
            set
            {
                this._Promocion = value;
            }
        }
        
        [DataMemberAttribute, DataTableColumnAssignation("IPRDESCRI")]
        public string DescripcionPromocion
        {
            get
            {
                return this._DescripcionPromocion;
            }
            set
            {
                this._DescripcionPromocion = value;
            }
        }

        [DataTableColumnAssignation("INADESCRI"), DataMemberAttribute]
        public string TipoCaptacion
        {
            get
            {
                return this._TipoCaptacion;
            }
            set
            {
                this._TipoCaptacion = value;
            }
        }

        /// <summary>
        /// Juzgado reads the JUZGADO column, while JuzgadoSinNumero reads JUZNOMBRE. The two
        /// strings are held separately and neither is cut from the other.
        /// </summary>
        [DataTableColumnAssignation("JUZGADO"), DataMemberAttribute]
        public string Juzgado
        {
            get
            {
                return this._Juzgado;
            }
            set
            {
                this._Juzgado = value;
            }
        }

        [DataTableColumnAssignation("JUZNOMBRE"), DataMemberAttribute]
        public string JuzgadoSinNumero
        {
            get
            {
                return this._JuzgadoSinNumero;
            }
            set
            {
                this._JuzgadoSinNumero = value;
            }
        }

        /// <summary>
        /// The text counterpart of CodigoSitJuridicaProcesal. It reads PROCESAL and is set
        /// independently of the code.
        /// </summary>
        [DataTableColumnAssignation("PROCESAL"), DataMemberAttribute]
        public string SituacionJuridicaProcesal
        {
            get
            {
                return this._SituacionJuridicaProcesal;
            }
            set
            {
                this._SituacionJuridicaProcesal = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("LIQUID")]
        public string SituacionJuridicaLiquidacion
        {
            get
            {
                return this._SituacionJuridicaLiquidacion;
            }
            set
            {
                this._SituacionJuridicaLiquidacion = value;
            }
        }

        [DataTableColumnAssignation("CARGA"), DataMemberAttribute]
        public string SituacionJuridicaCarga
        {
            get
            {
                return this._SituacionJuridicaCarga;
            }
            set
            {
                this._SituacionJuridicaCarga = value;
            }
        }

        /// <summary>
        /// Registro holds the REGNOMBRE text; it is not rebuilt when CodigoRegistro changes.
        /// </summary>
        [DataTableColumnAssignation("REGNOMBRE"), DataMemberAttribute]
        public string Registro
        {
            get
            {
                return this._Registro;
            }
            set
            {
                this._Registro = value;
            }
        }

        /// <summary>
        /// The code is paired with SituacionPrePosesoria (SPODESCRI). It is distinct from
        /// CodigoSituacionPosesoria.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMCODSPO")]
        public int CodigoSituacionPrePosesoria
        {
            get
            {
                return this._CodigoSituacionPrePosesoria;
            }
            set
            {
                this._CodigoSituacionPrePosesoria = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("SPODESCRI")]
        public string SituacionPrePosesoria
        {
            get
            {
                return this._SituacionPrePosesoria;
            }
            set
            {
                this._SituacionPrePosesoria = value;
            }
        }
        
        /// <summary>
        /// Holds DESCRIPCIONINMUEBLE text as delivered. It is not assembled from Direccion, Numero
        /// or the other parts, so editing those parts does not update it.
        /// </summary>
        [DataTableColumnAssignation("DESCRIPCIONINMUEBLE"), DataMemberAttribute]
        public string DescripcionCompletaInmueble
        {
            get
            {
                return this._DescripcionCompletaInmueble;
            }
            set
            {
                this._DescripcionCompletaInmueble = value;
            }
        }
        
        /// <summary>
        /// Gestiones has no column attribute, so it is only a serialized member. The getter returns
        /// the live list, so Add on it changes this instance. The setter replaces the reference and
        /// accepts null. When DataContractSerializer builds an object, field initializers do not
        /// run, so the list can be null if the element is absent.
        /// </summary>
        [DataMemberAttribute]
        public List<EntGestionModel> Gestiones
        {
            get { return _Gestiones; }
            set { _Gestiones = value; }
        }

        /// <summary>
        /// The code is paired with Remesa (REMDESCRI); changing one leaves the other as it was.
        /// </summary>
        [DataTableColumnAssignation("INMCODREM"), DataMemberAttribute]
        public int CodigoRemesa
        {
            get
            {
                return this._CodigoRemesa;
            }
            set
            {
                this._CodigoRemesa = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("REMDESCRI")]
        public string Remesa
        {
            get
            {
                return this._Remesa;
            }
            set
            {
                this._Remesa = value;
            }
        }
        
        /// <summary>
        /// FechaTasacion and ImporteTasacion are set independently. An amount can exist with the
        /// date still at DateTime.MinValue.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMFECTAS")]
        public DateTime FechaTasacion
        {
            get
            {
                return this._FechaTasacion;
            }
            set
            {
                this._FechaTasacion = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INMIMPTAS")]
        public decimal ImporteTasacion
        {
            get
            {
                return this._ImporteTasacion;
            }
            set
            {
                this._ImporteTasacion = value;
            }
        }

        /// <summary>
        /// A string, so any procedure label is accepted without a lookup.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMTIPPRO")]
        public string TipoProcedimiento
        {
            get
            {
                return this._TipoProcedimiento;
            }
            set
            {
                this._TipoProcedimiento = value;
            }
        }

        /// <summary>
        /// AlquilerMercado and AlquilerSubvencionado are decimals with no rule between them or
        /// against PrecioAlquiler.
        /// </summary>
        [DataTableColumnAssignation("INMALQMER"), DataMemberAttribute]
        public decimal AlquilerMercado
        {
            get
            {
                return this._AlquilerMercado;
            }
            set
            {
                this._AlquilerMercado = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INMALQSUB")]
        public decimal AlquilerSubvencionado
        {
            get
            {
                return this._AlquilerSubvencionado;
            }
            set
            {
                this._AlquilerSubvencionado = value;
            }
        }

        /// <summary>
        /// ValorContable and ValorContableBruto are separate decimals; neither is computed from the
        /// other.
        /// </summary>
        [DataTableColumnAssignation("INMVALCON"), DataMemberAttribute]
        public decimal ValorContable
        {
            get
            {
                return this._ValorContable;
            }
            set
            {
                this._ValorContable = value;
            }
        }

        [DataTableColumnAssignation("REGNUMREG"), DataMemberAttribute]
        public int NumRegistro
        {
            get
            {
                return this._NumRegistro;
            }
            set
            {
                this._NumRegistro = value;
            }
        }
        
        /// <summary>
        /// NumJuzgado is an int read from JUZNUMJUZ, apart from CodigoJuzgado.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("JUZNUMJUZ")]
        public int NumJuzgado
        {
            get
            {
                return this._NumJuzgado;
            }
            set
            {
                this._NumJuzgado = value;
            }
        }

        [DataTableColumnAssignation("MUNJUZ"), DataMemberAttribute]
        public string MunJuzgado
        {
            get
            {
                return this._MunJuzgado;
            }
            set
            {
                this._MunJuzgado = value;
            }
        }

        /// <summary>
        /// A string with no format check, kept apart from CodigoPropietario.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("NIFPROPIETARIO")]
        public string NIFPropietario
        {
            get
            {
                return this._NIFPropietario;
            }
            set
            {
                this._NIFPropietario = value;
            }
        }

        [DataTableColumnAssignation("INMVALCOB"), DataMemberAttribute]
        public decimal ValorContableBruto
        {
            get
            {
                return this._ValorContableBruto;
            }
            set
            {
                this._ValorContableBruto = value;
            }
        }

        [DataTableColumnAssignation("INMTELPRO"), DataMemberAttribute]
        public string TelefonoProcurador
        {
            get
            {
                return this._TelefonoProcurador;
            }
            set
            {
                this._TelefonoProcurador = value;
            }
        }

        [DataTableColumnAssignation("INMEMLPRO"), DataMemberAttribute]
        public string EmailProcurador
        {
            get
            {
                return this._EmailProcurador;
            }
            set
            {
                this._EmailProcurador = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INMTELARR")]
        public string TelefonoArrendatario
        {
            get
            {
                return this._TelefonoArrendatario;
            }
            set
            {
                this._TelefonoArrendatario = value;
            }
        }

        /// <summary>
        /// An int defaulting to 0, not linked to FechaLanzamiento.
        /// </summary>
        [DataTableColumnAssignation("INMLANEJE"), DataMemberAttribute]
        public int LanzamientoEjecutado
        {
            get
            {
                return this._LanzamientoEjecutado;
            }
            set
            {
                this._LanzamientoEjecutado = value;
            }
        }

        /// <summary>
        /// Free text defaulting to ""; the setter stores null too.
        /// </summary>
        [DataTableColumnAssignation("INMINCDEM"), DataMemberAttribute]
        public string IncidenciaDemanda
        {
            get
            {
                return this._IncidenciaDemanda;
            }
            set
            {
                this._IncidenciaDemanda = value;
            }
        }

        [DataTableColumnAssignation("INMFECVIS"), DataMemberAttribute]
        public DateTime FechaVista
        {
            get
            {
                return this._FechaVista;
            }
            set
            {
                this._FechaVista = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("MUNREG")]
        public string MunRegistro
        {
            get
            {
                return this._MunRegistro;
            }
            set
            {
                this._MunRegistro = value;
            }
        }

        /// <summary>
        /// Barrio and ComunidadAutonoma are text fields not derived from CodigoMunicipio or
        /// CodigoProvincia.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMBARRIO")]
        public string Barrio
        {
            get
            {
                return this._Barrio;
            }
            set
            {
                this._Barrio = value;
            }
        }

        /// <summary>
        /// An int with default 0, not tied to CodigoProvincia or Provincia.
        /// </summary>
        [DataTableColumnAssignation("INMCAPPRO"), DataMemberAttribute]
        public int CapitalProvincia
        {
            get
            {
                return this._CapitalProvincia;
            }
            set
            {
                this._CapitalProvincia = value;
            }
        }

        [DataTableColumnAssignation("CAUNOMBRE"), DataMemberAttribute]
        public string ComunidadAutonoma
        {
            get
            {
                return this._ComunidadAutonoma;
            }
            set
            {
                this._ComunidadAutonoma = value;
            }
        }

        /// <summary>
        /// Deudores works like Gestiones: no column attribute, a live list returned by the getter,
        /// a setter that accepts null, and an empty list only when the field initializer has run.
        /// </summary>
        [DataMemberAttribute]
        public List<EntInmuebleDeudorModel> Deudores
        {
            get { return _Deudores; }
            set { _Deudores = value; }
        }
        
         /// <summary>
         /// The code is paired with TipoVia (SIGDESCRI), which is not refreshed when the code
         /// changes.
         /// </summary>
         [DataTableColumnAssignation("INMCODVI"), DataMemberAttribute]
        public int CodigoTipoVia
        {
            get
            {
                return this._CodigoTipoVia;
            }
            set
            {
                this._CodigoTipoVia = value;
            }
        }

        /// <summary>
        /// Bloque and Portal are further address strings beside Escalera and Puerta, defaulting to
        /// "".
        /// </summary>
        [DataTableColumnAssignation("INMBLOQUE"), DataMemberAttribute]
        public string Bloque
        {
            get
            {
                return this._Bloque;
            }
            set
            {
                this._Bloque = value;
            }
        }

        [DataMemberAttribute, DataTableColumnAssignation("INMPORTAL")]
        public string Portal
        {
            get
            {
                return this._Portal;
            }
            set
            {
                this._Portal = value;
            }
        }


        [DataMemberAttribute, DataTableColumnAssignation("SIGDESCRI")]
        public string TipoVia
        {
            get
            {
                return this._TipoVia;
            }
            set
            {
                this._TipoVia = value;
            }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue, with no check that it falls after FechaAlquiler.
        /// </summary>
        [DataTableColumnAssignation("INMFFINAQ"), DataMemberAttribute]
        public DateTime FechaFinContratoAlquiler
        {
            get
            {
                return this._FechaFinContratoAlquiler;
            }
            set
            {
                this._FechaFinContratoAlquiler = value;
            }
        }

        /// <summary>
        /// Kept under the name IDUFIR. It is a string defaulting to "" with no format rule.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("INMIDUFIR")]
        public string IDUFIR
        {
            get
            {
                return this._IDUFIR;
            }
            set
            {
                this._IDUFIR = value;
            }
        }

        /// <summary>
        /// LocalidadRegistro (LOCREG) and MunRegistro (MUNREG) are separate strings, and neither
        /// fills the other.
        /// </summary>
        [DataMemberAttribute, DataTableColumnAssignation("LOCREG")]
        public string LocalidadRegistro
        {
            get
            {
                return this._LocalidadRegistro;
            }
            set
            {
                this._LocalidadRegistro = value;
            }
        }

        /// <summary>
        /// Int and decimal fields without initializers start at C#'s default zero. That zero is
        /// what unset numeric properties report.
        /// </summary>
        private int _Codigo;
        private int _CodigoProcedencia;
        private string _CodigoActivo = "";
        private string _Direccion = "";
        private string _Numero = "";
        private string _Escalera = "";
        private string _Piso = "";
        private string _Puerta = "";
        private int _CodigoMunicipio;
        private int _CodigoProvincia;
        private string _CodigoPostal = "";
        private int _CodigoTipoInmueble;
        private string _FincaRegistral = "";
        private string _ReferenciaCatastral = "";
        private string _NumeroAuto = "";
        private int _CodigoSituacionJuridica;
        private int _CodigoEstadoComercial;
        private int _CodigoSituacionPosesoria;
        private decimal _PrecioVenta;
        private decimal _PrecioAlquiler;
        private decimal _PrecioOferta;
        private string _Descripcion = "";
        private string _Entidad = "";
        private int _CodigoPromocion;
        private int _FondoSocial;
        private string _Oficina = "";
        /// <summary>
        /// Initializing to DateTime.MinValue equals default(DateTime). It only makes the unset
        /// marker for dates explicit.
        /// </summary>
        private DateTime _FechaAlta = DateTime.MinValue;
        private string _DireccionRegional = "";
        private string _LineaFactura = "";
        private int _CodigoTipoCaptacion;
        private int _CodigoPropietario;
        private string _Vendedor = "";
        private DateTime _FechaRecepcionAuto = DateTime.MinValue;
        private DateTime _FechaAdjudicacion = DateTime.MinValue;
        private DateTime _FechaSolicitudLanzamiento = DateTime.MinValue;
        private DateTime _FechaSeñaladoLanzamiento = DateTime.MinValue;
        private DateTime _FechaLanzamiento = DateTime.MinValue;
        private string _Letrado = "";
        private int _CodigoJuzgado;
        private DateTime _FechaDemanda = DateTime.MinValue;
        private DateTime _FechaResolución = DateTime.MinValue;
        private string _Procurador = "";
        private string _ReferenciaProcurador = "";
        private int _CodigoSitJuridicaProcesal;
        private int _CodigoSitJuridicaLiquidacion;
        private int _CodigoSitJuridicaCarga;
        private int _DisponibilidadJuridica;
        private DateTime _FechaSolicitudPosesoria = DateTime.MinValue;
        private DateTime _FechaSeñaladaPosesion = DateTime.MinValue;
        private DateTime _FechaRealizadaPosesion = DateTime.MinValue;
        private int _Posesion;
        private DateTime _FechaRecepcionLlaves = DateTime.MinValue;
        private int _Disponible;
        private int _CopiaPrincipal;
        private int _Llaves;
        private DateTime _FechaInscripcionTitulo = DateTime.MinValue;
        private int _Inscrito;
        private DateTime _FechaRevisionCatastral = DateTime.MinValue;
        private decimal _ValorCatastral;
        private decimal _ValorSuelo;
        private int _CodigoRegistro;
        private int _CodigoAmbitoCompetencial;
        private string _Tomo = "";
        private string _Libro = "";
        private string _Folio = "";
        private int _NumInscripcion;
        private string _NombreArrendatario = "";
        private DateTime _FechaVenta = DateTime.MinValue;
        private DateTime _FechaAlquiler = DateTime.MinValue;
        private string _NumeroOferta = "";
        private decimal _SuperficieRealSuelo;
        private decimal _SuperficieUtil;
        private decimal _SuperficieConstruida;
        private decimal _SuperficieRegistralUtil;
        private decimal _SuperficieBajoRasante;
        private decimal _SuperficieSobreRasante;
        private decimal _SuperficieTerrazas;
        private int _AñoConstruccion;
        private int _NumeroHabitaciones;
        private int _NumeroBaños;
        private int _Garaje;
        private int _PlazasGaraje;
        private int _ObraNueva;
        private decimal _PorcentajeObraRealizado;
        private int _Arrendado;
        private int _LicenciaPrimeraOcupacion;
        private int _LicenciaActividad;
        private int _LicenciaUso;
        private int _BoletinIndustria;
        private int _CertificadoFinObra;
        private int _VentaFinanciada;
        /// <summary>
        /// Backing fields are not listed in property order, so the field for a property can be far
        /// from it in this list.
        /// </summary>
        private int _CodigoSituacionPrePosesoria;
        private string _OT = "";
        private string _EMD = "";
        private string _NumeroExpediente = "";
        private int _CodigoSituacionNegociacion;
        private int _CodigoRemesa;
        private DateTime _FechaTasacion = DateTime.MinValue;
        private decimal _ImporteTasacion;
        private string _TipoProcedimiento = "";
        private decimal _AlquilerMercado;
        private decimal _AlquilerSubvencionado;
        private int _NumRegistro;
        private decimal _ValorContableBruto;
        private string _TelefonoProcurador = "";
        private string _EmailProcurador = "";
        private string _TelefonoArrendatario = "";
        private int _LanzamientoEjecutado;
        private string _IncidenciaDemanda = "";
        private DateTime _FechaVista = DateTime.MinValue;
        private string _Barrio = "";
        private int _CapitalProvincia;
        public decimal _TasacionActualizada;
        private int _CodigoTipoVia;
        private string _Bloque = "";
        private string _Portal = "";
        private DateTime _FechaFinContratoAlquiler = DateTime.MinValue;

        private string _IDUFIR = "";

        // Propiedades Extra
        private string _Procedencia = "";
        /// <summary>
        /// These text fields start at "" like the others. After deserialization through
        /// DataContractSerializer, which skips initializers, any missing member would be null
        /// instead.
        /// </summary>
        private string _Municipio = "";
        private string _Provincia = "";
        private string _TipoInmueble = "";
        private string _EstadoComercial = "";
        private string _SituacionPosesoria = "";
        private string _Promocion = "";
        private string _DescripcionPromocion = "";
        private string _TipoCaptacion = "";
        private string _Juzgado = "";
        private string _JuzgadoSinNumero = "";
        private string _SituacionJuridicaProcesal = "";
        private string _SituacionJuridicaLiquidacion = "";
        private string _SituacionJuridicaCarga = "";
        private string _Registro = "";
        private string _SituacionPrePosesoria = "";
        private string _DescripcionCompletaInmueble = "";
        private string _SituacionNegociacion = "";
        private string _Remesa = "";
        /// <summary>
        /// _ValorContable sits among the extra fields although it is a decimal, and it starts at
        /// 0m.
        /// </summary>
        private decimal _ValorContable;
        private int _NumJuzgado;
        private string _MunJuzgado = "";
        private string _NIFPropietario = "";
        private string _MunRegistro = "";
        private string _ComunidadAutonoma = "";
        private string _TipoVia = "";
        private string _LocalidadRegistro = "";

        // Infromación Contenida en Gestiones
        private List<EntGestionModel> _Gestiones = new List<EntGestionModel>();
        // Información De Deudores
        private List<EntInmuebleDeudorModel> _Deudores = new List<EntInmuebleDeudorModel>();
    }
}
