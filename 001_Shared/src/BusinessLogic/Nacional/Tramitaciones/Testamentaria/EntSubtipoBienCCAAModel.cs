/*
 * Declares the data shapes for asset subtypes by autonomous community, one class per direction.
 * EntSubtipoBienCCAAModel is a flat result object whose properties are each paired with a result
 * column through DataTableColumnAssignation. EntSubtipoBienCCAARequest describes the same columns
 * as Field objects on GenericModel, with validation attributes on its properties. Its constructor
 * registers relations from table TESSUBCAU to TESSUBBIE, INTCOMAUT and INTPROVIN. Those relations
 * connect the row's own code columns to the tables that hold the subtype, community and province
 * names. Both classes use identical column names, so a value described by a request Field has a
 * matching property on the model.
 */
#region DirectivesArriba
using System;
using System.Collections.Generic;
using System.Data;
using Generic;
using Generic.DataAccess;
using Generic.ExceptionHandling;
using Generic.Log;
using Generic.ModeledBusiness;
using Generic.Provider;
using Generic.Settings;
using Generic.Validation;
using Shared;
using Shared.Tipos;
using System.Runtime.Serialization;
#endregion
namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria {
    #region EntSubtipoBienCCAAModel
    /// <summary>
    /// Holds one row with plain int and string values, and all of them start at 0 or "". Each
    /// DataTableColumnAssignation names the same column string as the Field of the same purpose in
    /// EntSubtipoBienCCAARequest, so renaming a column means changing both classes.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntSubtipoBienCCAAModel
    {
        
                // ******************************************************************** //
                // *      Atributos                                                   * //
                // ******************************************************************** //
        
		private int _Codigo = 0;
        /// <summary>
        /// Holds TSCCODTFB, the column that the request's first relation matches against
        /// TESSUBBIE.TSBCODIGO, the subtype's own code.
        /// </summary>
        private int _CodigoSubtipoBien = 0;
        private int _CodigoComunidadAutonoma = 0;
        private string _ReferenciaExterna = "";
        /// <summary>
        /// Province code from TSCCODPRV; it stays 0 when nothing is assigned.
        /// </summary>
        private int _CodigoProvincia = 0;
        /// <summary>
        /// These three texts come from columns that the request places on other tables: TESSUBBIE,
        /// INTCOMAUT and INTPROVIN.
        /// </summary>
        private string _SubtipoBien = "";
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";
        /// <summary>
        /// Both codes come from TESSUBBIE columns (TSBCODTBC, TSBCODGPC), not from TESSUBCAU.
        /// </summary>
        private int _CodigoTipoBien = 0;
        private int _CodigoGrupoBien = 0;
        
                // ******************************************************************** //
                // *      Constructores                                               * //
                // ******************************************************************** //
        
        public EntSubtipoBienCCAAModel()
        {
        }
        
        
                // ******************************************************************** //
                // *      Propiedades                                                 * //
                // ******************************************************************** //
                
        [DataMember]
        [DataTableColumnAssignation("TSCCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TSCCODTFB")]
        public int CodigoSubtipoBien
        {
            get { return _CodigoSubtipoBien; }
            set { _CodigoSubtipoBien = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TSCCODCAU")]
        public int CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TSCREFEXT")]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TSCCODPRV")]
        public int CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }
        
        [DataMember]
        [DataTableColumnAssignation("TSBSUBTIP")]
        public string SubtipoBien
        {
            get { return _SubtipoBien; }
            set { _SubtipoBien = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CAUNOMBRE")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TSBCODTBC")]
        public int CodigoTipoBien
        {
            get { return _CodigoTipoBien; }
            set { _CodigoTipoBien = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TSBCODGPC")]
        public int CodigoGrupoBien
        {
            get { return _CodigoGrupoBien; }
            set { _CodigoGrupoBien = value; }
        }
    }
    #endregion
    #region EntSubtipoBienCCAARequest
    /// <summary>
    /// Each private Field pairs a column name with its DbType, its owning table and a display
    /// label, followed by flags whose meaning is set by the Field class. The four TSC columns
    /// belong to TESSUBCAU, and the rest belong to the joined tables.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntSubtipoBienCCAARequest : GenericModel
    {
        
                // ******************************************************************** //
                // *      Atributos                                                   * //
                // ******************************************************************** //
        
		private Field _Codigo = new Field("TSCCODIGO", DbType.Int32, TipoTablaBD.TESSUBCAU, "Código", true, true, true, true, false, false);
        /// <summary>
        /// This and the next two code fields carry a TipoBusqueda value (TipoBienCCAA,
        /// ComunidadAutonoma, Provincia), one for each table that the constructor relates.
        /// </summary>
        private Field _CodigoSubtipoBien = new Field("TSCCODTFB", DbType.Int32, TipoTablaBD.TESSUBCAU, "Código Subtipo Bien", false, false, false, true, null, TipoBusqueda.TipoBienCCAA);
        private Field _CodigoCCAA = new Field("TSCCODCAU", DbType.Int32, TipoTablaBD.TESSUBCAU, "Código Comunidad Autonoma", false, false, false, true, null, TipoBusqueda.ComunidadAutonoma);
        private Field _CodigoProvincia = new Field("TSCCODPRV", DbType.Int32, TipoTablaBD.TESSUBCAU, "Código Provincia", false, false, false, false, null, TipoBusqueda.Provincia);
        private Field _ReferenciaExterna = new Field("TSCREFEXT", DbType.String, TipoTablaBD.TESSUBCAU, "Referencia Externa", false, false, false, false, false, false); 
		/// <summary>
		/// SubtipoBien, ComunidadAutonoma and Provincia sit on TESSUBBIE, INTCOMAUT and INTPROVIN.
		/// They depend on the relations below to be tied to a TESSUBCAU row.
		/// </summary>
		private Field _SubtipoBien = new Field("TSBSUBTIP", DbType.String, TipoTablaBD.TESSUBBIE, "Subtipo Bien", false, false, false, false, false, false); 
		private Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autonoma", false, false, false, false, false, false); 
		private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false); 
		private Field _CodigoTipoBien = new Field("TSBCODTBC", DbType.Int32, TipoTablaBD.TESSUBBIE, "Código Tipo Bien", false, false, false, false, false, false); 
        private Field _CodigoGrupoBien = new Field("TSBCODGPC", DbType.Int32, TipoTablaBD.TESSUBBIE, "Código Grupo Tipo Bien", false, false, false, false, false, false);
        
                // ******************************************************************** //
                // *      Constructores                                               * //
                // ******************************************************************** //
        
        public EntSubtipoBienCCAARequest()
        {
            // Each block builds a single-condition key list and wraps it in a Relation of type One
            // from TESSUBCAU to another table. It then appends the relation to the inherited
            // RelationList, so the list holds three relations after construction.
            List<Condition> ForeignKey64080 = new List<Condition>();
            // For example, a row whose TSCCODTFB is 7 is paired with the TESSUBBIE row whose
            // TSBCODIGO is 7.
            ForeignKey64080.Add(new Condition(TipoTablaBD.TESSUBCAU + ".TSCCODTFB", TipoTablaBD.TESSUBBIE + ".TSBCODIGO"));
            Relation Relation64080 = new Relation(TipoTablaBD.TESSUBCAU, TipoTablaBD.TESSUBBIE, RelationType.One, ForeignKey64080);
            RelationList.Add(Relation64080);

            List<Condition> ForeignKey64081 = new List<Condition>();
            ForeignKey64081.Add(new Condition(TipoTablaBD.TESSUBCAU + ".TSCCODCAU", TipoTablaBD.INTCOMAUT + ".CAUCODIGO"));
            Relation Relation64081 = new Relation(TipoTablaBD.TESSUBCAU, TipoTablaBD.INTCOMAUT, RelationType.One, ForeignKey64081);
            RelationList.Add(Relation64081);

            // The province relation follows the same pattern and matches TSCCODPRV with
            // INTPROVIN.PROCODIGO.
            List<Condition> ForeignKey64125 = new List<Condition>();
            ForeignKey64125.Add(new Condition(TipoTablaBD.TESSUBCAU + ".TSCCODPRV", TipoTablaBD.INTPROVIN + ".PROCODIGO"));
            Relation Relation64125 = new Relation(TipoTablaBD.TESSUBCAU, TipoTablaBD.INTPROVIN, RelationType.One, ForeignKey64125);
            RelationList.Add(Relation64125);
        }
        
        
                // ******************************************************************** //
                // *      Propiedades                                                 * //
                // ******************************************************************** //
        
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        
        /// <summary>
        /// The subtype code carries both RequiredFieldValidator and IsNumericValidator.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoSubtipoBien
        {
            get { return _CodigoSubtipoBien; }
            set { _CodigoSubtipoBien = value; }
        }
        
        /// <summary>
        /// The community code is marked required and limited to 200 characters, although its Field
        /// is declared DbType.Int32.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(200)]
        public Field CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }

        [DataMember]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// The province code has only IsNumericValidator and no RequiredFieldValidator, unlike the
        /// subtype and community codes.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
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

        [DataMember]
        public Field SubtipoBien
        {
            get { return _SubtipoBien; }
            set { _SubtipoBien = value; }
        }

        /// <summary>
        /// The external reference is limited to 15 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(15)]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        /// <summary>
        /// The type and group codes from TESSUBBIE are checked as numeric only.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoTipoBien
        {
            get { return _CodigoTipoBien; }
            set { _CodigoTipoBien = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoGrupoBien
        {
            get { return _CodigoGrupoBien; }
            set { _CodigoGrupoBien = value; }
        }
    }
    #endregion
}
