/*
 * Plain data holder for one TGC row together with a name from a CAH column.
 * DataTableColumnAssignation maps Codigo, CodigoGestion and CodigoCausaHabiente to TGC columns,
 * and CausaHabiente to CAHNOMBRE. The properties simply read and write private fields, which start
 * at 0 or String.Empty, so an unfilled instance has no null members.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable()]
    [DataContract()]
    public class EntPresupuestoGestionClienteModel
    {
        #region PROPIEDADES PRIVADAS

        private Int32 _Codigo = 0;
        private Int32 _CodigoGestion = 0;
        private Int32 _CodigoCausaHabiente = 0;
        private String _CausaHabiente = String.Empty;

        #endregion PROPIEDADES PRIVADAS

        #region CONSTRUCTORES
        public EntPresupuestoGestionClienteModel()
        {

        }
        #endregion CONSTRUCTORES

        #region GETTERS Y SETTERS
        [DataMember()]
        [DataTableColumnAssignation("TGCCODIGO")]
        public Int32 Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("TGCCODGES")]
        public Int32 CodigoGestion
        {
            get
            {
                return _CodigoGestion;
            }
            set
            {
                _CodigoGestion = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("TGCCODCAH")]
        public Int32 CodigoCausaHabiente
        {
            get
            {
                return _CodigoCausaHabiente;
            }
            set
            {
                _CodigoCausaHabiente = value;
            }
        }

        /// <summary>
        /// CausaHabiente takes CAHNOMBRE rather than a TGC column, so it has a source column only
        /// when the result being mapped includes CAHNOMBRE next to the TGC columns, such as
        /// TGCCODCAH.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CAHNOMBRE")]
        public String CausaHabiente
        {
            get
            {
                return _CausaHabiente;
            }
            set
            {
                _CausaHabiente = value;
            }
        }
        #endregion GETTERS Y SETTERS
    }
}
