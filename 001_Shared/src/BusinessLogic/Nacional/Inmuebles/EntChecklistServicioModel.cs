/*
 * Holds one checklist entry as plain properties that DataTableColumnAssignation maps to CHL
 * columns, plus the PROCEDENCIA and SERDESCRI description columns.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Like EntActualizacionPedidoModel, this class does not inherit GenericModel, and its defaults
    /// are 0, empty strings and DateTime.MinValue.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntChecklistServicioModel
    {
        #region Propiedades
        private int _Codigo = 0;
        [DataMember][DataTableColumnAssignation("CHLCODIGO")] public int Codigo { get { return this._Codigo; } set { this._Codigo = value; } }

        private int _CodigoGrupoServicioProcedencia = 0;
        [DataMember][DataTableColumnAssignation("CHLCODGSP")] public int CodigoGrupoServicioProcedencia { get { return this._CodigoGrupoServicioProcedencia; } set { this._CodigoGrupoServicioProcedencia = value; } }

        private string _Descripcion = "";
        [DataMember][DataTableColumnAssignation("CHLDESCRI")] public string Descripcion { get { return this._Descripcion; } set { this._Descripcion = value; } }

        /// <summary>
        /// FechaBaja reads DateTime.MinValue when unassigned, which is the only way this class can
        /// show that no date is set.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        [DataMember][DataTableColumnAssignation("CHLFECBAJ")] public DateTime FechaBaja { get { return this._FechaBaja; } set { this._FechaBaja = value; } }

        /// <summary>
        /// Procedencia and Servicio are string descriptions stored alongside the numeric
        /// CodigoGrupoServicioProcedencia and are not derived from it here.
        /// </summary>
        private string _Procedencia = "";
        [DataMember][DataTableColumnAssignation("PROCEDENCIA")] public string Procedencia { get { return this._Procedencia; } set { this._Procedencia = value; } }

        private string _Servicio = "";
        [DataMember][DataTableColumnAssignation("SERDESCRI")] public string Servicio { get { return this._Servicio; } set { this._Servicio = value; } }
        #endregion
    }
}
