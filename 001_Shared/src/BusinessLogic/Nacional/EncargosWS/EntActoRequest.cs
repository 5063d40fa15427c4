/*
 * Maps one row of the DGTWSEACT table onto an entity whose columns are Field objects, each naming
 * its column, its database type, its owning table and a display label. The constructor registers a
 * relation to DGTDOCUMT, which lets DescripcionDocumento pull the document description from that
 * second table. The validator attributes on the public properties constrain the values written to
 * the table's own columns.
 */
using Shared.Tipos;

using System.Data;
using System.Collections.Generic;

using System;
using System.Runtime.Serialization;

using Generic.Validation;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.EncargosWS
{

    [DataContract]
    public class EntActoRequest: GenericModel
    {
        private Field _Codigo = new Field("WACCODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTWSEACT, "Código Banco", false, true, true, true, false, false);
        private Field _Nombre = new Field("WACNOMBRE", DbType.String, Tipos.TipoTablaBD.DGTWSEACT, "Nombre", false, false, false, true);
        private Field _CodigoDocumento = new Field("WACCODDOC", DbType.Int32, Tipos.TipoTablaBD.DGTWSEACT, "Código Documento", false, true, false, true, null, TipoBusqueda.Documento);
        private Field _CodigoEntidad = new Field("WACCODENT", DbType.String, Tipos.TipoTablaBD.DGTWSEACT, "Código Entidad", false, true, false, true, false, true);

        /// <summary>
        /// This field belongs to DGTDOCUMT, not DGTWSEACT, so it can only be filled through the
        /// relation the constructor declares; remove that relation and nothing links it to the row.
        /// </summary>
        private Field _DescripcionDocumento = new Field("DOCDESCRI", DbType.String, Tipos.TipoTablaBD.DGTDOCUMT, "Descripción", false, false, false, false, false, false);

        public EntActoRequest()
        {
            List<Condition> conditionList = new List<Condition>();
            // A single condition joins the tables: DGTWSEACT.WACCODDOC must equal
            // DGTDOCUMT.DOCCODIGO. For example, a row with WACCODDOC 12 picks up the DOCDESCRI of
            // document 12.
            conditionList.Add(new Condition(Tipos.TipoTablaBD.DGTWSEACT +"."+ "WACCODDOC", Tipos.TipoTablaBD.DGTDOCUMT+"."+"DOCCODIGO"));
            Relation rl = new Relation(TipoTablaBD.DGTWSEACT, TipoTablaBD.DGTDOCUMT, RelationType.ManyNullToOne, conditionList);
            RelationList.Add(rl);
       }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [StringLengthValidator(150)]
        [RequiredFieldValidator()]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }
        [DataMember]
        public Field DescripcionDocumento
        {
            get { return _DescripcionDocumento; }
            set { _DescripcionDocumento = value; }
        }

        [DataMember]
        [StringLengthValidator(4)]
        [RequiredFieldValidator()]

        public Field CodigoEntidad
        {
            get { return _CodigoEntidad; }
            set { _CodigoEntidad = value; }
        }
    }
}
