/*
 * Models one generated report row for querying and validation: each Field ties a property to a
 * column of a table named by TipoTablaBD, its own columns in DGTINMGIN, report-type details in
 * DGTINMTIN and the user's name in INTEMPLEA. The constructor registers the joins that link those
 * tables through DGTINMSTI, so the columns from other tables can be read alongside the row.
 * Validator attributes mark the key, date and user properties as required and numeric. All Field
 * properties except Parametros carry DataMember, so they travel when the object is serialized as a
 * data contract.
 */
#region
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

#endregion

namespace Shared.BusinessLogic.Inmuebles
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntGestionInformeRequest : GenericModel
    {
        /// <summary>
        /// The key column of the record. Of all fields it alone passes true for the first four
        /// flags, while the others pass false.
        /// </summary>
        private Field _Codigo = new Field("INFCODIGO", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTINMGIN, "Código", true, true, true, true, false, false);
        private Field _CodigoGestion = new Field("INFCODGIN", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTINMGIN, "Código Gestión", false, false, false, false, false, false);
        private Field _CodigoServicioTipoInforme = new Field("INFCODSTI", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTINMGIN, "Código Tipo Informe", false, false, false, false, null, TipoBusqueda.TipoInforme);
        private Field _FechaCreacion = new Field("INFFECCRE", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTINMGIN, "Fecha Creación", false, false, false, false);
        private Field _CodigoUsuario = new Field("INFCODUSU", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTINMGIN, "Código Usuario", false, false, false, false, false, false);
        /// <summary>
        /// FilterOrder is set to 1 on this field and on no other here.
        /// </summary>
        private Field _TipoInforme = new Field("TINNOMBRE", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMTIN, "Nombre Tipo Informe", false, false, false, false) { FilterOrder = 1 };
        /// <summary>
        /// The column name is a SQL expression, not a plain column. Because ' ' + NULL gives NULL
        /// in SQL Server, a missing surname adds nothing. For example, name Ana with surname Perez
        /// gives "Ana Perez", and Ana with no surname gives "Ana". A missing name becomes an empty
        /// string. The result is aliased NombreUsuario.
        /// </summary>
        private Field _Usuario = new Field("ISNULL(EMLNOMBRE,'') + ISNULL(' ' + EMLAPELLI, '') AS NombreUsuario", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.INTEMPLEA, "Nombre usuario", false, false, false, false);
        private Field _TipoReport = new Field("TINTIPINF", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMTIN, "Nombre Tipo Informe", false, false, false, false);
        private Field _Formato = new Field("TINFORMAT", System.Data.DbType.Int16, Shared.Tipos.TipoTablaBD.DGTINMTIN, "Formato", false, false, false, false, false, false);
        private Field _Plantilla = new Field("TINPLANTI", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMTIN, "Plantilla", false, false, false, false, false, false);
        private Field _CodigoTipoInforme = new Field("TINCODIGO", System.Data.DbType.Int16, Shared.Tipos.TipoTablaBD.DGTINMTIN, "Formato", false, false, false, false, false, false);

        /// <summary>
        /// Starts as an empty list, so Parametros is not null unless the setter assigns null.
        /// </summary>
        private List<EntGestionParametroRequest> _Parametros = new List<EntGestionParametroRequest>();

        public EntGestionInformeRequest()
        {
            // First join: the record's INFCODSTI matches STICODIGO in DGTINMSTI, linking it to the
            // service-type row.
            var Conditions = new List<Condition> { new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGIN, "INFCODSTI"), string.Format("{0}.{1}", TipoTablaBD.DGTINMSTI, "STICODIGO")) };
            var temp = new Relation(Shared.Tipos.TipoTablaBD.DGTINMGIN, Shared.Tipos.TipoTablaBD.DGTINMSTI, RelationType.Inner, Conditions);
            this.RelationList.Add(temp);

            // Second join chains from DGTINMSTI on to DGTINMTIN through STICODTIN = TINCODIGO. It
            // depends on the first relation to reach DGTINMSTI, which is where the TIN* fields
            // come from.
            var Conditions2 = new List<Condition> { new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMSTI, "STICODTIN"), string.Format("{0}.{1}", TipoTablaBD.DGTINMTIN, "TINCODIGO")) };
            var temp2 = new Relation(Shared.Tipos.TipoTablaBD.DGTINMSTI, Shared.Tipos.TipoTablaBD.DGTINMTIN, RelationType.Inner, Conditions2);
            this.RelationList.Add(temp2);

            // Third join matches INFCODUSU to the employee's EMLCODUSU, supplying the name used by
            // Usuario. All three joins are inner joins, so a record with no matching service type,
            // report type or employee is dropped from the joined result.
            var Conditions3 = new List<Condition> { new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGIN, "INFCODUSU"), string.Format("{0}.{1}", TipoTablaBD.INTEMPLEA, "EMLCODUSU")) };
            var temp3 = new Relation(Shared.Tipos.TipoTablaBD.DGTINMGIN, Shared.Tipos.TipoTablaBD.INTEMPLEA, RelationType.Inner, Conditions3);
            this.RelationList.Add(temp3);
        }

        [System.Runtime.Serialization.DataMember]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }

        /// <summary>
        /// Required and must be numeric; it links the report to its parent DGTINMGIN process
        /// through INFCODGIN.
        /// </summary>
        [IsNumericValidator]
        [RequiredFieldValidator]
        [System.Runtime.Serialization.DataMember]
        public Field CodigoGestion { get { return _CodigoGestion; } set { _CodigoGestion = value; } }
        
        [RequiredFieldValidator]
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember]
        public Field CodigoServicioTipoInforme { get { return _CodigoServicioTipoInforme; } set { _CodigoServicioTipoInforme = value; } }

        [System.Runtime.Serialization.DataMember]
        public Field TipoInforme { get { return _TipoInforme; } set { _TipoInforme = value; } }

        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        public Field FechaCreacion { get { return _FechaCreacion; } set { _FechaCreacion = value; } }

        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoUsuario { get { return _CodigoUsuario; } set { _CodigoUsuario = value; } }

        [System.Runtime.Serialization.DataMember]
        public Field Usuario { get { return _Usuario; } set { _Usuario = value; } }

        [System.Runtime.Serialization.DataMember]
        public Field TipoReport { get { return _TipoReport; } set { _TipoReport = value; } }

        [System.Runtime.Serialization.DataMember]
        public Field Formato { get { return _Formato; } set { _Formato = value; } }

        [System.Runtime.Serialization.DataMember]
        public Field Plantilla { get { return _Plantilla; } set { _Plantilla = value; } }

        /// <summary>
        /// It has no DataMember attribute, so data contract serialization leaves these parameters
        /// out.
        /// </summary>
        public List<EntGestionParametroRequest> Parametros { get { return _Parametros; } set { _Parametros = value; } }
        
        [System.Runtime.Serialization.DataMember]
        public Field CodigoTipoInforme { get { return _CodigoTipoInforme; } set { _CodigoTipoInforme = value; } }
    }
}
