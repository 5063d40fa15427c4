/*
 * Declares two data holders with no logic of their own, each property tagged with a column name
 * and exposed as a DataMember. EntProtocoloGestionModel covers GES-prefixed columns plus PROGESID
 * and PROCODINT, and EntSeguimientoModel covers OBG-prefixed columns plus EMLNOMBRE and EMLAPELLI.
 * Both are marked Serializable as well as DataContract. The binary formatter therefore copies
 * their backing fields, while a data contract serializer uses only the DataMember properties.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable()]
    [DataContract()]
    public class EntProtocoloGestionModel
    {
        private string _Delegacion = "";
        /// <summary>
        /// The codes, _Importe and _Automatico are decimal rather than int, and all of them start
        /// at zero.
        /// </summary>
        decimal _Codigo = 0;
        decimal _CodigoProtocolo = 0;
        /// <summary>
        /// DateTime cannot be null, so it starts at DateTime.MinValue, and readers compare against
        /// that value to detect an unset date.
        /// </summary>
        DateTime _Fecha = DateTime.MinValue;
        string _Concepto = "";
        decimal _Importe = 0;
        decimal _Automatico = 0;

        public EntProtocoloGestionModel()
        {
        }

        [DataTableColumnAssignation("GESDELEGA")]
        [DataMemberAttribute()]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataTableColumnAssignation("PROGESID")]
        [DataMemberAttribute()]
        public decimal Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("PROCODINT")]
        [DataMemberAttribute()]
        public decimal CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        [DataTableColumnAssignation("GESFECHA")]
        [DataMemberAttribute()]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("GESCONCEP")]
        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        [DataTableColumnAssignation("GESIMPORT")]
        [DataMemberAttribute()]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [DataTableColumnAssignation("GESAUTOMA")]
        [DataMemberAttribute()]
        public decimal Automatico
        {
            get { return _Automatico; }
            set { _Automatico = value; }
        }
    }

    /// <summary>
    /// Codigo and CodigoUsuario are decimal, while Delegacion, TipoSeguimiento and CodigoConcepto
    /// (OBGCODAU1) are held as strings. Code that compares them with numeric codes elsewhere has to
    /// convert them first.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class EntSeguimientoModel
    {
        decimal _Codigo = 0;
        string _Delegacion = "";
        string _TipoSeguimiento = "";
        string _CodigoConcepto = "";
        decimal _CodigoUsuario = 0;
        /// <summary>
        /// FechaSeguimiento, like Fecha above, starts at DateTime.MinValue because a DateTime field
        /// cannot be left null.
        /// </summary>
        DateTime _FechaSeguimiento = DateTime.MinValue;
        string _DescripcionSeguimiento = "";
        string _EmpleadoNombre = "";
        string _EmpleadoApellidos = "";

        public EntSeguimientoModel()
        {
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("OBGCODIGO")]
        public decimal Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("OBGCODDEL")]
        [DataMemberAttribute()]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataTableColumnAssignation("OBGTIPOBS")]
        [DataMemberAttribute()]
        public string TipoSeguimiento
        {
            get { return _TipoSeguimiento; }
            set { _TipoSeguimiento = value; }
        }

        [DataTableColumnAssignation("OBGCODAU1")]
        [DataMemberAttribute()]
        public string CodigoConcepto
        {
            get { return _CodigoConcepto; }
            set { _CodigoConcepto = value; }
        }

        [DataTableColumnAssignation("OBGCODUSU")]
        [DataMemberAttribute()]
        public decimal CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        [DataTableColumnAssignation("OBGFECOBS")]
        [DataMemberAttribute()]
        public DateTime FechaSeguimiento
        {
            get { return _FechaSeguimiento; }
            set { _FechaSeguimiento = value; }
        }

        [DataTableColumnAssignation("OBGDESCRI")]
        [DataMemberAttribute()]
        public string DescripcionSeguimiento
        {
            get { return _DescripcionSeguimiento; }
            set { _DescripcionSeguimiento = value; }
        }
        /// <summary>
        /// EMLNOMBRE and EMLAPELLI carry a different prefix from the OBG columns, so a row that
        /// fills the whole model has to supply them alongside the OBG columns.
        /// </summary>
        [DataTableColumnAssignation("EMLNOMBRE")]
        [DataMemberAttribute()]
        public string EmpleadoNombre
        {
            get { return _EmpleadoNombre; }
            set { _EmpleadoNombre = value; }
        }
        [DataTableColumnAssignation("EMLAPELLI")]
        [DataMemberAttribute()]
        public string EmpleadoApellidos
        {
            get { return _EmpleadoApellidos; }
            set { _EmpleadoApellidos = value; }
        }
    }
}
