/*
 * Holds one observation attached to a signature request: its own Codigo, the CodigoSolicitudFirma
 * of the request it belongs to, a date, a description and a user code. Each of these is marked
 * [DataMember] and paired with an SOB column-name string. Values are stored exactly as set, with
 * defaults of 0, "" and DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [DataContract()]
    public class EntSolicitudFirmaObservacionModel
    {
        private int _Codigo = 0;

        [DataMember()]
        [DataTableColumnAssignation("SOBCODIGO")]
        public Int32 Codigo
        {
            get { return _Codigo; }

            set { _Codigo = value; }
        }
        /// <summary>
        /// This is the only field in the class that points back to the owning
        /// EntSolicitudFirmaModel, and it reads 0 until set.
        /// </summary>
        private int _CodigoSolicitudFirma = 0;

        [DataMember()]
        [DataTableColumnAssignation("SOBCODSFI")]
        public Int32 CodigoSolicitudFirma
        {
            get { return _CodigoSolicitudFirma; }

            set { _CodigoSolicitudFirma = value; }
        }
        private DateTime _Fecha = System.DateTime.MinValue;

        [DataMember()]
        [DataTableColumnAssignation("SOBFECSOB")]
        public DateTime Fecha
        {
            get { return _Fecha; }

            set { _Fecha = value; }
        }
        private string _Descripcion = "";

        [DataMember()]
        [DataTableColumnAssignation("SOBDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }

            set { _Descripcion = value; }
        }
        private int _CodigoUsuario = 0;

        [DataMember()]
        [DataTableColumnAssignation("SOBCODUSU")]
        public Int32 CodigoUsuario
        {
            get { return _CodigoUsuario; }

            set { _CodigoUsuario = value; }
        }
    }
}
