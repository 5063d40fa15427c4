/*
 * Describes how territorial records are queried for the GenericModel framework. Each Field pairs a
 * SQL expression with a DbType, a source table, a name string and flags. The constructor joins
 * Territorial to Empresa so the company name can be selected in the same row. Validators on the
 * properties constrain input. Auditing is switched on for the record as a whole and for Nombre and
 * FechaBaja.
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

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable, DataContract]
    public class EntTerritorialRequest : GenericModel, IDocumentacion
    {
        #region Variables

        private Field _Id = new Field("Territorial.Id", DbType.Int32, TipoTablaBD.Territorial, "Id", true, true, true, true, false, false);
        private Field _Nombre = new Field("Territorial.Nombre", DbType.String, TipoTablaBD.Territorial, "Nombre", false, false, false, true);
        /// <summary>
        /// The fifth flag and the TipoBusqueda.SkyNetEmpresa argument are specific to IdEmpresa;
        /// EntProvinciaRequest passes TipoBusqueda.SkyNetComunidadAutonoma the same way for its
        /// parent id.
        /// </summary>
        private Field _IdEmpresa = new Field("Territorial.IdEmpresa", DbType.Int32, TipoTablaBD.Territorial, "Empresa", false, false, false, true, null, TipoBusqueda.SkyNetEmpresa);
        private Field _FechaBaja = new Field("Territorial.FechaBaja", DbType.DateTime, TipoTablaBD.Territorial, "FechaBaja", false, false, false, false, false, false);
        /// <summary>
        /// The SQL alias makes the result column come back as Empresa, the name
        /// EntTerritorialModel.Empresa maps. It refers to the Empresa table, so it only resolves
        /// because of the join added in the constructor.
        /// </summary>
        private Field _Empresa = new Field("Empresa.Nombre AS Empresa", DbType.String, TipoTablaBD.Empresa, "Nombre Empresa", false, false, false, false, false, false);
        /// <summary>
        /// Starts empty rather than null, unlike the list in EntTerritorialModel.
        /// </summary>
        private List<EntDelegacionRequest> _Delegaciones = new List<EntDelegacionRequest>();

        #endregion

        #region Builders        
        public EntTerritorialRequest()        
        {
            HasFiles = true;
            Auditar = true;
            //Campos que se auditan en caso de que haya modificadiones
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;
            // Builds table-qualified column names from TipoTablaBD so the join condition reads
            // Territorial.IdEmpresa against Empresa.Id.
            List<Condition> oConditions = new List<Condition>();
            oConditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Territorial, "IdEmpresa"),
                                          string.Format("{0}.{1}", TipoTablaBD.Empresa, "Id")));
            // RelationType.Inner requests an inner join, so a territorial row whose IdEmpresa
            // matches no Empresa.Id would drop out of a joined query.
            Relation rel = new Relation(TipoTablaBD.Territorial, TipoTablaBD.Empresa, RelationType.Inner, oConditions);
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
        /// <summary>
        /// IdEmpresa and Nombre are both required. Nombre is also capped at 100 characters by
        /// StringLengthValidator(100).
        /// </summary>
        [Generic.Validation.RequiredFieldValidator, DataMember]
        public Field IdEmpresa
		{
			get { return _IdEmpresa; }
			set { _IdEmpresa = value; }
		}
        [Generic.Validation.RequiredFieldValidator, Generic.Validation.StringLengthValidator(100), DataMember]
        public Field Nombre
		{
			get { return _Nombre; }
			set { _Nombre = value; }
        }
        [DataMember]
        public Field Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Child requests for the territory's delegations. They are held here and are not described
        /// by any Field or Relation of this request.
        /// </summary>
        [DataMember]
        public List<EntDelegacionRequest> Delegaciones
        {
            get { return _Delegaciones; }
            set { _Delegaciones = value; }
        }
        #endregion
    }
}
