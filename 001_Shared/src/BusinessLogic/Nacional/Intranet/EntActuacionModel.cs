/*
 * Carries one row of the ACT columns as plain properties, each filled from the column named in its
 * DataTableColumnAssignation and exposed through DataMember for data-contract serialization.
 * Unlike the Inmuebles models it has no Serializable attribute, so only the data-contract path
 * applies. Its empty constructor leaves every member at its field default.
 */
using System;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Intranet
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EntActuacionModel
    {
        public EntActuacionModel()
        {
 
        }

        private int _Codigo = 0;
        [DataTableColumnAssignation("ACTCODIGO")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private int _CodigoTarea = 0;
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("ACTCODTAR")]
        public int CodigoTarea
        {
            get { return _CodigoTarea; }
            set { _CodigoTarea = value; }
        }

        private string _Descripcion = "";
        [DataTableColumnAssignation("ACTDESCRI")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// The 0.00M default keeps two decimal places, so an unset HorasIncurridas formats as 0.00.
        /// Nothing here rejects negative hours or limits the scale of the values assigned.
        /// </summary>
        private decimal _HorasIncurridas = 0.00M;
        [DataTableColumnAssignation("ACTHORINC")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal HorasIncurridas
        {
            get { return _HorasIncurridas; }
            set { _HorasIncurridas = value; }
        }

        private int _CodigoDepartamento = 0;
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("ACTCODDEP")]
        public int CodigoDepartamento
        {
            get { return _CodigoDepartamento; }
            set { _CodigoDepartamento = value; }
        }

        private DateTime _FechaActuacion = DateTime.MinValue;
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("ACTFECACT")]
        public DateTime FechaActuacion
        {
            get { return _FechaActuacion; }
            set { _FechaActuacion = value; }
        }

        /// <summary>
        /// AltaBD and ModificacionBD start at DateTime.MinValue and are not stamped by this class,
        /// so the row mapping or the caller must set them. Nothing checks that ModificacionBD is
        /// not earlier than AltaBD.
        /// </summary>
        private DateTime _AltaBD = DateTime.MinValue;
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("ACTALTABD")]
        public DateTime AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }

        private DateTime _ModificacionBD = DateTime.MinValue;
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("ACTMODBD")]
        public DateTime ModificacionBD
        {
            get { return _ModificacionBD; }
            set { _ModificacionBD = value; }
        }

        /// <summary>
        /// Usuario, a string from ACTUSUARIO, and CodigoUsuario, an int from ACTUSUACT, are mapped
        /// independently, and nothing keeps the two consistent with each other.
        /// </summary>
        private string _Usuario = "";
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("ACTUSUARIO")]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        private int _CodigoUsuario = 0;
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("ACTUSUACT")]
        public int CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }
    }
}
