/*
 * Carries two Field descriptors for a report request, an adjudication date and a concluded flag.
 * Both are built with an empty table name, so neither is tied to a table the way the fields in
 * EntDespesasRequest are.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

using Generic.ModeledBusiness;
using Generic.Validation;

using Shared.Tipos;

namespace Shared.BusinessLogic.Portugal.Solicitadoria.Informes
{
    /// <summary>
    /// Entidad EntInformeProcesoConcluidoRequest
    /// </summary>
    [DataContractAttribute]
    public class EntInformeProcesoConcluidoRequest : GenericModel
    {

        #region Variables de Entidad PSView_Solicitadoria

        /// <summary>
        /// Typed DbType.DateTime. The column name is the same string that
        /// EntPedidoSolicitadoriaModel uses as the column tag on its FechaAdjudicacion property.
        /// </summary>
        private Field _FechaAdjudicacion = new Field("FechaAdjudicacion", DbType.DateTime, "", "Fecha Adjudicación", false, false, false, false);

        /// <summary>
        /// Obtiene o establece la FechaAdjudicacion de EntInformeProcesoConcluidoRequest
        /// </summary>
        [DataMemberAttribute()]
        public Field FechaAdjudicacion
        {
            get { return _FechaAdjudicacion; }
            set { _FechaAdjudicacion = value; }
        }

        /// <summary>
        /// Stored as DbType.Int32. It is the only field here that passes typeof(TipoSiNo) as an
        /// extra constructor argument, which ties its values to that type.
        /// </summary>
        private Field _ProcesoConcluido = new Field("ProcesoConcluido", DbType.Int32, "", "Proceso Concluido", false, false, false, false, typeof(TipoSiNo));

        /// <summary>
        /// Obtiene o establece si el Proceso está Concluido
        /// </summary>
        [DataMemberAttribute()]
        public Field ProcesoConcluido
        {
            get { return _ProcesoConcluido; }
            set { _ProcesoConcluido = value; }
        }       
       
        #endregion

    }
}
