/*
 * Describes the DGTINGDOC document table as Field objects and links it to the DGTINGGDO group
 * table, so each document can carry its group name. After the field initializers have built every
 * Field, the constructor adds one inner Relation whose single condition pairs DGTINGDOC.IDOCODGDO
 * with DGTINGGDO.GDOCODIGO. The DataMember properties expose each Field, and every property except
 * Codigo carries a RequiredFieldValidator.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Data;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable()]
    [DataContract()]
    public class EntDocumentosINGRequest : GenericModel
    {
        #region PROPIEDADES PRIVADAS
        private Field _Codigo = new Field("IDOCODIGO", DbType.Int32, TipoTablaBD.DGTINGDOC, "Código", true, true, true, true, false, false);
        private Field _Descripcion = new Field("IDODESCRI", DbType.String, TipoTablaBD.DGTINGDOC, "Descripción", false, false, false, true);
        /// <summary>
        /// CodigoGrupoDocumento is the join key, and it is the only Field here that passes a
        /// TipoBusqueda value, GrupoDocumentosING.
        /// </summary>
        private Field _CodigoGrupoDocumento = new Field("IDOCODGDO", DbType.Int32, TipoTablaBD.DGTINGDOC, "Código Grupo Documento", false, false, false, false, null, TipoBusqueda.GrupoDocumentosING);
        /// <summary>
        /// GrupoDocumento lives in DGTINGGDO and reaches this model through the relation below. Its
        /// property carries a length of 100 and a required check.
        /// </summary>
        private Field _GrupoDocumento = new Field("GDONOMBRE", DbType.String, TipoTablaBD.DGTINGGDO, "Grupo Documento", false, false, false, false, false, false);
        #endregion PROPIEDADES PRIVADAS

        #region CONSTRUCTORES
        public EntDocumentosINGRequest()
        {
            System.Collections.Generic.List<Generic.ModeledBusiness.Condition> lConditions = new System.Collections.Generic.List<Generic.ModeledBusiness.Condition>();
            // When the table values render as their names, this yields DGTINGDOC.IDOCODGDO on the
            // left and DGTINGGDO.GDOCODIGO on the right.
            lConditions.Add(new Generic.ModeledBusiness.Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINGDOC, "IDOCODGDO"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINGGDO, "GDOCODIGO")));

            Generic.ModeledBusiness.Relation relation = new Generic.ModeledBusiness.Relation(Shared.Tipos.TipoTablaBD.DGTINGDOC, Shared.Tipos.TipoTablaBD.DGTINGGDO, Generic.ModeledBusiness.RelationType.inner, lConditions);
            this.RelationList.Add(relation);
        }
        #endregion CONSTRUCTORES

        #region GETTERS Y SETTERS
        
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember()]
        [RequiredFieldValidator()]
        public Field CodigoGrupoDocumento
        {
            get { return _CodigoGrupoDocumento; }
            set { _CodigoGrupoDocumento = value; }
        }

        [DataMember()]
        [StringLengthValidator(100)]
        [RequiredFieldValidator()]
        public Field GrupoDocumento
        {
            get { return _GrupoDocumento; }
            set { _GrupoDocumento = value; }
        }

        /// <summary>
        /// Descripcion carries a length of 50, half the 100 allowed for GrupoDocumento.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(50)]
        [RequiredFieldValidator()]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        #endregion GETTERS Y SETTERS
    }
}
