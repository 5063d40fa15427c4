/*
 * Holds a record linking a Parentesco code with a ComunidadAutonoma code and a Provincia code,
 * plus its own code and an external reference, all tagged with PAC column names. Three text
 * properties and CodigoGit carry tags with other prefixes (PAR, CAU, PRO), so a row read into this
 * model holds descriptive values alongside the codes.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Only the plain-value model shape is given here, with column tags and no Field or join
    /// declarations.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntParentescoCCAAModel
    {
        #region Variables

        /// <summary>
        /// All four codes are Int64 and start at 0; CodigoGit is the only int.
        /// </summary>
        private Int64 _Codigo = 0;
        private Int64 _CodigoParentesco = 0;
        private Int64 _CodigoComunidadAutonoma = 0;
        private Int64 _CodigoProvincia = 0;
        /// <summary>
        /// Strings start empty, so the getters return an empty string rather than null on a fresh
        /// instance.
        /// </summary>
        private string _ReferenciaExterna = "";
        private string _Parentesco = "";
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";
        private int _CodigoGit = 0;
        #endregion

        #region Constructores

        public EntParentescoCCAAModel()
        {
        }

        #endregion

        #region Propiedades

        [DataTableColumnAssignation("PACCODIGO")]
        [DataMember]
        public Int64 Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataTableColumnAssignation("PACCODPAR")]
        [DataMember]
        public Int64 CodigoParentesco
        {
            get { return _CodigoParentesco; }
            set { _CodigoParentesco = value; }
        }
        [DataTableColumnAssignation("PACCODCAU")]
        [DataMember]
        public Int64 CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }
        [DataTableColumnAssignation("PACCODPRV")]
        [DataMember]
        public Int64 CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }
        [DataTableColumnAssignation("PACREFEXT")]
        [DataMember]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }
        /// <summary>
        /// Parentesco, ComunidadAutonoma and Provincia are tagged PARDESCRI, CAUNOMBRE and
        /// PRONOMBRE rather than with PAC names, so these values come from columns outside the PAC
        /// set.
        /// </summary>
        [DataTableColumnAssignation("PARDESCRI")]
        [DataMember]
        public string Parentesco
        {
            get { return _Parentesco; }
            set { _Parentesco = value; }
        }
        [DataTableColumnAssignation("CAUNOMBRE")]
        [DataMember]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        /// <summary>
        /// CodigoGit also uses a PAR-prefixed tag, PARCODGIT, even though it holds a code rather
        /// than a description.
        /// </summary>
        [DataTableColumnAssignation("PARCODGIT")]
        [DataMember]
        public int CodigoGit
        {
            get { return _CodigoGit; }
            set { _CodigoGit = value; }
        }
        #endregion        
    }
}
