/*
 * Describes a request model for the TipoAplicacionGrupoAD table, where each property is a Field
 * that pairs a table-qualified column expression with its DbType, owning table and display label.
 * Validation attributes on the properties set the required values and length limits. The
 * constructor turns on auditing and registers an inner join from TipoAplicacionGrupoAD.IdVertical
 * to Vertical.Id, which is what lets the Vertical name column be selected alongside the table's
 * own columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using Generic.Validation;
using Generic.ModeledBusiness;
using Shared.Tipos;


namespace Shared.BusinessLogic.Skynet.Empresa
{
    /// <summary>
    /// Clase EntTipoAplicacionGrupoADRequest.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoAplicacionGrupoADRequest : GenericModel

    {
        #region Propiedades

        /// <summary>
        /// Column names are written as Table.Column so they stay unambiguous once Vertical, which
        /// also has Id and Nombre columns, is joined in.
        /// </summary>
        private Field _Id = new Field("TipoAplicacionGrupoAD.Id", DbType.Int32, TipoTablaBD.TipoAplicacionGrupoAD, "Id", true, true, true, true, false, false);

        /// <summary>
        /// Obtiene o establece el Id
        /// </summary>
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// IdGrupoAD is typed as DbType.String rather than Int32, so the 100-character length check
        /// applies to it and no numeric validator is used.
        /// </summary>
        private Field _IdGrupoAD = new Field("TipoAplicacionGrupoAD.IdGrupoAD", DbType.String, TipoTablaBD.TipoAplicacionGrupoAD, "IdGrupoAD", false, false, false, true, false, false);

        /// <summary>
        /// Obtiene o establece el IdGrupoAD
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field IdGrupoAD
        {
            get { return _IdGrupoAD; }
            set { _IdGrupoAD = value; }
        }

        /// <summary>
        /// GrupoAD uses the shorter Field constructor with four flags. It is the only text property
        /// that is both required and capped, at 100 characters.
        /// </summary>
        private Field _GrupoAD = new Field("TipoAplicacionGrupoAD.GrupoAD", DbType.String, TipoTablaBD.TipoAplicacionGrupoAD, "GrupoAD", false, false, false, true);

        /// <summary>
        /// Obtiene o establece el GrupoAD
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field GrupoAD
        {
            get { return _GrupoAD; }
            set { _GrupoAD = value; }
        }

        /// <summary>
        /// URLBase has the largest limit in this model, 500 characters, and no required check, so
        /// an empty value passes validation.
        /// </summary>
        private Field _URLBase = new Field("TipoAplicacionGrupoAD.URLBase", DbType.String, TipoTablaBD.TipoAplicacionGrupoAD, "URL Base", false, false, false, true);

        /// <summary>
        /// Obtiene o establece el URLBase
        /// </summary>
        [DataMember]
        [StringLengthValidator(500)]
        public Field URLBase
        {
            get { return _URLBase; }
            set { _URLBase = value; }
        }

        /// <summary>
        /// FechaBaja has no validator attribute. The constructor marks this Field for auditing.
        /// </summary>
        private Field _FechaBaja = new Field("TipoAplicacionGrupoAD.FechaBaja", DbType.DateTime, TipoTablaBD.TipoAplicacionGrupoAD, "FechaBaja", false, false, false, true, false, false);

        /// <summary>
        /// Obtiene o establece el FechaBaja
        /// </summary>
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Passphrase is capped at 50 characters and, like every property here, is a DataMember, so
        /// it is serialized with the request.
        /// </summary>
        private Field _Passphrase = new Field("TipoAplicacionGrupoAD.Passphrase", DbType.String, TipoTablaBD.TipoAplicacionGrupoAD, "Passphrase", false, false, false, false, false, false);

        /// <summary>
        /// Obtiene o establece el Passphrase
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field Passphrase
        {
            get { return _Passphrase; }
            set { _Passphrase = value; }
        }

        /// <summary>
        /// IdVertical must be present and numeric, and TipoBusqueda.SkynetVertical is attached for
        /// lookups. Its value is the left side of the join condition built in the constructor.
        /// </summary>
        private Field _IdVertical = new Field("TipoAplicacionGrupoAD.IdVertical", DbType.Int32, TipoTablaBD.TipoAplicacionGrupoAD, "Código Vertical", false, false, false, true, null, TipoBusqueda.SkynetVertical);

        /// <summary>
        /// Obtiene o establece el IdVertical
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdVertical
        {
            get { return _IdVertical; }
            set { _IdVertical = value; }
        }

        /// <summary>
        /// Vertical reads Vertical.Nombre under the alias Vertical. It comes from the joined table,
        /// so it resolves only through the relation added in the constructor.
        /// </summary>
        private Field _Vertical = new Field("Vertical.Nombre AS Vertical", DbType.String, TipoTablaBD.Vertical, "Nombre Vertical", false, false, false, false, false, false);

        /// <summary>
        /// Obtiene o establece el Vertical
        /// </summary>
        [DataMember]
        public Field Vertical
        {
            get { return _Vertical; }
            set { _Vertical = value; }
        }
        #endregion

        #region Constructores

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public EntTipoAplicacionGrupoADRequest()
        {

            //Configuracion
            Auditar = true;

            // Field initializers run before the constructor body, so FechaBaja already exists here
            // and its audit flag can be set directly.
            FechaBaja.Auditar = true;

            //Establece la relación entre tablas
            var ConditionList = new List<Condition> {
                new Condition(string.Format("{0}.{1}", TipoTablaBD.TipoAplicacionGrupoAD, "IdVertical"), string.Format("{0}.{1}", TipoTablaBD.Vertical, "Id"))
            };
            //Adiciona la condición a la tabla
            var relation = new Relation(TipoTablaBD.TipoAplicacionGrupoAD, TipoTablaBD.Vertical, RelationType.Inner, ConditionList);

            //Agrega la relación para utilizarla si es necesario
            RelationList.Add(relation);

        }

        #endregion
    }

}
