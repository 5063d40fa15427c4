/*
 * Holds one row of the AlteracionCatastralRC data: an Id, the IdAlteracionCatastral it belongs
 * under, a ReferenciaCatastral string and an IdReferencia string. Each property is marked
 * DataMember for data-contract serialization and carries a DataTableColumnAssignation with the
 * column name it maps to. EntAlteracionCatastralModel keeps a list of these in
 * ReferenciasCatastrales.
 */
using System;

namespace Shared.BusinessLogic.Soa
{
    #region Includes

    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Windows;
    using Generic.ModeledBusiness;
    using Generic.Controls;
    using Generic.FilterFormMVC.Models.EntityBusiness;
    using Generic.Utils;
    using Generic.Validation;
    using Generic.Log;
    using Generic.Web;
    using Generic.Themes;

    #endregion

    #region Custom Using

    using Generic.Interfaces;

    #endregion


    #region Model

    /// <summary>
    /// Class <see cref="EntAlteracionCatastralRCModel" />.
    /// </summary>
    [Serializable()]
    [DataContract]
    public class EntAlteracionCatastralRCModel : IDocumentacion
    {
        #region Variables

        ///<summary>
        ///Variable <see cref="_Id"/>.
        ///</summary>
        private int _Id = 0;

        ///<summary>
        ///Variable <see cref="_IdAlteracionCatastral"/>.
        ///</summary>
        private int _IdAlteracionCatastral = 0;

        ///<summary>
        ///Variable <see cref="_ReferenciaCatastral"/>.
        ///</summary>
        private string _ReferenciaCatastral = "";

        /// <summary>
        /// Defaults to an empty string like the other string fields, so a new instance has no null
        /// strings until a setter assigns null.
        /// </summary>
        private string _IdReferencia = "";
        #endregion

        #region Constructores

        /// <summary>
        /// The body is empty, so a new instance has Id and IdAlteracionCatastral at 0 and both
        /// strings empty.
        /// </summary>
        public EntAlteracionCatastralRCModel()
        {
        }

        #endregion


        #region Propiedades

        ///<summary>
        ///Property <see cref="Id" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        ///<summary>
        ///Property <see cref="IdAlteracionCatastral" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("IdAlteracionCatastral")]
        public int IdAlteracionCatastral
        {
            // Nothing in this class ties this value to the Id of the EntAlteracionCatastralModel
            // whose list holds the row, so the caller must set it.
            get { return _IdAlteracionCatastral; }
            set { _IdAlteracionCatastral = value; }
        }

        ///<summary>
        ///Property <see cref="ReferenciaCatastral" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("ReferenciaCatastral")]
        public string ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }

        /// <summary>
        /// Written in expression-bodied form, but it has the same DataMember and column mapping as
        /// the properties above it.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdReferencia")]
        public string IdReferencia { get => _IdReferencia; set => _IdReferencia = value; }
        #endregion

    }

    #endregion

}
