/*
 * Carries one DGTVACGEM row as plain values for the DataContract. Each property names, through
 * DataTableColumnAssignation, the column it is read from. The VGE columns come from DGTVACGEM.
 * EMPLEADO, COD_USUARIO_GUARD and EMPLEADO_GUARD are aliases defined in EntGuardiasRequest and are
 * read from two joined INTEMPLEA rows.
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
    public class EntGuardiasModel
    {

        int _Codigo = 0;
        int _CodigoEmpleado = 0;
        int _Computado = 0;
        /// <summary>
        /// Fecha and the other defaults (0, empty string, DateTime.MinValue) are what a new
        /// instance holds until its setters run.
        /// </summary>
        DateTime _Fecha = DateTime.MinValue;
        int _CodigoTipoCompensacion = 0;
        int _DiasVacaciones = 0;
        int _TipoEstado = 0;
        string _Observaciones = "";
        string _Empleado = "";
        int _UsuarioValidaGuardias = 0;
        string _UsuarioValidaGuardiasNombre = "";

        /// <summary>
        /// Informaci&#243;n del item
        /// </summary>
        public EntGuardiasModel()
        {
        }

        [DataMember()]
        [DataTableColumnAssignation("VGECODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }


        [DataMember()]
        [DataTableColumnAssignation("VGECODEMP")]
        public int CodigoEmpleado
        {
            get { return _CodigoEmpleado; }
            set { _CodigoEmpleado = value; }
        }

        /// <summary>
        /// EMPLEADO is the name of the employee in INTEMPLEA1, the row matched by VGECODEMP.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("EMPLEADO")]
        public string Empleado
        {
            get { return _Empleado; }
            set { _Empleado = value; }
        }


        [DataMember()]
        [DataTableColumnAssignation("VGECOMPUT")]
        public int Computado
        {
            get { return _Computado; }
            set { _Computado = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("VGE_FECHA")]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("VGETIPCOM")]
        public int CodigoTipoCompensacion
        {
            get { return _CodigoTipoCompensacion; }
            set { _CodigoTipoCompensacion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("VGEDIAVAC")]
        public int DiasVacaciones
        {
            get { return _DiasVacaciones; }
            set { _DiasVacaciones = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("VGETIPEST")]
        public int TipoEstado
        {
            get { return _TipoEstado; }
            set { _TipoEstado = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("VGEOBSERV")]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        /// <summary>
        /// COD_USUARIO_GUARD is the alias of INTEMPLEA1.EMLCODEVD, the code stored on the row's
        /// employee. For an employee whose EMLCODEVD is 7, this property is 7.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("COD_USUARIO_GUARD")]
        public int UsuarioValidaGuardias
        {
            get { return _UsuarioValidaGuardias; }
            set { _UsuarioValidaGuardias = value; }
        }

        /// <summary>
        /// EMPLEADO_GUARD is the concatenated EMLNOMBRE and EMLAPELLI of INTEMPLEA2, the employee
        /// whose EMLCODIGO equals COD_USUARIO_GUARD. In the example above, it is the name of
        /// employee 7.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("EMPLEADO_GUARD")]
        public string UsuarioValidaGuardiasNombre
        {
            get { return _UsuarioValidaGuardiasNombre; }
            set { _UsuarioValidaGuardiasNombre = value; }
        }
    }
}
