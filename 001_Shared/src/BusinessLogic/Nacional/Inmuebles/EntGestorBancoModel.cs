/*
 * Plain data holder for a DGTINMGBA row plus the name of its procedencia. Each property is filled
 * from the column named in its DataTableColumnAssignation attribute, and otherwise keeps 0 or an
 * empty string.
 */
using System;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntGestorBancoModel
    {
        int _Codigo = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("GBACODIGO")]
        public int Codigo { get { return _Codigo; } set { _Codigo = value; } }

        int _CodigoProcedencia = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("GBACODPRO")]
        public int CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }

        /// <summary>
        /// PRONOMBRE matches the alias that EntGestorBancoRequest gives to the joined name column,
        /// so that name is stored here.
        /// </summary>
        string _Procedencia = "";
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }

        string _Gestor = "";
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("GBAGESTOR")]
        public string Gestor { get { return _Gestor; } set { _Gestor = value; } }

        public EntGestorBancoModel() { }
    }
}
