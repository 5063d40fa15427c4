/*
 * Holds one provision operation as plain typed values filled from PRP columns through
 * DataTableColumnAssignation. These are the province code, the document code, and amounts for the
 * recorded value, mortgage liability, notary, tax office, registry, management and management VAT.
 * Unlike the request version, it nests participant models rather than participant requests, so
 * this graph has no Field wrappers. Numbers default to 0 and the province code to an empty string.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Web.Provisiones
{
    [DataContract]
    public class EntProvisionHistoricoOperacionesModel
    {
        [DataMember]
        [DataTableColumnAssignation("PRPCODINT")]
        public int Codigo
		{         	    
            get { return _Codigo; }
		    set { _Codigo = value; }
		}
	         
        int _Codigo = 0;

        [DataMember]
        [DataTableColumnAssignation("PRPCODPRG")]
        public int CodigoProvision
        {
            get { return _CodigoProvision; }
            set { _CodigoProvision = value; }
        }

        int _CodigoProvision = 0;

        /// <summary>
        /// A string keeps a leading zero of a two-character code, so 08 stays 08 where an int would
        /// hold 8; this matches the String column on the request side.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRPCODPRV")]
        public string INEProvincia
        {
            get { return _INEProvincia; }
            set { _INEProvincia = value; }
        }

        string _INEProvincia = "";

        [DataMember]
        [DataTableColumnAssignation("PRPCODDOC")]
        public int CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        int _CodigoDocumento = 0;

        /// <summary>
        /// All amounts from here to IVAGestion are decimal, so currency values keep exact
        /// fractional digits instead of binary floating-point rounding.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRPVALESC")]
        public decimal ValorEscriturado
        {
            get { return _ValorEscriturado; }
            set { _ValorEscriturado = value; }
        }

        decimal _ValorEscriturado = 0;

        [DataMember]
        [DataTableColumnAssignation("PRPRESHIP")]
        public decimal ResponsabilidadHipotecaria
        {
            get { return _ResponsabilidadHipotecaria; }
            set { _ResponsabilidadHipotecaria = value; }
        }

        decimal _ResponsabilidadHipotecaria = 0;

        [DataMember]
        [DataTableColumnAssignation("PRPVALNOT")]
        public decimal Notaria
        {
            get { return _Notaria; }
            set { _Notaria = value; }
        }

        decimal _Notaria = 0;

        [DataMember]
        [DataTableColumnAssignation("PRPVALHAC")]
        public decimal Hacienda
        {
            get { return _Hacienda; }
            set { _Hacienda = value; }
        }

        decimal _Hacienda = 0;

        [DataMember]
        [DataTableColumnAssignation("PRPVALREG")]
        public decimal Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }

        decimal _Registro = 0;

        [DataMember]
        [DataTableColumnAssignation("PRPVALGES")]
        public decimal Gestion
        {
            get { return _Gestion; }
            set { _Gestion = value; }
        }

        decimal _Gestion = 0;

        /// <summary>
        /// IVAGestion is a column of its own; nothing in this class derives it from Gestion, so
        /// each value is set separately.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRPVALIVA")]
        public decimal IVAGestion
        {
            get { return _IVAGestion; }
            set { _IVAGestion = value; }
        }

        decimal _IVAGestion = 0;

        /// <summary>
        /// Has no column attribute because it is a nested collection, not a column. It starts
        /// empty, so an operation with no participants holds an empty list instead of null.
        /// </summary>
        [DataMember]
        public List<EntProvisionHistoricoIntervinientesModel> ProvisionHistoricoIntervinientes
        {
            get { return _ProvisionHistoricoIntervinientes; }
            set { _ProvisionHistoricoIntervinientes = value; }
        }

        List<EntProvisionHistoricoIntervinientesModel> _ProvisionHistoricoIntervinientes = new List<EntProvisionHistoricoIntervinientesModel>();

    }
}
