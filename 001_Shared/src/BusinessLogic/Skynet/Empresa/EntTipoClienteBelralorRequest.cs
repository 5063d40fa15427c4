/*
 * Defines query and validation fields for client types. The constructor turns off file handling
 * and auditing for this request. Validation requires a name of at most 100 characters and leaves
 * the reference optional, up to 20. Results map onto EntTipoClienteBelralorModel through the same
 * column names.
 */
using System;
using Generic.ModeledBusiness;
using System.Data;
using Generic.Validation;
using Generic;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa 
{
    /// <summary>
    /// Query definition for client types, with no joins, so every field comes from
    /// TipoClienteBelralor.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoClienteBelralorRequest : GenericModel
    {

        private Field _Id = new Field("TipoClienteBelralor.Id", DbType.Int32, TipoTablaBD.TipoClienteBelralor, "Id", true, true, true, true, false, false);
        /// <summary>
        /// Nombre and Referencia use the shorter Field constructor, without the two trailing
        /// arguments that the other fields pass.
        /// </summary>
        private Field _Nombre = new Field("TipoClienteBelralor.Nombre", DbType.String, TipoTablaBD.TipoClienteBelralor, "Nombre", false, false, false, true);
        private Field _Referencia = new Field("TipoClienteBelralor.Referencia", DbType.String, TipoTablaBD.TipoClienteBelralor, "Referencia", false, false, false, false);
        private Field _FechaBaja = new Field("TipoClienteBelralor.FechaBaja", DbType.DateTime, TipoTablaBD.TipoClienteBelralor, "FechaBaja", false, false, false, false, false, false);

        public EntTipoClienteBelralorRequest()
        {
            base.HasFiles = false;
            base.Auditar = false;
        }

				[DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
				[DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [StringLengthValidator(20)]
				[DataMember]
        public Field Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }
				/// <summary>
				/// FechaBaja carries no validators, not even the date-format check that the date
				/// fields in EntAccesoWebRequest and EntServicioActividadRequest have.
				/// </summary>
				[DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

    }
}
