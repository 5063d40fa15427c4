/*
 * A request model over DGTISLAS whose Fields name the island columns and, for Provincia, the
 * PRONOMBRE column of INTPROVIN. The constructor adds the one relation that joins the two tables
 * where ISLCODPRO equals PROCODIGO. Validation requires a NombreIsla and a CodigoProvincia, and
 * the latter also has a length limit of 2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    public class EntIslaRequest : GenericModel
    {
        private Field _Codigo = new Field("ISLCODIGO", DbType.Int32, TipoTablaBD.DGTISLAS, "Código", true, true, true, true, false, false);
        private Field _NombreIsla = new Field("ISLNOMBRE", DbType.String, TipoTablaBD.DGTISLAS, "Nombre Isla", false, false, false,true, false, true);
        /// <summary>
        /// CodigoProvincia is string-typed, matching the string CodigoProvincia of EntIslaModel,
        /// and its search type is set by name to TipoBusqueda.Provincia.
        /// </summary>
        private Field _CodigoProvincia = new Field("ISLCODPRO", DbType.String, TipoTablaBD.DGTISLAS, "Código Provincia", false, false, false, false, tipoBusqueda:TipoBusqueda.Provincia);
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia");

        public EntIslaRequest()
        {

            List<Condition> conditions = new List<Condition>
            {
                new Condition($"{TipoTablaBD.DGTISLAS}.{"ISLCODPRO"}", $"{TipoTablaBD.INTPROVIN}.{"PROCODIGO"}")
            };
            // Left outer join, so an island whose ISLCODPRO has no province match is still
            // returned, only without a PRONOMBRE value.
            Relation relacionB = new Relation(TipoTablaBD.DGTISLAS, TipoTablaBD.INTPROVIN, RelationType.LeftOuter, conditions);

            RelationList.Add(relacionB);


        }
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [RequiredFieldValidator]
        public Field NombreIsla
        {
            get { return _NombreIsla; }
            set { _NombreIsla = value; }
        }
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(2)]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
    }
}
