/*
 * Describes the ProcedenciaServicioCentral columns on table DGTPROSCC as GenericModel Fields. It
 * also registers how that table reaches the two tables that hold names. The constructor adds two
 * Left relations, one per foreign code, so the Procedencia and ServicioCentral fields can come
 * from DGTPROCED and DGTSERCEN. Both foreign codes are required and numeric, while the two name
 * fields carry no validators.
 */
using System;
using System.Data;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Collections.Generic;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntProcedenciaServicioCentralRequest : GenericModel
    {
        private Field _Codigo = new Field("PSCCODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTPROSCC, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Unlike its siblings, this Field passes null and Shared.Tipos.TipoBusqueda.Procedencia as
        /// its last two arguments, instead of two false flags.
        /// </summary>
        private Field _CodigoProcedencia = new Field("PSCCODPRO", DbType.Int32, Tipos.TipoTablaBD.DGTPROSCC, "Código Procedencia", false, false, false, false, null, Shared.Tipos.TipoBusqueda.Procedencia);
        private Field _CodigoServicioCentral = new Field("PSCCODSCC", DbType.Int32, Tipos.TipoTablaBD.DGTPROSCC, "Código Servicio Central", false, false, false, false, false, false);

        /// <summary>
        /// Procedencia uses the six-flag constructor, while ServicioCentral below uses the
        /// four-flag form.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, Tipos.TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        private Field _ServicioCentral = new Field("SCCNOMBRE", DbType.String, Tipos.TipoTablaBD.DGTSERCEN, "Servicio Central", false, false, false, false);

        public EntProcedenciaServicioCentralRequest()
        {
            // Procedencia
            List<Condition> cons = new List<Condition>();
            // The first condition matches DGTPROSCC.PSCCODPRO to DGTPROCED.PROCODIGO, each written
            // as table.column.
            cons.Add(new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTPROSCC, "PSCCODPRO"), string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation rel = new Relation(Shared.Tipos.TipoTablaBD.DGTPROSCC, Shared.Tipos.TipoTablaBD.DGTPROCED, RelationType.Left, cons);
            RelationList.Add(rel);

            // ServicioCentral
            cons = new List<Condition>();
            // The second relation reuses the same local variables but with new objects. It matches
            // DGTPROSCC.PSCCODSCC to DGTSERCEN.SCCCODIGO.
            cons.Add(new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTPROSCC, "PSCCODSCC"), string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTSERCEN, "SCCCODIGO")));
            rel = new Relation(Shared.Tipos.TipoTablaBD.DGTPROSCC, Shared.Tipos.TipoTablaBD.DGTSERCEN, RelationType.Left, cons);
            RelationList.Add(rel);
        }


        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Both foreign codes are required and numeric, while Codigo carries no validators at all.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoServicioCentral
        {
            get { return _CodigoServicioCentral; }
            set { _CodigoServicioCentral = value; }
        }


        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMember]
        public Field ServicioCentral
        {
            get { return _ServicioCentral; }
            set { _ServicioCentral = value; }
        }
    }
}
