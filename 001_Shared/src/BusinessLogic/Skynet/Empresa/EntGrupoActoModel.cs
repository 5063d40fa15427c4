/*
 * Plain data carrier for an act-group row plus the name of its Forma, filled by column name
 * through DataTableColumnAssignation and serialized through DataMember.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable, DataContract]
    public class EntGrupoActoModel
    {
        private int _Id = 0;
        private int _IdForma = 0;
        private string _Nombre = "";
        /// <summary>
        /// FechaBaja starts at DateTime.MinValue, the ints at 0 and the strings empty until
        /// assigned.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _Forma = "";

        public EntGrupoActoModel()
        {

        }

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdForma")]
        public int IdForma
        {
            get { return _IdForma; }
            set { _IdForma = value; }
        }

        [DataTableColumnAssignation("Nombre")]
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Mapped to NombreForma, the alias EntGrupoActoRequest gives Forma.Nombre, rather than to
        /// a Forma column; the alias and this name have to stay in step.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("NombreForma")]
        public string Forma
        {
            get { return _Forma; }
            set { _Forma = value; }
        }
    }
}
