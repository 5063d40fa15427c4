/*
 * Describes a territory record in two shapes: a data contract for one result row, and a
 * GenericModel request whose Field objects carry the column, type, table, label and validation
 * limits. TERCODIGO, TERNOMBRE, TERCODPRO and TERPWDWEB sit on DGTTERRIT, while PRONOMBRE comes
 * from DGTPROCED. The request constructor adds the inner join between the two tables. Each Model
 * property is tagged with the same column name as the matching request Field, so a column change
 * has to be made in both classes.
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

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Representa los datos que trae el modelo
    /// </summary>
    [DataContract]
    public class EntProcedenciaTerritorialModel
    {
        /// <summary>
        /// Numeric fields default to 0 and strings to the empty string until they are assigned.
        /// </summary>
        private int _Codigo = 0;
        private string _Nombre = "";
        private int _CodigoProcedencia = 0;
        private string _PasswordWeb = "";
        private string _Procedencia = "";

        public EntProcedenciaTerritorialModel()
		{
            
        }
        
        [DataMember]
        [DataTableColumnAssignation("TERCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TERNOMBRE")]
        public String Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TERCODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        
        [DataMember]
        [DataTableColumnAssignation("TERPWDWEB")]
        public String PasswordWeb
        {
            get { return _PasswordWeb; }
            set { _PasswordWeb = value; }
        }   

        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public String Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }  
    }

    [DataContract]
    public class EntProcedenciaTerritorialRequest : GenericModel
    {
        /// <summary>
        /// Codigo, PasswordWeb and Procedencia pass two extra positional flags, all false, while
        /// Nombre and CodigoProcedencia use the four-flag form; Codigo is the only field with its
        /// first four flags set to true.
        /// </summary>
        private Field _Codigo = new Field("TERCODIGO",
                                                    DbType.Int32, TipoTablaBD.DGTTERRIT, "Código", true, true, true, true, false, false);
        private Field _Nombre = new Field("TERNOMBRE",
                                                    DbType.String, TipoTablaBD.DGTTERRIT, "Nombre", false, false, false, true);

        /// <summary>
        /// The named tipoBusqueda argument ties this field to TipoBusqueda.Procedencia; no other
        /// field here passes it.
        /// </summary>
        private Field _CodigoProcedencia = new Field("TERCODPRO",
                                                    DbType.Int32, TipoTablaBD.DGTTERRIT, "Código Procedencia", false, false, false, true, tipoBusqueda:TipoBusqueda.Procedencia);

        private Field _PasswordWeb = new Field("TERPWDWEB",
                                                    DbType.String, TipoTablaBD.DGTTERRIT, "Password Web", false, false, false, false, false, false);

        private Field _Procedencia = new Field("PRONOMBRE",
                                                    DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);

        public EntProcedenciaTerritorialRequest() 
		{
            
            List<Condition> conditionRelation1 = new List<Condition>();
            // The condition compares DGTTERRIT.TERCODPRO with DGTPROCED.PROCODIGO; String.Format
            // builds each side as table name, dot, column. With an inner join, a territory whose
            // TERCODPRO has no procedencia row is left out of the results.
            conditionRelation1.Add(new Condition(
            String.Format("{0}.{1}", TipoTablaBD.DGTTERRIT, "TERCODPRO"),
            String.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));

            Relation relation1 = new Relation(TipoTablaBD.DGTTERRIT, TipoTablaBD.DGTPROCED, RelationType.InnerJoin, conditionRelation1);
            RelationList.Add(relation1);
        }

        /// <summary>
        /// Codigo carries no validator attributes, unlike every other property in this request.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            // Procedencia comes from the joined DGTPROCED table and is limited to 100 characters.
            get { return _Procedencia; }
            set { _Procedencia = value; }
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
        [RequiredFieldValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        
        /// <summary>
        /// PasswordWeb is capped at 10 characters and is optional, since it has no
        /// RequiredFieldValidator.
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field PasswordWeb
        {
            get { return _PasswordWeb; }
            set { _PasswordWeb = value; }
        }   
    }
}
