/*
 * Carries one vacation request row as plain values for the DataContract. Each property names,
 * through DataTableColumnAssignation, the column it is read from, and these match the Field
 * columns declared in EntEmpleadoSolicitudVacacionesRequest. Most columns come from DGTVACSVE.
 * EMPLEADO, EMLCODEVE and EMLCODEVD come from the INTEMPLEA row of the requesting employee, which
 * that request class links in.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
namespace Shared.BusinessLogic.Nacional.Personal.Vacaciones
{
    [DataContract]
    [Serializable]
    public class EntEmpleadoSolicitudVacacionesModel
    {

        int _Codigo = 0;
        int _CodigoEmpleado = 0;
        /// <summary>
        /// DateTime.MinValue is what a new instance holds for FechaSolicitada until it is set,
        /// because a DateTime cannot be null.
        /// </summary>
        DateTime _FechaSolicitada = DateTime.MinValue;
        /// <summary>
        /// TipoEstadoSolicitud and TipoDiaSolicitud are kept as plain ints here. The request class
        /// ties the same columns to types of the same names under Shared.Tipos.Personal.Vacaciones.
        /// </summary>
        int _TipoEstadoSolicitud = 0;
        int _TipoDiaSolicitud = 0;
        string _Observaciones = "";
        string _Empleado = "";
        int _UsuarioValidaEquipo = 0;
        int _UsuarioValidaDepartamento = 0;

        /// <summary>
        /// Informaci&#243;n del item
        /// </summary>
        public EntEmpleadoSolicitudVacacionesModel()
        {
        }


        [DataMember()]
        [DataTableColumnAssignation("VCSCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }


        [DataMember()]
        [DataTableColumnAssignation("VCSCODEML")]
        public int CodigoEmpleado
        {
            get { return _CodigoEmpleado; }
            set { _CodigoEmpleado = value; }
        }

        /// <summary>
        /// EMPLEADO is not a table column but the alias the request class gives to EMLNOMBRE + ' '
        /// + EMLAPELLI. An employee with EMLNOMBRE 'A' and EMLAPELLI 'B' yields 'A B' here.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("EMPLEADO")]
        public string Empleado
        {
            get { return _Empleado; }
            set { _Empleado = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("VCSFECSOL")]
        public DateTime FechaSolicitada
        {
            get { return _FechaSolicitada; }
            set { _FechaSolicitada = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("VCSTIPEST")]
        public int TipoEstadoSolicitud
        {
            get { return _TipoEstadoSolicitud; }
            set { _TipoEstadoSolicitud = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("VCSTIPDIA")]
        public int TipoDiaSolicitud
        {
            get { return _TipoDiaSolicitud; }
            set { _TipoDiaSolicitud = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("VCSOBSERV")]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        /// <summary>
        /// Read from EMLCODEVE on the requester's INTEMPLEA row, not from DGTVACSVE.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("EMLCODEVE")]
        public int UsuarioValidaEquipo
        {
            get { return _UsuarioValidaEquipo; }
            set { _UsuarioValidaEquipo = value; }
        }

        /// <summary>
        /// Likewise read from EMLCODEVD on the requester's INTEMPLEA row.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("EMLCODEVD")]
        public int UsuarioValidaDepartamento
        {
            get { return _UsuarioValidaDepartamento; }
            set { _UsuarioValidaDepartamento = value; }
        }
    }
}
