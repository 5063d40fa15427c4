/*
 * Describes the DGTINGEST table for the generic model layer, with one Field each for the code, the
 * description and the synchronisation date. Only the description carries validators: it is
 * required and at most 50 characters. The code and the date are accepted as given.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Entidad EntEstadoINGModel
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntEstadoINGRequest : GenericModel
    {
        private Field _Codigo = new Field("IESCODIGO", DbType.Int32, TipoTablaBD.DGTINGEST, "Código", true, true, true, true, false, true);
        private Field _Descripcion = new Field("IESDESCRI", DbType.String, TipoTablaBD.DGTINGEST, "Descripción", false, false, false, true, false, true);
        /// <summary>
        /// Every boolean flag is false here, unlike the code and description, and the property has
        /// no validator. The synchronisation date is the one column with no rules on the request
        /// side.
        /// </summary>
        private Field _FechaSincronizacion = new Field("IESFECSIN", DbType.DateTime, TipoTablaBD.DGTINGEST, "Fecha Sincronización", false, false, false, false, false, false);

        /// <summary>
        /// Codigo
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Descripcion
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        [RequiredFieldValidator()]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// FechaSincronizacion
        /// </summary>
        [DataMember]
        public Field FechaSincronizacion
        {
            get { return _FechaSincronizacion; }
            set { _FechaSincronizacion = value; }
        }
    }
}
