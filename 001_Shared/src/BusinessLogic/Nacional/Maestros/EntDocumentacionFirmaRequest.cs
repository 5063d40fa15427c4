/*
 * A request model over the DGTDOCFIR table: each property wraps a Field that names one column with
 * its DbType, owning table and display label. Validation attributes on the properties set the
 * checks: a required numeric procedence code, a required Nombre with a length limit of 100, a
 * numeric PorDefecto and a date-formatted FechaBaja. The constructor registers an inner relation
 * to DGTPROCED, the table that supplies PRONOMBRE for Procedencia.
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
    [Serializable]
    [DataContract]
    public class EntDocumentacionFirmaRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field here passing true for the first three flags, and it uses the
        /// same six flags as the Codigo Field of EntIslaRequest.
        /// </summary>
        private Field _Codigo = new Field("DFICODIGO", DbType.Int32, TipoTablaBD.DGTDOCFIR, "Código", true, true, true, true, false, false);
        private Field _CodigoProcedencia = new Field("DFICODPRO", DbType.Int32, TipoTablaBD.DGTDOCFIR, "Código Procedencia", false, false, false,true, tipoBusqueda: TipoBusqueda.Procedencia);
        private Field _Nombre = new Field("DFINOMBRE", DbType.String, TipoTablaBD.DGTDOCFIR, "Nombre", false, false, false, true);
        private Field _PorDefecto = new Field("DFIDEFECT", DbType.Int16, TipoTablaBD.DGTDOCFIR, "Por Defecto", false, false, false, true, false, false);
        private Field _FechaBaja = new Field("DFIFECBAJ", DbType.DateTime, TipoTablaBD.DGTDOCFIR, "Fecha Baja");
        /// <summary>
        /// Procedencia belongs to DGTPROCED, not DGTDOCFIR, and the relation built in the
        /// constructor is what links that table to this one.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia");


        public EntDocumentacionFirmaRequest()
        {

            List<Condition> conditions = new List<Condition>
            {
                new Condition($"{TipoTablaBD.DGTDOCFIR}.{"DFICODPRO"}", $"{TipoTablaBD.DGTPROCED}.{"PROCODIGO"}")
            };
            
            // Inner join, so a DGTDOCFIR row whose DFICODPRO has no match in DGTPROCED.PROCODIGO
            // drops out of the result, unlike the left outer join used in EntIslaRequest.
            Relation relacionB = new Relation(TipoTablaBD.DGTDOCFIR, TipoTablaBD.DGTPROCED, RelationType.Inner, conditions);

            RelationList.Add(relacionB);
        }
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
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
        [IsNumericValidator]
        public Field PorDefecto
        {
            get { return _PorDefecto; }
            set { _PorDefecto = value; }
        }
        [DataMember]
        [DateFormatValidator]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
    }
}
