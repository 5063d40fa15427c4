/*
 * Describes how provinces are queried for the GenericModel framework. Fields select Provincia
 * columns plus ComunidadAutonoma.Nombre and ComunidadAutonoma.IdPais. Those two resolve only
 * because the constructor adds an inner join on Provincia.IdComunidadAutonoma =
 * ComunidadAutonoma.Id. Property attributes mark IdComunidadAutonoma and Nombre as required and
 * cap string lengths. Auditing is enabled for the record and for Nombre and FechaBaja. Sinonimos
 * holds child requests that are not part of this query's fields.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable, DataContract]
    public class EntProvinciaRequest : GenericModel, IDocumentacion
    {
        #region Variables

        private Field _Id = new Field("Provincia.Id", DbType.Int32, TipoTablaBD.Provincia, "Id", true, true, true, true, false, false);
        /// <summary>
        /// Carries TipoBusqueda.SkyNetComunidadAutonoma, paralleling TipoBusqueda.SkyNetEmpresa on
        /// IdEmpresa in EntTerritorialRequest.
        /// </summary>
        private Field _IdComunidadAutonoma = new Field("Provincia.IdComunidadAutonoma", DbType.Int32, TipoTablaBD.Provincia, "Comunidad Autonoma", false, false, false, true, null, TipoBusqueda.SkyNetComunidadAutonoma);
        private Field _Nombre = new Field("Provincia.Nombre", DbType.String, TipoTablaBD.Provincia, "Nombre", false, false, false, true);
        private Field _CodigoINE = new Field("Provincia.CodigoINE", DbType.String, TipoTablaBD.Provincia, "CodigoINE", false, false, false, false);
        private Field _PrefijoTelefonico = new Field("Provincia.PrefijoTelefonico", DbType.String, TipoTablaBD.Provincia, "Prefijo Telefonico", false, false, false, false);
        private Field _FechaBaja = new Field("Provincia.FechaBaja", DbType.DateTime, TipoTablaBD.Provincia, "FechaBaja", false, false, false, false, false, false);
        /// <summary>
        /// The alias returns the community name under the column ComunidadAutonoma, which
        /// EntProvinciaModel.ComunidadAutonoma maps.
        /// </summary>
        private Field _ComunidadAutonoma = new Field("ComunidadAutonoma.Nombre AS ComunidadAutonoma", DbType.String, TipoTablaBD.ComunidadAutonoma, "Nombre ComunidadAutonoma", false, false, false, false, false, false);
        /// <summary>
        /// Unaliased, so the selected column comes back as IdPais, which EntProvinciaModel.IdPais
        /// maps. It belongs to the joined community table, not Provincia.
        /// </summary>
        private Field _IdPais = new Field("ComunidadAutonoma.IdPais", DbType.Int32, TipoTablaBD.ComunidadAutonoma, "Pais", false, false, false, false, false, false);

        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        private List<EntProvinciaSinonimoRequest> _Sinonimos = new List<EntProvinciaSinonimoRequest>();

        #endregion

        #region Builders        
        public EntProvinciaRequest()        
        {
            HasFiles = true;
            Auditar = true;
            //Campos que se auditan en caso de que haya modificadiones
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;
            // Join condition pairs Provincia.IdComunidadAutonoma with ComunidadAutonoma.Id, both
            // qualified through TipoTablaBD.
            List<Condition> oConditions = new List<Condition>();
            oConditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Provincia, "IdComunidadAutonoma"),
                                          string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
            // RelationType.Inner requests an inner join, so a province whose IdComunidadAutonoma
            // matches no community row would drop out of a joined query. Without this relation,
            // the ComunidadAutonoma and IdPais fields would have no table to read from.
            Relation rel = new Relation(TipoTablaBD.Provincia, TipoTablaBD.ComunidadAutonoma, RelationType.Inner, oConditions);
            RelationList.Add(rel);

        }
        #endregion

        #region Propiedades
        [DataMember]
        public Field Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
        [Generic.Validation.RequiredFieldValidator, DataMember]
        public Field IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }
        /// <summary>
        /// Required and capped at 100 characters, the same rules Nombre has in
        /// EntTerritorialRequest.
        /// </summary>
        [Generic.Validation.RequiredFieldValidator, Generic.Validation.StringLengthValidator(100), DataMember]
        public Field Nombre
		{
			get { return _Nombre; }
			set { _Nombre = value; }
        }
        /// <summary>
        /// CodigoINE and PrefijoTelefonico are optional but limited to 5 characters each.
        /// </summary>
        [Generic.Validation.StringLengthValidator(5), DataMember]
        public Field CodigoINE
        {
            get { return _CodigoINE; }
            set { _CodigoINE = value; }
        }
        [Generic.Validation.StringLengthValidator(5), DataMember]
        public Field PrefijoTelefonico
        {
            get { return _PrefijoTelefonico; }
            set { _PrefijoTelefonico = value; }
        }
        /// <summary>
        /// Capped at 100 characters like Nombre, although its value is selected from the joined
        /// community table.
        /// </summary>
        [Generic.Validation.StringLengthValidator(100), DataMember]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        /// <summary>
        /// Child requests for the province's synonyms. They correspond to
        /// EntProvinciaModel.Sinonimos.
        /// </summary>
        [DataMember]
        public List<EntProvinciaSinonimoRequest> Sinonimos
        {
            get { return _Sinonimos; }
            set { _Sinonimos = value; }
        }
        /// <summary>
        /// Has no validator, so an empty value passes validation here.
        /// </summary>
        [DataMember]
        public Field IdPais
        {
            get { return _IdPais; }
            set { _IdPais = value; }
        }
        #endregion
    }
}
