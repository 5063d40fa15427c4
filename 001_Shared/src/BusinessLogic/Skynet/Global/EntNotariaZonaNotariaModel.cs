/*
 * Data carrier for one notary-to-zone link row, mapped column by column through
 * DataTableColumnAssignation and serialized through DataMember. Besides the link's ids and
 * FechaBaja, it holds ZonaNotaria and Notaria. Those column names match the aliases
 * EntNotariaZonaNotariaRequest gives the joined name columns, so renaming an alias there means
 * renaming the attribute here.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntNotariaZonaNotariaModel
    {
        
        private int _Id = 0;
        
        private int _IdZonaNotaria = 0;
        
        private int _IdNotaria = 0;
        
        /// <summary>
        /// DateTime.MinValue is the default because FechaBaja is a non-nullable DateTime.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _ZonaNotaria = "";
        
        private string _Notaria = "";
        
        public EntNotariaZonaNotariaModel()
        {
        }
        
        [DataMember()]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        
        [DataTableColumnAssignation("IdZonaNotaria")]
        [DataMember()]
        public int IdZonaNotaria
        {
            get { return _IdZonaNotaria; }
            set { _IdZonaNotaria = value; }
        }
        
        [DataMember()]
        [DataTableColumnAssignation("IdNotaria")]
        public int IdNotaria
        {
            get { return _IdNotaria; }
            set { _IdNotaria = value; }
        }
        
        [DataTableColumnAssignation("FechaBaja")]
        [DataMember()]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        
        [DataTableColumnAssignation("ZonaNotaria")]
        [DataMember()]
        public string ZonaNotaria
        {
            get { return _ZonaNotaria; }
            set { _ZonaNotaria = value; }
        }

        [DataTableColumnAssignation("Notaria")]
        [DataMember()]
        public string Notaria
        {
            get { return _Notaria; }
            set { _Notaria = value; }
        }
    }
}
