/*
 * Describes the GrupoActo table for generic requests, where each group belongs to a Forma. Fields
 * bind Id, IdForma, Nombre and FechaBaja to GrupoActo columns and add the Forma name under the
 * NombreForma alias, the column EntGrupoActoModel.Forma reads. The constructor enables auditing
 * for the request, Nombre, IdForma and FechaBaja. It then adds an inner relation GrupoActo.IdForma
 * = Forma.Id so the joined name can be selected.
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
    [Serializable, DataContract]
    public class EntGrupoActoRequest
        : GenericModel
    {
        private Field _Id = new Field(
            TipoTablaBD.GrupoActo + ".Id",
            DbType.Int32,
            TipoTablaBD.GrupoActo,
            "Id",
            true, true, true, true, false, false);
        /// <summary>
        /// Built with named arguments and the SkynetForma search type; its property makes it
        /// required and numeric.
        /// </summary>
        private Field _IdForma = new Field(
            column: TipoTablaBD.GrupoActo + ".IdForma",
            dbType: DbType.Int32, 
            table: TipoTablaBD.GrupoActo,
            label: "Código Forma",
            tipoBusqueda: TipoBusqueda.SkynetForma);
        private Field _Nombre = new Field(
            TipoTablaBD.GrupoActo + ".Nombre",
            DbType.String,
            TipoTablaBD.GrupoActo,
            "Nombre",
            false, false, false, true);
        private Field _FechaBaja = new Field(
            TipoTablaBD.GrupoActo + ".FechaBaja",
            DbType.DateTime,
            TipoTablaBD.GrupoActo,
            "Fecha Baja",
            false, false, false, false, false, false);
        /// <summary>
        /// Forma.Nombre aliased as NombreForma; the alias must match the DataTableColumnAssignation
        /// name on EntGrupoActoModel.Forma.
        /// </summary>
        private Field _Forma = new Field(
            TipoTablaBD.Forma + ".Nombre AS NombreForma",
            DbType.String,
            TipoTablaBD.Forma,
            "Nombre Forma",
            false, false, false, false, false, false);

        public EntGrupoActoRequest()
            : base()
        {
            Auditar = true;
            Nombre.Auditar = true;
            IdForma.Auditar = true;
            FechaBaja.Auditar = true;

            // Single join condition GrupoActo.IdForma = Forma.Id, declared inner, so a group whose
            // IdForma matches no Forma row is left out of joined results.
            List<Condition> JoinCondition = new List<Condition>();
            JoinCondition.Add(new Condition
                (string.Format("{0}.{1}", TipoTablaBD.GrupoActo, "IdForma"),
                 string.Format("{0}.{1}", TipoTablaBD.Forma, "Id")));
            Relation relation = new Relation(
                    foreign: TipoTablaBD.GrupoActo,
                    primary: TipoTablaBD.Forma,
                    relationType: RelationType.Inner,
                    conditionList: JoinCondition
                    );
            RelationList.Add(relation);
        }
        
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field IdForma
        {
            get { return _IdForma; }
            set { _IdForma = value; }
        }
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [DataMember]
        public Field Forma
        {
            get { return _Forma; }
            set { _Forma = value; }
        }
    }
}
