/*
 * Holds one TipoEstadoCivil row as ordinary CLR values. DataTableColumnAssignation names the
 * DataTable column each property maps to, and DataMember exposes the property to data contract
 * serialization. It carries no query metadata, unlike EntTipoEstadoCivilRequest, whose four Field
 * members use the same column names.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;

using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntTipoEstadoCivilModel : Generic.Interfaces.IDocumentacion
    {
        public EntTipoEstadoCivilModel()
        {
        }

        #region variables
        /// <summary>
        /// No default is null: strings start empty, and FechaBaja, a non-nullable DateTime, starts
        /// at DateTime.MinValue, so code reading an unloaded instance sees these values.
        /// </summary>
        private int _Id = 0;
        private string _Nombre = "";
        private string _RegimenMatrimonial = "";
        private DateTime _FechaBaja = DateTime.MinValue;
        #endregion variables

        #region DataMembers
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }
        [DataTableColumnAssignation("Nombre")]
        [DataMember]
        public string Nombre
        {
            get
            {
                return this._Nombre;
            }
            set
            {
                this._Nombre = value;
            }
        }
        [DataMember]
        [DataTableColumnAssignation("RegimenMatrimonial")]
        public string RegimenMatrimonial
        {
            get
            {
                return this._RegimenMatrimonial;
            }
            set
            {
                this._RegimenMatrimonial = value;
            }
        }
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get
            {
                return this._FechaBaja;
            }
            set
            {
                this._FechaBaja = value;
            }
        }
        #endregion DataMembers
    }
}
