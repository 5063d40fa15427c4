/*
 * Describes a tax subtype in two shapes: a plain data contract that holds one result row, and a
 * GenericModel request whose Field objects give each column its DbType, table, label and
 * validation limits. Both shapes use the same four column names: STICODIGO, STIDESCRI and
 * STICODTIM on DGTSTIIMP, plus TIMDESCRI on DGTTIPIMP. The request constructor adds the inner join
 * that relates the two tables, so every new request carries that join in RelationList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

using Generic.ModeledBusiness;
using Generic.Database;

using Shared.Tipos;
using Generic.Data;

using Generic.SupportLayer.DataAccess;

using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Hacienda
{
    /// <summary>
    /// Representa los datos que trae el modelo
    /// </summary>
    [DataContract]
    public class EntSubTipoImpuestoModel
    {
        /// <summary>
        /// Backing fields start at 0 and the empty string, so a model that is never filled reports
        /// those values rather than null.
        /// </summary>
        private int _Codigo = 0;
        private string _Descripcion = "";
        private int _CodigoTipoImpuesto = 0;
        private string _DescripcionTipoImpuesto = "";

        public EntSubTipoImpuestoModel()
		{
            
        }
        
        [DataMember]
        [DataTableColumnAssignation("STICODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("STIDESCRI")]
        public String Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("STICODTIM")]
        public int CodigoTipoImpuesto
        {
            get { return _CodigoTipoImpuesto; }
            set { _CodigoTipoImpuesto = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TIMDESCRI")]
        public String DescripcionTipoImpuesto
        {
            get { return _DescripcionTipoImpuesto; }
            set { _DescripcionTipoImpuesto = value; }
        }
    }

    [DataContract]
    public class EntSubTipoImpuestoRequest : GenericModel
    {
        /// <summary>
        /// Each Field pairs a column with its DbType, owning table and display label, followed by
        /// four positional flags; Codigo is the only field here that passes true for all four.
        /// </summary>
        private Field _Codigo = new Field("STICODIGO",
                                                    DbType.Int32, TipoTablaBD.DGTSTIIMP, "Código", true, true, true, true);
        private Field _Descripcion = new Field("STIDESCRI",
                                                    DbType.String, TipoTablaBD.DGTSTIIMP, "Descripción", false, false, false, false);

        private Field _CodigoTipoImpuesto = new Field("STICODTIM",
                                                    DbType.Int32, TipoTablaBD.DGTSTIIMP, "Código Tipo Impuesto", false, false, false, true);

        /// <summary>
        /// TIMDESCRI belongs to DGTTIPIMP, not DGTSTIIMP, and is reached from the subtype table
        /// through the join the constructor adds.
        /// </summary>
        private Field _DescripcionTipoImpuesto = new Field("TIMDESCRI",
                                                    DbType.String, TipoTablaBD.DGTTIPIMP, "Tipo Impuesto", false, false, false, false);

        public EntSubTipoImpuestoRequest() 
		{
            
            // The condition pairs STICODTIM with TIMCODIGO; concatenation gives each side as table
            // name, dot, column, the same shape the other requests build with String.Format. As an
            // inner join, a subtype whose STICODTIM has no matching TIMCODIGO is left out of the
            // results.
            List<Condition> conditionRelation1 = new List<Condition>();
            conditionRelation1.Add(new Condition(
            TipoTablaBD.DGTSTIIMP + ".STICODTIM",
            TipoTablaBD.DGTTIPIMP + ".TIMCODIGO"));

            Relation relation1 = new Relation(TipoTablaBD.DGTSTIIMP, TipoTablaBD.DGTTIPIMP, RelationType.InnerJoin, conditionRelation1);
            RelationList.Add(relation1);
        }

        [DataMember]
        [IsNumericValidator]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        } 
        
        /// <summary>
        /// Required and numeric; this is the column the constructor's join reads, so an empty or
        /// non-numeric value leaves nothing for the join to match.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoTipoImpuesto
        {
            get { return _CodigoTipoImpuesto; }
            set { _CodigoTipoImpuesto = value; }
        } 
        
        [DataMember]
        [StringLengthValidator(100)]
        public Field DescripcionTipoImpuesto
        {
            get { return _DescripcionTipoImpuesto; }
            set { _DescripcionTipoImpuesto = value; }
        }
        
    }
}
