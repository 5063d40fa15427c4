/*
 * Carries one record as plain properties bound to columns by DataTableColumnAssignation. Three
 * integer codes and a string type code come from PAR-prefixed columns, and three texts come from
 * PRONOMBRE, DOCDESCRI and CODDES_01. CodigoProcedencia, CodigoDocumento and CodigoTipoParte each
 * have a matching text property, so codes and their texts travel together in one DataContract
 * object.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;
namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// EntParteNotariaModel
    /// </summary>
    [Serializable, DataContract]
    public class EntParteNotariaModel
    {
        /// <summary>
        /// Integer codes start at 0 and strings at an empty string, so an unassigned instance holds
        /// no nulls.
        /// </summary>
        private int _Codigo = 0;

        /// <summary>
        /// Codigo
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PARCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private int _CodigoProcedencia = 0;

        /// <summary>
        /// CodigoProcedencia
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PARCODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        private int _CodigoDocumento = 0;

        /// <summary>
        /// CodigoDocumento
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PARDOCCOD")]
        public int CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        /// <summary>
        /// CodigoTipoParte is a string even though it sits among integer codes; its text partner
        /// TipoParte maps to CODDES_01.
        /// </summary>
        private string _CodigoTipoParte = "";

        /// <summary>
        /// CodigoTipoParte
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PARCODCOD")]
        public string CodigoTipoParte
        {
            get { return _CodigoTipoParte; }
            set { _CodigoTipoParte = value; }
        }

        /// <summary>
        /// The three text properties name columns without the PAR prefix. PRONOMBRE is also the
        /// column name EntOficinaLiquidadoraRequest reads from INTPROVIN for Provincia.
        /// </summary>
        private string _Procedencia = "";

        /// <summary>
        /// Procedencia
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        private string _Documento = "";

        /// <summary>
        /// Documento
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("DOCDESCRI")]
        public string Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        private string _TipoParte = "";

        /// <summary>
        /// TipoParte
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CODDES_01")]
        public string TipoParte
        {
            get { return _TipoParte; }
            set { _TipoParte = value; }
        }

        public EntParteNotariaModel() :
            base()
        {
        }
    }
}
