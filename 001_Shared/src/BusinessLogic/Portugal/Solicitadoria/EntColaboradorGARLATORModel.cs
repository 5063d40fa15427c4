/*
 * Holds one collaborator row for transfer. Each DataMember property is tied through
 * DataTableColumnAssignation to the same column name that the matching Field in
 * EntColaboradorGARLATORRequest uses. DescripcionDespacho takes the DESNOMBRE column, and every
 * member starts at 0 or "".
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Portugal.Solicitadoria
{
    [Serializable()]
    [DataContract]
    public class EntColaboradorGARLATORModel
    {
        private int _CodigoUsuario = 0;
        /// <summary>
        /// CodigoGARLATOR maps SOLCODBPI and is kept separate from CodigoUsuario, which maps
        /// SOLCODUSU. Comment rows join on SOLCODBPI, not on SOLCODUSU.
        /// </summary>
        private int _CodigoGARLATOR = 0;
        private string _NombreUsuario = "";
        private int _CodigoDespacho = 0;
        private string _DescripcionDespacho = "";

        [DataMember]
        [DataTableColumnAssignation("SOLCODUSU")]
        public int CodigoUsuario { get { return _CodigoUsuario; } set { _CodigoUsuario = value; } }

        [DataMember]
        [DataTableColumnAssignation("SOLCODBPI")]
        public int CodigoGARLATOR { get { return _CodigoGARLATOR; } set { _CodigoGARLATOR = value; } }

        [DataMember]
        [DataTableColumnAssignation("SOLNOMBRE")]
        public string NombreUsuario { get { return _NombreUsuario; } set { _NombreUsuario = value; } }

        [DataMember]
        [DataTableColumnAssignation("SOLCODDES")]
        public int CodigoDespacho { get { return _CodigoDespacho; } set { _CodigoDespacho = value; } }

        [DataMember]
        [DataTableColumnAssignation("DESNOMBRE")]
        public string DescripcionDespacho { get { return _DescripcionDespacho; } set { _DescripcionDespacho = value; } }

        public EntColaboradorGARLATORModel()
        {
        }
    }
}
