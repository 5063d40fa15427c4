/*
 * Describes one row of the DGTSOLFIR table and the data that goes with it. Each Field property
 * holds a column name, a DbType, the owning table, a caption and flags. The constructor adds four
 * left-join relations to RelationList. Those joins let the read-only fields at the end of the list
 * (UsuarioFirmante1, Procedencia, Empresa, CIFEmpresa) take their values from the user, employee,
 * origin and company tables. Plain properties carry file bytes, paths, a destination account and a
 * list of observation requests. Serialization goes through the base Serialize helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Runtime.Serialization;
using System.Data;
using Shared.Tipos;
using Shared.Tipos.Contabilidad;
using Generic.ExceptionHandling;
using Generic.Helper.ExcelExport;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [Serializable]
    [DataContract]
    public class EntSolicitudFirmaRequest : GenericModel
    {
        /// <summary>
        /// Backing store for FicheroNorma. Unlike the string members declared near the end, it has
        /// no initializer, so it stays null until that setter is called.
        /// </summary>
        private byte[] biv;

        /// <summary>
        /// Builds the join graph before any field is read. Each Relation pairs a source table and a
        /// target table with a list of Condition objects, and the constructor appends it to the
        /// inherited RelationList.
        /// </summary>
        public EntSolicitudFirmaRequest()
        {
            var conditions = new List<Condition>();
            // Each side of a condition is a "Table.Column" string built with String.Format, for
            // example "DGTSOLFIR.SFICODFI1" on the left. The request table is written as the
            // literal "DGTSOLFIR", and the other tables come from TipoTablaBD constants.
            conditions.Add(new Condition(String.Format("{0}.{1}", "DGTSOLFIR", "SFICODFI1"), String.Format("{0}.{1}", TipoTablaBD.ADMUSUARIO, "USUID")));
            var usuarioRelation = new Relation("DGTSOLFIR", TipoTablaBD.ADMUSUARIO, RelationType.LeftJoin, conditions);
            RelationList.Add(usuarioRelation);

            // This join starts from ADMUSUARIO, not from DGTSOLFIR. It reaches the request table
            // only through the user relation added just above, and together they form the chain
            // SFICODFI1 → user → employee.
            var conditions2 = new List<Condition>();
            conditions2.Add(new Condition(TipoTablaBD.ADMUSUARIO + ".UsuId", TipoTablaBD.INTEMPLEA + ".EmlCodUsu"));
            var empleadoRelation = new Relation(TipoTablaBD.ADMUSUARIO, TipoTablaBD.INTEMPLEA, RelationType.LeftJoin, conditions2);
            RelationList.Add(empleadoRelation);

            // Links SFICODPRO to DGTPROCED.PROCODIGO. This is the relation the Procedencia field
            // below reads PRONOMBRE through.
            var procedConditions = new List<Condition>();
            procedConditions.Add(new Condition(String.Format("{0}.{1}", "DGTSOLFIR", "SFICODPRO"), String.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            var procedenciaRelation = new Relation("DGTSOLFIR", TipoTablaBD.DGTPROCED, RelationType.LeftJoin, procedConditions);
            RelationList.Add(procedenciaRelation);

            // Links SFICODEMP to INTEMPRES.EMPCODIGO. Both Empresa and CIFEmpresa read their
            // columns through it.
            var empresaConditions = new List<Condition>();
            empresaConditions.Add(new Condition(String.Format("{0}.{1}", "DGTSOLFIR", "SFICODEMP"), String.Format("{0}.{1}", TipoTablaBD.INTEMPRES, "EMPCODIGO")));
            var empresaRelation = new Relation("DGTSOLFIR", TipoTablaBD.INTEMPRES, RelationType.LeftJoin, empresaConditions);
            RelationList.Add(empresaRelation);
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Codigo is the only Field in this class built with all four flags set to true; every
        /// other DGTSOLFIR column passes false for all four.
        /// </summary>
        private Field _Codigo = new Field("SFICODIGO", DbType.Int32, "DGTSOLFIR", "Código", true, true, true, true);
        [Generic.Validation.DateFormatValidator]
        [DataMember]
        public Field FechaSolicitud
        {
            get { return _FechaSolicitud; }
            set { _FechaSolicitud = value; }
        }
        private Field _FechaSolicitud = new Field("SFIFECSOL", DbType.DateTime, "DGTSOLFIR", "Fecha Solicitud", false, false, false, false);
        [StringLengthValidator(3)]
        [DataMember]
        [IsBranchProperty]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        private Field _Delegacion = new Field("SFICODDEL", DbType.String, "DGTSOLFIR", "Delegación", false, false, false, false);
        [StringLengthValidator(4)]
        [DataMember]
        public Field CodigoTipoSolicitud
        {
            get { return _CodigoTipoSolicitud; }
            set { _CodigoTipoSolicitud = value; }
        }
        private Field _CodigoTipoSolicitud = new Field("SFITIPSOL", DbType.String, "DGTSOLFIR", "Código Tipo Solicitud", false, false, false, false);
        [IsNumericValidator]
        [DataMember]
        public Field CodigoConcepto
        {
            get { return _CodigoConcepto; }
            set { _CodigoConcepto = value; }
        }
        private Field _CodigoConcepto = new Field("SFICODCON", DbType.Int32, "DGTSOLFIR", "Código Concepto", false, false, false, false);
        [StringLengthValidator(200)]
        [DataMember]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        private Field _Descripcion = new Field("SFIDESCRI", DbType.String, "DGTSOLFIR", "Descripción", false, false, false, false);
        [StringLengthValidator(20)]
        [DataMember]
        public Field CuentaContable
        {
            get { return _CuentaContable; }
            set { _CuentaContable = value; }
        }
        private Field _CuentaContable = new Field("SFICUECON", DbType.String, "DGTSOLFIR", "Cuenta Contable", false, false, false, false);
        [StringLengthValidator(50)]
        [DataMember]
        public Field CuentaBanco
        {
            get { return _CuentaBanco; }
            set { _CuentaBanco = value; }
        }
        private Field _CuentaBanco = new Field("SFICUEBAN", DbType.String, "DGTSOLFIR", "Cuenta Banco", false, false, false, false);
        [IsNumericValidator]
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        private Field _CodigoProcedencia = new Field("SFICODPRO", DbType.Int32, "DGTSOLFIR", "Código Procedencia", false, false, false, false);
        [IsNumericValidator]
        [DataMember]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        private Field _Importe = new Field("SFIIMPORT", DbType.Decimal, "DGTSOLFIR", "Modo Edición", false, false, false, false);
        [IsNumericValidator]
        [DataMember]
        public Field NumeroOrdenes
        {
            get { return _NumeroOrdenes; }
            set { _NumeroOrdenes = value; }
        }
        private Field _NumeroOrdenes = new Field("SFINUMORD", DbType.Int32, "DGTSOLFIR", "Número Órdenes", false, false, false, false);
        [IsNumericValidator]
        [DataMember]
        public Field FicheroSubido
        {
            get { return _FicheroSubido; }
            set { _FicheroSubido = value; }
        }
        /// <summary>
        /// FicheroSubido passes typeof(TipoSiNoDocumento) as an extra argument. Editando,
        /// NoFirmable and OperacionCompartida follow the same pattern.
        /// </summary>
        private Field _FicheroSubido = new Field("SFIFICSUB", DbType.Int16, "DGTSOLFIR", "Fichero Subido", false, false, false, false, typeof(TipoSiNoDocumento));
        [Generic.Validation.DateFormatValidator]
        [DataMember]
        public Field FechaFirma
        {
            get { return _FechaFirma; }
            set { _FechaFirma = value; }
        }
        private Field _FechaFirma = new Field("SFIFECFIR", DbType.DateTime, "DGTSOLFIR", "Fecha Firma", false, false, false, false);
        [IsNumericValidator]
        [DataMember]
        public Field CodigoUsuarioFirmante1
        {
            get { return _CodigoUsuarioFirmante1; }
            set { _CodigoUsuarioFirmante1 = value; }
        }
        /// <summary>
        /// SFICODFI1 is the only signer column the constructor joins on. As a result,
        /// UsuarioFirmante1 is the only signer whose employee name is read through the relations.
        /// The second and third signer columns carry bare user codes.
        /// </summary>
        private Field _CodigoUsuarioFirmante1 = new Field("SFICODFI1", DbType.Int32, "DGTSOLFIR", "Código Usuario Firmante 1", false, false, false, false);

        [Generic.Validation.DateFormatValidator]
        [DataMember]
        public Field FechaApunte
        {
            get { return _FechaApunte; }
            set { _FechaApunte = value; }
        }
        private Field _FechaApunte = new Field("SFIFECAPU", DbType.DateTime, "DGTSOLFIR", "Fecha Apunte", false, false, false, false);
        [IsNumericValidator]
        [DataMember]
        public Field CodigoUsuarioFirmante2
        {
            get { return _CodigoUsuarioFirmante2; }
            set { _CodigoUsuarioFirmante2 = value; }
        }
        private Field _CodigoUsuarioFirmante2 = new Field("SFICODFI2", DbType.Int32, "DGTSOLFIR", "Código Usuario Firmante 2", false, false, false, false);
        [DataMember]
        [Generic.Validation.DateFormatValidator]
        public Field FechaEnvioCheque
        {
            get { return _FechaEnvioCheque; }
            set { _FechaEnvioCheque = value; }
        }
        private Field _FechaEnvioCheque = new Field("SFIFECENV", DbType.DateTime, "DGTSOLFIR", "Fecha Envío Cheque", false, false, false, false);
        [DataMember]
        [Generic.Validation.DateFormatValidator]
        public Field FechaRecepcionCheque
        {
            get { return _FechaRecepcionCheque; }
            set { _FechaRecepcionCheque = value; }
        }
        private Field _FechaRecepcionCheque = new Field("SFIFECREC", DbType.DateTime, "DGTSOLFIR", "Fecha Recepción Cheque", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field CodigoUsuarioGestionCheque
        {
            get { return _CodigoUsuarioGestionCheque; }
            set { _CodigoUsuarioGestionCheque = value; }
        }
        private Field _CodigoUsuarioGestionCheque = new Field("SFICODGES", DbType.Int32, "DGTSOLFIR", "Código Usuario Gestión Cheque", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field TipoFichero
        {
            get { return _TipoFichero; }
            set { _TipoFichero = value; }
        }
        /// <summary>
        /// Like the Yes/No columns, TipoFichero passes an extra type argument, here
        /// TipoNormaFichero.
        /// </summary>
        private Field _TipoFichero = new Field("SFITIPFIC", DbType.Int16, "DGTSOLFIR", "Tipo Fichero", false, false, false, false, typeof(TipoNormaFichero));
        [IsNumericValidator]
        [DataMember]
        public Field Editando
        {
            get { return _Editando; }
            set { _Editando = value; }
        }
        private Field _Editando = new Field("SFIES_EDI", DbType.Int16, "DGTSOLFIR", "Editando", false, false, false, false, typeof(TipoSiNoDocumento));
        [IsNumericValidator]
        [DataMember]
        public Field NoFirmable
        {
            get { return _NoFirmable; }
            set { _NoFirmable = value; }
        }
        private Field _NoFirmable = new Field("SFINO_FIR", DbType.Int16, "DGTSOLFIR", "No Firmable", false, false, false, false, typeof(TipoSiNoDocumento));
        [IsNumericValidator]
        [DataMember]
        public Field OperacionCompartida
        {
            get { return _OperacionCompartida; }
            set { _OperacionCompartida = value; }
        }
        private Field _OperacionCompartida = new Field("SFIES_COM", DbType.Int16, "DGTSOLFIR", "Operación Compartida", false, false, false, false, typeof(TipoSiNoDocumento));
        [StringLengthValidator(5000)]
        [DataMember]
        public Field ObservacionPago
        {
            get { return _ObservacionPago; }
            set { _ObservacionPago = value; }
        }
        private Field _ObservacionPago = new Field("SFIOBSPAG", DbType.String, "DGTSOLFIR", "Observación Pago", false, false, false, false, typeof(TipoSiNoDocumento));
        [IsNumericValidator]
        [DataMember]
        public Field CodigoUsuarioFirmante3
        {
            get { return _CodigoUsuarioFirmante3; }
            set { _CodigoUsuarioFirmante3 = value; }
        }
        private Field _CodigoUsuarioFirmante3 = new Field("SFICODFI3", DbType.Int32, "DGTSOLFIR", "Código Usuario Firmante 3", false, false, false, false);
        [IsNumericValidator]
        [DataMember]
        public Field CodigoUsuarioGeneracionSolicitud
        {
            get { return _CodigoUsuarioGeneracionSolicitud; }
            set { _CodigoUsuarioGeneracionSolicitud = value; }
        }
        private Field _CodigoUsuarioGeneracionSolicitud = new Field("SFICODUSU", DbType.Int32, "DGTSOLFIR", "Código Usuario Generación Solicitud", false, false, false, false);
        [IsNumericValidator]
        [DataMember]
        public Field CodigoEmpresaSolicitud
        {
            get { return _CodigoEmpresaSolicitud; }
            set { _CodigoEmpresaSolicitud = value; }
        }
        private Field _CodigoEmpresaSolicitud = new Field("SFICODEMP", DbType.Int32, "DGTSOLFIR", "Código Empresa Solicitud", false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field FirmaXRT
        {
            get { return _FirmaXRT; }
            set { _FirmaXRT = value; }
        }
        /// <summary>
        /// FirmaXRT uses the longer Field overload, which adds two more false arguments after the
        /// usual four flags. Procedencia, Empresa, CIFEmpresa and FicheroXRT use the same overload.
        /// </summary>
        private Field _FirmaXRT = new Field("SFIFIRXRT", DbType.Int16, "DGTSOLFIR", "Firma XRT", false, false, false, false, false, false);
        [DataMember]
        public Field UsuarioFirmante1
        {
            get { return _UsuarioFirmante1; }
            set { _UsuarioFirmante1 = value; }
        }
        /// <summary>
        /// The column text is an SQL expression rather than a column name. It joins EMLNOMBRE and
        /// EMLAPELLI with a space and aliases the result FIRMANTE1, so a nombre "X" and an apellido
        /// "Y" come out as "X Y". Its table is INTEMPLEA, which is reachable only through the
        /// two-step user → employee join.
        /// </summary>
        private Field _UsuarioFirmante1 = new Field(@"EMLNOMBRE + ' ' + EMLAPELLI AS FIRMANTE1", DbType.String, TipoTablaBD.INTEMPLEA, "Nombre Empleado", false, false, false, false);

        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        /// <summary>
        /// Read from DGTPROCED through the SFICODPRO relation. It has no validator attribute,
        /// unlike the DGTSOLFIR columns it sits beside.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);

        [DataMember]
        public Field Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }
        /// <summary>
        /// Company name from INTEMPRES, read through the SFICODEMP relation. CIFEmpresa below comes
        /// through the same join.
        /// </summary>
        private Field _Empresa = new Field("EmpNombre", DbType.String, TipoTablaBD.INTEMPRES, "Empresa", false, false, false, false, false, false);

        [DataMember]
        public Field CIFEmpresa
        {
            get { return _CIFEmpresa; }
            set { _CIFEmpresa = value; }
        }
        private Field _CIFEmpresa = new Field("EmpNumCIF", DbType.String, TipoTablaBD.INTEMPRES, "CIF Empresa", false, false, false, false, false, false);

        /// <summary>
        /// A nested collection of observation requests rather than a Field. Its backing list is
        /// created empty further down.
        /// </summary>
        [DataMember]
        public List<EntSolicitudFirmaObservacionRequest> SolicitudFirmaObservacion
        {
            get { return _SolicitudFirmaObservacion; }
            set { _SolicitudFirmaObservacion = value; }
        }
        /// <summary>
        /// Raw file bytes exposed under the name FicheroNorma, but stored in biv rather than in a
        /// field that matches the property name.
        /// </summary>
        [DataMember]
        public byte[] FicheroNorma
        {
            get { return biv; }
            set { biv = value; }
        }
        /// <summary>
        /// A second byte payload, backed by _SolicitudFirma, which starts as null.
        /// </summary>
        [DataMember]
        public byte[] SolicitudFirma
        {
            get { return _SolicitudFirma; }
            set { _SolicitudFirma = value; }
        }
        /// <summary>
        /// CuentaDestino and the two path properties below are plain strings, not Field
        /// descriptors, so they carry no column or table of their own. Each one starts as an empty
        /// string.
        /// </summary>
        [DataMember]
        public string CuentaDestino
        {
            get { return _CuentaDestino; }
            set { _CuentaDestino = value; }
        }
        [DataMember]
        public string RutaFicheroXRTSolicitudFirma
        {
            get { return _RutaFicheroXRTSolicitudFirma; }
            set { _RutaFicheroXRTSolicitudFirma = value; }
        }
        [DataMember]
        public string RutaFicheroSolicitudFirma
        {
            get { return _RutaFicheroSolicitudFirma; }
            set { _RutaFicheroSolicitudFirma = value; }
        }
        /// <summary>
        /// Like FirmaXRT, this DGTSOLFIR column uses the ten-argument Field overload. It is the
        /// only one of that kind with a string-length validator.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field FicheroXRT
        {
            get { return _FicheroXRT; }
            set { _FicheroXRT = value; }
        }
        private Field _FicheroXRT = new Field("SFIFICXRT", DbType.String, "DGTSOLFIR", "Fichero XRT", false, false, false, false, false, false);
        /// <summary>
        /// Created empty, so SolicitudFirmaObservacion returns a usable list until a caller assigns
        /// null through the setter.
        /// </summary>
        List<EntSolicitudFirmaObservacionRequest> _SolicitudFirmaObservacion = new List<EntSolicitudFirmaObservacionRequest>();
        private byte[] _SolicitudFirma = null;
        private string _CuentaDestino = "";
        private string _RutaFicheroXRTSolicitudFirma = "";
        private string _RutaFicheroSolicitudFirma = "";

        /// <summary>
        /// Hands the whole instance to the inherited Serialize helper instead of adding entries
        /// here. The attribute demands SerializationFormatter permission from callers.
        /// </summary>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.Serialize(info, this);
        }

        /// <summary>
        /// Declared with new, so it hides the base member only when called through an
        /// EntSolicitudFirmaRequest reference. The direct cast throws InvalidCastException for any
        /// other GenericModel subtype and returns null for null.
        /// </summary>
        public new EntSolicitudFirmaRequest CastBaseType(GenericModel o)
        {
            return (EntSolicitudFirmaRequest)o;
        }

        /// <summary>
        /// An implicit upcast that returns the same reference typed as GenericModel, hiding the
        /// base member in the same way as CastBaseType.
        /// </summary>
        public new GenericModel CastToBaseType(EntSolicitudFirmaRequest o)
        {
            return o;
        }
    }
}
