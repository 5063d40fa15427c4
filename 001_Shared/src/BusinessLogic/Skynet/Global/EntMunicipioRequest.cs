/*
 * Query definition for municipalities. Each Field ties a Municipio or Provincia column to a
 * DbType, a table and a caption. The constructor adds the single inner join from Municipio to
 * Provincia that the province name needs. Validators require IdProvincia and Nombre, and cap
 * Nombre at 100 and CodigoIne at 5 characters. Column aliases match the DataTableColumnAssignation
 * names on EntMunicipioModel, so rows selected through this request map onto that model.
 */
using Generic.Validation;
using Generic;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract()]
    public class EntMunicipioRequest : GenericModel, IDocumentacion
    {
        #region "Campos"

        private Field _Id = new Field("Municipio.Id", DbType.Int32, TipoTablaBD.Municipio, "Id", true, true, true, true, false, false);

        /// <summary>
        /// Foreign key that the constructor's join also uses; unlike the address fields, none here
        /// sets a FilterOrder.
        /// </summary>
        private Field _IdProvincia = new Field("Municipio.IdProvincia", DbType.Int32, TipoTablaBD.Municipio, "Código Provincia", false, false, false, true, null, TipoBusqueda.SkyNetProvincia);

        private Field _Nombre = new Field("Municipio.Nombre", DbType.String, TipoTablaBD.Municipio, "Nombre", false, false, false, true);

        private Field _CodigoIne = new Field("Municipio.CodigoINE", DbType.String, TipoTablaBD.Municipio, "CodigoINE", false, false, false, true);

        private Field _FechaBaja = new Field("Municipio.FechaBaja", DbType.DateTime, TipoTablaBD.Municipio, "FechaBaja", false, false, false, false, false, false);
      
        //Campos resultantes de consulta

        private Field _Provincia = new Field("Provincia.Nombre AS NOMProvincia", DbType.String, TipoTablaBD.Provincia, "Nombre Provincia", false, false, false, false, false, false);

        /// <summary>
        /// Child lists start empty; the constructor leaves them untouched and adds no relation for
        /// them.
        /// </summary>
        private List<EntMunicipioSinonimoRequest> _Sinonimos = new List<EntMunicipioSinonimoRequest>();
        private List<EntMunicipioOrdenanzaRequest> _Ordenanzas = new List<EntMunicipioOrdenanzaRequest>();
        #endregion

        #region "Constructores"

        public EntMunicipioRequest()
        {
            HasFiles = true;
            // Only Nombre and FechaBaja are audited per field. The flag lives on the current Field
            // objects, so swapping one through its setter loses it unless the new Field sets it.
            Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;

            List<Condition> conditions;
            Relation relation;

            // Inner join on Municipio.IdProvincia = Provincia.Id; without it, the Provincia.Nombre
            // column selected as NOMProvincia has no table to come from.
            conditions = new List<Condition>();
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Municipio, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            relation = new Relation(TipoTablaBD.Municipio, TipoTablaBD.Provincia, RelationType.InnerJoin, conditions);
            this.RelationList.Add(relation);
        }
        #endregion

        #region "Propiedades"

        [DataMember()]
        public Field Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        [RequiredFieldValidator()]
        [DataMember()]
        public Field IdProvincia
        {
            get
            {
                return this._IdProvincia;
            }
            set
            {
                this._IdProvincia = value;
            }
        }

        [RequiredFieldValidator()]
        [StringLengthValidator(100)]
        [DataMember()]
        public Field Nombre
        {
            get
            {
                return this._Nombre;
            }
            set
            {
                this._Nombre = value;
            }
        }

        /// <summary>
        /// Only length-checked, not required.
        /// </summary>
        [StringLengthValidator(5)]
        [DataMember()]
        public Field CodigoIne
        {
            get { return _CodigoIne; }
            set { _CodigoIne = value; }
        }

        [DataMember()]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember()]
        public Field FechaBaja
        {
            get
            {
                return this._FechaBaja;
            }
            set
            {
                this._FechaBaja = value;
            }
        }

        [DataMember()]
        public List<EntMunicipioSinonimoRequest> Sinonimos
        {
            get { return _Sinonimos; }
            set { _Sinonimos = value; }
        }
        [DataMember()]
        public List<EntMunicipioOrdenanzaRequest> Ordenanzas
        {
            get { return _Ordenanzas; }
            set { _Ordenanzas = value; }
        } 
        #endregion

    }
}
