/*
 * Holds one row of delegation-level settings as a mutable data object that is shaped both for
 * contract serialization and for column-based filling. Each public property wraps a private
 * backing field that starts at "" for strings and 0 for numbers, so a new instance returns no
 * nulls until a caller assigns one. The setters store whatever they receive without checks. Every
 * property except MultiSeleccion carries DataMember, which puts it into DataContractSerializer
 * output because the class is marked DataContract, and a DataTableColumnAssignation attribute that
 * names its column. The order of the attributes and of the get/set accessors varies between
 * properties and has no effect.
 */
using System;

using Generic.ModeledBusiness;

using System.Data.SqlClient;

using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    #region Class EntProcedenciaDelegacionModel

    /// <summary>
    /// Both attributes have an effect. DataContract limits contract serialization to members marked
    /// DataMember, while Serializable lets formatter-based serialization copy every private field,
    /// including _MultiSeleccion.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntProcedenciaDelegacionModel
    {
        /// <summary>
        /// The constructor does nothing. All defaults come from the field initialisers, which run
        /// before its body.
        /// </summary>
        public EntProcedenciaDelegacionModel()
        {
        }

        /// <summary>
        /// Defaulting to "" rather than null lets callers compare or concatenate without a null
        /// check, until someone explicitly assigns null.
        /// </summary>
        private string _Delegacion = "";

        [DataTableColumnAssignation("PRODELEGA")]
        [DataMember]
        public string Delegacion
        {
            set { _Delegacion = value; }

            get { return _Delegacion; }
        }

        /// <summary>
        /// This is held as decimal, unlike the int code fields below, so a value with a fraction or
        /// beyond the int range is kept as it is. For example, 12.5 stays 12.5.
        /// </summary>
        private decimal _Codigo = 0;

        [DataMember]
        [DataTableColumnAssignation("PROCODIGO")]
        public decimal Codigo
        {
            set { _Codigo = value; }

            get { return _Codigo; }
        }

        /// <summary>
        /// CuentaBancaria and IBAN map to separate columns (PROFISCTA, PROIBABCO). Nothing here
        /// derives one from the other or keeps them consistent.
        /// </summary>
        private string _CuentaBancaria = "";

        [DataMember]
        [DataTableColumnAssignation("PROFISCTA")]
        public string CuentaBancaria
        {
            set { _CuentaBancaria = value; }

            get { return _CuentaBancaria; }
        }

        /// <summary>
        /// Only the code is stored here. The matching name is NombreEmpresa, filled from its own
        /// column, and nothing checks that the two belong together. The same holds for
        /// CodigoDespacho/NombreDespacho, CodigoDivision/NombreDivision and
        /// UsuarioFirma/NombreUsuarioFirmas.
        /// </summary>
        private int _CodigoEmpresa = 0;

        [DataTableColumnAssignation("PROCODEMP")]
        [DataMember]
        public int CodigoEmpresa
        {
            set { _CodigoEmpresa = value; }

            get { return _CodigoEmpresa; }
        }

        private int _CodigoDespacho = 0;

        [DataMember]
        [DataTableColumnAssignation("PROCODDES")]
        public int CodigoDespacho
        {
            set { _CodigoDespacho = value; }

            get { return _CodigoDespacho; }
        }

        private string _PeticionWeb = "";

        [DataTableColumnAssignation("PROPETWEB")]
        [DataMember]
        public string PeticionWeb
        {
            set { _PeticionWeb = value; }

            get { return _PeticionWeb; }
        }

        /// <summary>
        /// The three Tramitacion settings are plain ints with no range check, so any int value,
        /// including a negative one, is kept.
        /// </summary>
        private int _TramitacionPreFirma = 0;

        [DataMember]
        [DataTableColumnAssignation("PROTRAPRE")]
        public int TramitacionPreFirma
        {
            set { _TramitacionPreFirma = value; }

            get { return _TramitacionPreFirma; }
        }

        private int _TramitacionPostFirma = 0;

        [DataTableColumnAssignation("PROTRAPOS")]
        [DataMember]
        public int TramitacionPostFirma
        {
            set { _TramitacionPostFirma = value; }

            get { return _TramitacionPostFirma; }
        }

        private int _TramitacionAsistencia = 0;

        [DataMember]
        [DataTableColumnAssignation("PROTRAASI")]
        public int TramitacionAsistencia
        {
            set { _TramitacionAsistencia = value; }

            get { return _TramitacionAsistencia; }
        }

        /// <summary>
        /// No transformation is applied on get or set, the same as for every other string here. As
        /// a DataMember it is included in contract serialization like the rest.
        /// </summary>
        private string _PasswordWeb = "";

        [DataTableColumnAssignation("PROPWDWEB")]
        [DataMember]
        public string PasswordWeb
        {
            set { _PasswordWeb = value; }

            get { return _PasswordWeb; }
        }

        private string _DocumentacionGeneral = "";

        [DataTableColumnAssignation("PROWEBDOC")]
        [DataMember]
        public string DocumentacionGeneral
        {
            set { _DocumentacionGeneral = value; }

            get { return _DocumentacionGeneral; }
        }

        private string _TextoLegal = "";

        [DataMember]
        [DataTableColumnAssignation("PROWEBLEG")]
        public string TextoLegal
        {
            set { _TextoLegal = value; }

            get { return _TextoLegal; }
        }

        private string _NombreProcedencia = "";

        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string NombreProcedencia
        {
            set { _NombreProcedencia = value; }

            get { return _NombreProcedencia; }
        }

        /// <summary>
        /// This column name uses the EMP prefix rather than the PRO prefix used by most properties
        /// here. NombreDespacho, NombreDivision, NombreUsuarioFirmas and NombreServicio likewise
        /// use their own prefixes.
        /// </summary>
        private string _NombreEmpresa = "";

        [DataTableColumnAssignation("EMPNOMBRE")]
        [DataMember]
        public string NombreEmpresa
        {
            set { _NombreEmpresa = value; }

            get { return _NombreEmpresa; }
        }

        private string _CodigoGestor = "";

        [DataMember]
        [DataTableColumnAssignation("PROCODGES")]
        public string CodigoGestor
        {
            set { _CodigoGestor = value; }

            get { return _CodigoGestor; }
        }

        private string _CodigoSegunProcedencia = "";

        [DataMember]
        [DataTableColumnAssignation("PROCODPRO")]
        public string CodigoSegunProcedencia
        {
            set { _CodigoSegunProcedencia = value; }

            get { return _CodigoSegunProcedencia; }
        }

        /// <summary>
        /// The default 0 can't be told apart from an explicitly stored zero. A caller reading 0
        /// from MaximoValorEscriturado, MaximoPagosHacienda or HonorariosFijos can't tell whether a
        /// value was ever set.
        /// </summary>
        private decimal _MaximoValorEscriturado = 0;

        [DataTableColumnAssignation("PROMAXVES")]
        [DataMember]
        public decimal MaximoValorEscriturado
        {
            set { _MaximoValorEscriturado = value; }

            get { return _MaximoValorEscriturado; }
        }

        private decimal _MaximoPagosHacienda = 0;

        [DataMember]
        [DataTableColumnAssignation("PROMAXPHA")]
        public decimal MaximoPagosHacienda
        {
            set { _MaximoPagosHacienda = value; }

            get { return _MaximoPagosHacienda; }
        }

        private decimal _HonorariosFijos = 0;

        [DataMember]
        [DataTableColumnAssignation("PROHONFIJ")]
        public decimal HonorariosFijos
        {
            set { _HonorariosFijos = value; }

            get { return _HonorariosFijos; }
        }

        /// <summary>
        /// EntidadEditable, FacturaAutomatica and BloqueadaParaExpedientes are ints rather than
        /// bools, so values such as 2 or -1 are stored unchanged. Only the default of 0 is fixed
        /// here.
        /// </summary>
        private int _EntidadEditable = 0;

        [DataTableColumnAssignation("PROEDIENT")]
        [DataMember]
        public int EntidadEditable
        {
            set { _EntidadEditable = value; }

            get { return _EntidadEditable; }
        }

        private int _FacturaAutomatica = 0;

        [DataMember]
        [DataTableColumnAssignation("PROFACAUT")]
        public int FacturaAutomatica
        {
            set { _FacturaAutomatica = value; }

            get { return _FacturaAutomatica; }
        }

        private int _BloqueadaParaExpedientes = 0;

        [DataTableColumnAssignation("PROBLQEXP")]
        [DataMember]
        public int BloqueadaParaExpedientes
        {
            set { _BloqueadaParaExpedientes = value; }

            get { return _BloqueadaParaExpedientes; }
        }

        private int _UsuarioFirma = 0;

        [DataTableColumnAssignation("PROUSUFIR")]
        [DataMember]
        public int UsuarioFirma
        {
            set { _UsuarioFirma = value; }

            get { return _UsuarioFirma; }
        }

        private int _CodigoDivision = 0;

        [DataMember]
        [DataTableColumnAssignation("PROCODDIV")]
        public int CodigoDivision
        {
            set { _CodigoDivision = value; }

            get { return _CodigoDivision; }
        }

        private string _NombreDespacho = "";

        [DataTableColumnAssignation("DESNOMBRE")]
        [DataMember]
        public string NombreDespacho
        {
            set { _NombreDespacho = value; }

            get { return _NombreDespacho; }
        }

        private string _NombreDivision = "";

        [DataTableColumnAssignation("DIVDESCRI")]
        [DataMember]
        public string NombreDivision
        {
            set { _NombreDivision = value; }

            get { return _NombreDivision; }
        }

        /// <summary>
        /// Here the getter comes before the setter, which changes nothing about behaviour.
        /// </summary>
        private string _Abreviatura = "";

        [DataTableColumnAssignation("PROABREV")]
        [DataMember]
        public string Abreviatura
        {
            get { return _Abreviatura; }

            set { _Abreviatura = value; }
        }

        private decimal _HonorariosGestoria = 0;

        [DataMember]
        [DataTableColumnAssignation("PROHONGES")]
        public decimal HonorariosGestoria
        {
            get { return _HonorariosGestoria; }

            set { _HonorariosGestoria = value; }
        }

        private string _NombreUsuarioFirmas = "";

        [DataTableColumnAssignation("USUNOMBRE")]
        [DataMember]
        public string NombreUsuarioFirmas
        {
            get { return _NombreUsuarioFirmas; }

            set { _NombreUsuarioFirmas = value; }
        }

        private int _CodigoGrupoProcedencia = 0;

        [DataTableColumnAssignation("PROGRUPRO")]
        [DataMember]
        public int CodigoGrupoProcedencia
        {
            set { _CodigoGrupoProcedencia = value; }

            get { return _CodigoGrupoProcedencia; }
        }

        private string _NombreServicio = "";

        [DataTableColumnAssignation("SERNOMBRE")]
        [DataMember]
        public string NombreServicio
        {
            set { _NombreServicio = value; }

            get { return _NombreServicio; }
        }

        private string _IBAN = "";

        [DataTableColumnAssignation("PROIBABCO")]
        [DataMember]
        public string IBAN
        {
            get { return _IBAN; }

            set { _IBAN = value; }
        }

        /// <summary>
        /// The property name and the column name (PROBOTREG) share no root. The attribute, not the
        /// name, ties the property to its column.
        /// </summary>
        private string _MailContactoCorpme = "";

        [DataTableColumnAssignation("PROBOTREG")]
        [DataMember]
        public string MailContactoCorpme
        {
            get { return _MailContactoCorpme; }

            set { _MailContactoCorpme = value; }
        }

        private string _MailCartaPresReg = "";

        [DataTableColumnAssignation("PROCARREG")]
        [DataMember]
        public string MailCartaPresReg
        {
            get { return _MailCartaPresReg; }

            set { _MailCartaPresReg = value; }
        }

        #region MultiSeleccion

        /// <summary>
        /// This property has neither DataMember nor a column attribute. It is therefore left out of
        /// contract output and bound to no column, though Serializable still copies its field. It
        /// starts as false.
        /// </summary>
        private bool _MultiSeleccion = false;
        public bool MultiSeleccion
        { set { _MultiSeleccion = value; } get { return _MultiSeleccion; } }

        #endregion

    }

    #endregion
}
