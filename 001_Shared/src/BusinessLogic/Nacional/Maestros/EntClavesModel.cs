/*
 * Holds one keys row as four plain values: an integer id plus type, abbreviation and description
 * strings. Each property carries the column string, CLAID through CLADESCRI, that the matching
 * Field in EntClavesRequest uses. For objects made with new, the strings start empty and the code
 * starts at 0.
 */
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    public class EntClavesModel
    {
        int _Codigo = 0;
        string _Tipo = "";
        string _Abreviatura = "";
        string _Descripcion = "";

        public EntClavesModel()
        { }

        [DataMember]
        [DataTableColumnAssignation("CLAID")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CLATIPO")]
        public string Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CLAABREVI")]
        public string Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CLADESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
    }
}
