/*
 * Describes an observation tied to an expediente in two shapes: a serializable data contract that
 * holds one result row, and a GenericModel request whose Field objects give each column its
 * DbType, table, label and validation limits. Sixteen columns sit on DGTOBSEXP, named by a literal
 * string rather than a TipoTablaBD constant; NombreEmpleado and ApellidosEmpleado come from
 * INTEMPLEA, and Tipo comes from DGTCODIFI. The request constructor adds two inner joins that
 * bring those three columns in. Each Model property carries the same column name as its request
 * Field, so a column added to one class needs the matching entry in the other.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// Representa los datos que trae el modelo
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntObservacionesExpedienteModel
    {
        /// <summary>
        /// The codes are decimal, matching the DbType.Decimal the request declares for them;
        /// CodigoUsuario is the one int code.
        /// </summary>
        private decimal _Codigo = 0;
        private decimal _CodigoExpediente = 0;
        private string _Delegacion = "";
        private decimal _CodigoProtocolo = 0;
        private decimal _CodigoRegistro = 0;
        private decimal _CodigoSubsanacion = 0;
        private int _CodigoUsuario = 0;
        private string _Codificador = "";
        /// <summary>
        /// Date and time are kept as separate DateTime fields, and each starts at
        /// DateTime.MinValue, so an unset value reads as MinValue, not null.
        /// </summary>
        private DateTime _FechaObservacion = DateTime.MinValue;
        private DateTime _HoraObservacion = DateTime.MinValue;
        private DateTime _FechaRecepcion = DateTime.MinValue;
        private DateTime _HoraRecepcion = DateTime.MinValue;
        private string _Descripcion = "";
        /// <summary>
        /// DeSistema and MostrarWeb are int values that default to 0; the request marks both as
        /// numeric.
        /// </summary>
        private int _DeSistema = 0;
        private int _MostrarWeb = 0;
        /// <summary>
        /// FechaEnvio is the only nullable date, so a missing send date stays null instead of
        /// MinValue.
        /// </summary>
        private DateTime? _FechaEnvio = null;
        /// <summary>
        /// NombreEmpleado, ApellidosEmpleado and Tipo hold joined columns from INTEMPLEA and
        /// DGTCODIFI, not from the observation table.
        /// </summary>
        private string _NombreEmpleado = "";
        private string _ApellidosEmpleado = "";
        private string _Tipo = "";
        public EntObservacionesExpedienteModel()
		{
            
        }

        [DataMember]
        [DataTableColumnAssignation("OBEDELEGA")]
        public String Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("OBECODIGO")]
        public Decimal Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("OBECODEXP")]
        public Decimal CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("OBECODPRO")]
        public Decimal CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("OBECODREG")]
        public Decimal CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("OBECODSUB")]
        public Decimal CodigoSubsanacion
        {
            get { return _CodigoSubsanacion; }
            set { _CodigoSubsanacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("OBECODUSU")]
        public Int32 CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("OBECODCOD")]
        public String Codificador
        {
            get { return _Codificador; }
            set { _Codificador = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("OBEFECOBE")]
        public DateTime FechaObservacion
        {
            get { return _FechaObservacion; }
            set { _FechaObservacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("OBEHOROBE")]
        public DateTime HoraObservacion
        {
            get { return _HoraObservacion; }
            set { _HoraObservacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("OBEFECREC")]
        public DateTime FechaRecepcion
        {
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("OBEHORREC")]
        public DateTime HoraRecepcion
        {
            get { return _HoraRecepcion; }
            set { _HoraRecepcion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("OBEDESCRI")]
        public String Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("OBESISTEM")]
        public Int32 DeSistema
        {
            get { return _DeSistema; }
            set { _DeSistema = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("OBEMOSWEB")]
        public Int32 MostrarWeb
        {
            get { return _MostrarWeb; }
            set { _MostrarWeb = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("OBEFECENV")]
        public DateTime? FechaEnvio
        {
            get { return _FechaEnvio; }
            set { _FechaEnvio = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("EMLNOMBRE")]
        public String NombreEmpleado
        {
            get { return _NombreEmpleado; }
            set { _NombreEmpleado = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("EMLAPELLI")]
        public String ApellidosEmpleado
        {
            get { return _ApellidosEmpleado; }
            set { _ApellidosEmpleado = value; }
        }

        /// <summary>
        /// CODDES_01 is the codifier column reached through the second join in the request
        /// constructor.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CODDES_01")]
        public String Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }
    }

    /// <summary>
    /// Marked Serializable as well as DataContract, like the model, so the request can be carried
    /// by either serializer.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntObservacionesExpedienteRequest : GenericModel
    {
        /// <summary>
        /// Arguments are column, DbType, table, label and four positional flags; the table is the
        /// literal DGTOBSEXP, and the constructor's relations and conditions repeat that same
        /// literal. Codigo is the only field whose third flag is true.
        /// </summary>
        private Field _Codigo = new Field("OBECODIGO", DbType.Decimal,
                                                    "DGTOBSEXP", "Código", false, true, true, true);
        private Field _CodigoExpediente = new Field("OBECODEXP", DbType.Decimal,
																		"DGTOBSEXP", "Código Expediente", false, true, false, true);        
        private Field _Delegacion = new Field("OBEDELEGA", DbType.String,
																"DGTOBSEXP", "Delegación", false, true, false, true);
        private Field _CodigoProtocolo = new Field("OBECODPRO", DbType.Decimal,
																		"DGTOBSEXP", "Código Protocolo", false, true, false, true);
        /// <summary>
        /// CodigoRegistro is the last field that passes true as the second flag; from
        /// CodigoSubsanacion on, every DGTOBSEXP field passes four false flags.
        /// </summary>
        private Field _CodigoRegistro = new Field("OBECODREG", DbType.Decimal,
																		"DGTOBSEXP", "Código Registro", false, true, false, false);
        private Field _CodigoSubsanacion = new Field("OBECODSUB", DbType.Decimal,
																		"DGTOBSEXP", "Código Subsanación", false, false, false, false);
        private Field _CodigoUsuario = new Field("OBECODUSU", DbType.Int32,
															"DGTOBSEXP", "Código Usuario", false, false, false, false);
        private Field _Codificador = new Field("OBECODCOD", DbType.String,
															"DGTOBSEXP", "Codificador", false, false, false, false);
        private Field _FechaObservacion = new Field("OBEFECOBE", DbType.DateTime,
																		"DGTOBSEXP", "Fecha Observación", false, false, false, false);
        private Field _HoraObservacion = new Field("OBEHOROBE", DbType.DateTime,
																		"DGTOBSEXP", "Hora Observación", false, false, false, false);
        private Field _FechaRecepcion = new Field("OBEFECREC", DbType.DateTime,
																		"DGTOBSEXP", "Fecha Recepción", false, false, false, false);
        private Field _HoraRecepcion = new Field("OBEHORREC", DbType.DateTime,
																		"DGTOBSEXP", "Hora Recepción", false, false, false, false);
        private Field _Descripcion = new Field("OBEDESCRI", DbType.String,
																		"DGTOBSEXP", "Descripción", false, false, false, false);
        private Field _DeSistema = new Field("OBESISTEM", DbType.Int32,
															"DGTOBSEXP", "De Sistema", false, false, false, false);
        private Field _MostrarWeb = new Field("OBEMOSWEB", DbType.Int32,
															"DGTOBSEXP", "Mostrar Web", false, false, false, false);
        private Field _FechaEnvio = new Field("OBEFECENV", DbType.DateTime,
																"DGTOBSEXP", "Fecha Envío", false, false, false, false);
        /// <summary>
        /// These three fields name their tables through TipoTablaBD, and the constructor's joins
        /// are what relate them to DGTOBSEXP.
        /// </summary>
        private Field _NombreEmpleado = new Field("EMLNOMBRE", DbType.String,
														TipoTablaBD.INTEMPLEA, "Nombre Empleado", false, false, false, false);
        private Field _ApellidosEmpleado = new Field("EMLAPELLI", DbType.String,
														TipoTablaBD.INTEMPLEA, "Apellidos Empleado", false, false, false, false);
        private Field _Tipo = new Field("CODDES_01", DbType.String,
															TipoTablaBD.DGTCODIFI, "Tipo", false, false, false, false);
        public EntObservacionesExpedienteRequest()
		{
            // First join: OBECODUSU on the observation matches EMLCODUSU on INTEMPLEA, which
            // supplies NombreEmpleado and ApellidosEmpleado. As an inner join, an observation
            // whose user code has no employee row is not returned.
            List<Condition> conditionRelation1 = new List<Condition>();
            conditionRelation1.Add(new Condition(
            String.Format("{0}.{1}", "DGTOBSEXP", "OBECODUSU"),
            String.Format("{0}.{1}", TipoTablaBD.INTEMPLEA, "EMLCODUSU")));

            Relation relation1 = new Relation("DGTOBSEXP", TipoTablaBD.INTEMPLEA, RelationType.InnerJoin, conditionRelation1);
            RelationList.Add(relation1);
            // Second join: OBECODCOD on the observation matches CODCODIGO on the codifier table,
            // which supplies Tipo.
            List<Condition> conditionRelation2 = new List<Condition>();
            conditionRelation2.Add(new Condition(
            String.Format("{0}.{1}", "DGTOBSEXP", "OBECODCOD"),
            String.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODIGO")));
            // This condition compares a column with a value rather than with another column,
            // fixing CODCODFAM to TipoFamiliaCodificador.TipoObservacionesExpediente. Without it,
            // a CODCODIGO that is shared by several families could match codifier rows from other
            // families and repeat the observation.
            conditionRelation2.Add(new Condition(
            String.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODFAM"), TipoFamiliaCodificador.TipoObservacionesExpediente));


            // Both relations start from DGTOBSEXP, so the employee and codifier lookups each join
            // the observation table directly rather than joining each other.
            Relation relation2 = new Relation("DGTOBSEXP", TipoTablaBD.DGTCODIFI, RelationType.InnerJoin, conditionRelation2);
            RelationList.Add(relation2);

        }

        /// <summary>
        /// Codigo has no validator attributes, even though its Field is the only one here with the
        /// third flag set.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// CodigoExpediente, Delegacion and CodigoProtocolo are the only three properties marked
        /// required; CodigoExpediente and CodigoProtocolo must also be numeric.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        /// <summary>
        /// Delegacion is limited to 3 characters and is the only property in these classes marked
        /// IsBranchProperty.
        /// </summary>
        [DataMember]
        [StringLengthValidator(3)]
        [RequiredFieldValidator]
        [IsBranchProperty]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoSubsanacion
        {
            get { return _CodigoSubsanacion; }
            set { _CodigoSubsanacion = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        /// <summary>
        /// Codificador is capped at 4 characters, and it is the value the second join compares with
        /// CODCODIGO.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field Codificador
        {
            get { return _Codificador; }
            set { _Codificador = value; }
        }

        /// <summary>
        /// The four date and time properties carry no validators; their Fields are typed
        /// DbType.DateTime.
        /// </summary>
        [DataMember]
        public Field FechaObservacion
        {
            get { return _FechaObservacion; }
            set { _FechaObservacion = value; }
        }

        [DataMember]
        public Field HoraObservacion
        {
            get { return _HoraObservacion; }
            set { _HoraObservacion = value; }
        }

        [DataMember]
        public Field FechaRecepcion
        {
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }

        [DataMember]
        public Field HoraRecepcion
        {
            get { return _HoraRecepcion; }
            set { _HoraRecepcion = value; }
        }

        /// <summary>
        /// Descripcion allows up to 5000 characters, the largest limit in these classes.
        /// </summary>
        [DataMember]
        [StringLengthValidator(5000)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field DeSistema
        {
            get { return _DeSistema; }
            set { _DeSistema = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field MostrarWeb
        {
            get { return _MostrarWeb; }
            set { _MostrarWeb = value; }
        }

        /// <summary>
        /// The request declares FechaEnvio as an ordinary DbType.DateTime Field, while the model
        /// property is nullable.
        /// </summary>
        [DataMember]
        public Field FechaEnvio
        {
            get { return _FechaEnvio; }
            set { _FechaEnvio = value; }
        }

        /// <summary>
        /// The joined employee names are limited to 50 characters each and Tipo to 60, even though
        /// those columns come from other tables.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field NombreEmpleado
        {
            get { return _NombreEmpleado; }
            set { _NombreEmpleado = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field ApellidosEmpleado
        {
            get { return _ApellidosEmpleado; }
            set { _ApellidosEmpleado = value;}
        }

        [DataMember]
        [StringLengthValidator(60)]
        public Field Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }

    }
}
