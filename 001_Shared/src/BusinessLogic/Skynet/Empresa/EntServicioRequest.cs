/*
 * Request description of a service for the GenericModel layer. Its Field objects qualify columns
 * with TipoTablaBD.Servicio, and one more, LineaNegocio, reads the business line's name through a
 * join. The constructor enables HasFiles and auditing on the request, Nombre and FechaBaja, then
 * registers a Relation from Servicio.IdLineaNegocio to LineaNegocio.Id that the joined field
 * depends on. Validator attributes make Nombre and IdLineaNegocio required and cap Nombre at 100
 * and DescripcionAbreviada at 4 characters; nested activities travel in Actividad.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel;
using Generic.Access;
using Generic.Conversion;
using Generic.User;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;


namespace Shared.BusinessLogic.Skynet.Empresa
{
    [DataContract()]
    [Serializable()]
    public class EntServicioRequest : GenericModel, Generic.Interfaces.IDocumentacion
    {
        private Field _Id = new Field(TipoTablaBD.Servicio + ".Id", System.Data.DbType.Int32, TipoTablaBD.Servicio, "Id", true, true, true, true);
        private Field _Nombre = new Field(TipoTablaBD.Servicio + ".Nombre", System.Data.DbType.String, TipoTablaBD.Servicio, "Nombre", false, false, false, true);
        /// <summary>
        /// DescripcionAbreviada uses a longer Field overload with two trailing booleans after the
        /// usual four, instead of the null and TipoBusqueda pair.
        /// </summary>
        private Field _DescripcionAbreviada = new Field(TipoTablaBD.Servicio + ".DescripcionAbreviada", System.Data.DbType.String, TipoTablaBD.Servicio, "DescripcionAbreviada", false, false, false, false, false, true);
        /// <summary>
        /// TipoBusqueda.SkyNetLineaNegocio attaches a search type to this foreign key.
        /// </summary>
        private Field _IdLineaNegocio = new Field(TipoTablaBD.Servicio + ".IdLineaNegocio", System.Data.DbType.Int32, TipoTablaBD.Servicio, "IdLineaNegocio", false, false, false, true, null, TipoBusqueda.SkyNetLineaNegocio);
        private Field _FechaBaja = new Field(TipoTablaBD.Servicio + ".FechaBaja", System.Data.DbType.DateTime, TipoTablaBD.Servicio, "FechaBaja");
        /// <summary>
        /// Aliased AS Nombre1 because Servicio also has a Nombre column;
        /// EntServicioModel.LineaNegocio reads the value under that alias.
        /// </summary>
        private Field _LineaNegocio = new Field(TipoTablaBD.LineaNegocio + ".Nombre AS Nombre1", System.Data.DbType.String, TipoTablaBD.LineaNegocio, "LineaNegocio");
        private List<EntServicioActividadRequest> _Actividad = new List<EntServicioActividadRequest>();


        public EntServicioRequest()
        {
            this.HasFiles = true;

            this.Auditar = true;
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;

            // One Condition equating Servicio.IdLineaNegocio with LineaNegocio.Id gives the
            // LineaNegocio field its join path; without it, that field would have no relation to
            // its table.
            List<Condition> lstLineaNegocio = new List<Condition>();
            lstLineaNegocio.Add(new Condition(TipoTablaBD.Servicio + "." + "IdLineaNegocio", TipoTablaBD.LineaNegocio + "." + "Id"));
            Relation relationLineaNegocio = new Relation(TipoTablaBD.Servicio, TipoTablaBD.LineaNegocio, RelationType.Normal, lstLineaNegocio);
            this.RelationList.Add(relationLineaNegocio);
        }

        [DataMember()]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataMember()]
        [RequiredFieldValidator()]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataMember()]
        [StringLengthValidator(4)]
        public Field DescripcionAbreviada
        {
            get { return _DescripcionAbreviada; }
            set { _DescripcionAbreviada = value; }
        }
        [DataMember()]
        [RequiredFieldValidator()]
        public Field IdLineaNegocio
        {
            get { return _IdLineaNegocio; }
            set { _IdLineaNegocio = value; }
        }
        [DataMember()]
        public Field LineaNegocio
        {
            get { return _LineaNegocio; }
            set { _LineaNegocio = value; }
        }
        [DataMember()]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [DataMember()]
        public List<EntServicioActividadRequest> Actividad
        {
            get { return _Actividad; }
            set { _Actividad = value; }
        }
    }
}
