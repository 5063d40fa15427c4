/*
 * Defines query and validation fields for service activities, including the validity range and a
 * Vigente field. The constructor turns on auditing for the request and for the dates, the code and
 * the description, which leaves Id, IdServicio and Vigente unaudited. Validation requires the
 * service, code, description and start date, while the end date only has to pass a date-format
 * check.
 */
using System;
using Generic.ModeledBusiness;
using System.Data;
using Generic.Validation;
using Generic;
using Generic.Interfaces;
using Shared.Tipos;
using Shared.Tipos.Skynet;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa 
{
    [Serializable]
    [DataContract]
  public class EntServicioActividadRequest : GenericModel, IVigenciaRequest
    {

        private Field _Id = new Field("ServicioActividad.Id", DbType.Int32, TipoTablaBD.ServicioActividad, "Id", true, true, true, true, false, false);
        private Field _IdServicio = new Field("ServicioActividad.IdServicio", DbType.Int32, TipoTablaBD.ServicioActividad, "Código Servicio", false, false, false, true, null, TipoBusqueda.SkyNetServicio);
        private Field _CodigoActividad = new Field("ServicioActividad.CodigoActividad", DbType.String, TipoTablaBD.ServicioActividad, "Código Actividad", false, false, false, false, false, false);
        private Field _Descripcion = new Field("ServicioActividad.Descripcion", DbType.String, TipoTablaBD.ServicioActividad, "Descripción", false, false, false, false, false, false);
        private Field _FechaVigenciaDesde = new Field("ServicioActividad.VigenciaDesde", DbType.DateTime, TipoTablaBD.ServicioActividad, "Vigencia Desde", false, false, false, true, false, false);
        private Field _FechaVigenciaHasta = new Field("ServicioActividad.VigenciaHasta", DbType.DateTime, TipoTablaBD.ServicioActividad, "Vigencia Hasta", false, false, false, false, false, false);
        /// <summary>
        /// Not tied to a table, unlike the other fields; it uses DbType.Int16 and has the TipoSiNo
        /// type passed in.
        /// </summary>
        private Field _Vigente = new Field("Vigente", DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo));
        public EntServicioActividadRequest()
        {
            base.Auditar = true;
            // These calls go through the property getters; C# runs field initializers before the
            // constructor body, so the Field instances already exist at this point.
            this.FechaVigenciaDesde.Auditar = true;
            this.FechaVigenciaHasta.Auditar = true;
            this.CodigoActividad.Auditar = true;
            this.Descripcion.Auditar = true;
				}

				[DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        
        [RequiredFieldValidator]
				[DataMember]
        public Field IdServicio
        {
            get { return _IdServicio; }
            set { _IdServicio = value; }
        }

        [RequiredFieldValidator]        
        [StringLengthValidator(15)]
				[DataMember]
        public Field CodigoActividad
        {
            get { return _CodigoActividad; }
            set { _CodigoActividad = value; }
        }
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
				[DataMember]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [RequiredFieldValidator]
        [DateFormatValidator]
				[DataMember]
        public Field FechaVigenciaDesde
        {
            get { return _FechaVigenciaDesde; }
            set { _FechaVigenciaDesde = value; }
        }
        /// <summary>
        /// Only the end date is optional: it has a date-format check but no RequiredFieldValidator.
        /// </summary>
        [DateFormatValidator]
				[DataMember]
        public Field FechaVigenciaHasta
        {
            get { return _FechaVigenciaHasta; }
            set { _FechaVigenciaHasta = value; }
        }
				/// <summary>
				/// Vigente carries no validators and is not audited.
				/// </summary>
				[DataMember]
        public Field Vigente
        {
            get { return _Vigente; }
            set { _Vigente = value; }
        }

    }
}
