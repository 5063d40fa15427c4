/*
 * Plain, serializable data carrier for one PDG operation type, bound through
 * DataTableColumnAssignation to TOPDELEGA, TOPCODIGO and TOPNOMBRE.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Portugal.Maestros
{
    [Serializable()]
    [DataContract]
    public class EntTipoOperacionPDGModel
    {
        #region Constructores
        public EntTipoOperacionPDGModel()
            : base()
        { }
        #endregion

        #region Atributos
        private string _Delegacion = "";

        private decimal _Codigo = 0;

        private string _TipoOperacion = "";
        #endregion

        #region Propiedades Get Set

        [DataTableColumnAssignation("TOPDELEGA")]
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TOPCODIGO")]
        public decimal Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The public name is Nombre, but it is backed by _TipoOperacion.
        /// EntTipoOperacionPDGRequest exposes the same TOPNOMBRE column as TipoOperacion, so code
        /// copying between the two must pair these properties by column.
        /// </summary>
        [DataTableColumnAssignation("TOPNOMBRE")]
        [DataMember]
        public string Nombre
        {
            get { return _TipoOperacion; }
            set { _TipoOperacion = value; }
        }
        #endregion
    }
}
