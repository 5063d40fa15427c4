/*
 * Maps rows of table DGTINMTGA together with one column each from DGTINMGSP and DGTINMSER.
 * EntBelrelixTipoGastoModel holds one row as plain values, including GSPCODSER and SERDESCRI from
 * the two related tables. EntBelrelixTipoGastoRequest holds the same columns as Field objects,
 * each bound to its own table. Its constructor registers the relations that chain DGTINMTGA to
 * DGTINMGSP and DGTINMGSP to DGTINMSER, which is what links the two foreign columns to the main
 * table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;
using Shared.Tipos.Inmuebles;

namespace Shared.BusinessLogic.Nacional.Inmuebles.Belrelix
{
    [Serializable]
    [DataContract]
    public class EntBelrelixTipoGastoModel
    {
        #region Constructores

        public EntBelrelixTipoGastoModel() { }

        #endregion

        #region Propiedades

        [DataMember]
        [DataTableColumnAssignation("TGACODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TGACODGSP")]
        public int CodigoTipoServicioProcedencia
        {
            get { return _CodigoTipoServicioProcedencia; }
            set { _CodigoTipoServicioProcedencia = value; }
        }

        /// <summary>
        /// This property and the next are filled from GSPCODSER and SERDESCRI, which are columns of
        /// DGTINMGSP and DGTINMSER rather than DGTINMTGA.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GSPCODSER")]
        public int TipoServicioProcedenciaCod
        {
            get { return _TipoServicioProcedenciaCod; }
            set { _TipoServicioProcedenciaCod = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SERDESCRI")]
        public string TipoServicioProcedencia
        {
            get { return _TipoServicioProcedencia; }
            set { _TipoServicioProcedencia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TGACODGRU")]
        public int CodigoGrupo
        {
            get { return _CodigoGrupo; }
            set { _CodigoGrupo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TGACODTIP")]
        public int CodigoTipo
        {
            get { return _CodigoTipo; }
            set { _CodigoTipo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TGACODSTI")]
        public int CodigoSubTipo
        {
            get { return _CodigoSubTipo; }
            set { _CodigoSubTipo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TGADESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        #endregion

        #region Campos privados

        /// <summary>
        /// Ints default to 0 and strings to "", so an unfilled model reads 0 or empty and never
        /// null.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoTipoServicioProcedencia = 0;
        private int _CodigoGrupo = 0;
        private int _CodigoTipo = 0;
        private int _CodigoSubTipo = 0;
        private string _Descripcion = "";
        private int _TipoServicioProcedenciaCod = 0;
        private string _TipoServicioProcedencia = "";

        #endregion
    }

    [Serializable]
    [DataContract]
    public class EntBelrelixTipoGastoRequest : GenericModel
    {
        #region Constructores

        public EntBelrelixTipoGastoRequest()
        {
            // Each Condition pairs two table-qualified names built by string.Format("{0}.{1}",
            // ...), that is, the table's string form, a dot and the column. The first links
            // DGTINMTGA.TGACODGSP to DGTINMGSP.GSPCODIGO.
            List<Condition> ListCondGsp = new List<Condition>();
            ListCondGsp.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMTGA, "TGACODGSP"), string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODIGO")));
            // Both relations are declared RelationType.Inner and are appended to the RelationList
            // inherited from GenericModel.
            Relation Rel = new Relation(TipoTablaBD.DGTINMTGA, TipoTablaBD.DGTINMGSP, RelationType.Inner, ListCondGsp);
            RelationList.Add(Rel);

            // The second relation starts from DGTINMGSP, the table the first one brings in, and
            // links its GSPCODSER to DGTINMSER.SERCODIGO. Without it, nothing in RelationList
            // would connect DGTINMSER, the table of SERDESCRI.
            List<Condition> ListCondSer = new List<Condition>();
            ListCondSer.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODSER"), string.Format("{0}.{1}", TipoTablaBD.DGTINMSER, "SERCODIGO")));
            Relation Rel1 = new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTINMSER, RelationType.Inner, ListCondSer);
            RelationList.Add(Rel1);
        }

        #endregion

        #region Propiedades

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Required and numeric. This is the TGACODGSP column that the first relation matches
        /// against DGTINMGSP.GSPCODIGO.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator()]
        public Field CodigoTipoServicioProcedencia
        {
            get { return _CodigoTipoServicioProcedencia; }
            set { _CodigoTipoServicioProcedencia = value; }
        }

        /// <summary>
        /// Numeric but not required. Its Field reads GSPCODSER from the related DGTINMGSP table.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field TipoServicioProcedenciaCod
        {
            get { return _TipoServicioProcedenciaCod; }
            set { _TipoServicioProcedenciaCod = value; }
        }

        /// <summary>
        /// Required, with a 500 length limit, even though its Field belongs to DGTINMSER rather
        /// than DGTINMTGA like the other required fields.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(500)]
        public Field TipoServicioProcedencia
        {
            get { return _TipoServicioProcedencia; }
            set { _TipoServicioProcedencia = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator()]
        public Field CodigoGrupo
        {
            get { return _CodigoGrupo; }
            set { _CodigoGrupo = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator()]
        public Field CodigoTipo
        {
            get { return _CodigoTipo; }
            set { _CodigoTipo = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator()]
        public Field CodigoSubTipo
        {
            get { return _CodigoSubTipo; }
            set { _CodigoSubTipo = value; }
        }

        /// <summary>
        /// Its validator caps the description at 100, whereas the rejection code description allows
        /// 500.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        #endregion

        #region Campos privados

        private Field _Codigo = new Field("TGACODIGO", DbType.Int32, TipoTablaBD.DGTINMTGA, "Código", true, true, true, true);
        /// <summary>
        /// The (Type)null cast fixes which constructor overload the null argument binds to, so
        /// TipoBusqueda.GrupoServicioProcedencia can follow it.
        /// </summary>
        private Field _CodigoTipoServicioProcedencia = new Field("TGACODGSP", DbType.Int32, TipoTablaBD.DGTINMTGA, "Código Tipo Servicio Procedencia", false, false, false, true, (Type)null, TipoBusqueda.GrupoServicioProcedencia);
        private Field _CodigoGrupo = new Field("TGACODGRU", DbType.Int32, TipoTablaBD.DGTINMTGA, "Código Grupo", false, false, false, true);
        private Field _CodigoTipo = new Field("TGACODTIP", DbType.Int32, TipoTablaBD.DGTINMTGA, "Código Tipo", false, false, false, true);
        private Field _CodigoSubTipo = new Field("TGACODSTI", DbType.Int32, TipoTablaBD.DGTINMTGA, "SubTipo", false, false, false, true);
        private Field _Descripcion = new Field("TGADESCRI", DbType.String, TipoTablaBD.DGTINMTGA, "Descripción", false, false, false, true);
        /// <summary>
        /// These last two fields are the only ones bound to other tables, DGTINMGSP and DGTINMSER,
        /// and they use the short overload with no flags.
        /// </summary>
        private Field _TipoServicioProcedenciaCod = new Field("GSPCODSER", DbType.Int32, TipoTablaBD.DGTINMGSP, "Tipo Servicio Procedencia Cod");
        private Field _TipoServicioProcedencia = new Field("SERDESCRI", DbType.String, TipoTablaBD.DGTINMSER, "Tipo Servicio Procedencia");

        #endregion
    }
}
