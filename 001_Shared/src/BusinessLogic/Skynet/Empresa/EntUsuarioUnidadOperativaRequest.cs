/*
 * Describes one assignment of a user to an operational unit for the generic data model. It holds
 * the UsuarioUnidadOperativa columns, the unit's name pulled in through a single join, and
 * attributes requiring both foreign keys. EntUsuarioRequest carries a list of these in
 * UnidadesOperativas.
 */
using Generic;
using Generic.Validation;
using Generic.ModeledBusiness;
using Generic.Ultil;
using System;
using System.Collections.Generic;
using Shared.Tipos;
using System.Data;
using System.Runtime.Serialization;
using Generic.Security.ModeledBusiness;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [DataContract]
    [Serializable]
    public class EntUsuarioUnidadOperativaRequest : GenericModel
    {

        #region "Campos"
        Field _Id = new Field("UsuarioUnidadOperativa.Id", DbType.Int32, TipoTablaBD.UsuarioUnidadOperativa, "Id", true, true, true, true);
        Field _IdUsuario = new Field("UsuarioUnidadOperativa.IdUsuario", DbType.Int32, TipoTablaBD.UsuarioUnidadOperativa, "IdUsuario", false, false,TipoBusqueda.Usuario);
        Field _IdUnidadOperativa = new Field("UsuarioUnidadOperativa.IdUnidadOperativa", DbType.Int32, TipoTablaBD.UsuarioUnidadOperativa, "IdUnidadOperativa", false, false, TipoBusqueda.SkyNetUnidadOperativa);
        Field _FechaBaja = new Field("UsuarioUnidadOperativa.FechaBaja", DbType.DateTime, TipoTablaBD.UsuarioUnidadOperativa, "FechaBaja");

        #endregion

        #region "Campos Auxiliares"
        /// <summary>
        /// Unit name returned as UnidadOperativa. It resolves only through the join to
        /// UnidadOperativa registered in the constructor.
        /// </summary>
        Field _UnidadOperativa = new Field("UnidadOperativa.Nombre AS UnidadOperativa", DbType.String, TipoTablaBD.UnidadOperativa, "Unidad Operativa");
        #endregion

        /// <summary>
        /// Unlike the user request, HasFiles is false. Auditing is turned on for the entity and for
        /// FechaBaja only.
        /// </summary>
        public EntUsuarioUnidadOperativaRequest()
            : base()
        {

            HasFiles=false;
            Auditar = true;


            FechaBaja.Auditar = true;
            #region "Relaciones"

            //UsuarioUnidadOperativa con UnidadOperativa
            List<Condition> list;
            list = new List<Condition>();
            // UsuarioUnidadOperativa.IdUnidadOperativa matched to UnidadOperativa.Id.
            list.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.UsuarioUnidadOperativa, "IdUnidadOperativa"), string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id")));
            Relation relation = new Relation(TipoTablaBD.UsuarioUnidadOperativa, TipoTablaBD.UnidadOperativa, RelationType.Simple, list);
            RelationList.Add(relation);


            #endregion
        }


        #region "Propiedades"       
        [DataMemberAttribute()]
        public Field Id { get { return _Id; } set { _Id = value; } }
        /// <summary>
        /// Both keys are required and numeric; a link row needs both the user and the unit.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field IdUsuario { get { return _IdUsuario; } set { _IdUsuario = value; } }
        [DataMemberAttribute()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field IdUnidadOperativa { get { return _IdUnidadOperativa; } set { _IdUnidadOperativa = value; } }
        ////// Campos para consulta
        [DataMemberAttribute()]
        public Field UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }
        /// <summary>
        /// No validator, so a link may be saved with or without a FechaBaja.
        /// </summary>
        [DataMemberAttribute()]
        public Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }
        #endregion
    }
}
