/*
 * Models one row of the DGTXRTN34 table as a serializable object. Each private Field pairs a
 * column constant with its DbType, its table and a display label, and each public property exposes
 * one Field under [DataMember] together with a validation attribute. Most Fields name DGTXRTN34
 * columns; six others read display text from joined tables: the company description, the
 * procedencia description, and the name and surname of two different employee rows. The
 * constructor declares those joins by adding four Relation entries to the RelationList inherited
 * from GenericModel, so the joined Fields and the Relations must name the same tables and aliases.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Data;
using System.Runtime.Serialization;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Contabilidad.XRT
{
    #region DataContract

    /// <summary>
    /// Under [DataContract], only members marked [DataMember] are serialized. Here that means every
    /// public property and none of the private backing Fields.
    /// </summary>
    [DataContract]
    public class EntXRTN34Request : GenericModel
    {

        /// <summary>
        /// Codigo is the only Field built with the four extra boolean arguments, all set to true.
        /// Every other Field uses the shorter form, so whatever those flags switch on in Field
        /// applies to this column alone. It is an Int32 column, which matches the
        /// IsNumericValidator on its property.
        /// </summary>
        Field _Codigo = new Field(TablasBD.DGTXRTN34.N34CODIGO, DbType.Int32, TipoTablaBD.DGTXRTN34, "Código", true, true, true, true);
        /// <summary>
        /// The Ordenante columns start here. Named text columns alternate with Libre columns, and
        /// each property below records its own string-length rule.
        /// </summary>
        Field _CodigoOrdenante = new Field(TablasBD.DGTXRTN34.N34ORDCOD, DbType.String, TipoTablaBD.DGTXRTN34, "Código Ordenante");
        /// <summary>
        /// Libre Fields have no behaviour in this class beyond their column, type and length rule.
        /// They are declared and serialized like any other column, so removing one removes that
        /// column from the model.
        /// </summary>
        Field _Libre1Linea1Ordenante = new Field(TablasBD.DGTXRTN34.N34OR1LI1, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 1 Linea 1 Ordenante");
        Field _EntidadCtaOrdenante = new Field(TablasBD.DGTXRTN34.N34ORDENT, DbType.String, TipoTablaBD.DGTXRTN34, "Entidad cuenta Ordenante");
        Field _OficinaCtaOrdenante = new Field(TablasBD.DGTXRTN34.N34ORDOFI, DbType.String, TipoTablaBD.DGTXRTN34, "Oficina cuenta Ordenante");
        Field _NumeroCuentaOrdenante = new Field(TablasBD.DGTXRTN34.N34ORDCUE, DbType.String, TipoTablaBD.DGTXRTN34, "Nº cuenta Ordenante");
        Field _DetalleCargoOrdenante = new Field(TablasBD.DGTXRTN34.N34ORDCAR, DbType.String, TipoTablaBD.DGTXRTN34, "Detalle cargo Ordenante");
        Field _Libre2Linea1Ordenante = new Field(TablasBD.DGTXRTN34.N34OR1LI2, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 2 Linea 1 Ordenante");
        /// <summary>
        /// The control digits are held as a String column, not a number. Its property pairs it with
        /// a string-length rule of 2 rather than a numeric check.
        /// </summary>
        Field _DigitoControlCtaOrdenante = new Field(TablasBD.DGTXRTN34.N34ORDCCC, DbType.String, TipoTablaBD.DGTXRTN34, "Digito control cuenta Ordenante");
        Field _Libre3Linea1Ordenante = new Field(TablasBD.DGTXRTN34.N34OR1LI3, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 3 Linea 1 Ordenante");
        Field _Libre1Linea2Ordenante = new Field(TablasBD.DGTXRTN34.N34OR2LI1, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 1 Linea 2 Ordenante");
        Field _NombreOrdenante = new Field(TablasBD.DGTXRTN34.N34ORDNOM, DbType.String, TipoTablaBD.DGTXRTN34, "Nombre Ordenante");
        Field _Libre2Linea2Ordenante = new Field(TablasBD.DGTXRTN34.N34OR2LI2, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 2 Linea 2 Ordenante");
        Field _Libre1Linea3Ordenante = new Field(TablasBD.DGTXRTN34.N34OR3LI1, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 1 Linea 3 Ordenante");
        Field _DomicilioOrdenante = new Field(TablasBD.DGTXRTN34.N34ORDDOM, DbType.String, TipoTablaBD.DGTXRTN34, "Domicilio Ordenante");
        Field _Libre2Linea3Ordenante = new Field(TablasBD.DGTXRTN34.N34OR3LI2, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 2 Linea 3 Ordenante");
        Field _Libre1Linea4Ordenante = new Field(TablasBD.DGTXRTN34.N34OR4LI1, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 1 Linea 4 Ordenante");
        Field _PlazaOrdenante = new Field(TablasBD.DGTXRTN34.N34ORDPLA, DbType.String, TipoTablaBD.DGTXRTN34, "Plaza Ordenante");
        Field _Libre2Linea4Ordenante = new Field(TablasBD.DGTXRTN34.N34OR4LI2, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 2 Linea 4 Ordenante");
        Field _Libre1Linea5Ordenante = new Field(TablasBD.DGTXRTN34.N34OR5LI1, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 1 Linea 5 Ordenante");
        Field _PersonaEmpresaCtaOrdenante = new Field(TablasBD.DGTXRTN34.N34ORDNEC, DbType.String, TipoTablaBD.DGTXRTN34, "Persona/Empresa a cuenta Ordenante");
        Field _Libre2Linea5Ordenante = new Field(TablasBD.DGTXRTN34.N34OR5LI2, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 2 Linea 5 Ordenante");
        Field _Libre1Linea6Ordenante = new Field(TablasBD.DGTXRTN34.N34OR6LI1, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 1 Linea 6 Ordenante");
        Field _DomicilioPersonaEmpresaCtaOrdenante = new Field(TablasBD.DGTXRTN34.N34ORDDEC, DbType.String, TipoTablaBD.DGTXRTN34, "Domicilio Persona/Empresa a cuenta Ordenante");
        Field _Libre2Linea6Ordenante = new Field(TablasBD.DGTXRTN34.N34OR6LI2, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 2 Linea 6 Ordenante");
        /// <summary>
        /// The Beneficiario columns start here and follow the same alternation of named and Libre
        /// columns as the Ordenante block above.
        /// </summary>
        Field _CodigoOrdenanteBeneficiario = new Field(TablasBD.DGTXRTN34.N34BENORD, DbType.String, TipoTablaBD.DGTXRTN34, "Codigo Ordenante Beneficiario");
        Field _ReferenciaBeneficiario = new Field(TablasBD.DGTXRTN34.N34BENREF, DbType.String, TipoTablaBD.DGTXRTN34, "Referencia Beneficiario");
        /// <summary>
        /// This is the only Decimal column in the class. Its property therefore carries
        /// IsNumericValidator instead of a string-length rule.
        /// </summary>
        Field _ImporteBeneficiario = new Field(TablasBD.DGTXRTN34.N34BENIMP, DbType.Decimal, TipoTablaBD.DGTXRTN34, "Importe Beneficiario");
        Field _EntidadCtaBeneficiario = new Field(TablasBD.DGTXRTN34.N34BENENT, DbType.String, TipoTablaBD.DGTXRTN34, "Entidad cuenta Beneficiario");
        Field _OficinaCtaBeneficiario = new Field(TablasBD.DGTXRTN34.N34BENOFI, DbType.String, TipoTablaBD.DGTXRTN34, "Oficina cuenta Beneficiario");
        Field _NumeroCuentaBeneficiario = new Field(TablasBD.DGTXRTN34.N34BENCUE, DbType.String, TipoTablaBD.DGTXRTN34, "Nº cuenta Beneficiario");
        Field _GastosBeneficiario = new Field(TablasBD.DGTXRTN34.N34BENGAS, DbType.String, TipoTablaBD.DGTXRTN34, "Gastos Beneficiario");
        Field _ConceptoBeneficiario = new Field(TablasBD.DGTXRTN34.N34BENCON, DbType.String, TipoTablaBD.DGTXRTN34, "Concepto Beneficiario");
        Field _Libre1Linea1Beneficiario = new Field(TablasBD.DGTXRTN34.N34BR1LI1, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 1 Linea 1 Beneficiario");
        Field _DigitoControlCtaBeneficiario = new Field(TablasBD.DGTXRTN34.N34BENCCC, DbType.String, TipoTablaBD.DGTXRTN34, "Digito Control cuenta Beneficiario");
        Field _Libre2Linea1Beneficiario = new Field(TablasBD.DGTXRTN34.N34BR1LI2, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 2 Linea 1 Beneficiario");
        Field _NombreBeneficiario = new Field(TablasBD.DGTXRTN34.N34BENNOM, DbType.String, TipoTablaBD.DGTXRTN34, "Nombre Beneficiario");
        Field _Libre1Linea2Beneficiario = new Field(TablasBD.DGTXRTN34.N34BR2LI1, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 1 Linea 2 Beneficiario");
        Field _DomicilioBeneficiario = new Field(TablasBD.DGTXRTN34.N34BENDOM, DbType.String, TipoTablaBD.DGTXRTN34, "Domicilio Beneficiario");
        Field _Libre1Linea3Beneficiario = new Field(TablasBD.DGTXRTN34.N34BR3LI1, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 1 Linea 3 Beneficiario");
        Field _ContinuacionDomicilioBeneficiario = new Field(TablasBD.DGTXRTN34.N34BENDO2, DbType.String, TipoTablaBD.DGTXRTN34, "Continuación Domicilio Beneficiario");
        Field _Libre1Linea4Beneficiario = new Field(TablasBD.DGTXRTN34.N34BR4LI1, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 1 Linea 4 Beneficiario");
        Field _CodigoPostalPlazaBeneficiario = new Field(TablasBD.DGTXRTN34.N34BENCPP, DbType.String, TipoTablaBD.DGTXRTN34, "Codigo postal y Plaza Beneficiario");
        Field _Libre1Linea5Beneficiario = new Field(TablasBD.DGTXRTN34.N34BR5LI1, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 1 Linea 5 Beneficiario");
        Field _ProvinciaBeneficiario = new Field(TablasBD.DGTXRTN34.N34BENPRO, DbType.String, TipoTablaBD.DGTXRTN34, "Provincia Beneficiario");
        Field _Libre1Linea6Beneficiario = new Field(TablasBD.DGTXRTN34.N34BR6LI1, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 1 Linea 6 Beneficiario");
        Field _ConceptoTransferenciaBeneficiario = new Field(TablasBD.DGTXRTN34.N34BENTRA, DbType.String, TipoTablaBD.DGTXRTN34, "Concepto de la Transferencia Beneficiario");
        Field _Libre1Linea7Beneficiario = new Field(TablasBD.DGTXRTN34.N34BR7LI1, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 1 Linea 7 Beneficiario");
        Field _ContinuacionConceptoTransferenciaBeneficiario = new Field(TablasBD.DGTXRTN34.N34BENTR2, DbType.String, TipoTablaBD.DGTXRTN34, "Continuación Concepto de la Transferencia Beneficiario");
        Field _Libre1Linea8Beneficiario = new Field(TablasBD.DGTXRTN34.N34BR8LI1, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 1 Linea 8 Beneficiario");
        Field _DNIBeneficiario = new Field(TablasBD.DGTXRTN34.N34BENDNI, DbType.String, TipoTablaBD.DGTXRTN34, "DNI Beneficiario");
        Field _NumeroIdentificacionBeneficiario = new Field(TablasBD.DGTXRTN34.N34BENIDB, DbType.String, TipoTablaBD.DGTXRTN34, "Nº identificación Beneficiario");
        Field _Libre1Linea9Beneficiario = new Field(TablasBD.DGTXRTN34.N34BR9LI1, DbType.String, TipoTablaBD.DGTXRTN34, "Libre 1 Linea 9 Beneficiario");
        /// <summary>
        /// From here the DGTXRTN34 columns are typed. Estado, Concepto, the concept and line codes,
        /// company, procedencia, expediente, type and subtype are Int32, while Delegacion stays
        /// String.
        /// </summary>
        Field _Estado = new Field(TablasBD.DGTXRTN34.N34LINEST, DbType.Int32, TipoTablaBD.DGTXRTN34, "Estado");
        Field _Concepto = new Field(TablasBD.DGTXRTN34.N34LINCON, DbType.Int32, TipoTablaBD.DGTXRTN34, "Concepto");
        Field _Delegacion = new Field(TablasBD.DGTXRTN34.N34LINDEL, DbType.String, TipoTablaBD.DGTXRTN34, "Delegación");
        Field _CodigoConcepto = new Field(TablasBD.DGTXRTN34.N34LINCCO, DbType.Int32, TipoTablaBD.DGTXRTN34, "Código Concepto");
        Field _CodigoLineaConcepto = new Field(TablasBD.DGTXRTN34.N34LINCLI, DbType.Int32, TipoTablaBD.DGTXRTN34, "Código Linea Concepto");
        /// <summary>
        /// The constructor joins on the same N34CODEMP and N34CODPRO constants to reach INTEMPRES
        /// and DGTPROCED. The Relations use the constants directly rather than these Fields, so if
        /// a column name changes, both the Field and its Relation condition must be edited
        /// together.
        /// </summary>
        Field _CodigoEmpresa = new Field(TablasBD.DGTXRTN34.N34CODEMP, DbType.Int32, TipoTablaBD.DGTXRTN34, "Código Empresa");
        Field _CodigoProcedencia = new Field(TablasBD.DGTXRTN34.N34CODPRO, DbType.Int32, TipoTablaBD.DGTXRTN34, "Código Procedencia");
        Field _CodigoExpediente = new Field(TablasBD.DGTXRTN34.N34CODEXP, DbType.Int32, TipoTablaBD.DGTXRTN34, "Código Expediente");
        Field _TipoConcepto = new Field(TablasBD.DGTXRTN34.N34LINTIP, DbType.Int32, TipoTablaBD.DGTXRTN34, "Tipo Concepto");
        Field _SubtipoConcepto = new Field(TablasBD.DGTXRTN34.N34LINSTI, DbType.Int32, TipoTablaBD.DGTXRTN34, "Subtipo Concepto");
        /// <summary>
        /// Both dates are DateTime columns, and their properties use DateFormatValidator instead of
        /// a length rule.
        /// </summary>
        Field _FechaCreacion = new Field(TablasBD.DGTXRTN34.N34FECCRE, DbType.DateTime, TipoTablaBD.DGTXRTN34, "Fecha Creación");
        Field _NombreFichero = new Field(TablasBD.DGTXRTN34.N34NOMFIC, DbType.String, TipoTablaBD.DGTXRTN34, "Nombre Fichero");
        Field _FechaGeneracionFichero = new Field(TablasBD.DGTXRTN34.N34FECFIC, DbType.DateTime, TipoTablaBD.DGTXRTN34, "Fecha Inlcusión Fichero");
        Field _CuentaCabeceraConcepto = new Field(TablasBD.DGTXRTN34.N34CTABAN, DbType.String, TipoTablaBD.DGTXRTN34, "Cuenta Cabecera concepto");
        /// <summary>
        /// The two user columns are Int32 codes. The constructor matches each one against
        /// INTEMPLEA.EMLCODUSU under a separate alias to obtain the name and surname Fields
        /// declared below.
        /// </summary>
        Field _UsuarioCreacion = new Field(TablasBD.DGTXRTN34.N34USUCRE, DbType.Int32, TipoTablaBD.DGTXRTN34, "Usuario Creación");
        Field _UsuarioGeneracionFichero = new Field(TablasBD.DGTXRTN34.N34USUGFI, DbType.Int32, TipoTablaBD.DGTXRTN34, "Usuario Generación Fichero");


        /// <summary>
        /// The remaining Fields do not belong to DGTXRTN34. Their table argument names a joined
        /// table, and their values depend on the Relations added in the constructor, which link
        /// that table back to DGTXRTN34.
        /// </summary>
        Field _DescripcionEmpresa = new Field(TablasBD.INTEMPRES.EMPNOMBRE, DbType.String, TipoTablaBD.INTEMPRES, "Descripción Empresa");
        Field _DescripcionProcedencia = new Field(TablasBD.DGTPROCED.PRONOMBRE, DbType.String, TipoTablaBD.DGTPROCED, "Descripción Procedencia");
        /// <summary>
        /// INTEMPLEA is joined twice, once per user column, so each join needs an alias. The column
        /// is written with the alias prefix, as in EMPCREA.EMLNOMBRE. The table argument is
        /// TipoTablaBD.INTEMPLEA followed by " EMPCREA", the same text the constructor passes as
        /// the Relation target. Without distinct aliases, the two joins to one table could not be
        /// told apart.
        /// </summary>
        Field _NombreUsuarioCreacion = new Field("EMPCREA.EMLNOMBRE", DbType.String, TipoTablaBD.INTEMPLEA + " EMPCREA", "Nombre Usuario Creación");
        Field _ApellidosUsuarioCreacion = new Field("EMPCREA.EMLAPELLI", DbType.String, TipoTablaBD.INTEMPLEA + " EMPCREA", "Apellidos Usuario Creación");
        /// <summary>
        /// This uses the same pattern with the alias EMPGENFIC, for the user in N34USUGFI. An alias
        /// must be renamed consistently in these Fields, in the Relation target and in the
        /// Relation's Condition, or the columns will no longer match a joined table.
        /// </summary>
        Field _NombreUsuarioGeneracionFichero = new Field("EMPGENFIC.EMLNOMBRE", DbType.String, TipoTablaBD.INTEMPLEA + " EMPGENFIC", "Nombre Usuario Generación Fichero");
        Field _ApellidosUsuarioGeneracionFichero = new Field("EMPGENFIC.EMLAPELLI", DbType.String, TipoTablaBD.INTEMPLEA + " EMPGENFIC", "Apellidos Usuario Generación Fichero");


        #region DataMembers

        /// <summary>
        /// Only a numeric check applies here, with no length rule, matching the Int32 column behind
        /// Codigo.
        /// </summary>
        [IsNumericValidator()]
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Every property just returns or replaces its backing Field. A setter swaps the whole
        /// Field object, so an assigned Field must itself carry the right column, DbType, table and
        /// label, because nothing here rebuilds them. The attribute order varies between
        /// properties, which has no effect on which attributes apply.
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field CodigoOrdenante
        {
            get { return _CodigoOrdenante; }
            set { _CodigoOrdenante = value; }
        }

        [DataMember]
        [StringLengthValidator(12)]
        public Field Libre1Linea1Ordenante
        {
            get { return _Libre1Linea1Ordenante; }
            set { _Libre1Linea1Ordenante = value; }
        }

        [DataMember]
        [StringLengthValidator(4)]
        public Field EntidadCtaOrdenante
        {
            get { return _EntidadCtaOrdenante; }
            set { _EntidadCtaOrdenante = value; }
        }

        [DataMember]
        [StringLengthValidator(4)]
        public Field OficinaCtaOrdenante
        {
            get { return _OficinaCtaOrdenante; }
            set { _OficinaCtaOrdenante = value; }
        }

        /// <summary>
        /// The Ordenante account number has a length rule of 50, while entidad and oficina above
        /// are 4 each and the control digits 2.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field NumeroCuentaOrdenante
        {
            get { return _NumeroCuentaOrdenante; }
            set { _NumeroCuentaOrdenante = value; }
        }

        [DataMember]
        [StringLengthValidator(1)]
        public Field DetalleCargoOrdenante
        {
            get { return _DetalleCargoOrdenante; }
            set { _DetalleCargoOrdenante = value; }
        }

        /// <summary>
        /// A length rule of 3 applies here, unlike the 7 used by the other Libre2 Ordenante
        /// columns.
        /// </summary>
        [DataMember]
        [StringLengthValidator(3)]
        public Field Libre2Linea1Ordenante
        {
            get { return _Libre2Linea1Ordenante; }
            set { _Libre2Linea1Ordenante = value; }
        }

        [DataMember]
        [StringLengthValidator(2)]
        public Field DigitoControlCtaOrdenante
        {
            get { return _DigitoControlCtaOrdenante; }
            set { _DigitoControlCtaOrdenante = value; }
        }

        [DataMember]
        [StringLengthValidator(7)]
        public Field Libre3Linea1Ordenante
        {
            get { return _Libre3Linea1Ordenante; }
            set { _Libre3Linea1Ordenante = value; }
        }

        [DataMember]
        [StringLengthValidator(12)]
        public Field Libre1Linea2Ordenante
        {
            get { return _Libre1Linea2Ordenante; }
            set { _Libre1Linea2Ordenante = value; }
        }

        /// <summary>
        /// Name, address, plaza and the other named text lines of both parties all share a length
        /// rule of 36.
        /// </summary>
        [DataMember]
        [StringLengthValidator(36)]
        public Field NombreOrdenante
        {
            get { return _NombreOrdenante; }
            set { _NombreOrdenante = value; }
        }

        [DataMember]
        [StringLengthValidator(7)]
        public Field Libre2Linea2Ordenante
        {
            get { return _Libre2Linea2Ordenante; }
            set { _Libre2Linea2Ordenante = value; }
        }

        [DataMember]
        [StringLengthValidator(12)]
        public Field Libre1Linea3Ordenante
        {
            get { return _Libre1Linea3Ordenante; }
            set { _Libre1Linea3Ordenante = value; }
        }

        [DataMember]
        [StringLengthValidator(36)]
        public Field DomicilioOrdenante
        {
            get { return _DomicilioOrdenante; }
            set { _DomicilioOrdenante = value; }
        }

        [DataMember]
        [StringLengthValidator(7)]
        public Field Libre2Linea3Ordenante
        {
            get { return _Libre2Linea3Ordenante; }
            set { _Libre2Linea3Ordenante = value; }
        }

        [DataMember]
        [StringLengthValidator(12)]
        public Field Libre1Linea4Ordenante
        {
            get { return _Libre1Linea4Ordenante; }
            set { _Libre1Linea4Ordenante = value; }
        }

        [DataMember]
        [StringLengthValidator(36)]
        public Field PlazaOrdenante
        {
            get { return _PlazaOrdenante; }
            set { _PlazaOrdenante = value; }
        }

        [DataMember]
        [StringLengthValidator(7)]
        public Field Libre2Linea4Ordenante
        {
            get { return _Libre2Linea4Ordenante; }
            set { _Libre2Linea4Ordenante = value; }
        }

        [DataMember]
        [StringLengthValidator(12)]
        public Field Libre1Linea5Ordenante
        {
            get { return _Libre1Linea5Ordenante; }
            set { _Libre1Linea5Ordenante = value; }
        }

        [DataMember]
        [StringLengthValidator(36)]
        public Field PersonaEmpresaCtaOrdenante
        {
            get { return _PersonaEmpresaCtaOrdenante; }
            set { _PersonaEmpresaCtaOrdenante = value; }
        }

        [DataMember]
        [StringLengthValidator(7)]
        public Field Libre2Linea5Ordenante
        {
            get { return _Libre2Linea5Ordenante; }
            set { _Libre2Linea5Ordenante = value; }
        }

        [DataMember]
        [StringLengthValidator(12)]
        public Field Libre1Linea6Ordenante
        {
            get { return _Libre1Linea6Ordenante; }
            set { _Libre1Linea6Ordenante = value; }
        }

        [DataMember]
        [StringLengthValidator(36)]
        public Field DomicilioPersonaEmpresaCtaOrdenante
        {
            get { return _DomicilioPersonaEmpresaCtaOrdenante; }
            set { _DomicilioPersonaEmpresaCtaOrdenante = value; }
        }

        [DataMember]
        [StringLengthValidator(7)]
        public Field Libre2Linea6Ordenante
        {
            get { return _Libre2Linea6Ordenante; }
            set { _Libre2Linea6Ordenante = value; }
        }

        /// <summary>
        /// CodigoOrdenanteBeneficiario has a length rule of 10, the same as CodigoOrdenante.
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field CodigoOrdenanteBeneficiario
        {
            get { return _CodigoOrdenanteBeneficiario; }
            set { _CodigoOrdenanteBeneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(12)]
        public Field ReferenciaBeneficiario
        {
            get { return _ReferenciaBeneficiario; }
            set { _ReferenciaBeneficiario = value; }
        }

        /// <summary>
        /// Because the column is Decimal, only a numeric check is declared; no range or length
        /// limit applies to the amount.
        /// </summary>
        [IsNumericValidator()]
        [DataMember]
        public Field ImporteBeneficiario
        {
            get { return _ImporteBeneficiario; }
            set { _ImporteBeneficiario = value; }
        }

        /// <summary>
        /// The four beneficiary account parts have length rules of 4 (entidad), 4 (oficina), 2
        /// (control digits) and 10 (number). Together that is 4 + 4 + 2 + 10 = 20 characters, the
        /// same figure as the rule on CuentaCabeceraConcepto.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field EntidadCtaBeneficiario
        {
            get { return _EntidadCtaBeneficiario; }
            set { _EntidadCtaBeneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(4)]
        public Field OficinaCtaBeneficiario
        {
            get { return _OficinaCtaBeneficiario; }
            set { _OficinaCtaBeneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(10)]
        public Field NumeroCuentaBeneficiario
        {
            get { return _NumeroCuentaBeneficiario; }
            set { _NumeroCuentaBeneficiario = value; }
        }

        /// <summary>
        /// Gastos and Concepto for the beneficiary are single-character columns with a length rule
        /// of 1.
        /// </summary>
        [DataMember]
        [StringLengthValidator(1)]
        public Field GastosBeneficiario
        {
            get { return _GastosBeneficiario; }
            set { _GastosBeneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(1)]
        public Field ConceptoBeneficiario
        {
            get { return _ConceptoBeneficiario; }
            set { _ConceptoBeneficiario = value; }
        }

        /// <summary>
        /// This is the shortest Libre rule in the beneficiary block, at 2. The other Beneficiario
        /// Libre columns all use 7.
        /// </summary>
        [DataMember]
        [StringLengthValidator(2)]
        public Field Libre1Linea1Beneficiario
        {
            get { return _Libre1Linea1Beneficiario; }
            set { _Libre1Linea1Beneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(2)]
        public Field DigitoControlCtaBeneficiario
        {
            get { return _DigitoControlCtaBeneficiario; }
            set { _DigitoControlCtaBeneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(7)]
        public Field Libre2Linea1Beneficiario
        {
            get { return _Libre2Linea1Beneficiario; }
            set { _Libre2Linea1Beneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(36)]
        public Field NombreBeneficiario
        {
            get { return _NombreBeneficiario; }
            set { _NombreBeneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(7)]
        public Field Libre1Linea2Beneficiario
        {
            get { return _Libre1Linea2Beneficiario; }
            set { _Libre1Linea2Beneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(36)]
        public Field DomicilioBeneficiario
        {
            get { return _DomicilioBeneficiario; }
            set { _DomicilioBeneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(7)]
        public Field Libre1Linea3Beneficiario
        {
            get { return _Libre1Linea3Beneficiario; }
            set { _Libre1Linea3Beneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(36)]
        public Field ContinuacionDomicilioBeneficiario
        {
            get { return _ContinuacionDomicilioBeneficiario; }
            set { _ContinuacionDomicilioBeneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(7)]
        public Field Libre1Linea4Beneficiario
        {
            get { return _Libre1Linea4Beneficiario; }
            set { _Libre1Linea4Beneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(36)]
        public Field CodigoPostalPlazaBeneficiario
        {
            get { return _CodigoPostalPlazaBeneficiario; }
            set { _CodigoPostalPlazaBeneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(7)]
        public Field Libre1Linea5Beneficiario
        {
            get { return _Libre1Linea5Beneficiario; }
            set { _Libre1Linea5Beneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(36)]
        public Field ProvinciaBeneficiario
        {
            get { return _ProvinciaBeneficiario; }
            set { _ProvinciaBeneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(7)]
        public Field Libre1Linea6Beneficiario
        {
            get { return _Libre1Linea6Beneficiario; }
            set { _Libre1Linea6Beneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(36)]
        public Field ConceptoTransferenciaBeneficiario
        {
            get { return _ConceptoTransferenciaBeneficiario; }
            set { _ConceptoTransferenciaBeneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(7)]
        public Field Libre1Linea7Beneficiario
        {
            get { return _Libre1Linea7Beneficiario; }
            set { _Libre1Linea7Beneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(36)]
        public Field ContinuacionConceptoTransferenciaBeneficiario
        {
            get { return _ContinuacionConceptoTransferenciaBeneficiario; }
            set { _ContinuacionConceptoTransferenciaBeneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(7)]
        public Field Libre1Linea8Beneficiario
        {
            get { return _Libre1Linea8Beneficiario; }
            set { _Libre1Linea8Beneficiario = value; }
        }

        /// <summary>
        /// The DNI and the identification number share a length rule of 18.
        /// </summary>
        [DataMember]
        [StringLengthValidator(18)]
        public Field DNIBeneficiario
        {
            get { return _DNIBeneficiario; }
            set { _DNIBeneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(18)]
        public Field NumeroIdentificacionBeneficiario
        {
            get { return _NumeroIdentificacionBeneficiario; }
            set { _NumeroIdentificacionBeneficiario = value; }
        }

        [DataMember]
        [StringLengthValidator(7)]
        public Field Libre1Linea9Beneficiario
        {
            get { return _Libre1Linea9Beneficiario; }
            set { _Libre1Linea9Beneficiario = value; }
        }

        /// <summary>
        /// Estado is an Int32 column checked only as numeric. No set of allowed values is declared
        /// here.
        /// </summary>
        [IsNumericValidator()]
        [DataMember]
        public Field Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        [IsNumericValidator()]
        [DataMember]
        public Field Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        /// <summary>
        /// Besides its length rule of 3, Delegacion is the only property marked IsBranchProperty.
        /// It is also the one String column among the Int32 line columns.
        /// </summary>
        [IsBranchProperty]
        [DataMember]
        [StringLengthValidator(3)]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// Concept code, line code, company, procedencia, expediente, type and subtype all carry
        /// IsNumericValidator, matching their Int32 columns.
        /// </summary>
        [IsNumericValidator()]
        [DataMember]
        public Field CodigoConcepto
        {
            get { return _CodigoConcepto; }
            set { _CodigoConcepto = value; }
        }

        [IsNumericValidator()]
        [DataMember]
        public Field CodigoLineaConcepto
        {
            get { return _CodigoLineaConcepto; }
            set { _CodigoLineaConcepto = value; }
        }

        /// <summary>
        /// CodigoEmpresa is the key the constructor matches against INTEMPRES.EMPCODIGO to fill
        /// DescripcionEmpresa.
        /// </summary>
        [IsNumericValidator()]
        [DataMember]
        public Field CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }

        /// <summary>
        /// CodigoProcedencia is matched against DGTPROCED.PROCODIGO to fill DescripcionProcedencia.
        /// </summary>
        [IsNumericValidator()]
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [IsNumericValidator()]
        [DataMember]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [IsNumericValidator()]
        [DataMember]
        public Field TipoConcepto
        {
            get { return _TipoConcepto; }
            set { _TipoConcepto = value; }
        }

        [IsNumericValidator()]
        [DataMember]
        public Field SubtipoConcepto
        {
            get { return _SubtipoConcepto; }
            set { _SubtipoConcepto = value; }
        }

        /// <summary>
        /// DateFormatValidator applies to the creation date, the DateTime column N34FECCRE.
        /// </summary>
        [DateFormatValidator()]
        [DataMember]
        public Field FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }

        /// <summary>
        /// The file name has a length rule of 100, the longest rule on a DGTXRTN34 column.
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        public Field NombreFichero
        {
            get { return _NombreFichero; }
            set { _NombreFichero = value; }
        }

        /// <summary>
        /// The file generation date is the second DateTime column, validated the same way as
        /// FechaCreacion.
        /// </summary>
        [DateFormatValidator()]
        [DataMember]
        public Field FechaGeneracionFichero
        {
            get { return _FechaGeneracionFichero; }
            set { _FechaGeneracionFichero = value; }
        }

        /// <summary>
        /// This account has a length rule of 20, the total of the four beneficiary account part
        /// rules above.
        /// </summary>
        [StringLengthValidator(20)]
        [DataMember]
        public Field CuentaCabeceraConcepto
        {
            get { return _CuentaCabeceraConcepto; }
            set { _CuentaCabeceraConcepto = value; }
        }

        /// <summary>
        /// UsuarioCreacion is the key of the EMPCREA join, which fills NombreUsuarioCreacion and
        /// ApellidosUsuarioCreacion.
        /// </summary>
        [IsNumericValidator()]
        [DataMember]
        public Field UsuarioCreacion
        {
            get { return _UsuarioCreacion; }
            set { _UsuarioCreacion = value; }
        }

        /// <summary>
        /// UsuarioGeneracionFichero is the key of the EMPGENFIC join, which fills the generation
        /// user's name and surname.
        /// </summary>
        [IsNumericValidator()]
        [DataMember]
        public Field UsuarioGeneracionFichero
        {
            get { return _UsuarioGeneracionFichero; }
            set { _UsuarioGeneracionFichero = value; }
        }

        /// <summary>
        /// DescripcionEmpresa is read from INTEMPRES.EMPNOMBRE through the first Relation, with a
        /// length rule of 50.
        /// </summary>
        [StringLengthValidator(50)]
        [DataMember]
        public Field DescripcionEmpresa
        {
            get { return _DescripcionEmpresa; }
            set { _DescripcionEmpresa = value; }
        }

        /// <summary>
        /// DescripcionProcedencia is read from DGTPROCED.PRONOMBRE through the second Relation,
        /// with a length rule of 100.
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        public Field DescripcionProcedencia
        {
            get { return _DescripcionProcedencia; }
            set { _DescripcionProcedencia = value; }
        }

        /// <summary>
        /// The creator's name and surname come from the EMPCREA alias of INTEMPLEA, each with a
        /// length rule of 50.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field NombreUsuarioCreacion
        {
            get { return _NombreUsuarioCreacion; }
            set { _NombreUsuarioCreacion = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field ApellidosUsuarioCreacion
        {
            get { return _ApellidosUsuarioCreacion; }
            set { _ApellidosUsuarioCreacion = value; }
        }

        /// <summary>
        /// The generation user's name and surname come from the EMPGENFIC alias, with the same
        /// rules of 50.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field NombreUsuarioGeneracionFichero
        {
            get { return _NombreUsuarioGeneracionFichero; }
            set { _NombreUsuarioGeneracionFichero = value; }
        }

        [StringLengthValidator(50)]
        [DataMember]
        public Field ApellidosUsuarioGeneracionFichero
        {
            get { return _ApellidosUsuarioGeneracionFichero; }
            set { _ApellidosUsuarioGeneracionFichero = value; }
        }

        #endregion DataMembers

        /// <summary>
        /// base() runs first, so the RelationList inherited from GenericModel is used only after
        /// the base constructor has run. The four Relations are then added in order: company,
        /// procedencia, creator, file generator.
        /// </summary>
        public EntXRTN34Request()
            : base()
        {
            // This links DGTXRTN34.N34CODEMP to INTEMPRES.EMPCODIGO, the join behind
            // DescripcionEmpresa. The condition strings are built as table plus "." plus column,
            // in the same form the Fields use.
            RelationList.Add(new Relation(TipoTablaBD.DGTXRTN34, TipoTablaBD.INTEMPRES, RelationType.One_SharedOne, new List<Condition>
            {
               new Condition(TipoTablaBD.DGTXRTN34 + "." + TablasBD.DGTXRTN34.N34CODEMP, TipoTablaBD.INTEMPRES + "." + TablasBD.INTEMPRES.EMPCODIGO)
            }));

            // This links DGTXRTN34.N34CODPRO to DGTPROCED.PROCODIGO, the join behind
            // DescripcionProcedencia. Like the company join, it uses RelationType.One_SharedOne.
            RelationList.Add(new Relation(TipoTablaBD.DGTXRTN34, TipoTablaBD.DGTPROCED, RelationType.One_SharedOne, new List<Condition>
            {
                new Condition(TipoTablaBD.DGTXRTN34 + "." + TablasBD.DGTXRTN34.N34CODPRO, TipoTablaBD.DGTPROCED + "." + TablasBD.DGTPROCED.PROCODIGO)
            }));

            // The creator join targets INTEMPLEA under the alias EMPCREA and compares N34USUCRE
            // with EMPCREA.EMLCODUSU. It is the only Relation here declared with
            // RelationType.One_OneMust; the other three use One_SharedOne.
            RelationList.Add(new Relation(TipoTablaBD.DGTXRTN34, TipoTablaBD.INTEMPLEA + " EMPCREA", RelationType.One_OneMust, new List<Condition>
            {

                new Condition(TipoTablaBD.DGTXRTN34 + "." + TablasBD.DGTXRTN34.N34USUCRE, "EMPCREA" + "." + TablasBD.INTEMPLEA.EMLCODUSU)
            }));


            // The file generator join targets INTEMPLEA again under the alias EMPGENFIC, comparing
            // N34USUGFI with EMPGENFIC.EMLCODUSU. Its alias text must match the one used in the
            // EMPGENFIC Fields above.
            RelationList.Add(new Relation(TipoTablaBD.DGTXRTN34, TipoTablaBD.INTEMPLEA + " EMPGENFIC", RelationType.One_SharedOne, new List<Condition>
            {

                new Condition(TipoTablaBD.DGTXRTN34 + "." + TablasBD.DGTXRTN34.N34USUGFI, "EMPGENFIC" + "." + TablasBD.INTEMPLEA.EMLCODUSU)
            }));
        }
    }

    #endregion DataContract
}
