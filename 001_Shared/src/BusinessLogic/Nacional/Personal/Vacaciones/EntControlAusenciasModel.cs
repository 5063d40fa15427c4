/*
 * Carries one absence record as a serializable object, each property naming its VCB column.
 * Empleado takes the EMPLEADO alias that EntControlAusenciasRequest builds from the joined
 * employee table. There is no logic; values pass only through the getters and setters.
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Personal.Vacaciones
{
    [Serializable]
    [DataContract()]
    public class EntControlAusenciasModel
    {
        #region Declaration

        private int _Codigo = 0;
        private int _CodigoEmpleado = 0;
        /// <summary>
        /// Both dates default to DateTime.MinValue because DateTime cannot be null, so a record
        /// with no date assigned reads as MinValue and callers must compare against it to tell that
        /// case apart.
        /// </summary>
        private DateTime _FechaInicio = DateTime.MinValue;
        private DateTime _FechaFin = DateTime.MinValue;
        private int _TipoAusencia = 0;
        private string _Observaciones = "";
        private string _Empleado = "";

        #endregion
        #region Constructor

        public EntControlAusenciasModel()
        {
        }

        #endregion

        #region Propiedades

        [DataTableColumnAssignation("VCBCODIGO")]
        [DataMember()]
        public Int32 Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        
        [DataTableColumnAssignation("VCBCODEMP")]
        [DataMember()]
        public Int32 CodigoEmpleado
        {
            get { return _CodigoEmpleado; }
            set { _CodigoEmpleado = value; }
        }
        
        [DataTableColumnAssignation("EMPLEADO")]
        [DataMember()]
        public string Empleado
        {
            get { return _Empleado; }
            set { _Empleado = value; }
        }
        
        [DataTableColumnAssignation("VCBFECINI")]
        [DataMember()]
        public DateTime FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }
        
        [DataTableColumnAssignation("VCBFECFIN")]
        [DataMember()]
        public DateTime FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }
        
        /// <summary>
        /// TipoAusencia is kept as a raw integer here, while the request Field for the same
        /// VCBTIPBAJ column is linked to the TipoAusencia enum type.
        /// </summary>
        [DataTableColumnAssignation("VCBTIPBAJ")]
        [DataMember()]
        public Int32 TipoAusencia
        {
            get { return _TipoAusencia; }
            set { _TipoAusencia = value; }
        }
        
        [DataTableColumnAssignation("VCBOBSERV")]
        [DataMember()]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        #endregion
    }
}
