/*
 * Maps one row of the Tipos.TipoTablaBD.BBVABIEN table, plus text from its lookup tables, onto a
 * GenericModel. Each column is a Field object carrying its column name or SQL expression, DbType,
 * owning table and caption, and each is exposed through a DataMember property so the whole model
 * travels by data-contract serialization. The constructor appends 19 inner-join Relations to
 * RelationList, and the fields in the Impl region select names and descriptions through those
 * joins, several under an AS alias or a table alias. Validator attributes on the properties cap
 * string lengths and mark required or numeric columns. Some fields also set FilterOrder or bind a
 * Tipos.TipoBusqueda lookup, and TitularAdicional holds a list of
 * EntTitularesAdicionalesDORNETECSolvenciaRequest rows that starts empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;

using Generic.ModeledBusiness;
using Generic.Validation;
using Generic.ModeledBusiness.Validator;
using Constants = Shared.Constantes.CnstGeneral;
using Tipos = Shared.Tipos;
using Shared.Tipos.Clientes.DORNETEC;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Clientes.DORNETEC.Solvencia
{
    /// <summary>
    /// Clase EntBienDORNETECSolvenciaRequest de la clase Shared.BusinessLogic.Nacional.Clientes.DORNETEC.Solvencia
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntBienDORNETECSolvenciaRequest : GenericModel
    {
        #region Fields
        /// <summary>
        /// Int32 key column. It is the only column in this class that passes true in the first
        /// three of the six boolean positions of Field's constructor. The fourth position is also
        /// true for the 33 columns from DUMMY through INDICADOR_RESPUESTA. What each position
        /// controls is defined by Field. Its property carries no validator attribute.
        /// </summary>
        private Field _ID = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "ID", DbType.Int32, Tipos.TipoTablaBD.BBVABIEN, "Id", true, true, true, true, false, false);

                 /// <summary>
                 /// Uses the eight-argument Field form that stops after four booleans, as do the
                 /// other plain FilterOrder columns apart from COSTEINFORMEBIEN and FECHAFIN. Its
                 /// property is both required and capped at 13 characters. The FilterOrder values
                 /// set in this class are 1 to 9, 11 to 13 and 15 to 19, with 19 set twice
                 /// (COSTEINFORMEBIEN and Origen). Values 10 and 14 are free.
                 /// </summary>
                 private Field _IDSOLICITUDSOLVENCIA = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "IDSOLICITUDSOLVENCIA", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Id solicitud solvencia", false, false, false, false) { FilterOrder=1 };

         
         /// <summary>
         /// Its property marks it required and caps it at 4 characters. It has no FilterOrder and
         /// takes part in no join, so it reaches a query only as a plain column of the main table.
         /// </summary>
         private Field _ENTIDAD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "ENTIDAD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Entidad", false, false, false, false, false, false);

                 /// <summary>
                 /// Takes FilterOrder 2, right after IDSOLICITUDSOLVENCIA. Its property caps it at
                 /// 9 characters but, unlike IDSOLICITUDSOLVENCIA, does not mark it required, so an
                 /// empty value passes validation here.
                 /// </summary>
                 private Field _IDBIEN = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "IDBIEN", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Id Bien", false, false, false, false) { FilterOrder=2 };

         
         /// <summary>
         /// Its property caps it at 25 characters, the same limit placed on IDFISCALCLIENTEPR and
         /// IDFISCALCLIENTERESP. No join or FilterOrder is attached.
         /// </summary>
         private Field _IDFISCALCLIENTE = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "IDFISCALCLIENTE", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Id fiscal cliente", false, false, false, false, false, false);

                 /// <summary>
                 /// Required and capped at 75 characters. Together with APELLIDO1CLIENTE and
                 /// APELLIDO2CLIENTE it holds the consecutive FilterOrder values 15, 16 and 17. It
                 /// is the only required member of the three.
                 /// </summary>
                 private Field _NOMBRERAZONSOCIALCLIENTE = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "NOMBRERAZONSOCIALCLIENTE", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Razón Social", false, false, false, false) { FilterOrder=15 };

         
         /// <summary>
         /// Optional and capped at 40 characters, the same limit as APELLIDO2CLIENTE. Only
         /// NOMBRERAZONSOCIALCLIENTE among the name columns must be filled.
         /// </summary>
         private Field _APELLIDO1CLIENTE = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "APELLIDO1CLIENTE", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Apellido1", false, false, false, false) { FilterOrder=16 };

         
                 /// <summary>
                 /// FilterOrder 17 closes the name group. A new filter column placed next to this
                 /// group would have to use a value that does not collide, such as the unused 14.
                 /// </summary>
                 private Field _APELLIDO2CLIENTE = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "APELLIDO2CLIENTE", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Apellido2", false, false, false, false) { FilterOrder=17 };

         
                 /// <summary>
                 /// Its property requires it and allows a single character. It is not joined to
                 /// anything. The request-type join in the constructor uses TIPOSOLICITUD, not this
                 /// column.
                 /// </summary>
                 private Field _INDTIPOSOLICITUD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "INDTIPOSOLICITUD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Ind", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Lookup-bound column. In place of the last two booleans it passes null and
                 /// Tipos.TipoBusqueda.SolvenciaDORNETECTipoSolicitud. The constructor joins it to
                 /// BBVATIPOSOLICITUD on that table's CODIGO column, and DescTiposolicitud reads
                 /// the matching description. Its property makes it required, with at most 4
                 /// characters.
                 /// </summary>
                 private Field _TIPOSOLICITUD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "TIPOSOLICITUD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "TIPO SOLICITUD", false, false, false, false, null, Tipos.TipoBusqueda.SolvenciaDORNETECTipoSolicitud) { FilterOrder= 3};

         
                 /// <summary>
                 /// DateTime column with FilterOrder 9. None of the date columns in this class
                 /// carry a validator attribute on their properties, so the format and range are
                 /// not checked at this level.
                 /// </summary>
                 private Field _FECHASOLICITUD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "FECHASOLICITUD", DbType.DateTime, Tipos.TipoTablaBD.BBVABIEN, "Fecha solicitud", false, false, false, false) { FilterOrder=9 };


         /// <summary>
         /// Free text capped at 40 characters. The Municipio join is keyed on the numeric
         /// CODMUNICIPIOOLOCALIDADREGISTRO instead. This text and the joined name in MunicipioEnt
         /// are therefore held and changed independently.
         /// </summary>
         private Field _MUNICIPIOREGISTRO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "MUNICIPIOREGISTRO", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Municipio Reg.", false, false, false, false, false, false);

                 /// <summary>
                 /// A string capped at 5 characters, so a postal code with a leading zero keeps it.
                 /// The same 5-character limit applies to every postal-code column in the class
                 /// except CODIGOPOSTALVALIJA, which allows 20.
                 /// </summary>
                 private Field _CODIGOPOSTALREGISTRO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOPOSTALREGISTRO", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Cod. Postal Reg.", false, false, false, false, false, false);

                 /// <summary>
                 /// String capped at 9 characters. It is separate from CODIGOREGISTRO, the Int32
                 /// column that joins the registry table under alias REG. It is also separate from
                 /// NumRegistro, which reads the number stored in REG itself.
                 /// </summary>
                 private Field _NUMEROREGISTRO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "NUMEROREGISTRO", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Nº Reg.", false, false, false, false, false, false);

                 /// <summary>
                 /// TOMO, LIBRO, FOLIO and FINCA all share a 9-character cap, and so do their RESP
                 /// counterparts. Their properties attach no IsNumericValidator, so they are kept
                 /// as typed text.
                 /// </summary>
                 private Field _TOMO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "TOMO", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Tomo", false, false, false, false, false, false);

         
         /// <summary>
         /// A plain string of at most 9 characters. It has no FilterOrder, no lookup and no join.
         /// </summary>
         private Field _LIBRO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "LIBRO", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Libro", false, false, false, false, false, false);

         
         /// <summary>
         /// Text, not a number: StringLengthValidator(9) is its only validator. For example, a
         /// value of 9 digits passes and a value of 10 characters fails.
         /// </summary>
         private Field _FOLIO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "FOLIO", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Folio", false, false, false, false, false, false);

         
                 /// <summary>
                 /// This request-side group ends at FINCA. Only the response-side group has a
                 /// sub-property column, SUBFINCARESP.
                 /// </summary>
                 private Field _FINCA = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "FINCA", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Finca", false, false, false, false, false, false);

         
                 /// <summary>
                 /// String capped at 14 characters by its property. It joins nothing and has no
                 /// FilterOrder.
                 /// </summary>
                 private Field _IDUFIR = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "IDUFIR", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "IDUFIR", false, false, false, false, false, false);

         
                 /// <summary>
                 /// String capped at 30 characters. It is not joined and not filtered.
                 /// </summary>
                 private Field _CRU = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CRU", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "CRU", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Opens the address group that runs down to PAIS. The SOLICITUD and RESP groups
                 /// repeat the same caps: CALLE 36, NUMEROCALLE 4, ESCALERA 6, PUERTA 2, PISO 3,
                 /// PORTAL 4, LOCALIDAD 40, PROVINCIA 30, CODIGOPOSTAL 5 and PAIS 2. The SOLICITUD
                 /// group has no country column.
                 /// </summary>
                 private Field _CALLE = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CALLE", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Calle", false, false, false, false, false, false);

                 /// <summary>
                 /// Held as a string of at most 4 characters rather than as a number. Any four
                 /// characters fit, and no numeric check applies.
                 /// </summary>
                 private Field _NUMEROCALLE = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "NUMEROCALLE", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Nº Calle", false, false, false, false, false, false);

                 /// <summary>
                 /// Up to 6 characters. Like the rest of this group it is stored text with no
                 /// lookup or join behind it.
                 /// </summary>
                 private Field _ESCALERA = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "ESCALERA", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Escalera", false, false, false, false, false, false);

                 /// <summary>
                 /// Capped at 2 characters, the tightest limit in the address group, shared with
                 /// PAIS.
                 /// </summary>
                 private Field _PUERTA = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "PUERTA", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Puerta", false, false, false, false, false, false);

         
         /// <summary>
         /// Up to 3 characters, held as a string.
         /// </summary>
         private Field _PISO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "PISO", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Piso", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Capped at 4 characters, the same as NUMEROCALLE.
                 /// </summary>
                 private Field _PORTAL = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "PORTAL", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Portal", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Free text of up to 40 characters. The municipality join under alias MunBien is
                 /// keyed on CODMUNICIPIOOLOCALIDAD, so this text is not compared with the joined
                 /// name.
                 /// </summary>
                 private Field _LOCALIDAD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "LOCALIDAD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Localidad", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Text of up to 30 characters. The joined province name shown in ProvinciaBienEnt
                 /// comes from CODIGOPROVINCIA through alias ProvBien, not from this column.
                 /// </summary>
                 private Field _PROVINCIA = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "PROVINCIA", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Provincia", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Five-character string, the same cap as every other postal code here except
                 /// CODIGOPOSTALVALIJA.
                 /// </summary>
                 private Field _CODIGOPOSTAL = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOPOSTAL", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Cod. Postal", false, false, false, false, false, false);

         
                 /// <summary>
                 /// A single text of up to 50 characters kept alongside the split address columns.
                 /// Nothing in this class builds it from them or keeps the two in step.
                 /// </summary>
                 private Field _DIRECCIONCOMPLETAPROMOCION = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "DIRECCIONCOMPLETAPROMOCION", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Dir. completa promoción", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Two-character string. CODIGOINTERNOPAIS is a separate Int32 column, and neither
                 /// of the two is joined.
                 /// </summary>
                 private Field _PAIS = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "PAIS", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "País", false, false, false, false, false, false);

         
         /// <summary>
         /// String capped at 15 characters. It is distinct from USUARIO, which is an Int32 column
         /// with no validator.
         /// </summary>
         private Field _CODIGOUSUARIOSOLICITUD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOUSUARIOSOLICITUD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Cod. Usuario Sol.", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Capped at 60 characters, the same limit as the other name, mail and phone
                 /// columns of the request block.
                 /// </summary>
                 private Field _NOMBREUSUARIOSOLICITUD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "NOMBREUSUARIOSOLICITUD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Nomb. Usuario Sol.", false, false, false, false, false, false);

         
                 /// <summary>
                 /// String code capped at 15 characters, the same as CODIGOUSUARIOSOLICITUD.
                 /// </summary>
                 private Field _CODIGOPERSONAJESOLICITUD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOPERSONAJESOLICITUD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Cod. Personaje Sol.", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Capped at 60 characters.
                 /// </summary>
                 private Field _NOMBREPERSONAJESOLICITUD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "NOMBREPERSONAJESOLICITUD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Nomb. Personaje Sol.", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Only a 60-character length validator is attached, so any text of that length is
                 /// accepted whatever its form.
                 /// </summary>
                 private Field _MAILPERSONAJESOLICITUD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "MAILPERSONAJESOLICITUD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Mail Personaje Sol.", false, false, false, false, false, false);

         
                 /// <summary>
                 /// A 60-character string with no numeric validator, so spaces, signs or extensions
                 /// are kept as entered.
                 /// </summary>
                 private Field _TELEFONOUSUARIOSOLICITUD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "TELEFONOUSUARIOSOLICITUD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Teléf. Usuario sol.", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Opens the request-side address group. Its caps match the base address group,
                 /// but it has no country column.
                 /// </summary>
                 private Field _CALLESOLICITUD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CALLESOLICITUD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Calle Sol.", false, false, false, false, false, false);

                 /// <summary>
                 /// Four-character string, as in the other two address groups.
                 /// </summary>
                 private Field _NUMEROCALLESOLICITUD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "NUMEROCALLESOLICITUD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Nº Calle Sol.", false, false, false, false, false, false);

                 /// <summary>
                 /// Up to 6 characters.
                 /// </summary>
                 private Field _ESCALERASOLICITUD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "ESCALERASOLICITUD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Escalera sol.", false, false, false, false, false, false);

                 /// <summary>
                 /// Up to 2 characters.
                 /// </summary>
                 private Field _PUERTASOLICITUD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "PUERTASOLICITUD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Puerta Sol.", false, false, false, false, false, false);

                 /// <summary>
                 /// Up to 3 characters.
                 /// </summary>
                 private Field _PISOSOLICITUD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "PISOSOLICITUD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Piso Sol.", false, false, false, false, false, false);

                 /// <summary>
                 /// Up to 4 characters.
                 /// </summary>
                 private Field _PORTALSOLICITUD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "PORTALSOLICITUD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Portal Sol.", false, false, false, false, false, false);

                 /// <summary>
                 /// Up to 40 characters, plain text with no join.
                 /// </summary>
                 private Field _LOCALIDADSOLICITUD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "LOCALIDADSOLICITUD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Localidad Sol.", false, false, false, false, false, false);

                 /// <summary>
                 /// Up to 30 characters, plain text with no join.
                 /// </summary>
                 private Field _PROVINCIASOLICITUD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "PROVINCIASOLICITUD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Provincia Sol.", false, false, false, false, false, false);

                 /// <summary>
                 /// Five-character cap, matching the other postal codes.
                 /// </summary>
                 private Field _CODIGOPOSTALSOLICITUD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOPOSTALSOLICITUD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Cod. Postal sol.", false, false, false, false, false, false);

                 /// <summary>
                 /// The only postal-code column allowed more than 5 characters: its property caps
                 /// it at 20.
                 /// </summary>
                 private Field _CODIGOPOSTALVALIJA = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOPOSTALVALIJA", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Cod. Postal Valija", false, false, false, false, false, false);

                 /// <summary>
                 /// Opens the response-side registry group, whose caps mirror the base registry
                 /// group: municipality 40, postal code 5, and 9 for number, tome, book, folio,
                 /// property and sub-property.
                 /// </summary>
                 private Field _MUNICIPIOREGISTRORESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "MUNICIPIOREGISTRORESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Municipio Reg. Resp.", false, false, false, false, false, false);

                 /// <summary>
                 /// Five-character cap, as in the base registry group.
                 /// </summary>
                 private Field _CODIGOPOSTALREGISTRORESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOPOSTALREGISTRORESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Cod. Postal. Reg. Resp.", false, false, false, false, false, false);

                 /// <summary>
                 /// FilterOrder 12 makes this the only RESP column with a FilterOrder. The base
                 /// NUMEROREGISTRO has none. Capped at 9 characters by its property.
                 /// </summary>
                 private Field _NUMEROREGISTRORESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "NUMEROREGISTRORESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Nº Reg. Resp.", false, false, false, false) { FilterOrder=12 } ;

         
                 /// <summary>
                 /// Up to 9 characters, matching TOMO.
                 /// </summary>
                 private Field _TOMORESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "TOMORESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Tomo Resp.", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Up to 9 characters, matching LIBRO.
                 /// </summary>
                 private Field _LIBRORESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "LIBRORESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Libro Resp.", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Up to 9 characters, matching FOLIO.
                 /// </summary>
                 private Field _FOLIORESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "FOLIORESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Folio Resp.", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Up to 9 characters, matching FINCA.
                 /// </summary>
                 private Field _FINCARESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "FINCARESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Finca Resp.", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Has no counterpart in the base registry group. Capped at 9 characters like the
                 /// rest of this group.
                 /// </summary>
                 private Field _SUBFINCARESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "SUBFINCARESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Subfinca Resp.", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Lookup-bound through Tipos.TipoBusqueda.SolvenciaDORNETECEstado and joined in
                 /// the constructor to BBVAESTADOS on CODIGO. Capped at 4 characters. Unlike
                 /// CODIGOESTADOINTERNO, it sets no FilterOrder.
                 /// </summary>
                 private Field _CODIGOESTADO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOESTADO", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Cod. Estado", false, false, false, false, null, Tipos.TipoBusqueda.SolvenciaDORNETECEstado);

         
                 /// <summary>
                 /// Lookup-bound, FilterOrder 5, capped at 4 characters. The constructor joins it
                 /// to BBVAINCIDENCIAPR on CODIGO, and DescEstadoIncidenciaPR reads that row's
                 /// description.
                 /// </summary>
                 private Field _CODIGOINCIDENCIAPR = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOINCIDENCIAPR", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Cod. Incidencia PR", false, false, false, false, null, Tipos.TipoBusqueda.SolvenciaDORNETECIncidenciaPR) { FilterOrder=5 } ;

         
                 /// <summary>
                 /// Capped at 240 characters, the same as OBSERVACIONES. RUTA_WEB_FACTURA is a
                 /// separate column with the same caption.
                 /// </summary>
                 private Field _RUTAWEB = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "RUTAWEB", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Ruta Web", false, false, false, false, false, false);


         /// <summary>
         /// Decimal column whose property carries IsNumericValidator, as do the amount and cost
         /// columns below.
         /// </summary>
         private Field _METROS2 = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "METROS2", DbType.Decimal, Tipos.TipoTablaBD.BBVABIEN, "Metros", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Lookup-bound and capped at 4 characters. It joins BBVATIPONATURALEZA on CODIGO,
                 /// and DescTipoNaturaleza reads the description from that join.
                 /// </summary>
                 private Field _CODIGOTIPONATURALEZA = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOTIPONATURALEZA", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Cod. Tipo naturaleza", false, false, false, false, null, Tipos.TipoBusqueda.SolvenciaDORNETECTipoNaturaleza);

         
                 /// <summary>
                 /// Lookup-bound with FilterOrder 18. It joins BBVACASONATURALEZA on CODIGO, which
                 /// feeds DescCasoNaturaleza.
                 /// </summary>
                 private Field _CODIGOCASONATURALEZA = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOCASONATURALEZA", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Cod. Caso naturaleza", false, false, false, false, null, Tipos.TipoBusqueda.SolvenciaDORNETECCasoNaturaleza) { FilterOrder = 18};

         
                 /// <summary>
                 /// Held as a string of up to 11 characters, not as a decimal, and no numeric
                 /// validator is attached. For example, "100.00" (6 characters) fits and is not
                 /// checked as a number.
                 /// </summary>
                 private Field _PORCENTAJETITULARIDAD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "PORCENTAJETITULARIDAD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "% Titularidad", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Lookup-bound through Tipos.TipoBusqueda.SolvenciaDORNETECTipotitularidad. It
                 /// joins BBVATIPOTITULARIDAD on CODIGO, supplying DescTipoTitularidad.
                 /// </summary>
                 private Field _TIPOTITULARIDAD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "TIPOTITULARIDAD", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Tipo titularidad", false, false, false, false, null, Tipos.TipoBusqueda.SolvenciaDORNETECTipotitularidad);

         
                 /// <summary>
                 /// A count held as a string capped at 4 characters, so the largest all-digit value
                 /// that passes is "9999". No numeric validator applies.
                 /// </summary>
                 private Field _NUMCARGASHIPOTECARIAS = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "NUMCARGASHIPOTECARIAS", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Nº Cargas Hip.", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Decimal amount with IsNumericValidator. The count it goes with,
                 /// NUMCARGASHIPOTECARIAS, is a string, and nothing here relates the two.
                 /// </summary>
                 private Field _IMPORTECARGASHIPOTECARIAS = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "IMPORTECARGASHIPOTECARIAS", DbType.Decimal, Tipos.TipoTablaBD.BBVABIEN, "Imprt. Cargas Hip.", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Count held as a 4-character string, like NUMCARGASHIPOTECARIAS.
                 /// </summary>
                 private Field _NUMEMBARGOS = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "NUMEMBARGOS", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Nº Embargos", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Decimal amount with IsNumericValidator.
                 /// </summary>
                 private Field _IMPORTEEMBARGOS = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "IMPORTEEMBARGOS", DbType.Decimal, Tipos.TipoTablaBD.BBVABIEN, "Imprt. Embargos", false, false, false, false, false, false);

         
         /// <summary>
         /// Decimal with IsNumericValidator, not joined or filtered.
         /// </summary>
         private Field _VALORACION = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "VALORACION", DbType.Decimal, Tipos.TipoTablaBD.BBVABIEN, "Valoración", false, false, false, false, false, false);

         
         /// <summary>
         /// Free text capped at 240 characters. Its property is the only one here with
         /// DataTableColumnAssignation.
         /// </summary>
         private Field _OBSERVACIONES = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "OBSERVACIONES", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Observaciones", false, false, false, false, false, false);

         
         /// <summary>
         /// One-character string per its validator.
         /// </summary>
         private Field _BIENESGANANCIALES = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "BIENESGANANCIALES", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Bienes gananciales", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Decimal with FilterOrder 19. Like FECHAFIN, it passes true in the last boolean
                 /// position, which no other column does. Origen also uses FilterOrder 19.
                 /// </summary>
                 private Field _COSTEINFORMEBIEN = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "COSTEINFORMEBIEN", DbType.Decimal, Tipos.TipoTablaBD.BBVABIEN, "Coste informe", false, false, false, false, false, true) { FilterOrder= 19};

         
                 /// <summary>
                 /// One of three Decimal breakdown columns. No code in this class adds them up or
                 /// compares them with COSTEINFORMEBIEN.
                 /// </summary>
                 private Field _COSTEDESGLOSADOINFORMECLIENTEDERECHOS = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "COSTEDESGLOSADOINFORMECLIENTEDERECHOS", DbType.Decimal, Tipos.TipoTablaBD.BBVABIEN, "Coste desglosado informe derechos", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Decimal with IsNumericValidator, one of the three breakdown columns.
                 /// </summary>
                 private Field _COSTEDESGLOSADOINFORMECLIENTESUPLIDOS = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "COSTEDESGLOSADOINFORMECLIENTESUPLIDOS", DbType.Decimal, Tipos.TipoTablaBD.BBVABIEN, "Coste desglosado informe suplidos", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Decimal with IsNumericValidator, one of the three breakdown columns.
                 /// </summary>
                 private Field _COSTEDESGLOSADOIMPUESTO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "COSTEDESGLOSADOIMPUESTO", DbType.Decimal, Tipos.TipoTablaBD.BBVABIEN, "Coste desglosado impuestos", false, false, false, false, false, false);

         
         /// <summary>
         /// One-character string flag. RECIBIDOULTIMOBIEN is a separate Boolean column, and nothing
         /// here keeps the two in step.
         /// </summary>
         private Field _MARCAULTIMOBIENRCI = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "MARCAULTIMOBIENRCI", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Último Bien RCI", false, false, false, false, false, false);

         
                 /// <summary>
                 /// String capped at 25 characters, the same as the other fiscal-id columns.
                 /// </summary>
                 private Field _IDFISCALCLIENTEPR = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "IDFISCALCLIENTEPR", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Id fiscal cliente PR", false, false, false, false, false, false);

         
                 /// <summary>
                 /// A 4-character stored code that is not joined. The incidence join in the
                 /// constructor is keyed on the Int32 IDINCIDENCIABBVA instead.
                 /// </summary>
                 private Field _CODIGOINCIDENCIABBVA = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOINCIDENCIABBVA", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Cod. Incidencia DORNETEC", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Stored text up to 100 characters. It is independent of
                 /// DescEstadoIncidenciaDORNETEC, which is read live from the joined incidence
                 /// table.
                 /// </summary>
                 private Field _DESCRIPCIONINCIDENCIABBVA = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "DESCRIPCIONINCIDENCIABBVA", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Descr. Incidencia DORNETEC", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Int32 column that the last constructor join matches against INTEMPLEA under
                 /// Constants.ALIAS_EMPGESTOR on EMLCODUSU. GestorEnt builds the full name from
                 /// that aliased row.
                 /// </summary>
                 private Field _CODIGOGESTOR = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOGESTOR", DbType.Int32, Tipos.TipoTablaBD.BBVABIEN, "Cod. Gestor", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Int16 with IsNumericValidator. No join uses it.
                 /// </summary>
                 private Field _TIPOGESTOR = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "TIPOGESTOR", DbType.Int16, Tipos.TipoTablaBD.BBVABIEN, "Tipo gestor", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Int16 lookup bound to Tipos.TipoBusqueda.SkyNetProveedor, with FilterOrder 7.
                 /// It joins Proveedor on ID, and ProveedorEnt reads the provider name under alias
                 /// NombreProveedor.
                 /// </summary>
                 private Field _CODIGOPROVEEDOR = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOPROVEEDOR", DbType.Int16, Tipos.TipoTablaBD.BBVABIEN, "Cod. Proovedor", false, false, false, false, null, Tipos.TipoBusqueda.SkyNetProveedor) { FilterOrder = 7};

         
                 /// <summary>
                 /// Int16 column joined to Delegacion on ID and feeding DelegacionEnt. Its property
                 /// has no validator, unlike the other two Int16 columns with validators,
                 /// TIPOGESTOR and CODIGOPROVEEDOR.
                 /// </summary>
                 private Field _CODIGODELEGACION = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGODELEGACION", DbType.Int16, Tipos.TipoTablaBD.BBVABIEN, "Cod. Delegación", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Boolean column whose property carries IsNumericValidator.
                 /// </summary>
                 private Field _FACTURABLE = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "FACTURABLE", DbType.Boolean, Tipos.TipoTablaBD.BBVABIEN, "Facturable", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Boolean column whose property carries IsNumericValidator.
                 /// </summary>
                 private Field _RECIBIDOULTIMOBIEN = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "RECIBIDOULTIMOBIEN", DbType.Boolean, Tipos.TipoTablaBD.BBVABIEN, "Recibido últ. Bien", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Int32 lookup through Tipos.TipoBusqueda.SolvenciaDORNETECEstadosInternos,
                 /// FilterOrder 4. It joins BBVAESTADOSINTERNOS on CODIGO, and DescEstadoInterno
                 /// reads the description.
                 /// </summary>
                 private Field _CODIGOESTADOINTERNO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOESTADOINTERNO", DbType.Int32, Tipos.TipoTablaBD.BBVABIEN, "Cod. Estado interno", false, false, false, false, null, Tipos.TipoBusqueda.SolvenciaDORNETECEstadosInternos) { FilterOrder=4 };

         
                 /// <summary>
                 /// Capped at 255 characters, the longest limit in the class.
                 /// </summary>
                 private Field _OBSERVACIONESESTADOINTERNO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "OBSERVACIONESESTADOINTERNO", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Obs Estado interno", false, false, false, false, false, false);

         
                 /// <summary>
                 /// DateTime with FilterOrder 8, one below FECHASOLICITUD's 9.
                 /// </summary>
                 private Field _FECHACREACION = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "FECHACREACION", DbType.DateTime, Tipos.TipoTablaBD.BBVABIEN, "Fecha Creación", false, false, false, false) { FilterOrder= 8};

         
                 /// <summary>
                 /// String capped at 40 characters, with no date or numeric check.
                 /// </summary>
                 private Field _SLA = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "SLA", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "SLA", false, false, false, false, false, false);

         
                 /// <summary>
                 /// DateTime with no validator and no FilterOrder. Nothing here derives it from
                 /// FECHACREACION or SLA.
                 /// </summary>
                 private Field _FECHALIMITE = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "FECHALIMITE", DbType.DateTime, Tipos.TipoTablaBD.BBVABIEN, "Fecha límite", false, false, false, false, false, false);

         
                 /// <summary>
                 /// DateTime with FilterOrder 11. It shares true in the last boolean position only
                 /// with COSTEINFORMEBIEN.
                 /// </summary>
                 private Field _FECHAFIN = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "FECHAFIN", DbType.DateTime, Tipos.TipoTablaBD.BBVABIEN, "Fecha Fin", false, false, false, false, false, true) { FilterOrder=11 };
        
        
        

         
                 /// <summary>
                 /// Int32 key joined to the province table under alias ProvBien. The name from that
                 /// join appears in ProvinciaBienEnt.
                 /// </summary>
                 private Field _CODIGOPROVINCIA = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOPROVINCIA", DbType.Int32, Tipos.TipoTablaBD.BBVABIEN, "Cod. Prov.", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Int32 key joined to the municipality table under alias MunBien, supplying
                 /// MunicipioBienEnt.
                 /// </summary>
                 private Field _CODMUNICIPIOOLOCALIDAD = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODMUNICIPIOOLOCALIDAD", DbType.Int32, Tipos.TipoTablaBD.BBVABIEN, "Código Municipio", false, false, false, false, false, false);

         
                /// <summary>
                /// Unlike most columns, its name is not prefixed with the table. In a query that
                /// also joins REG and the other tables, a bare name resolves only if no other
                /// joined table has a column with the same name. Lookup-bound with FilterOrder 13,
                /// it is joined to REG.Id.
                /// </summary>
                private Field _CODIGOREGISTRO = new Field("CODIGOREGISTRO", DbType.Int32, Tipos.TipoTablaBD.BBVABIEN, "Cod. Registro", false, false, false, false, null, Tipos.TipoBusqueda.SkyNetRegistro) { FilterOrder=13 };


        

                 /// <summary>
                 /// Int32 key for the join to the population-unit table under alias
                 /// UnidadPoblacional, which feeds the UnidadPoblacional field.
                 /// </summary>
                 private Field _CODIGOAMBITOCOMPETENCIAL = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOAMBITOCOMPETENCIAL", DbType.Int32, Tipos.TipoTablaBD.BBVABIEN, "Cod. Amb. Competencional", false, false, false, false, false, false);

         
                /// <summary>
                /// Also an unqualified column name. It is bound to the
                /// Tipos.TipoBusqueda.ProcedenciaInmueble lookup and joined to UnidadOperativa on
                /// ID, from which Procedencia reads the name as PRONOMBRE.
                /// </summary>
                private Field _CODIGOPROCEDENCIA = new Field("CODIGOPROCEDENCIA", DbType.Int32, Tipos.TipoTablaBD.BBVABIEN, "Cod. Procedencia", false, false, false, false, null, Tipos.TipoBusqueda.ProcedenciaInmueble);

        
                 /// <summary>
                 /// Unqualified Int32 column. The constructor joins it to the unaliased INTEMPLEA
                 /// on Constants.EMPLEMLCODUSU, and Tutor builds its name from that row.
                 /// </summary>
                 private Field _CODIGOTUTOR = new Field("CODIGOTUTOR", DbType.Int32, Tipos.TipoTablaBD.BBVABIEN, "Cod. Tutor", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Int32 key joined to the unaliased province table. ProvinciaEnt, alias
                 /// NombreProvincia, reads from this join.
                 /// </summary>
                 private Field _CODIGOINTERNOPROVINCIAREGISTRO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOINTERNOPROVINCIAREGISTRO", DbType.Int32, Tipos.TipoTablaBD.BBVABIEN, "Cod Interno prov. Reg.", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Int32 key joined to the unaliased municipality table, which MunicipioEnt reads
                 /// as NombreMunicipio. The join condition writes this column name as a literal, so
                 /// renaming the column means editing that string too.
                 /// </summary>
                 private Field _CODMUNICIPIOOLOCALIDADREGISTRO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODMUNICIPIOOLOCALIDADREGISTRO", DbType.Int32, Tipos.TipoTablaBD.BBVABIEN, "Cod. Municipio Reg.", false, false, false, false, false, false);

         
         /// <summary>
         /// A 50-character string kept apart from CODIGOTIEMPO, the Int32 column of the same
         /// subject. Neither is joined.
         /// </summary>
         private Field _TIEMPO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "TIEMPO", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Tiempo", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Capped at 25 characters, like the other fiscal-id columns.
                 /// </summary>
                 private Field _IDFISCALCLIENTERESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "IDFISCALCLIENTERESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Id fiscal Client Resp.", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Opens the response address group, which has the same caps as the base group and
                 /// includes a country column, PAISRESP.
                 /// </summary>
                 private Field _CALLERESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CALLERESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Calle Resp.", false, false, false, false, false, false);

                 /// <summary>
                 /// Four-character string.
                 /// </summary>
                 private Field _NUMEROCALLERESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "NUMEROCALLERESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Nº Calle Resp.", false, false, false, false, false, false);

                 /// <summary>
                 /// Up to 6 characters.
                 /// </summary>
                 private Field _ESCALERARESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "ESCALERARESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Escalera Resp", false, false, false, false, false, false);

                 /// <summary>
                 /// Up to 2 characters.
                 /// </summary>
                 private Field _PUERTARESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "PUERTARESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Puerta Resp.", false, false, false, false, false, false);

                 /// <summary>
                 /// Up to 3 characters.
                 /// </summary>
                 private Field _PISORESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "PISORESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Piso Resp.", false, false, false, false, false, false);

                 /// <summary>
                 /// Up to 4 characters.
                 /// </summary>
                 private Field _PORTALRESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "PORTALRESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Portal Resp.", false, false, false, false, false, false);

                 /// <summary>
                 /// Two-character string, like PAIS.
                 /// </summary>
                 private Field _PAISRESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "PAISRESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "País Resp.", false, false, false, false, false, false);

                 /// <summary>
                 /// Five-character cap.
                 /// </summary>
                 private Field _CODIGOPOSTALRESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOPOSTALRESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Cod. Postal Resp.", false, false, false, false, false, false);

                 /// <summary>
                 /// Up to 30 characters of text.
                 /// </summary>
                 private Field _PROVINCIARESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "PROVINCIARESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Provincia Resp.", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Up to 40 characters of text. It is the last column of the response address
                 /// group.
                 /// </summary>
                 private Field _LOCALIDADRESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "LOCALIDADRESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Localidad Resp.", false, false, false, false, false, false);

         
        /// <summary>
        /// Its column name is written in mixed case, "FileSolicitud", unlike the upper-case names
        /// around it. Its property caps the value at 100 characters.
        /// </summary>
        private Field _FileSolicitud = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "FileSolicitud", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "FileSolicitud", false, false, false, false, false, false);

        
        

         
            
                 /// <summary>
                 /// Mixed-case column name like FileSolicitud, with the same 100-character cap.
                 /// </summary>
                 private Field _FileRespuestaDORNETEC = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "FileRespuestaDORNETEC", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "FileRespuestaDORNETEC", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Property and column differ in case: the property is IdFloti, the column
                 /// IDFLOTI. No validator is attached.
                 /// </summary>
                 private Field _IdFloti = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "IDFLOTI", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Id Floti", false, false, false, false, false, false);


         /// <summary>
         /// DateTime with no validator. The column name is upper case while the property is
         /// FechaIncidencia.
         /// </summary>
         private Field _FechaIncidencia = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "FECHAINCIDENCIA", DbType.DateTime, Tipos.TipoTablaBD.BBVABIEN, "Fecha Incidencia", false, false, false, false, false, false);

         
                 /// <summary>
                 /// DateTime with no validator. The column is FECHARECEPCION and the property
                 /// FechaRecepcion.
                 /// </summary>
                 private Field _FechaRecepcion = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "FECHARECEPCION", DbType.DateTime, Tipos.TipoTablaBD.BBVABIEN, "Fecha Recepción", false, false, false, false, false, false);


         /// <summary>
         /// Int32 with IsNumericValidator. Nothing in this class reads it to limit any list.
         /// </summary>
         private Field _MaximoFincas = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "MAXIMOFINCAS", DbType.Int32, Tipos.TipoTablaBD.BBVABIEN, "Maximo Fincas", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Int32 with IsNumericValidator. It is typed Int32 even though its name reads
                 /// like a flag.
                 /// </summary>
                 private Field _BusquedaPorTitular = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "BUSQUEDAPORTITULAR", DbType.Int32, Tipos.TipoTablaBD.BBVABIEN, "Busqueda Por Titular", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Int32 lookup through Tipos.TipoBusqueda.SolvenciaDORNETECIncidenciaBien,
                 /// FilterOrder 6. It joins BBVACODIGOINCIDENCIABIEN on ID, and
                 /// DescEstadoIncidenciaDORNETEC reads that table's description.
                 /// </summary>
                 private Field _IDINCIDENCIABBVA = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "IDINCIDENCIABBVA", DbType.Int32, Tipos.TipoTablaBD.BBVABIEN, "Id Incidencia DORNETEC", false, false, false, false, null, Tipos.TipoBusqueda.SolvenciaDORNETECIncidenciaBien) { FilterOrder=6 };

         

                 /// <summary>
                 /// Int32 with IsNumericValidator and no join.
                 /// </summary>
                 private Field _CODIGOINTERNOPAIS = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOINTERNOPAIS", DbType.Int32, Tipos.TipoTablaBD.BBVABIEN, "Código Interno Pais", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Int32 with IsNumericValidator. It is the numeric side of the TIEMPO text
                 /// column.
                 /// </summary>
                 private Field _CODIGOTIEMPO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CODIGOTIEMPO", DbType.Int32, Tipos.TipoTablaBD.BBVABIEN, "Código Interno TIEMPO", false, false, false, false, false, false);


        

         /// <summary>
         /// Int32 with IsNumericValidator. No join links it to a parent row in this class.
         /// </summary>
         private Field _IDCLIENTEPADRE = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "IDCLIENTEPADRE", DbType.Int32, Tipos.TipoTablaBD.BBVABIEN, "Id Cliente Padre", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Int32 with IsNumericValidator, paired by name with IDCLIENTEPADRE but not
                 /// linked to it in code.
                 /// </summary>
                 private Field _IDCLIENTEHIJO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "IDCLIENTEHIJO", DbType.Int32, Tipos.TipoTablaBD.BBVABIEN, "Id Cliente Hijo", false, false, false, false, false, false);

         
                 /// <summary>
                 /// DateTime whose caption differs from FECHASOLICITUD's caption only by letter
                 /// case. A screen that shows only captions cannot tell the two apart.
                 /// </summary>
                 private Field _FECHASOLICITUDRESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "FECHASOLICITUDRESP", DbType.DateTime, Tipos.TipoTablaBD.BBVABIEN, "Fecha Solicitud", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Int32 column whose property has neither a validator nor a FilterOrder.
                 /// </summary>
                 private Field _USUARIO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "USUARIO", DbType.Int32, Tipos.TipoTablaBD.BBVABIEN, "ID USUARIO", false, false, false, false, false, false);

         
                 /// <summary>
                 /// Origen is bound to the TipoDORNETECTipoOrigen type instead of a search lookup.
                 /// </summary>
                 private Field _Origen = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "ORIGEN", DbType.Int16, Tipos.TipoTablaBD.BBVABIEN, "Origen", false, false, false, false,typeof(TipoDORNETECTipoOrigen), null) { FilterOrder=19 };

         
                 /// <summary>
                 /// First of 15 request-side string columns (DUMMY to NUM_SERIE) that pass true in
                 /// the fourth boolean position. Their properties carry no validator attributes, so
                 /// their lengths are not checked here.
                 /// </summary>
                 private Field _DUMMY = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "DUMMY", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Dummy", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Same fourth-position flag and no validator. Its caption matches
                 /// SUBTIPO_INFORME_RESP.
                 /// </summary>
                 private Field _SUBTIPO_INFORME = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "SUBTIPO_INFORME", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Sub Tipo Informe", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Request-side member of the flagged block. It has the same caption as
                 /// UNIDAD_GESTOR_RESP.
                 /// </summary>
                 private Field _UNIDAD_GESTOR = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "UNIDAD_GESTOR", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Unidad gestor", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Request-side member of the flagged block, with no length limit at this level.
                 /// </summary>
                 private Field _CONTRATO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CONTRATO", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Contrato", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Request-side member of the flagged block, with the same caption as
                 /// TIPO_BIEN_RESP.
                 /// </summary>
                 private Field _TIPO_BIEN = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "TIPO_BIEN", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Tipo Bien", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Request-side member of the flagged block, held as a string.
                 /// </summary>
                 private Field _BIEN_MATRICULADO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "BIEN_MATRICULADO", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Bien Matriculado", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Request-side member of the flagged block, with no validator.
                 /// </summary>
                 private Field _NUM_MATRICULA = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "NUM_MATRICULA", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Num. Matricula", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Request-side member of the flagged block, with no validator.
                 /// </summary>
                 private Field _BASTIDOR = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "BASTIDOR", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Bastidor", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Request-side member of the flagged block. Its caption is identical to the RESP
                 /// version.
                 /// </summary>
                 private Field _LOCALIZACION_BIEN = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "LOCALIZACION_BIEN", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Localizador bien", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Request-side member of the flagged block.
                 /// </summary>
                 private Field _MARCA = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "MARCA", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Marca", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Request-side member of the flagged block.
                 /// </summary>
                 private Field _MODELO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "MODELO", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Modelo", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Request-side member of the flagged block, a string with no length check here.
                 /// </summary>
                 private Field _REFERENCIA_CATASTRAL = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "REFERENCIA_CATASTRAL", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Ref. Catastral", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Request-side member of the flagged block. Its caption reads differently from
                 /// its column name.
                 /// </summary>
                 private Field _OBSERVACIONES_INICIO = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "OBSERVACIONES_INICIO", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Observaciones Origen", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Request-side member of the flagged block.
                 /// </summary>
                 private Field _INSCRIPCION = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "INSCRIPCION", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Inscripción", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Last of the 15 request-side flagged columns.
                 /// </summary>
                 private Field _NUM_SERIE = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "NUM_SERIE", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Núm. Serie", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Opens the response-side mirror of the block above. Each _RESP column has the
                 /// same caption as its request-side twin, so only the column name tells them
                 /// apart.
                 /// </summary>
                 private Field _DUMMY_RESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "DUMMY_RESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Dummy", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Response mirror of SUBTIPO_INFORME.
                 /// </summary>
                 private Field _SUBTIPO_INFORME_RESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "SUBTIPO_INFORME_RESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Sub Tipo Informe", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Response mirror of UNIDAD_GESTOR.
                 /// </summary>
                 private Field _UNIDAD_GESTOR_RESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "UNIDAD_GESTOR_RESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Unidad gestor", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Response mirror of CONTRATO.
                 /// </summary>
                 private Field _CONTRATO_RESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "CONTRATO_RESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Contrato", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Response mirror of TIPO_BIEN.
                 /// </summary>
                 private Field _TIPO_BIEN_RESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "TIPO_BIEN_RESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Tipo Bien", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Response mirror of BIEN_MATRICULADO.
                 /// </summary>
                 private Field _BIEN_MATRICULADO_RESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "BIEN_MATRICULADO_RESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Bien Matriculado", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Response mirror of NUM_MATRICULA.
                 /// </summary>
                 private Field _NUM_MATRICULA_RESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "NUM_MATRICULA_RESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Num. Matricula", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Response mirror of BASTIDOR.
                 /// </summary>
                 private Field _BASTIDOR_RESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "BASTIDOR_RESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Bastidor", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Response mirror of LOCALIZACION_BIEN.
                 /// </summary>
                 private Field _LOCALIZACION_BIEN_RESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "LOCALIZACION_BIEN_RESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Localizador bien", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Response mirror of MARCA.
                 /// </summary>
                 private Field _MARCA_RESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "MARCA_RESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Marca", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Response mirror of MODELO.
                 /// </summary>
                 private Field _MODELO_RESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "MODELO_RESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Modelo", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Response mirror of REFERENCIA_CATASTRAL.
                 /// </summary>
                 private Field _REFERENCIA_CATASTRAL_RESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "REFERENCIA_CATASTRAL_RESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Ref. Catastral", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Response mirror of OBSERVACIONES_INICIO.
                 /// </summary>
                 private Field _OBSERVACIONES_INICIO_RESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "OBSERVACIONES_INICIO_RESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Observaciones Origen", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Response mirror of INSCRIPCION.
                 /// </summary>
                 private Field _INSCRIPCION_RESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "INSCRIPCION_RESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Inscripción", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Response mirror of NUM_SERIE, closing the 15 mirrored columns.
                 /// </summary>
                 private Field _NUM_SERIE_RESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "NUM_SERIE_RESP", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Núm. Serie", false, false, false, true, false, false);

         
                 /// <summary>
                 /// The only DateTime in the flagged block. It has no request-side twin.
                 /// </summary>
                 private Field _FECHA_RESPUESTA_RESP = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "FECHA_RESPUESTA_RESP", DbType.DateTime, Tipos.TipoTablaBD.BBVABIEN, "Fech. Respuesta", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Has the same "Ruta Web" caption as RUTAWEB but is a separate column with no
                 /// length validator.
                 /// </summary>
                 private Field _RUTA_WEB_FACTURA = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "RUTA_WEB_FACTURA", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Ruta Web", false, false, false, true, false, false);

         
                 /// <summary>
                 /// Last flagged column. Together with the 32 above it, it makes the 33 columns
                 /// with true in the fourth boolean position.
                 /// </summary>
                 private Field _INDICADOR_RESPUESTA = new Field(Tipos.TipoTablaBD.BBVABIEN + "." + "INDICADOR_RESPUESTA", DbType.String, Tipos.TipoTablaBD.BBVABIEN, "Indicador de Respuesta", false, false, false, true, false, false);

         #endregion

        #region Impl

             /// <summary>
             /// Uses the four-argument Field form for a selected expression rather than a stored
             /// column. It reads the name column of UnidadOperativa, reached by the
             /// CODIGOPROCEDENCIA join, and returns it as PRONOMBRE.
             /// </summary>
             private Field _Procedencia = new Field(Tipos.TipoTablaBD.UnidadOperativa + "." + Constants.NOMBRE + " AS PRONOMBRE", System.Data.DbType.String, Tipos.TipoTablaBD.UnidadOperativa, "Procedencia");
            /// <summary>
            /// Builds a label through the REG alias. If NOMBRE is "R" and NUMERO is 3, len gives 1,
            /// which is greater than 0, so the result is "R 3". If NUMERO is NULL, the CASE falls
            /// to '' and the result is "R". A NULL NOMBRE makes the whole expression NULL. The
            /// result is returned as RegistroEnt.
            /// </summary>
            private Field _Registro = new Field("REG." + Constants.NOMBRE + " + CASE WHEN len(REG." + Constants.NUMERO + ") > 0 THEN ' ' + CAST(REG." + Constants.NUMERO + " as varchar) ELSE '' END AS RegistroEnt", System.Data.DbType.String, Tipos.TipoTablaBD.Registro, "Registro");

            /// <summary>
            /// Reads the number column straight from REG, so it depends on the registry join. No AS
            /// alias is given, so the result column keeps the name of the number column.
            /// </summary>
            private Field _NumRegistro = new Field("REG." + Constants.NUMERO, System.Data.DbType.Int32, Tipos.TipoTablaBD.Registro, "Número Registro");

            /// <summary>
            /// Takes the provider name from the Proveedor join on CODIGOPROVEEDOR and returns it as
            /// NombreProveedor.
            /// </summary>
            private Field _ProveedorEnt = new Field(Tipos.TipoTablaBD.Proveedor + "." + Constants.NOMBRE + " AS NombreProveedor", System.Data.DbType.String, Tipos.TipoTablaBD.Proveedor, "Proveedor");

            /// <summary>
            /// Takes the name from the Delegacion join on CODIGODELEGACION and returns it as
            /// NombreDelegacion.
            /// </summary>
            private Field _DelegacionEnt = new Field(Tipos.TipoTablaBD.Delegacion + "." + Constants.NOMBRE + " AS NombreDelegacion", System.Data.DbType.String, Tipos.TipoTablaBD.Delegacion, "Delegación");

            /// <summary>
            /// Reads from the unaliased municipality join, keyed on CODMUNICIPIOOLOCALIDADREGISTRO,
            /// as NombreMunicipio. MunicipioBienEnt reads the same table through alias MunBien.
            /// </summary>
            private Field _MunicipioEnt = new Field(Tipos.TipoTablaBD.Municipio + "." + Constants.NOMBRE + " AS NombreMunicipio", System.Data.DbType.String, Tipos.TipoTablaBD.Municipio, "Municipio");
            /// <summary>
            /// Reads from the unaliased province join, keyed on CODIGOINTERNOPROVINCIAREGISTRO, as
            /// NombreProvincia.
            /// </summary>
            private Field _ProvinciaEnt = new Field(Tipos.TipoTablaBD.Provincia + "." + Constants.NOMBRE + " AS NombreProvincia", System.Data.DbType.String, Tipos.TipoTablaBD.Provincia, "Provincia");
            /// <summary>
            /// Reads the name through alias MunBien and declares no AS alias. The result column
            /// therefore takes the bare name column's name, the same name ProvinciaBienEnt yields.
            /// Its caption also equals MunicipioEnt's.
            /// </summary>
            private Field _MunicipioBienEnt = new Field("MunBien" + "." + Constants.NOMBRE, System.Data.DbType.String, Tipos.TipoTablaBD.Municipio, "Municipio");
            /// <summary>
            /// Reads through alias ProvBien and, like MunicipioBienEnt, declares no AS alias. Its
            /// caption equals ProvinciaEnt's.
            /// </summary>
            private Field _ProvinciaBienEnt = new Field("ProvBien" + "." + Constants.NOMBRE, System.Data.DbType.String, Tipos.TipoTablaBD.Provincia, "Provincia");
            /// <summary>
            /// Joins first name and surname from the unaliased INTEMPLEA row. With name "A" and
            /// surname "B" it gives "A B". With surname NULL, ' ' + NULL is NULL, so the ISNULL
            /// returns '' and the result is "A". With name NULL it gives " B", with a leading
            /// space. Returned as NombreTutor.
            /// </summary>
            private Field _Tutor = new Field("ISNULL(" + Constants.INTEMPLEA + "." + Constants.EMPLEMLNOMBRE + ",'') + ISNULL(' ' + " + Constants.INTEMPLEA + "." + Constants.EMPLEMLAPELLI + ", '') AS NombreTutor", System.Data.DbType.String, Tipos.TipoTablaBD.INTEMPLEA, "Tutor");
            /// <summary>
            /// Its AS alias, DESCESTADOBBVA, is the column name a reader of the result set sees. It
            /// is unlike the field and property name DescEstadoDORNETEC.
            /// </summary>
            private Field _DescEstadoDORNETEC = new Field(Tipos.TipoTablaBD.BBVAESTADOS + "." + Constants.DESCRIPCIONCORTAPROVEEDOR + " AS DESCESTADOBBVA", System.Data.DbType.String, Tipos.TipoTablaBD.BBVAESTADOS, "Desc Estado DORNETEC");
            /// <summary>
            /// Description from the internal-status join on CODIGOESTADOINTERNO, returned as
            /// DescEstadoInterno.
            /// </summary>
            private Field _DescEstadoInterno = new Field(Tipos.TipoTablaBD.BBVAESTADOSINTERNOS + "." + Constants.DESCRIPCION + " AS DescEstadoInterno", System.Data.DbType.String, Tipos.TipoTablaBD.BBVAESTADOSINTERNOS, "Estado Interno");
            /// <summary>
            /// Description from the incidence join on IDINCIDENCIABBVA, returned as
            /// DescEstadoIncidenciaDORNETEC.
            /// </summary>
            private Field _DescEstadoIncidenciaDORNETEC = new Field(Tipos.TipoTablaBD.BBVACODIGOINCIDENCIABIEN + "." + Constants.DESCRIPCION + " AS DescEstadoIncidenciaDORNETEC", System.Data.DbType.String, Tipos.TipoTablaBD.BBVACODIGOINCIDENCIABIEN, "Desc Estado Incidencia DORNETEC");
            /// <summary>
            /// Description from the join on CODIGOINCIDENCIAPR, returned as DescEstadoIncidenciaPR.
            /// </summary>
            private Field _DescEstadoIncidenciaPR = new Field(Tipos.TipoTablaBD.BBVAINCIDENCIAPR + "." + Constants.DESCRIPCION + " AS DescEstadoIncidenciaPR", System.Data.DbType.String, Tipos.TipoTablaBD.BBVAINCIDENCIAPR, "Desc Incidencia PR");
            /// <summary>
            /// Description from the request-type join on TIPOSOLICITUD, returned as
            /// DescTipoSolicitud.
            /// </summary>
            private Field _DescTiposolicitud = new Field(Tipos.TipoTablaBD.BBVATIPOSOLICITUD + "." + Constants.DESCRIPCION + " AS DescTipoSolicitud", System.Data.DbType.String, Tipos.TipoTablaBD.BBVATIPOSOLICITUD, "Desc Tipo solciitud");
            /// <summary>
            /// Description from the join on CODIGOCASONATURALEZA. The expression has two spaces
            /// before the alias, which SQL ignores.
            /// </summary>
            private Field _DescCasoNaturaleza = new Field(Tipos.TipoTablaBD.BBVACASONATURALEZA + "." + Constants.DESCRIPCION + " AS  DescCasoNaturaleza", System.Data.DbType.String, Tipos.TipoTablaBD.BBVACASONATURALEZA, "Desc Caso Naturaleza");
            /// <summary>
            /// Description from the join on CODIGOTIPONATURALEZA, returned as DescTipoNaturaleza.
            /// </summary>
            private Field _DescTipoNaturaleza = new Field(Tipos.TipoTablaBD.BBVATIPONATURALEZA + "." + Constants.DESCRIPCION + " AS DescTipoNaturaleza", System.Data.DbType.String, Tipos.TipoTablaBD.BBVATIPONATURALEZA, "Desc Tipo Naturaleza");
            /// <summary>
            /// Description from the join on TIPOTITULARIDAD, returned as DescTipoTitularidad.
            /// </summary>
            private Field _DescTipoTitularidad = new Field(Tipos.TipoTablaBD.BBVATIPOTITULARIDAD + "." + Constants.DESCRIPCION + " AS DescTipoTitularidad", System.Data.DbType.String, Tipos.TipoTablaBD.BBVATIPOTITULARIDAD, "Desc Tipo Titularidad");
            /// <summary>
            /// Same name-joining pattern as Tutor, but it reads the INTEMPLEA row under
            /// Constants.ALIAS_EMPGESTOR, which is reached by CODIGOGESTOR. Returned as
            /// NombreGestor. The table argument is still INTEMPLEA.
            /// </summary>
            private Field _GestorEnt = new Field("ISNULL(" + Constants.ALIAS_EMPGESTOR + "." + Constants.EMPLEMLNOMBRE + ",'') + ISNULL(' ' + " + Constants.ALIAS_EMPGESTOR + "." + Constants.EMPLEMLAPELLI + ", '') AS NombreGestor", System.Data.DbType.String, Tipos.TipoTablaBD.INTEMPLEA, "Gestor");
            /// <summary>
            /// Reads a Nombre column written as a literal, prefixed by
            /// Tipos.TipoTablaBD.UnidadPoblacional. The join condition refers to the literal alias
            /// "UnidadPoblacional", so both must end up naming the same alias for this column to
            /// resolve.
            /// </summary>
            private Field _UnidadPoblacional = new Field(Tipos.TipoTablaBD.UnidadPoblacional + ".Nombre AS UnidadPoblacional", System.Data.DbType.String, Tipos.TipoTablaBD.UnidadPoblacional, "Unidad Poblacional");

            /// <summary>
            /// The initializer gives every constructed instance its own empty list. The setter can
            /// replace it with any list, including null, so code that reads it after a set cannot
            /// assume it is non-empty or non-null.
            /// </summary>
            private List<EntTitularesAdicionalesDORNETECSolvenciaRequest> _TitularAdicional = new List<EntTitularesAdicionalesDORNETECSolvenciaRequest>();

#endregion


        #region Relaciones

        /// <summary>
        /// Builds the join graph for this instance. It appends 19 relations, each from the main
        /// table and each Inner, in the order written below. The Impl fields select through these
        /// joins, so each field's table or alias must match one added here. A row is returned only
        /// if every key column finds a match in its joined table. DataContractSerializer does not
        /// run constructors, so a deserialized instance gets no relations from this code.
        /// </summary>
        public EntBienDORNETECSolvenciaRequest()
        {
            // Set before any relation is added. It is the only flag this constructor changes on
            // the base model.
            this.HasFiles = true;

            // Delegacion join on CODIGODELEGACION = ID, used by DelegacionEnt. A NULL or unmatched
            // delegation code drops the row from joined results.
            List<Condition> listCondDel = new List<Condition>();
            listCondDel.Add(new Condition(Tipos.TipoTablaBD.BBVABIEN + "." + Constants.CODIGODELEGACION, Tipos.TipoTablaBD.Delegacion + "." + Constants.ID));
            Relation relDel = new Relation(Tipos.TipoTablaBD.BBVABIEN, Tipos.TipoTablaBD.Delegacion, RelationType.Inner, listCondDel);
            this.RelationList.Add(relDel);

            // Proveedor join on CODIGOPROVEEDOR = ID, which ProveedorEnt reads. The same column is
            // also bound to a provider lookup in its Field.
            List<Condition> listCondPro = new List<Condition>();
            listCondPro.Add(new Condition(Tipos.TipoTablaBD.BBVABIEN + "." + Constants.CODIGOPROVEEDOR, Tipos.TipoTablaBD.Proveedor + "." + Constants.ID));
            Relation relPro = new Relation(Tipos.TipoTablaBD.BBVABIEN, Tipos.TipoTablaBD.Proveedor, RelationType.Inner, listCondPro);
            this.RelationList.Add(relPro);

            // UnidadOperativa join on CODIGOPROCEDENCIA = ID, feeding Procedencia. The variable
            // name listConPro differs from listCondPro above by one letter, and the two are
            // separate lists.
            List<Condition> listConPro = new List<Condition>();
            listConPro.Add(new Condition(Tipos.TipoTablaBD.BBVABIEN + "." + Constants.CODIGOPROCEDENCIA, Tipos.TipoTablaBD.UnidadOperativa + "." + Constants.ID));
            Relation relProcedencia = new Relation(Tipos.TipoTablaBD.BBVABIEN, Tipos.TipoTablaBD.UnidadOperativa, RelationType.Inner, listConPro);
            this.RelationList.Add(relProcedencia);

            // The registry table is added with the alias written into the table string ("REG").
            // The condition's right side is the literal "REG.Id", and Registro and NumRegistro
            // also refer to REG, so all three must change together if the alias changes.
            List<Condition> listCondRegistro = new List<Condition>();
            listCondRegistro.Add(new Condition(Tipos.TipoTablaBD.BBVABIEN + "." + Constants.CODIGOREGISTRO, "REG.Id"));
            Relation relRegistro = new Relation(Tipos.TipoTablaBD.BBVABIEN, Tipos.TipoTablaBD.Registro + " REG" , RelationType.Inner, listCondRegistro);
            this.RelationList.Add(relRegistro);


            //INNER JOIN MUNICIPIO ON BBVABIEN.CODMUNICIPIOOLOCALIDADREGISTRO = MUNICIPIO.ID
            List<Condition> listCondMunicipio = new List<Condition>();
            // This unaliased municipality join is what MunicipioEnt reads. The second municipality
            // join below uses alias MunBien, so the same table can appear twice in one query
            // without a name clash.
            listCondMunicipio.Add(new Condition(Tipos.TipoTablaBD.BBVABIEN + ".CODMUNICIPIOOLOCALIDADREGISTRO", Tipos.TipoTablaBD.Municipio + "." + Constants.ID));
            Relation relMunicipio = new Relation(Tipos.TipoTablaBD.BBVABIEN, Tipos.TipoTablaBD.Municipio, RelationType.Inner, listCondMunicipio);
            this.RelationList.Add(relMunicipio);

            //INNER JOIN PROVINCIA       ON BBVABIEN.CODIGOINTERNOPROVINCIAREGISTRO = PROVINCIA.ID
            List<Condition> listCondProvincia = new List<Condition>();
            // The unaliased province join feeds ProvinciaEnt. The ProvBien join below is the
            // second copy of the same table, keyed on a different column.
            listCondProvincia.Add(new Condition(Tipos.TipoTablaBD.BBVABIEN + "." + Constants.CODIGOINTERNOPROVINCIAREGISTRO, Tipos.TipoTablaBD.Provincia + "." + Constants.ID));
            Relation relProvincia = new Relation(Tipos.TipoTablaBD.BBVABIEN, Tipos.TipoTablaBD.Provincia, RelationType.Inner, listCondProvincia);
            this.RelationList.Add(relProvincia);

            // Second municipality join, keyed on CODMUNICIPIOOLOCALIDAD with alias MunBien,
            // supplying MunicipioBienEnt. The alias text here must match the "MunBien" prefix in
            // that field.
            List<Condition> listCondMunicipioBien = new List<Condition>();
            listCondMunicipioBien.Add(new Condition(Tipos.TipoTablaBD.BBVABIEN + "." + Constants.CODMUNICIPIOOLOCALIDAD, "MunBien" + "." + Constants.ID));
            Relation relMunicipioBien = new Relation(Tipos.TipoTablaBD.BBVABIEN, Tipos.TipoTablaBD.Municipio + " MunBien", RelationType.Inner, listCondMunicipioBien);
            this.RelationList.Add(relMunicipioBien);

            // Second province join, keyed on CODIGOPROVINCIA with alias ProvBien, supplying
            // ProvinciaBienEnt.
            List<Condition> listCondProvinciaBien = new List<Condition>();
            listCondProvinciaBien.Add(new Condition(Tipos.TipoTablaBD.BBVABIEN + "." + Constants.CODIGOPROVINCIA, "ProvBien" + "." + Constants.ID));
            Relation relProvinciaBien = new Relation(Tipos.TipoTablaBD.BBVABIEN, Tipos.TipoTablaBD.Provincia + " ProvBien", RelationType.Inner, listCondProvinciaBien);
            this.RelationList.Add(relProvinciaBien);

            // Population-unit join on CODIGOAMBITOCOMPETENCIAL under the literal alias
            // UnidadPoblacional, which the UnidadPoblacional field reads.
            List<Condition> listCondUP = new List<Condition>();
            listCondUP.Add(new Condition(Tipos.TipoTablaBD.BBVABIEN + "." + Constants.CODIGOAMBITOCOMPETENCIAL, "UnidadPoblacional" + "." + Constants.ID));
            Relation relUP = new Relation(Tipos.TipoTablaBD.BBVABIEN, Tipos.TipoTablaBD.UnidadPoblacional + " UnidadPoblacional", RelationType.Inner, listCondUP);
            this.RelationList.Add(relUP);

            // Joins BBVATIPONATURALEZA on its CODIGO column rather than ID, because the stored key
            // is a code string. DescTipoNaturaleza reads from here.
            List<Condition> listCondTN = new List<Condition>();
            listCondTN.Add(new Condition(Tipos.TipoTablaBD.BBVABIEN + "." + Constants.CODIGOTIPONATURALEZA, Tipos.TipoTablaBD.BBVATIPONATURALEZA + "." + Constants.CODIGO));
            Relation relTNat = new Relation(Tipos.TipoTablaBD.BBVABIEN, Tipos.TipoTablaBD.BBVATIPONATURALEZA, RelationType.Inner, listCondTN);
            this.RelationList.Add(relTNat);

            // Code-based join to BBVACASONATURALEZA for DescCasoNaturaleza.
            List<Condition> listCondCN = new List<Condition>();
            listCondCN.Add(new Condition(Tipos.TipoTablaBD.BBVABIEN + "." + Constants.CODIGOCASONATURALEZA, Tipos.TipoTablaBD.BBVACASONATURALEZA + "." + Constants.CODIGO));
            Relation relCNat = new Relation(Tipos.TipoTablaBD.BBVABIEN, Tipos.TipoTablaBD.BBVACASONATURALEZA, RelationType.Inner, listCondCN);
            this.RelationList.Add(relCNat);

            // Code-based join to BBVATIPOTITULARIDAD on TIPOTITULARIDAD, which DescTipoTitularidad
            // reads.
            List<Condition> listCondTT = new List<Condition>();
            listCondTT.Add(new Condition(Tipos.TipoTablaBD.BBVABIEN + "." + Constants.TIPOTITULARIDAD, Tipos.TipoTablaBD.BBVATIPOTITULARIDAD + "." + Constants.CODIGO));
            Relation relTT = new Relation(Tipos.TipoTablaBD.BBVABIEN, Tipos.TipoTablaBD.BBVATIPOTITULARIDAD, RelationType.Inner, listCondTT);
            this.RelationList.Add(relTT);


            // Joins the incidence table on IDINCIDENCIABBVA against a literal ".ID" suffix rather
            // than Constants.ID, so this one condition does not follow a change to that constant.
            List<Condition> listCondDORNETECCodigoIncidenciaBien = new List<Condition>();
            listCondDORNETECCodigoIncidenciaBien.Add(new Condition(Tipos.TipoTablaBD.BBVABIEN + "." + Constants.IDINCIDENCIABBVA, Tipos.TipoTablaBD.BBVACODIGOINCIDENCIABIEN + ".ID"));
            Relation relDORNETECCodigoIncidenciaBien = new Relation(Tipos.TipoTablaBD.BBVABIEN, Tipos.TipoTablaBD.BBVACODIGOINCIDENCIABIEN, RelationType.Inner, listCondDORNETECCodigoIncidenciaBien);
            this.RelationList.Add(relDORNETECCodigoIncidenciaBien);

            // Code-based join on CODIGOINCIDENCIAPR, used by DescEstadoIncidenciaPR.
            List<Condition> listCondDORNETECCodigoIncidenciaPR = new List<Condition>();
            listCondDORNETECCodigoIncidenciaPR.Add(new Condition(Tipos.TipoTablaBD.BBVABIEN + "." + Constants.CODIGOINCIDENCIAPR, Tipos.TipoTablaBD.BBVAINCIDENCIAPR + "." + Constants.CODIGO));
            Relation relDORNETECCodigoIncidenciaPR = new Relation(Tipos.TipoTablaBD.BBVABIEN, Tipos.TipoTablaBD.BBVAINCIDENCIAPR, RelationType.Inner, listCondDORNETECCodigoIncidenciaPR);
            this.RelationList.Add(relDORNETECCodigoIncidenciaPR);

            // Code-based join on TIPOSOLICITUD, used by DescTiposolicitud.
            List<Condition> listCondDORNETECTipoSolicitud = new List<Condition>();
            listCondDORNETECTipoSolicitud.Add(new Condition(Tipos.TipoTablaBD.BBVABIEN + "." + Constants.TIPOSOLICITUD, Tipos.TipoTablaBD.BBVATIPOSOLICITUD + "." + Constants.CODIGO));
            Relation relDORNETECTipoSolicitud = new Relation(Tipos.TipoTablaBD.BBVABIEN, Tipos.TipoTablaBD.BBVATIPOSOLICITUD, RelationType.Inner, listCondDORNETECTipoSolicitud);
            this.RelationList.Add(relDORNETECTipoSolicitud);

            // Joins the internal-status table on CODIGOESTADOINTERNO against CODIGO. The stored
            // key is Int32 here while the other CODIGO joins use string columns.
            List<Condition> listCondDORNETECCodigoEstadoInterno = new List<Condition>();
            listCondDORNETECCodigoEstadoInterno.Add(new Condition(Tipos.TipoTablaBD.BBVABIEN + "." + Constants.CODIGOESTADOINTERNO, Tipos.TipoTablaBD.BBVAESTADOSINTERNOS + "." + Constants.CODIGO));
            Relation relDORNETECCodigoEstadoInterno = new Relation(Tipos.TipoTablaBD.BBVABIEN, Tipos.TipoTablaBD.BBVAESTADOSINTERNOS, RelationType.Inner, listCondDORNETECCodigoEstadoInterno);
            this.RelationList.Add(relDORNETECCodigoEstadoInterno);


            List<Condition> listCondDORNETECCodigoEstado = new List<Condition>();
            // The external status text comes from this join and is read as
            // DESCRIPCIONCORTAPROVEEDOR in DescEstadoDORNETEC.
            listCondDORNETECCodigoEstado.Add(new Condition(Tipos.TipoTablaBD.BBVABIEN + "." + Constants.CODIGOESTADO, Tipos.TipoTablaBD.BBVAESTADOS + "." + Constants.CODIGO));
            // The internal and external status tables are distinct tables, so both joins can sit
            // in one query without aliases.
            Relation relDORNETECCodigoEstado = new Relation(Tipos.TipoTablaBD.BBVABIEN, Tipos.TipoTablaBD.BBVAESTADOS, RelationType.Inner, listCondDORNETECCodigoEstado);
            this.RelationList.Add(relDORNETECCodigoEstado);

            // Keyed on CODIGOTUTOR against INTEMPLEA under its plain name. This unaliased row is
            // what Tutor reads. The gestor name comes from the aliased join that follows.
            List<Condition> listCondDORNETECCodigoGestor = new List<Condition>();
            listCondDORNETECCodigoGestor.Add(new Condition(Tipos.TipoTablaBD.BBVABIEN + "." + Constants.CODIGOTUTOR, Tipos.TipoTablaBD.INTEMPLEA + "." + Constants.EMPLEMLCODUSU));
            Relation relDORNETECCodigoGestor = new Relation(Tipos.TipoTablaBD.BBVABIEN, Tipos.TipoTablaBD.INTEMPLEA,RelationType.Inner, listCondDORNETECCodigoGestor);
            this.RelationList.Add(relDORNETECCodigoGestor);

            // Joins INTEMPLEA a second time under Constants.ALIAS_EMPGESTOR, keyed on
            // CODIGOGESTOR. The left column and the right ".EMLCODUSU" are literals rather than
            // constants, unlike the previous join, so they must be kept in step with the column
            // names by hand.
            List<Condition> listCondDORNETECCodigoGestorNombre = new List<Condition>();
            listCondDORNETECCodigoGestorNombre.Add(new Condition(Tipos.TipoTablaBD.BBVABIEN + ".CODIGOGESTOR", Constants.ALIAS_EMPGESTOR + ".EMLCODUSU"));
            Relation relNombre = new Relation(Tipos.TipoTablaBD.BBVABIEN, Tipos.TipoTablaBD.INTEMPLEA + " " + Constants.ALIAS_EMPGESTOR, RelationType.Inner, listCondDORNETECCodigoGestorNombre);
            this.RelationList.Add(relNombre);
        }



        #endregion


        #region Properties

        /// <summary>
        /// Propiedad USUARIO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field USUARIO
        {
            // Every property in this region hands out the stored Field instance itself, so a
            // caller that changes that Field changes this model directly. The setter swaps the
            // whole Field. A replacement loses the column name, DbType, caption, FilterOrder and
            // lookup binding from the initializer unless it carries its own.
            get
            {
                // Because the class is a DataContract, only DataMember members are serialized. The
                // private Field fields travel only through these properties.
                return _USUARIO;
            }

            set
            {
                _USUARIO = value;
            }
        }

        /// <summary>
        /// Propiedad FECHASOLICITUDRESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field FECHASOLICITUDRESP
        {
            get
            {
                return _FECHASOLICITUDRESP;
            }

            set
            {
                _FECHASOLICITUDRESP = value;
            }
        }

        ///<summary> 
        ///Propiedad Origen de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field Origen
        {
            get
            {
                return _Origen;
            }

            set
            {
                _Origen = value;
            }
        }


        ///<summary> 
        ///Propiedad MunicipioBienEnt de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field MunicipioBienEnt
        {
            get
            {
                return _MunicipioBienEnt;
            }

            // Replacing this Field also replaces the "MunBien" prefix it selects with. A new one
            // has to keep that alias or the query will name a table that is not joined.
            set
            {
                _MunicipioBienEnt = value;
            }
        }


        ///<summary> 
        ///Propiedad ProvinciaBienEnt de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field ProvinciaBienEnt
        {
            get
            {
                return _ProvinciaBienEnt;
            }

            set
            {
                _ProvinciaBienEnt = value;
            }
        }

        ///<summary> 
        ///Propiedad GestorEnt de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field GestorEnt
        {
            get
            {
                return _GestorEnt;
            }

            // A replacement Field has to keep using Constants.ALIAS_EMPGESTOR, the alias the last
            // constructor join gives to INTEMPLEA.
            set
            {
                _GestorEnt = value;
            }
        }



        ///<summary> 
        ///Propiedad DescTiposolicitud de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field DescTiposolicitud
        {
            get
            {
                return _DescTiposolicitud;
            }

            set
            {
                _DescTiposolicitud = value;
            }
        }


        ///<summary> 
        ///Propiedad DescCasoNaturaleza de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field DescCasoNaturaleza
        {
            get
            {
                return _DescCasoNaturaleza;
            }

            set
            {
                _DescCasoNaturaleza = value;
            }
        }

        ///<summary> 
        ///Propiedad DescTipoNaturaleza de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field DescTipoNaturaleza
        {
            get
            {
                return _DescTipoNaturaleza;
            }

            set
            {
                _DescTipoNaturaleza = value;
            }
        }


        ///<summary> 
        ///Propiedad DescTipoTitularidad de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field DescTipoTitularidad
        {
            get
            {
                return _DescTipoTitularidad;
            }

            set
            {
                _DescTipoTitularidad = value;
            }
        }


        ///<summary> 
        ///Propiedad DescEstadoInterno de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field DescEstadoInterno
        {
            get
            {
                return _DescEstadoInterno;
            }

            set
            {
                _DescEstadoInterno = value;
            }
        }


        ///<summary> 
        ///Propiedad DescEstadoDORNETEC de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field DescEstadoDORNETEC
        {
            get
            {
                return _DescEstadoDORNETEC;
            }

            set
            {
                _DescEstadoDORNETEC = value;
            }
        }


        ///<summary> 
        ///Propiedad DescEstadoIncidenciaDORNETEC de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field DescEstadoIncidenciaDORNETEC
        {
            get
            {
                return _DescEstadoIncidenciaDORNETEC;
            }

            set
            {
                _DescEstadoIncidenciaDORNETEC = value;
            }
        }


        ///<summary> 
        ///Propiedad DescEstadoIncidenciaPR de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field DescEstadoIncidenciaPR
        {
            get
            {
                return _DescEstadoIncidenciaPR;
            }

            set
            {
                _DescEstadoIncidenciaPR = value;
            }
        }

        ///<summary> 
        ///Propiedad ProveedorEnt de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field ProveedorEnt
        {
            get
            {
                return _ProveedorEnt;
            }

            set
            {
                _ProveedorEnt = value;
            }
        }

        ///<summary> 
        ///Propiedad DelegacionEnt de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field DelegacionEnt
        {
            get
            {
                return _DelegacionEnt;
            }

            set
            {
                _DelegacionEnt = value;
            }
        }

        ///<summary> 
        ///Propiedad MunicipioEnt de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field MunicipioEnt
        {
            get
            {
                return _MunicipioEnt;
            }

            set
            {
                _MunicipioEnt = value;
            }
        }

        ///<summary> 
        ///Propiedad ProvinciaEnt de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field ProvinciaEnt
        {
            get
            {
                return _ProvinciaEnt;
            }

            set
            {
                _ProvinciaEnt = value;
            }
        }

        /// <summary>
        /// Propiedad IDCLIENTEPADRE de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field IDCLIENTEPADRE
        {
            get
            {
                return _IDCLIENTEPADRE;
            }

            set
            {
                _IDCLIENTEPADRE = value;
            }
        }

        /// <summary>
        /// Propiedad IDCLIENTEHIJO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field IDCLIENTEHIJO
        {
            get
            {
                return _IDCLIENTEHIJO;
            }

            set
            {
                _IDCLIENTEHIJO = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOTIEMPO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CODIGOTIEMPO
        {
            get
            {
                return _CODIGOTIEMPO;
            }

            set
            {
                _CODIGOTIEMPO = value;
            }
        }


        /// <summary>
        /// Propiedad CODIGOINTERNOPAIS de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CODIGOINTERNOPAIS
        {
            get
            {
                return _CODIGOINTERNOPAIS;
            }

            set
            {
                _CODIGOINTERNOPAIS = value;
            }
        }


        /// <summary>
        /// Propiedad IDINCIDENCIABBVA de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field IDINCIDENCIABBVA
        {
            get
            {
                return _IDINCIDENCIABBVA;
            }

            set
            {
                _IDINCIDENCIABBVA = value;
            }
        }

        /// <summary>
        /// Propiedad FileSolicitud de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field FileSolicitud
        {
            get
            {
                return _FileSolicitud;
            }

            set
            {
                _FileSolicitud = value;
            }
        }

        /// <summary>
        /// Propiedad FileRespuestaDORNETEC de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        public Field FileRespuestaDORNETEC
        {
            get
            {
                return _FileRespuestaDORNETEC;
            }

            set
            {
                _FileRespuestaDORNETEC = value;
            }
        }

        /// <summary>
        /// Propiedad TIEMPO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(50)]
        [DataMember]
        public Field TIEMPO
        {
            get
            {
                return _TIEMPO;
            }

            set
            {
                _TIEMPO = value;
            }
        }

        /// <summary>
        /// Propiedad NOMBREPERSONAJESOLICITUD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(60)]
        [DataMember]
        public Field NOMBREPERSONAJESOLICITUD
        {
            get
            {
                return _NOMBREPERSONAJESOLICITUD;
            }

            set
            {
                _NOMBREPERSONAJESOLICITUD = value;
            }
        }

        /// <summary>
        /// Propiedad IDFISCALCLIENTERESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(25)]
        [DataMember]
        public Field IDFISCALCLIENTERESP
        {
            get
            {
                return _IDFISCALCLIENTERESP;
            }

            set
            {
                _IDFISCALCLIENTERESP = value;
            }
        }

        /// <summary>
        /// Propiedad CALLERESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(36)]
        [DataMember]
        public Field CALLERESP
        {
            get
            {
                return _CALLERESP;
            }

            set
            {
                _CALLERESP = value;
            }
        }

        /// <summary>
        /// Propiedad NUMEROCALLERESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(4)]
        [DataMember]
        public Field NUMEROCALLERESP
        {
            get
            {
                return _NUMEROCALLERESP;
            }

            set
            {
                _NUMEROCALLERESP = value;
            }
        }

        /// <summary>
        /// Propiedad ESCALERARESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(6)]
        [DataMember]
        public Field ESCALERARESP
        {
            get
            {
                return _ESCALERARESP;
            }

            set
            {
                _ESCALERARESP = value;
            }
        }

        /// <summary>
        /// Propiedad PUERTARESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(2)]
        [DataMember]
        public Field PUERTARESP
        {
            get
            {
                return _PUERTARESP;
            }

            set
            {
                _PUERTARESP = value;
            }
        }

        /// <summary>
        /// Propiedad PISORESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(3)]
        [DataMember]
        public Field PISORESP
        {
            get
            {
                return _PISORESP;
            }

            set
            {
                _PISORESP = value;
            }
        }

        /// <summary>
        /// Propiedad PORTALRESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(4)]
        [DataMember]
        public Field PORTALRESP
        {
            get
            {
                return _PORTALRESP;
            }

            set
            {
                _PORTALRESP = value;
            }
        }

        /// <summary>
        /// Propiedad PAISRESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(2)]
        [DataMember]
        public Field PAISRESP
        {
            get
            {
                return _PAISRESP;
            }

            set
            {
                _PAISRESP = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOPOSTALRESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(5)]
        [DataMember]
        public Field CODIGOPOSTALRESP
        {
            get
            {
                return _CODIGOPOSTALRESP;
            }

            set
            {
                _CODIGOPOSTALRESP = value;
            }
        }

        /// <summary>
        /// Propiedad PROVINCIARESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(30)]
        [DataMember]
        public Field PROVINCIARESP
        {
            get
            {
                return _PROVINCIARESP;
            }

            set
            {
                _PROVINCIARESP = value;
            }
        }

        /// <summary>
        /// Propiedad LOCALIDADRESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(40)]
        [DataMember]
        public Field LOCALIDADRESP
        {
            get
            {
                return _LOCALIDADRESP;
            }

            set
            {
                _LOCALIDADRESP = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOINTERNOPROVINCIAREGISTRO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CODIGOINTERNOPROVINCIAREGISTRO
        {
            get
            {
                return _CODIGOINTERNOPROVINCIAREGISTRO;
            }

            set
            {
                _CODIGOINTERNOPROVINCIAREGISTRO = value;
            }
        }

        /// <summary>
        /// Propiedad CODMUNICIPIOOLOCALIDADREGISTRO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CODMUNICIPIOOLOCALIDADREGISTRO
        {
            get
            {
                return _CODMUNICIPIOOLOCALIDADREGISTRO;
            }

            set
            {
                _CODMUNICIPIOOLOCALIDADREGISTRO = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOAMBITOCOMPETENCIAL de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CODIGOAMBITOCOMPETENCIAL
        {
            get
            {
                return _CODIGOAMBITOCOMPETENCIAL;
            }

            set
            {
                _CODIGOAMBITOCOMPETENCIAL = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOTUTOR de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CODIGOTUTOR
        {
            get
            {
                return _CODIGOTUTOR;
            }

            set
            {
                _CODIGOTUTOR = value;
            }
        }

        ///<summary> 
        ///Propiedad Procedencia de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field Procedencia
        {
            get
            {
                return _Procedencia;
            }

            set
            {
                _Procedencia = value;
            }
        }

        ///<summary> 
        ///Propiedad Registro de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field Registro
        {
            // Returns the Field that carries the whole SQL expression for RegistroEnt, not a
            // stored value of the main table.
            get
            {
                return _Registro;
            }

            // Setting this replaces the expression and its RegistroEnt alias. The REG alias it
            // refers to exists only while the registry join stays in RelationList.
            set
            {
                _Registro = value;
            }
        }

        ///<summary> 
        ///Propiedad NumRegistro de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field NumRegistro
        {
            get
            {
                return _NumRegistro;
            }

            set
            {
                _NumRegistro = value;
            }
        }


        ///<summary> 
        ///Propiedad Tutor de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field Tutor
        {
            get
            {
                return _Tutor;
            }

            // A replacement must select from the unaliased INTEMPLEA joined on CODIGOTUTOR, or
            // from another joined table, for the query to resolve.
            set
            {
                _Tutor = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOPROCEDENCIA de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CODIGOPROCEDENCIA
        {
            get
            {
                return _CODIGOPROCEDENCIA;
            }

            set
            {
                _CODIGOPROCEDENCIA = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOREGISTRO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CODIGOREGISTRO
        {
            get
            {
                return _CODIGOREGISTRO;
            }

            set
            {
                _CODIGOREGISTRO = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOPROVINCIA de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CODIGOPROVINCIA
        {
            get
            {
                return _CODIGOPROVINCIA;
            }

            set
            {
                _CODIGOPROVINCIA = value;
            }
        }

        /// <summary>
        /// Propiedad CODMUNICIPIOOLOCALIDAD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CODMUNICIPIOOLOCALIDAD
        {
            get
            {
                return _CODMUNICIPIOOLOCALIDAD;
            }

            set
            {
                _CODMUNICIPIOOLOCALIDAD = value;
            }
        }

        /// <summary>
        /// Propiedad ID de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field ID
        {
            // The key Field, the only one built with true in the first three boolean positions.
            get
            {
                return _ID;
            }

            // Swapping the key Field replaces the flags given to it at construction along with its
            // value.
            set
            {
                _ID = value;
            }
        }

        /// <summary>
        /// Propiedad IDSOLICITUDSOLVENCIA de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(13)]
        [DataMember]
        [RequiredFieldValidator]
        public Field IDSOLICITUDSOLVENCIA
        {
            get
            {
                return _IDSOLICITUDSOLVENCIA;
            }

            set
            {
                _IDSOLICITUDSOLVENCIA = value;
            }
        }

        /// <summary>
        /// Propiedad ENTIDAD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(4)]
        [RequiredFieldValidator]
        [DataMember]
        public Field ENTIDAD
        {
            get
            {
                return _ENTIDAD;
            }

            set
            {
                _ENTIDAD = value;
            }
        }

        /// <summary>
        /// Propiedad IDBIEN de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(9)]
        [DataMember]
        public Field IDBIEN
        {
            get
            {
                return _IDBIEN;
            }

            set
            {
                _IDBIEN = value;
            }
        }

        /// <summary>
        /// Propiedad IDFISCALCLIENTE de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(25)]
        [DataMember]
        public Field IDFISCALCLIENTE
        {
            get
            {
                return _IDFISCALCLIENTE;
            }

            set
            {
                _IDFISCALCLIENTE = value;
            }
        }

        /// <summary>
        /// Propiedad NOMBRERAZONSOCIALCLIENTE de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(75)]
        [RequiredFieldValidator]
        [DataMember]
        public Field NOMBRERAZONSOCIALCLIENTE
        {
            get
            {
                return _NOMBRERAZONSOCIALCLIENTE;
            }

            set
            {
                _NOMBRERAZONSOCIALCLIENTE = value;
            }
        }

        /// <summary>
        /// Propiedad APELLIDO1CLIENTE de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(40)]
        [DataMember]
        public Field APELLIDO1CLIENTE
        {
            get
            {
                return _APELLIDO1CLIENTE;
            }

            set
            {
                _APELLIDO1CLIENTE = value;
            }
        }

        /// <summary>
        /// Propiedad APELLIDO2CLIENTE de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(40)]
        [DataMember]
        public Field APELLIDO2CLIENTE
        {
            get
            {
                return _APELLIDO2CLIENTE;
            }

            set
            {
                _APELLIDO2CLIENTE = value;
            }
        }

        /// <summary>
        /// Propiedad INDTIPOSOLICITUD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(1)]
        [RequiredFieldValidator]
        [DataMember]
        public Field INDTIPOSOLICITUD
        {
            get
            {
                return _INDTIPOSOLICITUD;
            }

            set
            {
                _INDTIPOSOLICITUD = value;
            }
        }

        /// <summary>
        /// Propiedad TIPOSOLICITUD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [RequiredFieldValidator]
        [StringLengthValidator(4)]
        [DataMember]
        public Field TIPOSOLICITUD
        {
            get
            {
                return _TIPOSOLICITUD;
            }

            set
            {
                _TIPOSOLICITUD = value;
            }
        }

        /// <summary>
        /// Propiedad FECHASOLICITUD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field FECHASOLICITUD
        {
            get
            {
                return _FECHASOLICITUD;
            }

            set
            {
                _FECHASOLICITUD = value;
            }
        }

        /// <summary>
        /// Propiedad MUNICIPIOREGISTRO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(40)]
        [DataMember]
        public Field MUNICIPIOREGISTRO
        {
            get
            {
                return _MUNICIPIOREGISTRO;
            }

            set
            {
                _MUNICIPIOREGISTRO = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOPOSTALREGISTRO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(5)]
        [DataMember]
        public Field CODIGOPOSTALREGISTRO
        {
            get
            {
                return _CODIGOPOSTALREGISTRO;
            }

            set
            {
                _CODIGOPOSTALREGISTRO = value;
            }
        }

        /// <summary>
        /// Propiedad NUMEROREGISTRO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(9)]
        [DataMember]
        public Field NUMEROREGISTRO
        {
            get
            {
                return _NUMEROREGISTRO;
            }

            set
            {
                _NUMEROREGISTRO = value;
            }
        }

        /// <summary>
        /// Propiedad TOMO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(9)]
        [DataMember]
        public Field TOMO
        {
            get
            {
                return _TOMO;
            }

            set
            {
                _TOMO = value;
            }
        }

        /// <summary>
        /// Propiedad LIBRO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(9)]
        [DataMember]
        public Field LIBRO
        {
            get
            {
                return _LIBRO;
            }

            set
            {
                _LIBRO = value;
            }
        }

        /// <summary>
        /// Propiedad FOLIO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(9)]
        [DataMember]
        public Field FOLIO
        {
            get
            {
                return _FOLIO;
            }

            set
            {
                _FOLIO = value;
            }
        }

        /// <summary>
        /// Propiedad FINCA de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(9)]
        [DataMember]
        public Field FINCA
        {
            get
            {
                return _FINCA;
            }

            set
            {
                _FINCA = value;
            }
        }

        /// <summary>
        /// Propiedad IDUFIR de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(14)]
        [DataMember]
        public Field IDUFIR
        {
            get
            {
                return _IDUFIR;
            }

            set
            {
                _IDUFIR = value;
            }
        }

        /// <summary>
        /// Propiedad CRU de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(30)]
        [DataMember]
        public Field CRU
        {
            get
            {
                return _CRU;
            }

            set
            {
                _CRU = value;
            }
        }

        /// <summary>
        /// Propiedad CALLE de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(36)]
        [DataMember]
        public Field CALLE
        {
            get
            {
                return _CALLE;
            }

            set
            {
                _CALLE = value;
            }
        }

        /// <summary>
        /// Propiedad NUMEROCALLE de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(4)]
        [DataMember]
        public Field NUMEROCALLE
        {
            get
            {
                return _NUMEROCALLE;
            }

            set
            {
                _NUMEROCALLE = value;
            }
        }

        /// <summary>
        /// Propiedad ESCALERA de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(6)]
        [DataMember]
        public Field ESCALERA
        {
            get
            {
                return _ESCALERA;
            }

            set
            {
                _ESCALERA = value;
            }
        }

        /// <summary>
        /// Propiedad PUERTA de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(2)]
        [DataMember]
        public Field PUERTA
        {
            get
            {
                return _PUERTA;
            }

            set
            {
                _PUERTA = value;
            }
        }

        /// <summary>
        /// Propiedad PISO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(3)]
        [DataMember]
        public Field PISO
        {
            get
            {
                return _PISO;
            }

            set
            {
                _PISO = value;
            }
        }

        /// <summary>
        /// Propiedad PORTAL de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(4)]
        [DataMember]
        public Field PORTAL
        {
            get
            {
                return _PORTAL;
            }

            set
            {
                _PORTAL = value;
            }
        }

        /// <summary>
        /// Propiedad LOCALIDAD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(40)]
        [DataMember]
        public Field LOCALIDAD
        {
            get
            {
                return _LOCALIDAD;
            }

            set
            {
                _LOCALIDAD = value;
            }
        }

        /// <summary>
        /// Propiedad PROVINCIA de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(30)]
        [DataMember]
        public Field PROVINCIA
        {
            get
            {
                return _PROVINCIA;
            }

            set
            {
                _PROVINCIA = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOPOSTAL de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(5)]
        [DataMember]
        public Field CODIGOPOSTAL
        {
            get
            {
                return _CODIGOPOSTAL;
            }

            set
            {
                _CODIGOPOSTAL = value;
            }
        }

        /// <summary>
        /// Propiedad DIRECCIONCOMPLETAPROMOCION de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(50)]
        [DataMember]
        public Field DIRECCIONCOMPLETAPROMOCION
        {
            get
            {
                return _DIRECCIONCOMPLETAPROMOCION;
            }

            set
            {
                _DIRECCIONCOMPLETAPROMOCION = value;
            }
        }

        /// <summary>
        /// Propiedad PAIS de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(2)]
        [DataMember]
        public Field PAIS
        {
            get
            {
                return _PAIS;
            }

            set
            {
                _PAIS = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOUSUARIOSOLICITUD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(15)]
        [DataMember]
        public Field CODIGOUSUARIOSOLICITUD
        {
            get
            {
                return _CODIGOUSUARIOSOLICITUD;
            }

            set
            {
                _CODIGOUSUARIOSOLICITUD = value;
            }
        }

        /// <summary>
        /// Propiedad NOMBREUSUARIOSOLICITUD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(60)]
        [DataMember]
        public Field NOMBREUSUARIOSOLICITUD
        {
            get
            {
                return _NOMBREUSUARIOSOLICITUD;
            }

            set
            {
                _NOMBREUSUARIOSOLICITUD = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOPERSONAJESOLICITUD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(15)]
        [DataMember]
        public Field CODIGOPERSONAJESOLICITUD
        {
            get
            {
                return _CODIGOPERSONAJESOLICITUD;
            }

            set
            {
                _CODIGOPERSONAJESOLICITUD = value;
            }
        }

        /// <summary>
        /// Propiedad MAILPERSONAJESOLICITUD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(60)]
        [DataMember]
        public Field MAILPERSONAJESOLICITUD
        {
            get
            {
                return _MAILPERSONAJESOLICITUD;
            }

            set
            {
                _MAILPERSONAJESOLICITUD = value;
            }
        }

        /// <summary>
        /// Propiedad TELEFONOUSUARIOSOLICITUD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(60)]
        [DataMember]
        public Field TELEFONOUSUARIOSOLICITUD
        {
            get
            {
                return _TELEFONOUSUARIOSOLICITUD;
            }

            set
            {
                _TELEFONOUSUARIOSOLICITUD = value;
            }
        }

        /// <summary>
        /// Propiedad CALLESOLICITUD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(36)]
        [DataMember]
        public Field CALLESOLICITUD
        {
            get
            {
                return _CALLESOLICITUD;
            }

            set
            {
                _CALLESOLICITUD = value;
            }
        }

        /// <summary>
        /// Propiedad NUMEROCALLESOLICITUD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(4)]
        [DataMember]
        public Field NUMEROCALLESOLICITUD
        {
            get
            {
                return _NUMEROCALLESOLICITUD;
            }

            set
            {
                _NUMEROCALLESOLICITUD = value;
            }
        }

        /// <summary>
        /// Propiedad ESCALERASOLICITUD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        [StringLengthValidator(6)]
        public Field ESCALERASOLICITUD
        {
            get
            {
                return _ESCALERASOLICITUD;
            }

            set
            {
                _ESCALERASOLICITUD = value;
            }
        }

        /// <summary>
        /// Propiedad PUERTASOLICITUD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(2)]
        [DataMember]
        public Field PUERTASOLICITUD
        {
            get
            {
                return _PUERTASOLICITUD;
            }

            set
            {
                _PUERTASOLICITUD = value;
            }
        }

        /// <summary>
        /// Propiedad PISOSOLICITUD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        [StringLengthValidator(3)]
        public Field PISOSOLICITUD
        {
            get
            {
                return _PISOSOLICITUD;
            }

            set
            {
                _PISOSOLICITUD = value;
            }
        }

        /// <summary>
        /// Propiedad PORTALSOLICITUD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(4)]
        [DataMember]
        public Field PORTALSOLICITUD
        {
            get
            {
                return _PORTALSOLICITUD;
            }

            set
            {
                _PORTALSOLICITUD = value;
            }
        }

        /// <summary>
        /// Propiedad LOCALIDADSOLICITUD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(40)]
        [DataMember]
        public Field LOCALIDADSOLICITUD
        {
            get
            {
                return _LOCALIDADSOLICITUD;
            }

            set
            {
                _LOCALIDADSOLICITUD = value;
            }
        }

        /// <summary>
        /// Propiedad PROVINCIASOLICITUD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(30)]
        [DataMember]
        public Field PROVINCIASOLICITUD
        {
            get
            {
                return _PROVINCIASOLICITUD;
            }

            set
            {
                _PROVINCIASOLICITUD = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOPOSTALSOLICITUD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(5)]
        [DataMember]
        public Field CODIGOPOSTALSOLICITUD
        {
            get
            {
                return _CODIGOPOSTALSOLICITUD;
            }

            set
            {
                _CODIGOPOSTALSOLICITUD = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOPOSTALVALIJA de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(20)]
        [DataMember]
        public Field CODIGOPOSTALVALIJA
        {
            get
            {
                return _CODIGOPOSTALVALIJA;
            }

            set
            {
                _CODIGOPOSTALVALIJA = value;
            }
        }

        /// <summary>
        /// Propiedad MUNICIPIOREGISTRORESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(40)]
        [DataMember]
        public Field MUNICIPIOREGISTRORESP
        {
            get
            {
                return _MUNICIPIOREGISTRORESP;
            }

            set
            {
                _MUNICIPIOREGISTRORESP = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOPOSTALREGISTRORESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(5)]
        [DataMember]
        public Field CODIGOPOSTALREGISTRORESP
        {
            get
            {
                return _CODIGOPOSTALREGISTRORESP;
            }

            set
            {
                _CODIGOPOSTALREGISTRORESP = value;
            }
        }

        /// <summary>
        /// Propiedad NUMEROREGISTRORESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(9)]
        [DataMember]
        public Field NUMEROREGISTRORESP
        {
            get
            {
                return _NUMEROREGISTRORESP;
            }

            set
            {
                _NUMEROREGISTRORESP = value;
            }
        }

        /// <summary>
        /// Propiedad TOMORESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(9)]
        [DataMember]
        public Field TOMORESP
        {
            get
            {
                return _TOMORESP;
            }

            set
            {
                _TOMORESP = value;
            }
        }

        /// <summary>
        /// Propiedad LIBRORESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(9)]
        [DataMember]
        public Field LIBRORESP
        {
            get
            {
                return _LIBRORESP;
            }

            set
            {
                _LIBRORESP = value;
            }
        }

        /// <summary>
        /// Propiedad FOLIORESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(9)]
        [DataMember]
        public Field FOLIORESP
        {
            get
            {
                return _FOLIORESP;
            }

            set
            {
                _FOLIORESP = value;
            }
        }

        /// <summary>
        /// Propiedad FINCARESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(9)]
        [DataMember]
        public Field FINCARESP
        {
            get
            {
                return _FINCARESP;
            }

            set
            {
                _FINCARESP = value;
            }
        }

        /// <summary>
        /// Propiedad SUBFINCARESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(9)]
        [DataMember]
        public Field SUBFINCARESP
        {
            get
            {
                return _SUBFINCARESP;
            }

            set
            {
                _SUBFINCARESP = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOESTADO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(4)]
        [DataMember]
        public Field CODIGOESTADO
        {
            get
            {
                return _CODIGOESTADO;
            }

            set
            {
                _CODIGOESTADO = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOINCIDENCIAPR de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(4)]
        [DataMember]
        public Field CODIGOINCIDENCIAPR
        {
            get
            {
                return _CODIGOINCIDENCIAPR;
            }

            set
            {
                _CODIGOINCIDENCIAPR = value;
            }
        }

        /// <summary>
        /// Propiedad RUTAWEB de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        [StringLengthValidator(240)]
        public Field RUTAWEB
        {
            get
            {
                return _RUTAWEB;
            }

            set
            {
                _RUTAWEB = value;
            }
        }

        /// <summary>
        /// Propiedad METROS2 de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field METROS2
        {
            get
            {
                return _METROS2;
            }

            set
            {
                _METROS2 = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOTIPONATURALEZA de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(4)]
        [DataMember]
        public Field CODIGOTIPONATURALEZA
        {
            get
            {
                return _CODIGOTIPONATURALEZA;
            }

            set
            {
                _CODIGOTIPONATURALEZA = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOCASONATURALEZA de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(4)]
        [DataMember]
        public Field CODIGOCASONATURALEZA
        {
            get
            {
                return _CODIGOCASONATURALEZA;
            }

            set
            {
                _CODIGOCASONATURALEZA = value;
            }
        }

        /// <summary>
        /// Propiedad PORCENTAJETITULARIDAD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        [StringLengthValidator(11)]
        public Field PORCENTAJETITULARIDAD
        {
            get
            {
                return _PORCENTAJETITULARIDAD;
            }

            set
            {
                _PORCENTAJETITULARIDAD = value;
            }
        }

        /// <summary>
        /// Propiedad TIPOTITULARIDAD de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(4)]
        [DataMember]
        public Field TIPOTITULARIDAD
        {
            get
            {
                return _TIPOTITULARIDAD;
            }

            set
            {
                _TIPOTITULARIDAD = value;
            }
        }

        /// <summary>
        /// Propiedad NUMCARGASHIPOTECARIAS de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field NUMCARGASHIPOTECARIAS
        {
            get
            {
                return _NUMCARGASHIPOTECARIAS;
            }

            set
            {
                _NUMCARGASHIPOTECARIAS = value;
            }
        }

        /// <summary>
        /// Propiedad IMPORTECARGASHIPOTECARIAS de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field IMPORTECARGASHIPOTECARIAS
        {
            get
            {
                return _IMPORTECARGASHIPOTECARIAS;
            }

            set
            {
                _IMPORTECARGASHIPOTECARIAS = value;
            }
        }

        /// <summary>
        /// Propiedad NUMEMBARGOS de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(4)]
        [DataMember]
        public Field NUMEMBARGOS
        {
            get
            {
                return _NUMEMBARGOS;
            }

            set
            {
                _NUMEMBARGOS = value;
            }
        }

        /// <summary>
        /// Propiedad IMPORTEEMBARGOS de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field IMPORTEEMBARGOS
        {
            get
            {
                return _IMPORTEEMBARGOS;
            }

            set
            {
                _IMPORTEEMBARGOS = value;
            }
        }

        /// <summary>
        /// Propiedad VALORACION de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field VALORACION
        {
            get
            {
                return _VALORACION;
            }

            set
            {
                _VALORACION = value;
            }
        }

        /// <summary>
        /// Propiedad OBSERVACIONES de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(240)]
        [DataMember]
        [DataTableColumnAssignation("BBVABIEN" + "." + Constants.OBSERVACIONES)]
        public Field OBSERVACIONES
        {
            // Attribute arguments must be compile-time constants, so the table prefix in
            // DataTableColumnAssignation is the literal "BBVABIEN" joined to
            // Constants.OBSERVACIONES. It must name the same column as the field initializer.
            get
            {
                return _OBSERVACIONES;
            }

            set
            {
                _OBSERVACIONES = value;
            }
        }

        /// <summary>
        /// Propiedad BIENESGANANCIALES de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(1)]
        [DataMember]
        public Field BIENESGANANCIALES
        {
            get
            {
                return _BIENESGANANCIALES;
            }

            set
            {
                _BIENESGANANCIALES = value;
            }
        }

        /// <summary>
        /// Propiedad COSTEINFORMEBIEN de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field COSTEINFORMEBIEN
        {
            get
            {
                return _COSTEINFORMEBIEN;
            }

            set
            {
                _COSTEINFORMEBIEN = value;
            }
        }

        /// <summary>
        /// Propiedad COSTEDESGLOSADOINFORMECLIENTEDERECHOS de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field COSTEDESGLOSADOINFORMECLIENTEDERECHOS
        {
            get
            {
                return _COSTEDESGLOSADOINFORMECLIENTEDERECHOS;
            }

            set
            {
                _COSTEDESGLOSADOINFORMECLIENTEDERECHOS = value;
            }
        }

        /// <summary>
        /// Propiedad COSTEDESGLOSADOINFORMECLIENTESUPLIDOS de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field COSTEDESGLOSADOINFORMECLIENTESUPLIDOS
        {
            get
            {
                return _COSTEDESGLOSADOINFORMECLIENTESUPLIDOS;
            }

            set
            {
                _COSTEDESGLOSADOINFORMECLIENTESUPLIDOS = value;
            }
        }

        /// <summary>
        /// Propiedad COSTEDESGLOSADOIMPUESTO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field COSTEDESGLOSADOIMPUESTO
        {
            get
            {
                return _COSTEDESGLOSADOIMPUESTO;
            }

            set
            {
                _COSTEDESGLOSADOIMPUESTO = value;
            }
        }

        /// <summary>
        /// Propiedad MARCAULTIMOBIENRCI de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(1)]
        [DataMember]
        public Field MARCAULTIMOBIENRCI
        {
            get
            {
                return _MARCAULTIMOBIENRCI;
            }

            set
            {
                _MARCAULTIMOBIENRCI = value;
            }
        }

        /// <summary>
        /// Propiedad IDFISCALCLIENTEPR de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(25)]
        [DataMember]
        public Field IDFISCALCLIENTEPR
        {
            get
            {
                return _IDFISCALCLIENTEPR;
            }

            set
            {
                _IDFISCALCLIENTEPR = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOINCIDENCIABBVA de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(4)]
        [DataMember]
        public Field CODIGOINCIDENCIABBVA
        {
            get
            {
                return _CODIGOINCIDENCIABBVA;
            }

            set
            {
                _CODIGOINCIDENCIABBVA = value;
            }
        }

        /// <summary>
        /// Propiedad DESCRIPCIONINCIDENCIABBVA de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field DESCRIPCIONINCIDENCIABBVA
        {
            get
            {
                return _DESCRIPCIONINCIDENCIABBVA;
            }

            set
            {
                _DESCRIPCIONINCIDENCIABBVA = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOGESTOR de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CODIGOGESTOR
        {
            get
            {
                return _CODIGOGESTOR;
            }

            set
            {
                _CODIGOGESTOR = value;
            }
        }

        /// <summary>
        /// Propiedad TIPOGESTOR de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field TIPOGESTOR
        {
            get
            {
                return _TIPOGESTOR;
            }

            set
            {
                _TIPOGESTOR = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOPROVEEDOR de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CODIGOPROVEEDOR
        {
            get
            {
                return _CODIGOPROVEEDOR;
            }

            set
            {
                _CODIGOPROVEEDOR = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGODELEGACION de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field CODIGODELEGACION
        {
            get
            {
                return _CODIGODELEGACION;
            }

            set
            {
                _CODIGODELEGACION = value;
            }
        }

        /// <summary>
        /// Propiedad FACTURABLE de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field FACTURABLE
        {
            get
            {
                return _FACTURABLE;
            }

            set
            {
                _FACTURABLE = value;
            }
        }

        /// <summary>
        /// Propiedad RECIBIDOULTIMOBIEN de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field RECIBIDOULTIMOBIEN
        {
            get
            {
                return _RECIBIDOULTIMOBIEN;
            }

            set
            {
                _RECIBIDOULTIMOBIEN = value;
            }
        }

        /// <summary>
        /// Propiedad CODIGOESTADOINTERNO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CODIGOESTADOINTERNO
        {
            get
            {
                return _CODIGOESTADOINTERNO;
            }

            set
            {
                _CODIGOESTADOINTERNO = value;
            }
        }

        /// <summary>
        /// Propiedad OBSERVACIONESESTADOINTERNO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        [StringLengthValidator(255)]
        public Field OBSERVACIONESESTADOINTERNO
        {
            get
            {
                return _OBSERVACIONESESTADOINTERNO;
            }

            set
            {
                _OBSERVACIONESESTADOINTERNO = value;
            }
        }

        /// <summary>
        /// Propiedad FECHACREACION de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field FECHACREACION
        {
            get
            {
                return _FECHACREACION;
            }

            set
            {
                _FECHACREACION = value;
            }
        }

        /// <summary>
        /// Propiedad SLA de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [StringLengthValidator(40)]
        [DataMember]
        public Field SLA
        {
            get
            {
                return _SLA;
            }

            set
            {
                _SLA = value;
            }
        }

        /// <summary>
        /// Propiedad FECHALIMITE de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field FECHALIMITE
        {
            get
            {
                return _FECHALIMITE;
            }

            set
            {
                _FECHALIMITE = value;
            }
        }

        /// <summary>
        /// Propiedad FECHAFIN de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field FECHAFIN
        {
            get
            {
                return _FECHAFIN;
            }

            set
            {
                _FECHAFIN = value;
            }
        }

        /// <summary>
        /// Propiedad IdFloti de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field IdFloti
        {
            get
            {
                return _IdFloti;
            }

            set
            {
                _IdFloti = value;
            }
        }

        /// <summary>
        /// Propiedad FechaRecepcion de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field FechaRecepcion
        {
            get
            {
                return _FechaRecepcion;
            }

            set
            {
                _FechaRecepcion = value;
            }
        }

        /// <summary>
        /// Propiedad FechaIncidencia de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field FechaIncidencia
        {
            get
            {
                return _FechaIncidencia;
            }

            set
            {
                _FechaIncidencia = value;
            }
        }

        /// <summary>
        /// Propiedad MaximoFincas de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field MaximoFincas
        {
            get
            {
                return _MaximoFincas;
            }

            set
            {
                _MaximoFincas = value;
            }
        }

        /// <summary>
        /// Propiedad BusquedaPorTitular de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field BusquedaPorTitular
        {
            get
            {
                return _BusquedaPorTitular;
            }

            set
            {
                _BusquedaPorTitular = value;
            }
        }



        ///<summary> 
        ///Propiedad UnidadPoblacional de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field UnidadPoblacional
        {
            get
            {
                return _UnidadPoblacional;
            }

            // A replacement must still select through the alias UnidadPoblacional added in the
            // constructor.
            set
            {
                _UnidadPoblacional = value;
            }
        }


        
         

        /// <summary>
        /// Propiedad TitularAdicional de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public List<EntTitularesAdicionalesDORNETECSolvenciaRequest> TitularAdicional
        {
            // Hands out the live list, so items added through this getter change the model
            // directly.
            get
            {
                return _TitularAdicional;
            }

            // Accepts any list reference, including null. Later reads return exactly what was set.
            set
            {
                _TitularAdicional = value;
            }
        }

        /// <summary>
        /// Propiedad DUMMY de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field DUMMY
        {
            get
            {
                return _DUMMY;
            }

            set
            {
                _DUMMY = value;
            }
        }

        /// <summary>
        /// Propiedad SUBTIPO_INFORME de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field SUBTIPO_INFORME
        {
            get
            {
                return _SUBTIPO_INFORME;
            }

            set
            {
                _SUBTIPO_INFORME = value;
            }
        }

        /// <summary>
        /// Propiedad UNIDAD_GESTOR de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field UNIDAD_GESTOR
        {
            get
            {
                return _UNIDAD_GESTOR;
            }

            set
            {
                _UNIDAD_GESTOR = value;
            }
        }

        /// <summary>
        /// Propiedad CONTRATO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field CONTRATO
        {
            get
            {
                return _CONTRATO;
            }

            set
            {
                _CONTRATO = value;
            }
        }

        /// <summary>
        /// Propiedad TIPO_BIEN de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field TIPO_BIEN
        {
            get
            {
                return _TIPO_BIEN;
            }

            set
            {
                _TIPO_BIEN = value;
            }
        }

        /// <summary>
        /// Propiedad BIEN_MATRICULADO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field BIEN_MATRICULADO
        {
            get
            {
                return _BIEN_MATRICULADO;
            }

            set
            {
                _BIEN_MATRICULADO = value;
            }
        }

        /// <summary>
        /// Propiedad NUM_MATRICULA de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field NUM_MATRICULA
        {
            get
            {
                return _NUM_MATRICULA;
            }

            set
            {
                _NUM_MATRICULA = value;
            }
        }

        /// <summary>
        /// Propiedad BASTIDOR de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field BASTIDOR
        {
            get
            {
                return _BASTIDOR;
            }

            set
            {
                _BASTIDOR = value;
            }
        }

        /// <summary>
        /// Propiedad LOCALIZACION_BIEN de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field LOCALIZACION_BIEN
        {
            get
            {
                return _LOCALIZACION_BIEN;
            }

            set
            {
                _LOCALIZACION_BIEN = value;
            }
        }

        /// <summary>
        /// Propiedad MARCA de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field MARCA
        {
            get
            {
                return _MARCA;
            }

            set
            {
                _MARCA = value;
            }
        }

        /// <summary>
        /// Propiedad MODELO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field MODELO
        {
            get
            {
                return _MODELO;
            }

            set
            {
                _MODELO = value;
            }
        }

        /// <summary>
        /// Propiedad REFERENCIA_CATASTRAL de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field REFERENCIA_CATASTRAL
        {
            get
            {
                return _REFERENCIA_CATASTRAL;
            }

            set
            {
                _REFERENCIA_CATASTRAL = value;
            }
        }

        /// <summary>
        /// Propiedad OBSERVACIONES_INICIO de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field OBSERVACIONES_INICIO
        {
            get
            {
                return _OBSERVACIONES_INICIO;
            }

            set
            {
                _OBSERVACIONES_INICIO = value;
            }
        }

        /// <summary>
        /// Propiedad INSCRIPCION de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field INSCRIPCION
        {
            get
            {
                return _INSCRIPCION;
            }

            set
            {
                _INSCRIPCION = value;
            }
        }

        /// <summary>
        /// Propiedad NUM_SERIE de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field NUM_SERIE
        {
            get
            {
                return _NUM_SERIE;
            }

            set
            {
                _NUM_SERIE = value;
            }
        }

        /// <summary>
        /// Propiedad DUMMY_RESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field DUMMY_RESP
        {
            get
            {
                return _DUMMY_RESP;
            }

            set
            {
                _DUMMY_RESP = value;
            }
        }

        /// <summary>
        /// Propiedad SUBTIPO_INFORME_RESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field SUBTIPO_INFORME_RESP
        {
            get
            {
                return _SUBTIPO_INFORME_RESP;
            }

            set
            {
                _SUBTIPO_INFORME_RESP = value;
            }
        }

        /// <summary>
        /// Propiedad UNIDAD_GESTOR_RESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field UNIDAD_GESTOR_RESP
        {
            get
            {
                return _UNIDAD_GESTOR_RESP;
            }

            set
            {
                _UNIDAD_GESTOR_RESP = value;
            }
        }

        /// <summary>
        /// Propiedad CONTRATO_RESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field CONTRATO_RESP
        {
            get
            {
                return _CONTRATO_RESP;
            }

            set
            {
                _CONTRATO_RESP = value;
            }
        }

        /// <summary>
        /// Propiedad TIPO_BIEN_RESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field TIPO_BIEN_RESP
        {
            get
            {
                return _TIPO_BIEN_RESP;
            }

            set
            {
                _TIPO_BIEN_RESP = value;
            }
        }

        /// <summary>
        /// Propiedad BIEN_MATRICULADO_RESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field BIEN_MATRICULADO_RESP
        {
            get
            {
                return _BIEN_MATRICULADO_RESP;
            }

            set
            {
                _BIEN_MATRICULADO_RESP = value;
            }
        }

        /// <summary>
        /// Propiedad NUM_MATRICULA_RESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field NUM_MATRICULA_RESP
        {
            get
            {
                return _NUM_MATRICULA_RESP;
            }

            set
            {
                _NUM_MATRICULA_RESP = value;
            }
        }

        /// <summary>
        /// Propiedad BASTIDOR_RESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field BASTIDOR_RESP
        {
            get
            {
                return _BASTIDOR_RESP;
            }

            set
            {
                _BASTIDOR_RESP = value;
            }
        }

        /// <summary>
        /// Propiedad LOCALIZACION_BIEN_RESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field LOCALIZACION_BIEN_RESP
        {
            get
            {
                return _LOCALIZACION_BIEN_RESP;
            }

            set
            {
                _LOCALIZACION_BIEN_RESP = value;
            }
        }

        /// <summary>
        /// Propiedad MARCA_RESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field MARCA_RESP
        {
            get
            {
                return _MARCA_RESP;
            }

            set
            {
                _MARCA_RESP = value;
            }
        }

        /// <summary>
        /// Propiedad MODELO_RESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field MODELO_RESP
        {
            get
            {
                return _MODELO_RESP;
            }

            set
            {
                _MODELO_RESP = value;
            }
        }

        /// <summary>
        /// Propiedad REFERENCIA_CATASTRAL_RESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field REFERENCIA_CATASTRAL_RESP
        {
            get
            {
                return _REFERENCIA_CATASTRAL_RESP;
            }

            set
            {
                _REFERENCIA_CATASTRAL_RESP = value;
            }
        }

        /// <summary>
        /// Propiedad OBSERVACIONES_INICIO_RESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field OBSERVACIONES_INICIO_RESP
        {
            get
            {
                return _OBSERVACIONES_INICIO_RESP;
            }

            set
            {
                _OBSERVACIONES_INICIO_RESP = value;
            }
        }

        /// <summary>
        /// Propiedad INSCRIPCION_RESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field INSCRIPCION_RESP
        {
            get
            {
                return _INSCRIPCION_RESP;
            }

            set
            {
                _INSCRIPCION_RESP = value;
            }
        }

        /// <summary>
        /// Propiedad NUM_SERIE_RESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field NUM_SERIE_RESP
        {
            get
            {
                return _NUM_SERIE_RESP;
            }

            set
            {
                _NUM_SERIE_RESP = value;
            }
        }

        /// <summary>
        /// Propiedad FECHA_RESPUESTA_RESP de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field FECHA_RESPUESTA_RESP
        {
            get
            {
                return _FECHA_RESPUESTA_RESP;
            }

            set
            {
                _FECHA_RESPUESTA_RESP = value;
            }
        }

        /// <summary>
        /// Propiedad RUTA_WEB_FACTURA de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field RUTA_WEB_FACTURA
        {
            get
            {
                return _RUTA_WEB_FACTURA;
            }

            set
            {
                _RUTA_WEB_FACTURA = value;
            }
        }
        
        /// <summary>
        /// Propiedad INDICADOR_RESPUESTA de la clase EntBienDORNETECSolvenciaRequest
        /// </summary>
        [DataMember]
        public Field INDICADOR_RESPUESTA
        {
            get
            {
                return _INDICADOR_RESPUESTA;
            }

            set
            {
                _INDICADOR_RESPUESTA = value;
            }
        }
        #endregion
    }
}
