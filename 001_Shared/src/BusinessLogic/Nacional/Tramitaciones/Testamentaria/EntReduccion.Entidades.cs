/*
 * Describes a reduction catalog row on table TESREDUCC in two forms: a plain model and a
 * GenericModel request. Each form carries a list of its children from the CCAA types
 * (EntReduccionCCAAModel or EntReduccionCCAARequest). The model also has a GrupoReduccion value
 * from column GRRDESCRI, for which the request declares no Field. The request sets up no joins of
 * its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
	#region EntReduccionModel

	[Serializable]       
	[DataContract] 
	public class EntReduccionModel
    {
        #region Propiedades y Atributos
        int _Codigo = 0;
        string _Descripcion = "";
        int _InsercionAutomatica = 0;
        int _TipoReduccion = 0;
        string _GrupoReduccion = "";
        /// <summary>
        /// The list starts empty, so reading ReduccionCCAA on a fresh instance gives an empty list,
        /// not null. The setter can still replace it with null.
        /// </summary>
        List<EntReduccionCCAAModel> _ReduccionCCAA = new List<EntReduccionCCAAModel>();

        [DataMember, DataTableColumnAssignation("RECCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember, DataTableColumnAssignation("RECDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataMember, DataTableColumnAssignation("RECAUTOMA")]
        public int InsercionAutomatica
        {
            get { return _InsercionAutomatica; }
            set { _InsercionAutomatica = value; }
        }

        /// <summary>
        /// The GRRDESCRI column has no matching Field in EntReduccionRequest, so nothing on the
        /// request side describes or validates it.
        /// </summary>
        [DataMember, DataTableColumnAssignation("GRRDESCRI")]
        public string GrupoReduccion
        {
            get { return _GrupoReduccion; }
            set { _GrupoReduccion = value; }
        }

        [DataMember, DataTableColumnAssignation("RECTIPRED")]
        public int TipoReduccion
        {
            get { return _TipoReduccion; }
            set { _TipoReduccion = value; }
        }


        [DataMember]
        public List<EntReduccionCCAAModel> ReduccionCCAA
        {
            get { return _ReduccionCCAA; }
            set { _ReduccionCCAA = value; }
        }

        #endregion
    }
    #endregion

    #region EntReduccionRequest
    [Serializable]
    [DataContract]
    public class EntReduccionRequest : GenericModel
    {
        #region Atributos

        /// <summary>
        /// Codigo is key, read-only and autoincrement, and its property has no validator.
        /// </summary>
        private Field _Codigo = new Field("RECCODIGO", DbType.Int32, TipoTablaBD.TESREDUCC, "Código", isKey: true, isReadOnly: true, isAutoincrement: true);
        private Field _Descripcion = new Field("RECDESCRI", DbType.String, TipoTablaBD.TESREDUCC, "Descripción", false, false, false, true);
        /// <summary>
        /// InsercionAutomatica is Int16 in the request but int in the model, and its property
        /// carries no validator.
        /// </summary>
        private Field _InsercionAutomatica = new Field("RECAUTOMA", DbType.Int16, TipoTablaBD.TESREDUCC, "InsercionAutomatica", false, false, false, true, false, false);
        private Field _TipoReduccion = new Field("RECTIPRED", DbType.Int32, TipoTablaBD.TESREDUCC, "Tipo Reducción", false, false, false, false, false, false);
        /// <summary>
        /// The child requests are a plain list, not a Field, so they are not described by any
        /// column or table of their own here.
        /// </summary>
        private List<EntReduccionCCAARequest> _ReduccionCCAA = new List<EntReduccionCCAARequest>();


        #endregion

        #region Propiedades
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Descripcion must be present and at most 100 characters.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        public Field InsercionAutomatica
        {
            get { return _InsercionAutomatica; }
            set { _InsercionAutomatica = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field TipoReduccion
        {
            get { return _TipoReduccion; }
            set { _TipoReduccion = value; }
        }

        [DataMember]
        public List<EntReduccionCCAARequest> ReduccionCCAA
        {
            get { return _ReduccionCCAA; }
            set { _ReduccionCCAA = value; }
        }


        #endregion

    }

    #endregion

}
