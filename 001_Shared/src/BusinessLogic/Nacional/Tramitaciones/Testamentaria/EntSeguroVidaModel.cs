/*
 * Holds one life insurance reduction row as typed values: its own SEG-prefixed columns plus names
 * read from other tables. CAUNOMBRE, PRONOMBRE, GRPDESCRI and GRPCODIGO are not columns of
 * TESSEGVID. In EntSeguroVidaRequest they belong to INTCOMAUT, INTPROVIN and TESGRUPAR, which that
 * request's constructor joins in, so those four properties only get values from a query built with
 * those relations. Numbers start at 0, strings empty and both dates at DateTime.MinValue.
 */
using System;
using Generic.ModeledBusiness;

using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntSeguroVidaModel
    {
        private Int32 _Codigo = 0;
        private Int32 _CodigoCCAA = 0;
        private Int32 _CodigoProvincia = 0;
        private Int32 _CodigoGrupoParentescoCCAA = 0;
        /// <summary>
        /// An unassigned validity date is recognised only by comparing with DateTime.MinValue,
        /// since DateTime cannot be null.
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        private Decimal _ImporteReduccion = 0;
        private String _ComunidadAutonoma = "";
        private String _Provincia = "";
        private String _GrupoParentesco = "";
        /// <summary>
        /// Backs CodigoGrupoParentesco despite the spelling of the field name; a rename has to
        /// update both accessors.
        /// </summary>
        private Int32 _CodigoGurpoParentesco = 0;

        public EntSeguroVidaModel()
        {
        }

        [DataTableColumnAssignation("SEGCODIGO")]
        [DataMember]
        public Int32 Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("SEGCODCAU")]
        [DataMember]
        public Int32 CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }

        /// <summary>
        /// CodigoProvincia is Int32 here, whereas EntTarifaTestamentariaModel keeps its province
        /// code as a String.
        /// </summary>
        [DataTableColumnAssignation("SEGCODPRV")]
        [DataMember]
        public Int32 CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        /// <summary>
        /// SEGCODGPR is the row's own reference, which the request joins to TESGRUCAU.GPCCODIGO; it
        /// is distinct from CodigoGrupoParentesco, which is read from TESGRUPAR.GRPCODIGO at the
        /// far end of that join chain.
        /// </summary>
        [DataTableColumnAssignation("SEGCODGPR")]
        [DataMember]
        public Int32 CodigoGrupoParentescoCCAA
        {
            get { return _CodigoGrupoParentescoCCAA; }
            set { _CodigoGrupoParentescoCCAA = value; }
        }

        [DataTableColumnAssignation("SEGVIGDES")]
        [DataMember]
        public DateTime VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        [DataTableColumnAssignation("SEGVIGHAS")]
        [DataMember]
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        /// <summary>
        /// Decimal, matching the SEGIMPRED Field in the request, which is both required and
        /// numeric-checked.
        /// </summary>
        [DataTableColumnAssignation("SEGIMPRED")]
        [DataMember]
        public Decimal ImporteReduccion
        {
            get { return _ImporteReduccion; }
            set { _ImporteReduccion = value; }
        }

        [DataTableColumnAssignation("CAUNOMBRE")]
        [DataMember]
        public String ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public String Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataTableColumnAssignation("GRPDESCRI")]
        [DataMember]
        public String GrupoParentesco
        {
            get { return _GrupoParentesco; }
            set { _GrupoParentesco = value; }
        }

        [DataTableColumnAssignation("GRPCODIGO")]
        [DataMember]
        public Int32 CodigoGrupoParentesco
        {
            get { return _CodigoGurpoParentesco; }
            set { _CodigoGurpoParentesco = value; }
        }

    }
}
