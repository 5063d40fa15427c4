/*
 * Holds one file-category row as plain serializable values: a code, a description, the numeric
 * file-type code with its description, a list of procedence entries and a selection flag. Each of
 * the four scalar properties carries the same column string that EntCategoriaFicheroRequest gives
 * its matching Field, so a rename in one class must be repeated in the other. The list and the
 * flag carry no column name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    public class EntCategoriaFicheroModel
    {
      
        int _Codigo = 0;
        string _Descripcion = "";
        int _CodigoTipoFichero = 0;
        string _TipoFichero = "";
        /// <summary>
        /// Starts as an empty list for objects made with new, but the setter accepts null, and a
        /// deserialized instance can also hold null here.
        /// </summary>
        List<EntProcedenciaCategoriaFicheroModel> _ProcedenciasCategoriaFicheros = new List<EntProcedenciaCategoriaFicheroModel>();
        bool _MultiSeleccion = false;

        public EntCategoriaFicheroModel() { }

        [DataTableColumnAssignation("CAFCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CAFDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CAFCODTFI")]
        public int CodigoTipoFichero
        {
            get { return _CodigoTipoFichero; }
            set { _CodigoTipoFichero = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TFIDESCRI")]
        public string TipoFichero
        {
            get { return _TipoFichero; }
            set { _TipoFichero = value; }
        }

        [DataMember]
        public List<EntProcedenciaCategoriaFicheroModel> ProcedenciasCategoriaFicheros 
        { 
            get { return _ProcedenciasCategoriaFicheros; }
            set { _ProcedenciasCategoriaFicheros = value; }
        }

        [DataMember]
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }
    }
}
