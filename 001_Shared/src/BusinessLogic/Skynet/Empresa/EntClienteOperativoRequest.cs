/*
 * Describes the operational client for the generic data layer. Each property is a Field that gives
 * a table-qualified column or aliased expression, its DbType, its table and a label. The
 * constructor adds two inner relations, from ClienteOperativo to ClienteComercial and from
 * ClienteOperativo to TipoClienteOperativo. Those joins supply the ClienteComercial and Tipo
 * fields, whose aliases match the column names on EntClienteOperativoModel. The constructor also
 * sets Auditar on the request itself and on the Nombre and FechaBaja fields.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable(), DataContract()]
    public class EntClienteOperativoRequest : GenericModel, IDocumentacion
    {
        private Field _Id = new Field("ClienteOperativo.Id", DbType.Int32, TipoTablaBD.ClienteOperativo, "Id", true, true, true, true, false, false);
        private Field _Nombre = new Field("ClienteOperativo.Nombre", DbType.String, TipoTablaBD.ClienteOperativo, "Nombre", false, false, false, true);

        /// <summary>
        /// Routes searches through TipoBusqueda.SkyNetClienteComercial, and its column is the left
        /// side of the first join condition in the constructor.
        /// </summary>
        private Field _IdClienteComercial = new Field("ClienteOperativo.IdClienteComercial", DbType.Int32, TipoTablaBD.ClienteOperativo, "Cliente Comercial", false, false, false, true, null, TipoBusqueda.SkyNetClienteComercial);
        private Field _FechaBaja = new Field("ClienteOperativo.FechaBaja", DbType.DateTime, TipoTablaBD.ClienteOperativo, "FechaBaja", false, false, false, false, false, false);
        private Field _IdTipo = new Field("ClienteOperativo.IdTipoClienteOperativo", DbType.Int32, TipoTablaBD.ClienteOperativo, "Tipo Cliente Operativo", false, false, false, false, null, TipoBusqueda.SkynetTipoClienteOperativo);

        /// <summary>
        /// Both aliased fields read columns of joined tables, so each has a source only while the
        /// matching relation is in RelationList.
        /// </summary>
        private Field _ClienteComercial = new Field("ClienteComercial.Nombre AS ClienteComercial", DbType.String, TipoTablaBD.ClienteComercial, "Nombre Cliente Comercial", false, false, false, false, false, false);
        private Field _Tipo = new Field("TipoClienteOperativo.Nombre AS NombreTipoClienteOperativo", DbType.String, TipoTablaBD.TipoClienteOperativo, "Nombre Tipo Cliente Operativo", false, false, false, true, false, false);


        //Constructors
        #region Constructors
        public EntClienteOperativoRequest()
        {
            // Only Nombre and FechaBaja get Auditar set here; every other field keeps whatever its
            // Field constructor gave it.
            HasFiles = true;
            Auditar = true;
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;

            //Relations
            List<Condition> ConditionClienteComercial = new List<Condition>();
            // Matches each client's IdClienteComercial to ClienteComercial.Id. Because the
            // relation is Inner, a client row whose IdClienteComercial finds no match drops out of
            // the results.
            ConditionClienteComercial.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ClienteOperativo, "IdClienteComercial"), string.Format("{0}.{1}", TipoTablaBD.ClienteComercial, "Id")));
            Relation RelationClienteComercial = new Relation(TipoTablaBD.ClienteOperativo, TipoTablaBD.ClienteComercial, RelationType.Inner, ConditionClienteComercial);
            this.RelationList.Add(RelationClienteComercial);

            List<Condition> ConditionTipo = new List<Condition>();
            // The same pattern applies to the type: IdTipoClienteOperativo is matched to
            // TipoClienteOperativo.Id, again as an inner relation, and the Tipo field's alias
            // depends on it.
            ConditionTipo.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ClienteOperativo, "IdTipoClienteOperativo"), string.Format("{0}.{1}", TipoTablaBD.TipoClienteOperativo, "Id")));
            Relation RelationTipo = new Relation(TipoTablaBD.ClienteOperativo, TipoTablaBD.TipoClienteOperativo, RelationType.Inner, ConditionTipo);
            this.RelationList.Add(RelationTipo);

        }
        #endregion

        //Public Fields
        #region Public Propierties
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Tipo and ClienteComercial, the two fields read from joined tables, carry no validators.
        /// </summary>
        [DataMember]
        public Field Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        public Field IdClienteComercial
        {
            get { return _IdClienteComercial; }
            set { _IdClienteComercial = value; }
        }

        [DataMember]
        public Field ClienteComercial
        {
            get { return _ClienteComercial; }
            set { _ClienteComercial = value; }
        }

        /// <summary>
        /// IdTipo is the only field here with IsNumericValidator. Like IdClienteComercial it
        /// carries RequiredFieldValidator, and unlike Nombre it has no length limit.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdTipo
        {
            get { return _IdTipo; }
            set { _IdTipo = value; }
        }

        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        #endregion
    }
}
