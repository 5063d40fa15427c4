/*
 * Plain data holder for one TipoAplicacionUO row read back from a query. Each property carries a
 * DataTableColumnAssignation naming the result column it is filled from. The ints default to 0,
 * FechaBaja to DateTime.MinValue and the strings to empty, so a column that is never assigned
 * leaves those values rather than null.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable, DataContract]
    public class EntTipoAplicacionUOModel
    {
        int _Id = 0;
        int _IdUnidadOperativa = 0;
        int _IdTipoAplicionGrupoAD = 0;
        DateTime _FechaBaja = DateTime.MinValue;
        string _NombreUnidadOperativa = "";
        string _GrupoAD = "";

        [DataMember, DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember, DataTableColumnAssignation("IdUnidadOperativa")]
        public int IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        [DataMember, DataTableColumnAssignation("IdTipoAplicionGrupoAD")]
        public int IdTipoAplicionGrupoAD
        {
            get { return _IdTipoAplicionGrupoAD; }
            set { _IdTipoAplicionGrupoAD = value; }
        }

        [DataMember, DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Maps from NombreUO, the alias EntTipoAplicacionUORequest gives UnidadOperativa.Nombre,
        /// not from a column named NombreUnidadOperativa.
        /// </summary>
        [DataMember, DataTableColumnAssignation("NombreUO")]
        public string NombreUnidadOperativa
        {
            get { return _NombreUnidadOperativa; }
            set { _NombreUnidadOperativa = value; }
        }

        [DataMember, DataTableColumnAssignation("GrupoAD")]
        public string GrupoAD
        {
            get { return _GrupoAD; }
            set { _GrupoAD = value; }
        }
    }
}
