/*
 * Holds one billing close setting per month for a company and an operating unit, in two shapes.
 * The first is a plain model whose properties carry the column they are assigned from. The second
 * is a GenericModel request whose Field objects describe the DiasCierreFacturacion columns, the
 * joined Empresa and UnidadOperativa name columns, and their validators. The request's constructor
 * registers two simple relations that pair IdUnidadOperativa and IdEmpresa with the Id of the
 * UnidadOperativa and Empresa tables. Those are the tables the two name fields read from, and the
 * aliases those fields give match the model's Empresa and UnidadOperativa column names.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Gen {

    [DataContract]
    [Serializable]
    public class EntDiasCierreFacturacionModel : IDocumentacion
    {
        #region Atributos
        /// <summary>
        /// Every backing field starts with a default. A model that is never filled reads its ids,
        /// Mes and DiaMaximo as 0 and the two names as empty strings, never null.
        /// </summary>
        private int _Id = 0;
        private int _IdEmpresa = 0;
        private int _IdUnidadOperativa = 0;
        private int _Mes = 0;
        private int _DiaMaximo = 0;
        /// <summary>
        /// FechaBaja is not nullable, so DateTime.MinValue is what it holds until a date is
        /// assigned.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _Empresa = "";
        private string _UnidadOperativa = "";
        #endregion Atributos
        #region Constructores

        public EntDiasCierreFacturacionModel() : base()
        {
            
        }
        #endregion Constructores

        #region Propiedades


        /// <summary>
        /// Every column name given in these attributes equals its property name.
        /// </summary>
        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataTableColumnAssignation("Empresa")]
        [DataMember]
        public string Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }
        [DataTableColumnAssignation("UnidadOperativa")]
        [DataMember]
        public string UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }
        [DataTableColumnAssignation("Mes")]
        [DataMember]
        public int Mes
        {
            get { return _Mes; }
            set { _Mes = value; }
        }
        [DataTableColumnAssignation("DiaMaximo")]
        [DataMember]
        public int DiaMaximo
        {
            get { return _DiaMaximo; }
            set { _DiaMaximo = value; }
        }
        [DataTableColumnAssignation("FechaBaja")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataTableColumnAssignation("IdEmpresa")]
        [DataMember]
        public int IdEmpresa { get => _IdEmpresa; set => _IdEmpresa = value; }
        [DataTableColumnAssignation("IdUnidadOperativa")]
        [DataMember]
        public int IdUnidadOperativa { get => _IdUnidadOperativa; set => _IdUnidadOperativa = value; }

        #endregion Propiedades

}

    [DataContract]
    [Serializable]
    public class EntDiasCierreFacturacionRequest : GenericModel, IDocumentacion
    {
        public EntDiasCierreFacturacionRequest() : base()
        {
            // Instance field initializers run before this constructor body, so _FechaBaja already
            // holds its Field when Auditar is set on it. A Field assigned later through the
            // FechaBaja setter does not get this flag from here.
            HasFiles = true;
            FechaBaja.Auditar = true;
            /****************  RELACIONES ENTRE LA TABLA DiasCierreFacturacion Y TABLAS RELACIONADAS**********/
            //Relacion de la Unidad Operativa con la Tabla relacionada UnidadOperativa			
            var cond1 = new List<Condition>();
            // Each Condition pairs the string form of a TipoTablaBD value, a dot and a column.
            // Here it yields the DiasCierreFacturacion IdUnidadOperativa column against the
            // UnidadOperativa Id column.
            cond1.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DiasCierreFacturacion, "IdUnidadOperativa"), String.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id")));
            var rel1 = new Relation(TipoTablaBD.DiasCierreFacturacion, TipoTablaBD.UnidadOperativa, RelationType.Simple, cond1);
            RelationList.Add(rel1);
            //Relacion de la Empresa con la Tabla relacionada Empresa			
            var cond2 = new List<Condition>();
            // The company relation follows the same pattern with IdEmpresa against Empresa.Id. It
            // is appended after the operating-unit relation, so RelationList holds the two in that
            // order.
            cond2.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DiasCierreFacturacion, "IdEmpresa"), String.Format("{0}.{1}", TipoTablaBD.Empresa, "Id")));
            var rel2 = new Relation(TipoTablaBD.DiasCierreFacturacion, TipoTablaBD.Empresa, RelationType.Simple, cond2);
            RelationList.Add(rel2);
        }
        #region Campos		

        /// <summary>
        /// Id is the only field passing true in all four flag positions. The other
        /// DiasCierreFacturacion fields pass false, false, false, true, and FechaBaja passes no
        /// flags at all.
        /// </summary>
        private Field _Id = new Field("DiasCierreFacturacion.Id", DbType.Int32, TipoTablaBD.DiasCierreFacturacion, "Id", true, true, true, true);
        /// <summary>
        /// The two id fields pass a TipoBusqueda value after a null. Mes passes typeof(TipoMes) in
        /// that null's place, giving these three an extra argument the other fields lack.
        /// </summary>
        private Field _IdEmpresa = new Field("DiasCierreFacturacion.IdEmpresa", DbType.Int32, TipoTablaBD.DiasCierreFacturacion, "Id Empresa", false, false, false, true,null, TipoBusqueda.SkyNetEmpresa);
        private Field _IdUnidadOperativa = new Field("DiasCierreFacturacion.IdUnidadOperativa", DbType.Int32, TipoTablaBD.DiasCierreFacturacion, "Código Unidad Operativa", false, false, false, true,null, TipoBusqueda.SkyNetUnidadOperativa);
        private Field _Mes = new Field("DiasCierreFacturacion.Mes", DbType.Int32, TipoTablaBD.DiasCierreFacturacion, "Número Mes", false, false, false, true,typeof(TipoMes));
        private Field _DiaMaximo = new Field("DiasCierreFacturacion.DiaMaximo", DbType.Int32, TipoTablaBD.DiasCierreFacturacion, "Dia Máximo", false, false, false, true);
        private Field _FechaBaja = new Field("DiasCierreFacturacion.FechaBaja", DbType.DateTime, TipoTablaBD.DiasCierreFacturacion, "FechaBaja");
        /// <summary>
        /// The name fields read Nombre from the joined tables and alias it with AS, so the result
        /// column is called UnidadOperativa or Empresa, matching the model's attributes. Both pass
        /// false in all four flags.
        /// </summary>
        private Field _UnidadOperativa = new Field("UnidadOperativa.Nombre AS UnidadOperativa", DbType.String, TipoTablaBD.UnidadOperativa, "Nombre Unidad Operativa", false, false, false, false);
        private Field _Empresa = new Field("Empresa.Nombre AS Empresa", DbType.String, TipoTablaBD.Empresa, "Nombre Empresa", false, false, false, false);

        #endregion Campos

        #region Propiedades
        [DataMember]
        public Field Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }
        [DataMember]
        public Field Empresa
        {
            get { return this._Empresa; }
            set { this._Empresa = value; }
        }
        [DataMember]
        public Field UnidadOperativa
        {
            get { return this._UnidadOperativa; }
            set { this._UnidadOperativa = value; }
        }
        /// <summary>
        /// Mes, DiaMaximo and the two id fields are the only ones marked numeric and required. Id,
        /// the two names and FechaBaja carry no validators.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field Mes
        {
            get { return this._Mes; }
            set { this._Mes = value; }
        }
        [DataMember]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field DiaMaximo
        {
            get { return this._DiaMaximo; }
            set { this._DiaMaximo = value; }
        }
        [DataMember]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field IdUnidadOperativa
        {
            get { return this._IdUnidadOperativa; }
            set { this._IdUnidadOperativa = value; }
        }
        [DataMember]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field IdEmpresa
        {
            get { return this._IdEmpresa; }
            set { this._IdEmpresa = value; }
        }
        [DataMember]
        public Field FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }
        #endregion
    }

}
