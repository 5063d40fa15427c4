/*
 * Plain data holder for one document row together with the name of its document group.
 * DataTableColumnAssignation maps Codigo, Descripcion and CodigoGrupoDocumento to IDO columns and
 * GrupoDocumento to GDONOMBRE, the same column names used by EntDocumentosINGRequest. The
 * properties only read and write private fields, which start at 0 or String.Empty.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable()]
    [DataContract()]
    public class EntDocumentosINGModel
    {
        #region PROPIEDADES PRIVADAS

        private Int32 _Codigo = 0;
        private String _Descripcion = String.Empty;
        private Int32 _CodigoGrupoDocumento = 0;
        private String _GrupoDocumento = String.Empty;

        #endregion PROPIEDADES PRIVADAS

        #region CONSTRUCTORES
        public EntDocumentosINGModel()
        {

        }
        #endregion CONSTRUCTORES

        #region GETTERS Y SETTERS
        [DataMember()]
        [DataTableColumnAssignation("IDOCODIGO")]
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
        [DataTableColumnAssignation("IDODESCRI")]
        public String Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                _Descripcion = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("IDOCODGDO")]
        public Int32 CodigoGrupoDocumento
        {
            get
            {
                return _CodigoGrupoDocumento;
            }
            set
            {
                _CodigoGrupoDocumento = value;
            }
        }

        /// <summary>
        /// GrupoDocumento comes from the group table rather than the document table, so it has a
        /// source column only in results that include the join on IDOCODGDO.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("GDONOMBRE")]
        public String GrupoDocumento
        {
            get
            {
                return _GrupoDocumento;
            }
            set
            {
                _GrupoDocumento = value;
            }
        }
        #endregion GETTERS Y SETTERS
    }
}
