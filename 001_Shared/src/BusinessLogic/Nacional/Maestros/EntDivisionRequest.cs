/*
 * Describes a division query over DGTDIVISI as a GenericModel of Field objects, joined to the
 * company table INTEMPRES so the company name can be selected alongside the division columns. The
 * constructor registers the join, and the properties supply column metadata and validator
 * attributes.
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
    public class EntDivisionRequest : GenericModel
    {
        #region Constructors

        public EntDivisionRequest()
        {
            // Each Condition pairs two qualified columns, built as the table constant, a dot and
            // the column name; here it matches the division's DIVCODEMP to the company's
            // EMPCODIGO.
            List<Condition> conditions1 = new List<Condition>();
            conditions1.Add(new Condition(TipoTablaBD.DGTDIVISI + ".DIVCODEMP", TipoTablaBD.INTEMPRES + ".EMPCODIGO"));
            // An INNER relation keeps only divisions whose company code finds a matching company
            // row.
            Relation rel1 = new Relation(TipoTablaBD.DGTDIVISI, TipoTablaBD.INTEMPRES, Generic.ModeledBusiness.RelationType.INNER, conditions1);
            this.RelationList.Add(rel1);

        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Like the other request classes, only the key column sets its first three flags to true.
        /// </summary>
        private Field _Codigo = new Field("DIVCODIGO", DbType.Int32, TipoTablaBD.DGTDIVISI, "Código", true, true, true, true, false, false);

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private Field _Descripcion = new Field("DIVDESCRI", DbType.String, TipoTablaBD.DGTDIVISI, "Descripción", false, false, false, true);

        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        [DataMember]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// The (Type)null cast gives the null argument a static type, so the call binds to the
        /// overload that also takes a TipoBusqueda, here Empresa.
        /// </summary>
        private Field _CodigoEmpresa = new Field("DIVCODEMP", DbType.Int32, TipoTablaBD.DGTDIVISI, "Código Empresa", false, false, false, true, (Type)null, TipoBusqueda.Empresa);

        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }

        /// <summary>
        /// Empresa is declared on INTEMPRES, not DGTDIVISI, so it only gets a value through the
        /// relation added in the constructor.
        /// </summary>
        private Field _Empresa = new Field("EMPNOMBRE", DbType.String, TipoTablaBD.INTEMPRES, "Empresa", false, false, false, false, false, false);

        [DataMember]
        [StringLengthValidator(50)]
        public Field Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        #endregion Properties
    }
}
