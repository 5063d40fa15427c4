/*
 * Carries a service company type as an identifier, a name and a FechaBaja date, each tied by
 * DataTableColumnAssignation to the column of the same name and marked for data-contract
 * serialization.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable()]
    [DataContract()]
    public class EntTipoEmpresaServicioModel
    {
        #region campos privados
        int _Id = 0;
        string _Nombre = "";
        /// <summary>
        /// FechaBaja defaults to DateTime.MinValue, so an instance not filled from a row holds
        /// MinValue rather than an empty date.
        /// </summary>
        DateTime _FechaBaja = DateTime.MinValue;
        #endregion
        public EntTipoEmpresaServicioModel()
            : base()
        {

        }
        #region propiedades

        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataTableColumnAssignation("Nombre")]
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataTableColumnAssignation("FechaBaja")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        #endregion
    }
}
