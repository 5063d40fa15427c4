using Generic.ModeledBusiness;
using System;

namespace Shared.BusinessLogic.Git
{
    /// <summary>
    /// Tipo de grupo sobre el que se declaran bienes.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public class EntTipoGrupoBienModel
    {
        /// <summary>
        /// An unsaved instance has Id 0.
        /// </summary>
        private int _Id = 0;
        private string _Nombre = "";
        /// <summary>
        /// DateTime.MinValue stands for no FechaBaja.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;

        ///<summary>
        ///<para>Esta clase manipula la entidad <see cref="EntTipoGrupoBienModel" />.</para>
        /// </summary>
        public EntTipoGrupoBienModel() { }

        /// <summary>
        /// Id.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Id")]
        public int Id { get { return _Id; } set { _Id = value; } }
        /// <summary>
        /// Nombre.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Nombre")]
        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }
        /// <summary>
        /// Fecha Baja.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }
    }
}
