/*
 * Describes a notary messaging-exception record in two forms. The first is a plain model whose
 * properties map to result columns through DataTableColumnAssignation. The second is a
 * GenericModel request that describes the DGTEXMNOA columns as Field descriptors. The request's
 * constructor registers left joins to the supplier, rate and delegation tables so that PRVNOMBRE,
 * TARNOMBRE and DELNOMBRE come back with each row. The model names those same columns next to the
 * exception's own codes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;


namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntNotariaExcepcionesMensajeriaModel
    {
        /// <summary>
        /// Every field starts at 0 or an empty string, so an instance reads no nulls for any member
        /// until it is assigned.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoNotaria = 0;
        private int _CodigoDelegacion = 0;
        private int _CodigoProveedor = 0;
        private int _CodigoTarifa = 0;
        private string _Proveedor = "";
        private string _TarifaProveedor = "";
        private string _Delegacion = "";

        public EntNotariaExcepcionesMensajeriaModel()
        { 
            
        }

        [DataTableColumnAssignation("EMACODIGO")]
        [DataMember]
        public int Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [DataTableColumnAssignation("EMACODNOT")]
        [DataMember]
        public int CodigoNotaria { get { return _CodigoNotaria; } set { _CodigoNotaria = value; } }

        [DataTableColumnAssignation("EMACODDEL")]
        [DataMember]
        public int CodigoDelegacion { get { return _CodigoDelegacion; } set { _CodigoDelegacion = value; } }

        [DataTableColumnAssignation("EMACODPRV")]
        [DataMember]
        public int CodigoProveedor { get { return _CodigoProveedor; } set { _CodigoProveedor = value; } }

        [DataTableColumnAssignation("EMACODPTA")]
        [DataMember]
        public int CodigoTarifa { get { return _CodigoTarifa; } set { _CodigoTarifa = value; } }

        /// <summary>
        /// These three name columns come from the joined supplier, rate and delegation tables, not
        /// from DGTEXMNOA.
        /// </summary>
        [DataTableColumnAssignation("PRVNOMBRE")]
        [DataMember]
        public string Proveedor { get { return _Proveedor; } set { _Proveedor = value; } }

        [DataTableColumnAssignation("TARNOMBRE")]
        [DataMember]
        public string TarifaProveedor { get { return _TarifaProveedor; } set { _TarifaProveedor = value; } }

        [DataTableColumnAssignation("DELNOMBRE")]
        [DataMember]
        public string Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }
    }

    [Serializable]
    [DataContract]
    public class EntNotariaExcepcionesMensajeriaRequest : GenericModel
    {
        /// <summary>
        /// Like the court key, this key descriptor is the only one here built with its first four
        /// flags set to true.
        /// </summary>
        private Field _Codigo = new Field("EMACODIGO", DbType.Int32, TipoTablaBD.DGTEXMNOA, "Código", true, true, true, true);
        private Field _CodigoNotaria = new Field("EMACODNOT", DbType.Int32, TipoTablaBD.DGTEXMNOA, "Código Notaría", false, false, false, true);
        private Field _CodigoDelegacion = new Field("EMACODDEL", DbType.Int32, TipoTablaBD.DGTEXMNOA, "Código Delegación", false, false, false, true);
        private Field _CodigoProveedor = new Field("EMACODPRV", DbType.Int32, TipoTablaBD.DGTEXMNOA, "Código Proveedor", false, false, false, true);
        private Field _CodigoTarifa = new Field("EMACODPTA", DbType.Int32, TipoTablaBD.DGTEXMNOA, "Código Tarifa", false, false, false, true);
        /// <summary>
        /// These descriptors belong to the joined tables and have values only when the matching
        /// left join finds a row.
        /// </summary>
        private Field _Proveedor = new Field("PRVNOMBRE", DbType.String, TipoTablaBD.INTPROVEE, "Proveedor", false, false, false, false);
        private Field _TarifaProveedor = new Field("TARNOMBRE", DbType.String, TipoTablaBD.INTPRVTAR, "Tarifa Proveedor", false, false, false, false);
        private Field _Delegacion = new Field("DELNOMBRE", DbType.String, TipoTablaBD.INTDELEGA, "Delegación", false, false, false, false);
        

        /// <summary>
        /// Each join gets its own new condition list so that conditions from one relation do not
        /// carry into the next.
        /// </summary>
        public EntNotariaExcepcionesMensajeriaRequest()
            : base()
        {
            List<Condition> _ListCondiciones;
            Relation _Relacion;

            // The left-hand column names are literals that repeat the descriptors' column names,
            // so renaming a column in a descriptor also requires changing the literal here.
            _ListCondiciones = new List<Condition>();
            _ListCondiciones.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTEXMNOA, "EMACODPRV"), String.Format("{0}.{1}", TipoTablaBD.INTPROVEE, "PRVCODIGO")));

            _Relacion = new Relation(TipoTablaBD.DGTEXMNOA, TipoTablaBD.INTPROVEE, RelationType.LeftJoin, _ListCondiciones);
            this.RelationList.Add(_Relacion);

            _ListCondiciones = new List<Condition>();
            _ListCondiciones.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTEXMNOA, "EMACODPTA"), String.Format("{0}.{1}", TipoTablaBD.INTPRVTAR, "TARCODIGO")));

            _Relacion = new Relation(TipoTablaBD.DGTEXMNOA, TipoTablaBD.INTPRVTAR, RelationType.LeftJoin, _ListCondiciones);
            this.RelationList.Add(_Relacion);

            _ListCondiciones = new List<Condition>();
            // The delegation name is joined by matching EMACODDEL against DELCODIGO.
            _ListCondiciones.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTEXMNOA, "EMACODDEL"), String.Format("{0}.{1}", TipoTablaBD.INTDELEGA, "DELCODIGO")));

            _Relacion = new Relation(TipoTablaBD.DGTEXMNOA, TipoTablaBD.INTDELEGA, RelationType.LeftJoin, _ListCondiciones);
            this.RelationList.Add(_Relacion);
        }

        [DataMember]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }

        /// <summary>
        /// All four codes, notary, delegation, supplier and rate, must be present and numeric.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoNotaria { get { return _CodigoNotaria; } set { _CodigoNotaria = value; } }

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoDelegacion { get { return _CodigoDelegacion; } set { _CodigoDelegacion = value; } } 

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProveedor { get { return _CodigoProveedor; } set { _CodigoProveedor = value; } }

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoTarifa { get { return _CodigoTarifa; } set { _CodigoTarifa = value; } }

        /// <summary>
        /// Unlike Proveedor and TarifaProveedor, which are limited to 100 characters, the
        /// delegation name has no length validator.
        /// </summary>
        [DataMember]
        public Field Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }

        [DataMember]
        [StringLengthValidator(100)]
        public Field Proveedor { get { return _Proveedor; } set { _Proveedor = value; } }
        
        [DataMember]
        [StringLengthValidator(100)]
        public Field TarifaProveedor { get { return _TarifaProveedor; } set { _TarifaProveedor = value; } }
    }

}
