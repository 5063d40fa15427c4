/*
 * Holds one signature request as a flat record: identifiers, dates, an amount, the codes of up to
 * three signing users, several integer flags, descriptive names, a list of
 * EntSolicitudFirmaObservacionModel entries and two byte arrays. Most properties carry both
 * [DataMember] and a DataTableColumnAssignation attribute that pairs each one with a column-name
 * string. The class has [DataContract] but not [Serializable], so field-based binary serialization
 * rejects it, while DataContractSerializer writes only the [DataMember] properties. No property
 * validates or computes anything; each getter and setter simply reads or writes its backing field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [DataContract()]
    public class EntSolicitudFirmaModel
    {
        /// <summary>
        /// A request whose Codigo was never set reads 0, since Int32 has no unset state.
        /// </summary>
        private int _Codigo = 0;

        [DataMember()]
        [DataTableColumnAssignation("SFICODIGO")]
        public Int32 Codigo
        {
            get { return _Codigo; }

            set { _Codigo = value; }
        }
        /// <summary>
        /// Every date in this class defaults to DateTime.MinValue because DateTime is not nullable.
        /// FechaFirma, FechaApunte and both cheque dates read as MinValue until they are set, and
        /// comparing with MinValue is the only way to tell an unset date.
        /// </summary>
        private DateTime _FechaSolicitud = System.DateTime.MinValue;

        [DataMember()]
        [DataTableColumnAssignation("SFIFECSOL")]
        public DateTime FechaSolicitud
        {
            get { return _FechaSolicitud; }

            set { _FechaSolicitud = value; }
        }
        private string _Delegacion = "";

        [DataMember()]
        [DataTableColumnAssignation("SFICODDEL")]
        public string Delegacion
        {
            get { return _Delegacion; }

            set { _Delegacion = value; }
        }

        /// <summary>
        /// Unlike the other Codigo members, CodigoTipoSolicitud is a string, so its unset value is
        /// "" rather than 0.
        /// </summary>
        private string _CodigoTipoSolicitud = "";

        [DataMember()]
        [DataTableColumnAssignation("SFITIPSOL")]
        public String CodigoTipoSolicitud
        {
            get { return _CodigoTipoSolicitud; }

            set { _CodigoTipoSolicitud = value; }
        }

        private int _CodigoConcepto = 0;

        [DataMember()]
        [DataTableColumnAssignation("SFICODCON")]
        public Int32 CodigoConcepto
        {
            get { return _CodigoConcepto; }

            set { _CodigoConcepto = value; }
        }
        private string _Descripcion = "";

        [DataMember()]
        [DataTableColumnAssignation("SFIDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }

            set { _Descripcion = value; }
        }
        private string _CuentaContable = "";

        [DataMember()]
        [DataTableColumnAssignation("SFICUECON")]
        public string CuentaContable
        {
            get { return _CuentaContable; }

            set { _CuentaContable = value; }
        }
        private string _CuentaBanco = "";

        [DataMember()]
        [DataTableColumnAssignation("SFICUEBAN")]
        public string CuentaBanco
        {
            get { return _CuentaBanco; }

            set { _CuentaBanco = value; }
        }
        private int _CodigoProcedencia = 0;

        [DataMember()]
        [DataTableColumnAssignation("SFICODPRO")]
        public Int32 CodigoProcedencia
        {
            get { return _CodigoProcedencia; }

            set { _CodigoProcedencia = value; }
        }
        /// <summary>
        /// Importe and NumeroOrdenes are stored independently; nothing here sums order amounts or
        /// counts entries to derive them.
        /// </summary>
        private decimal _Importe = 0;

        [DataMember()]
        [DataTableColumnAssignation("SFIIMPORT")]
        public decimal Importe
        {
            get { return _Importe; }

            set { _Importe = value; }
        }
        private int _NumeroOrdenes = 0;

        [DataMember()]
        [DataTableColumnAssignation("SFINUMORD")]
        public Int32 NumeroOrdenes
        {
            get { return _NumeroOrdenes; }

            set { _NumeroOrdenes = value; }
        }
        /// <summary>
        /// FicheroSubido, Editando, NoFirmable, OperacionCompartida and FirmaXRT are Int32 values
        /// that default to 0. Nothing in the class limits them to 0 and 1, so any integer that a
        /// caller sets, or that arrives from data, is kept as is.
        /// </summary>
        private int _FicheroSubido = 0;

        [DataMember()]
        [DataTableColumnAssignation("SFIFICSUB")]
        public Int32 FicheroSubido
        {
            get { return _FicheroSubido; }

            set { _FicheroSubido = value; }
        }
        private DateTime _FechaFirma = System.DateTime.MinValue;

        [DataMember()]
        [DataTableColumnAssignation("SFIFECFIR")]
        public DateTime FechaFirma
        {
            get { return _FechaFirma; }

            set { _FechaFirma = value; }
        }
        /// <summary>
        /// CodigoUsuarioFirmante1, 2 and 3 are independent Int32 fields that default to 0. The
        /// class does not enforce an order for filling them and does not require them to differ.
        /// </summary>
        private int _CodigoUsuarioFirmante1 = 0;

        [DataMember()]
        [DataTableColumnAssignation("SFICODFI1")]
        public Int32 CodigoUsuarioFirmante1
        {
            get { return _CodigoUsuarioFirmante1; }

            set { _CodigoUsuarioFirmante1 = value; }
        }
        private DateTime _FechaApunte = System.DateTime.MinValue;

        [DataMember()]
        [DataTableColumnAssignation("SFIFECAPU")]
        public DateTime FechaApunte
        {
            get { return _FechaApunte; }

            set { _FechaApunte = value; }
        }
        private int _CodigoUsuarioFirmante2 = 0;

        [DataMember()]
        [DataTableColumnAssignation("SFICODFI2")]
        public Int32 CodigoUsuarioFirmante2
        {
            get { return _CodigoUsuarioFirmante2; }

            set { _CodigoUsuarioFirmante2 = value; }
        }
        private DateTime _FechaEnvioCheque = System.DateTime.MinValue;

        [DataMember()]
        [DataTableColumnAssignation("SFIFECENV")]
        public DateTime FechaEnvioCheque
        {
            get { return _FechaEnvioCheque; }

            set { _FechaEnvioCheque = value; }
        }
        private DateTime _FechaRecepcionCheque = System.DateTime.MinValue;

        [DataMember()]
        [DataTableColumnAssignation("SFIFECREC")]
        public DateTime FechaRecepcionCheque
        {
            get { return _FechaRecepcionCheque; }

            set { _FechaRecepcionCheque = value; }
        }
        private int _CodigoUsuarioGestionCheque = 0;

        [DataMember()]
        [DataTableColumnAssignation("SFICODGES")]
        public Int32 CodigoUsuarioGestionCheque
        {
            get { return _CodigoUsuarioGestionCheque; }

            set { _CodigoUsuarioGestionCheque = value; }
        }

        private int _TipoFichero = 0;

        [DataMember()]
        [DataTableColumnAssignation("SFITIPFIC")]
        public Int32 TipoFichero
        {
            get { return _TipoFichero; }

            set { _TipoFichero = value; }
        }
        private int _Editando = 0;

        [DataMember()]
        [DataTableColumnAssignation("SFIES_EDI")]
        public Int32 Editando
        {
            get { return _Editando; }

            set { _Editando = value; }
        }
        private int _NoFirmable = 0;

        [DataMember()]
        [DataTableColumnAssignation("SFINO_FIR")]
        public Int32 NoFirmable
        {
            get { return _NoFirmable; }

            set { _NoFirmable = value; }
        }
        private int _OperacionCompartida = 0;

        [DataMember()]
        [DataTableColumnAssignation("SFIES_COM")]
        public Int32 OperacionCompartida
        {
            get { return _OperacionCompartida; }

            set { _OperacionCompartida = value; }
        }
        private string _ObservacionPago = "";

        [DataMember()]
        [DataTableColumnAssignation("SFIOBSPAG")]
        public string ObservacionPago
        {
            get { return _ObservacionPago; }

            set { _ObservacionPago = value; }
        }
        private int _CodigoUsuarioFirmante3 = 0;

        [DataMember()]
        [DataTableColumnAssignation("SFICODFI3")]
        public Int32 CodigoUsuarioFirmante3
        {
            get { return _CodigoUsuarioFirmante3; }

            set { _CodigoUsuarioFirmante3 = value; }
        }
        private int _CodigoUsuarioGeneracionSolicitud = 0;

        [DataMember()]
        [DataTableColumnAssignation("SFICODUSU")]
        public Int32 CodigoUsuarioGeneracionSolicitud
        {
            get { return _CodigoUsuarioGeneracionSolicitud; }

            set { _CodigoUsuarioGeneracionSolicitud = value; }
        }
        private int _CodigoEmpresaSolicitud = 0;

        [DataMember()]
        [DataTableColumnAssignation("SFICODEMP")]
        public Int32 CodigoEmpresaSolicitud
        {
            get { return _CodigoEmpresaSolicitud; }

            set { _CodigoEmpresaSolicitud = value; }
        }

        private int _FirmaXRT = 0;

        [DataMember()]
        [DataTableColumnAssignation("SFIFIRXRT")]
        public Int32 FirmaXRT
        {
            get { return _FirmaXRT; }

            set { _FirmaXRT = value; }
        }
        /// <summary>
        /// These four properties carry column strings without the SFI prefix used by the other
        /// members. UsuarioFirmante1, Procedencia and Empresa each sit beside a code field
        /// (CodigoUsuarioFirmante1, CodigoProcedencia, CodigoEmpresaSolicitud) but are stored
        /// separately, so setting a code does not refresh its text.
        /// </summary>
        private string _UsuarioFirmante1 = "";

        [DataMember()]
        [DataTableColumnAssignation("FIRMANTE1")]
        public string UsuarioFirmante1
        {
            get { return _UsuarioFirmante1; }

            set { _UsuarioFirmante1 = value; }
        }
        private string _Procedencia = "";

        [DataMember()]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }

            set { _Procedencia = value; }
        }
        private string _Empresa = "";

        [DataMember()]
        [DataTableColumnAssignation("EmpNombre")]
        public string Empresa
        {
            get { return _Empresa; }

            set { _Empresa = value; }
        }
        private string _CIFEmpresa = "";

        [DataMember()]
        [DataTableColumnAssignation("EmpNumCIF")]
        public string CIFEmpresa
        {
            get { return _CIFEmpresa; }

            set { _CIFEmpresa = value; }
        }
        /// <summary>
        /// The list starts empty and is returned by reference, so entries can be added in place.
        /// Nothing checks that each entry's CodigoSolicitudFirma equals this request's Codigo, and
        /// after a setter call the list may be null.
        /// </summary>
        private List<EntSolicitudFirmaObservacionModel> _SolicitudFirmaObservacion = new List<EntSolicitudFirmaObservacionModel>();

        [DataMember()]
        public List<EntSolicitudFirmaObservacionModel> SolicitudFirmaObservacion
        {
            get { return _SolicitudFirmaObservacion; }

            set { _SolicitudFirmaObservacion = value; }
        }
        /// <summary>
        /// FicheroNorma and SolicitudFirma have neither [DataMember] nor a column string, so
        /// DataContractSerializer leaves them out and they have to be filled and carried by other
        /// means. Both are null until set: FicheroNorma by the language default and SolicitudFirma
        /// by its explicit initializer.
        /// </summary>
        private byte[] _FicheroNorma;

        public byte[] FicheroNorma
        {
            get { return _FicheroNorma; }
            set { _FicheroNorma = value; }
        }

        private byte[] _SolicitudFirma = null;

        public byte[] SolicitudFirma
        {
            get { return _SolicitudFirma; }

            set { _SolicitudFirma = value; }
        }

        /// <summary>
        /// FicheroXRT is a string stored apart from the Int32 FirmaXRT, and the class keeps no
        /// relation between the two.
        /// </summary>
        private string _FicheroXRT = "";

        [DataMember()]
        [DataTableColumnAssignation("SFIFICXRT")]
        public string FicheroXRT
        {
            get { return _FicheroXRT; }

            set { _FicheroXRT = value; }
        }        
    } 
}
