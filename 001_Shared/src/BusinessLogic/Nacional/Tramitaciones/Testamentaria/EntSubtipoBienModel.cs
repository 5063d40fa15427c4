/*
 * Defines the data shapes for asset subtypes in table TESSUBBIE, with each subtype holding a list
 * of its per-community entries. EntSubtipoBienModel is the flat result object, with properties
 * paired to columns by DataTableColumnAssignation. EntSubtipoBienRequest holds Field descriptors
 * and validation attributes, and its constructor relates TESSUBBIE to TESGRUBIE (group) and
 * TESTIPBIE (type) so that their description columns can sit beside the subtype. Each class also
 * carries a list of the matching EntSubtipoBienCCAA class. The CCAA request's own relation points
 * back to TESSUBBIE.TSBCODIGO, the Codigo column used here.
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
    #region EntSubtipoBienModel
    /// <summary>
    /// Holds one subtype row. The scalar properties name their columns, and GTBDESCRI and TIBDESCRI
    /// belong to the group and type tables, not to TESSUBBIE.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntSubtipoBienModel
    {
        
                // ******************************************************************** //
                // *      Atributos                                                   * //
                // ******************************************************************** //
        
		private int _Codigo = 0;
        private int _CodigoGrupoBien = 0;
        private int _CodigoTipoBien = 0;
        private string _Subtipo = "";
        private string _GrupoBien = "";
		private string _TipoBien = "";
        /// <summary>
        /// Starts as an empty list rather than null. This property has no
        /// DataTableColumnAssignation, so column pairing does not fill it and it has to be
        /// populated separately.
        /// </summary>
        private List<EntSubtipoBienCCAAModel> _TipoBienCCAA = new List<EntSubtipoBienCCAAModel>();
        
                // ******************************************************************** //
                // *      Constructores                                               * //
                // ******************************************************************** //
        
        public EntSubtipoBienModel()
        {
        }
        
        
                // ******************************************************************** //
                // *      Propiedades                                                 * //
                // ******************************************************************** //
                
        [DataMember]
        [DataTableColumnAssignation("TSBCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TSBCODGPC")]
        public int CodigoGrupoBien
        {
            get { return _CodigoGrupoBien; }
            set { _CodigoGrupoBien = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GTBDESCRI")]
        public string GrupoBien
        {
            get { return _GrupoBien; }
            set { _GrupoBien = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TSBCODTBC")]
        public int CodigoTipoBien
        {
            get { return _CodigoTipoBien; }
            set { _CodigoTipoBien = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TIBDESCRI")]
        public string TipoBien
        {
            get { return _TipoBien; }
            set { _TipoBien = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TSBSUBTIP")]
        public string Subtipo
        {
            get { return _Subtipo; }
            set { _Subtipo = value; }
        }

        [DataMember]
        public List<EntSubtipoBienCCAAModel> TipoBienCCAA
        {
            get { return _TipoBienCCAA; }
            set { _TipoBienCCAA = value; }
        }
    }
    #endregion
    #region EntSubtipoBienRequest
    /// <summary>
    /// Mirrors EntSubtipoBienModel as Field descriptors on GenericModel. The TSB fields belong to
    /// TESSUBBIE, while GrupoBien and TipoBien belong to TESGRUBIE and TESTIPBIE.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntSubtipoBienRequest : GenericModel
    {
        
                // ******************************************************************** //
                // *      Atributos                                                   * //
                // ******************************************************************** //
        
		private Field _Codigo = new Field("TSBCODIGO", DbType.Int32, TipoTablaBD.TESSUBBIE, "Código", true, true, true, true, false, false);
        /// <summary>
        /// The group code carries TipoBusqueda.GrupoTipoBien and the type code carries
        /// TipoBusqueda.TipoBien, matching the two tables that the constructor relates.
        /// </summary>
        private Field _CodigoGrupoBien = new Field("TSBCODGPC", DbType.Int32, TipoTablaBD.TESSUBBIE, "Código Grupo Tipo Bien", false, false, false, true, null, TipoBusqueda.GrupoTipoBien);
        private Field _CodigoTipoBien = new Field("TSBCODTBC", DbType.Int32, TipoTablaBD.TESSUBBIE, "Código Tipo Bien", false, false, false, false, null, TipoBusqueda.TipoBien);
        private Field _Subtipo = new Field("TSBSUBTIP", DbType.String, TipoTablaBD.TESSUBBIE, "SubTipo", false, false, false, false);
		private Field _GrupoBien = new Field("GTBDESCRI", DbType.String, TipoTablaBD.TESGRUBIE, "Grupo Bien", false, false, false, false, false, false); 
		private Field _TipoBien = new Field("TIBDESCRI", DbType.String, TipoTablaBD.TESTIPBIE, "Tipo Bien", false, false, false, false, false, false); 
        /// <summary>
        /// Starts empty, and each element is a full EntSubtipoBienCCAARequest with its own three
        /// relations.
        /// </summary>
        private List<EntSubtipoBienCCAARequest> _SubTipoBienCCAA = new List<EntSubtipoBienCCAARequest>();
        
                // ******************************************************************** //
                // *      Constructores                                               * //
                // ******************************************************************** //
        
        public EntSubtipoBienRequest()
        {
            // Registers two One-type relations on the inherited RelationList. For example,
            // TSBCODGPC = 3 pairs with the TESGRUBIE row whose GTBCODIGO is 3, and TSBCODTBC pairs
            // with TESTIPBIE.TIBCODIGO in the same way.
            List<Condition> ForeignKey107444 = new List<Condition>();
            ForeignKey107444.Add(new Condition(TipoTablaBD.TESSUBBIE + ".TSBCODGPC", TipoTablaBD.TESGRUBIE + ".GTBCODIGO"));
            Relation Relation107444 = new Relation(TipoTablaBD.TESSUBBIE, TipoTablaBD.TESGRUBIE, RelationType.One, ForeignKey107444);
            RelationList.Add(Relation107444);

            List<Condition> ForeignKey107445 = new List<Condition>();
            ForeignKey107445.Add(new Condition(TipoTablaBD.TESSUBBIE + ".TSBCODTBC", TipoTablaBD.TESTIPBIE + ".TIBCODIGO"));
            Relation Relation107445 = new Relation(TipoTablaBD.TESSUBBIE, TipoTablaBD.TESTIPBIE, RelationType.One, ForeignKey107445);
            RelationList.Add(Relation107445);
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

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoGrupoBien
        {
            get { return _CodigoGrupoBien; }
            set { _CodigoGrupoBien = value; }
        }

        /// <summary>
        /// The group description is limited to 200 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(200)]
        public Field GrupoBien
        {
            get { return _GrupoBien; }
            set { _GrupoBien = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoTipoBien
        {
            get { return _CodigoTipoBien; }
            set { _CodigoTipoBien = value; }
        }

        [DataMember]
        public Field TipoBien
        {
            get { return _TipoBien; }
            set { _TipoBien = value; }
        }


        /// <summary>
        /// The subtype text is both required and limited to 100 characters. Together with
        /// CodigoGrupoBien, these are the only properties marked required.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        public Field Subtipo
        {
            get { return _Subtipo; }
            set { _Subtipo = value; }
        }

        /// <summary>
        /// Maps to TipoBienCCAA on the model but uses a different property name, and it is
        /// serialized under the name SubTipoBienCCAA.
        /// </summary>
        [DataMember]
        public List<EntSubtipoBienCCAARequest> SubTipoBienCCAA
        {
            get { return _SubTipoBienCCAA; }
            set { _SubTipoBienCCAA = value; }
        }
    }
    #endregion
}
