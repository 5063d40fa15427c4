/*
 * Holds two forms of the same report row. EntInformePendientesEscritorioModel carries typed
 * values, each tagged with a DataTableColumnAssignation column name.
 * EntInformePendientesEscritorioRequest describes the same columns as GenericModel Field
 * descriptors. After the order, office, client and NUC columns, the row runs through the stages
 * Contacto, Levantamento, Agendamento, Escritura and Convercacao. Each stage is a nullable date
 * plus a DiasHabiles and a Desvio counter, and the row ends with the ConFechaEscritura flag.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using System.Data;
using Generic.Validation;
using Generic;
using System.Security.Permissions;

namespace Shared.BusinessLogic.Portugal.Solicitadoria.Informes
{
    /// <summary>
    /// Marked both [Serializable] and [DataContract]: the data-contract serializer writes only the
    /// [DataMember] properties, while a binary formatter would write the private backing fields
    /// directly.
    /// </summary>
    [Serializable()]
    [DataContract]
    public class EntInformePendientesEscritorioModel
    {
        /// <summary>
        /// Held as text here, whereas the request's CodigoPedido Field declares DbType.Int32.
        /// </summary>
        String codigoPedido;
        /// <summary>
        /// The attribute, not the property name, carries the column name; in this class every
        /// column name is spelled the same as its property. Renaming a property therefore leaves
        /// its column alone, but changing the attribute string changes which column it binds to.
        /// </summary>
        [DataMemberAttribute]
        [DataTableColumnAssignation("CodigoPedido")]
        public String CodigoPedido
        {
            get { return codigoPedido; }
            set { codigoPedido = value; }
        }

        String codigoOrgao;
        /// <summary>
        /// Attribute order differs between properties here and has no effect on either attribute.
        /// </summary>
        [DataTableColumnAssignation("CodigoOrgao")]
        [DataMemberAttribute]
        public String CodigoOrgao
        {
            get { return codigoOrgao; }
            set { codigoOrgao = value; }
        }

        String nombreOrgao;
        [DataTableColumnAssignation("NombreOrgao")]
        [DataMemberAttribute]
        public String NombreOrgao
        {
            get { return nombreOrgao; }
            set { nombreOrgao = value; }
        }

        String cliente;
        [DataMemberAttribute]
        [DataTableColumnAssignation("Cliente")]
        public String Cliente
        {
            get { return cliente; }
            set { cliente = value; }
        }




        String nUC;
        [DataMemberAttribute]
        [DataTableColumnAssignation("NUC")]
        public String NUC
        {
            get { return nUC; }
            set { nUC = value; }
        }


        /// <summary>
        /// Nullable, so a row with no DataAdjudicacao value holds null instead of
        /// DateTime.MinValue; every stage date below follows the same pattern.
        /// </summary>
        DateTime? dataAdjudicacao;
        [DataMemberAttribute]
        [DataTableColumnAssignation("DataAdjudicacao")]
        public DateTime? DataAdjudicacao
        {
            get { return dataAdjudicacao; }
            set { dataAdjudicacao = value; }
        }

        /// <summary>
        /// The Contacto stage starts here: this date, then DiasHabilesContacto and DesvioContacto.
        /// The Levantamento, Agendamento, Escritura and Convercacao stages repeat this date,
        /// DiasHabiles and Desvio triple in the same order.
        /// </summary>
        DateTime? dataContactoCliente;
        [DataTableColumnAssignation("DataContactoCliente")]
        [DataMemberAttribute]
        public DateTime? DataContactoCliente
        {
            get { return dataContactoCliente; }
            set { dataContactoCliente = value; }
        }

        /// <summary>
        /// Non-nullable Int64: if nothing is assigned it stays 0, so a missing count cannot be told
        /// apart from a real zero through this property. The same holds for each DiasHabiles and
        /// Desvio property below.
        /// </summary>
        Int64 diasHabilesContacto;
        [DataTableColumnAssignation("DiasHabilesContacto")]
        [DataMemberAttribute]
        public Int64 DiasHabilesContacto
        {
            get { return diasHabilesContacto; }
            set { diasHabilesContacto = value; }
        }

        Int64 desvioContacto;
        [DataTableColumnAssignation("DesvioContacto")]
        [DataMemberAttribute]
        public Int64 DesvioContacto
        {
            get { return desvioContacto; }
            set { desvioContacto = value; }
        }

        /// <summary>
        /// Second stage, Levantamento; the date is nullable, while its two counters default to 0.
        /// </summary>
        DateTime? dataLevantamentoDocumentacao;
        [DataMemberAttribute]
        [DataTableColumnAssignation("DataLevantamentoDocumentacao")]
        public DateTime? DataLevantamentoDocumentacao
        {
            get { return dataLevantamentoDocumentacao; }
            set { dataLevantamentoDocumentacao = value; }
        }

        Int64 diasHabilesLevantamento;
        [DataTableColumnAssignation("DiasHabilesLevantamento")]
        [DataMemberAttribute]
        public Int64 DiasHabilesLevantamento
        {
            get { return diasHabilesLevantamento; }
            set { diasHabilesLevantamento = value; }
        }

        Int64 desvioLevantamento;
        [DataMemberAttribute]
        [DataTableColumnAssignation("DesvioLevantamento")]
        public Int64 DesvioLevantamento
        {
            get { return desvioLevantamento; }
            set { desvioLevantamento = value; }
        }

        /// <summary>
        /// Third stage, Agendamento, with the same date and two counters layout.
        /// </summary>
        DateTime? dataAgendamentoEscritura;
        [DataMemberAttribute]
        [DataTableColumnAssignation("DataAgendamentoEscritura")]
        public DateTime? DataAgendamentoEscritura
        {
            get { return dataAgendamentoEscritura; }
            set { dataAgendamentoEscritura = value; }
        }

        Int64 diasHabilesAgendamento;
        [DataMemberAttribute]
        [DataTableColumnAssignation("DiasHabilesAgendamento")]
        public Int64 DiasHabilesAgendamento
        {
            get { return diasHabilesAgendamento; }
            set { diasHabilesAgendamento = value; }
        }

        Int64 desvioAgendamento;
        [DataTableColumnAssignation("DesvioAgendamento")]
        [DataMemberAttribute]
        public Int64 DesvioAgendamento
        {
            get { return desvioAgendamento; }
            set { desvioAgendamento = value; }
        }

        /// <summary>
        /// Fourth stage, Escritura; ConFechaEscritura at the end of the class is a separate flag
        /// and is not set from this date by any code here.
        /// </summary>
        DateTime? dataEscritura;
        [DataMemberAttribute]
        [DataTableColumnAssignation("DataEscritura")]
        public DateTime? DataEscritura
        {
            get { return dataEscritura; }
            set { dataEscritura = value; }
        }

        Int64 diasHabilesEscritura;
        [DataMemberAttribute]
        [DataTableColumnAssignation("DiasHabilesEscritura")]
        public Int64 DiasHabilesEscritura
        {
            get { return diasHabilesEscritura; }
            set { diasHabilesEscritura = value; }
        }

        Int64 desvioEscritura;
        [DataMemberAttribute]
        [DataTableColumnAssignation("DesvioEscritura")]
        public Int64 DesvioEscritura
        {
            get { return desvioEscritura; }
            set { desvioEscritura = value; }
        }

        /// <summary>
        /// Fifth stage, Convercacao. These spellings are the exact strings used in the column
        /// attributes and in the request's Field names, so changing one means changing the source
        /// column too.
        /// </summary>
        DateTime? dataApresantacaoConvercacao;
        [DataTableColumnAssignation("DataApresantacaoConvercacao")]
        [DataMemberAttribute]
        public DateTime? DataApresantacaoConvercacao
        {
            get { return dataApresantacaoConvercacao; }
            set { dataApresantacaoConvercacao = value; }
        }

        Int64 diasHabilesConvercacao;
        [DataTableColumnAssignation("DiasHabilesConvercacao")]
        [DataMemberAttribute]
        public Int64 DiasHabilesConvercacao
        {
            get { return diasHabilesConvercacao; }
            set { diasHabilesConvercacao = value; }
        }

        Int64 desvioConvercacao;
        [DataTableColumnAssignation("DesvioConvercacao")]
        [DataMemberAttribute]
        public Int64 DesvioConvercacao
        {
            get { return desvioConvercacao; }
            set { desvioConvercacao = value; }
        }

        /// <summary>
        /// Boolean here, while the request describes it as DbType.Int32 tied to TipoSiNo; an
        /// unassigned row reads false.
        /// </summary>
        Boolean conFechaEscritura;
        [DataTableColumnAssignation("ConFechaEscritura")]
        [DataMemberAttribute]
        public Boolean ConFechaEscritura
        {
            get { return conFechaEscritura; }
            set { conFechaEscritura = value; }
        }


    }//CLASS




    /// <summary>
    /// Field-descriptor form of the model above. It has no constructor, relations or validators,
    /// and every Field passes an empty table name. Unlike EntCarpetaRequest, no column here is tied
    /// to a table or a join.
    /// </summary>
    [Serializable()]
    [DataContract]
    public class EntInformePendientesEscritorioRequest : GenericModel
    {
        /// <summary>
        /// The first argument is the column name and the fourth is display text. Fields here use
        /// either eight arguments or ten, the ten-argument ones adding two false flags.
        /// </summary>
        private Field _CodigoPedido = new Field("CodigoPedido", DbType.Int32,
            "", "Código Pedido", false, false, false, false);

        private Field _CodigoOrgao = new Field("CodigoOrgao", DbType.String,
           "", "Código Oficina", false, false, false, false);

        private Field _NombreOrgao = new Field("NombreOrgao", DbType.String,
           "", "Nombre Oficina", false, false, false, false, false,false);

        private Field _Cliente = new Field("Cliente", DbType.String,
               "", "Cliente", false, false, false, false, false, false);

        private Field _NUC = new Field("NUC", DbType.String,
               "", "NUC", false, false, false, false);

        /// <summary>
        /// Stage dates are DbType.DateTime descriptors, whereas the model keeps them as DateTime?
        /// so that they can be null.
        /// </summary>
        private Field _DataAdjudicacao = new Field("DataAdjudicacao", DbType.DateTime,
               "", "Data Adjudicaçao", false, false, false, false);

        private Field _DataContactoCliente = new Field("DataContactoCliente", DbType.DateTime,
               "", "Data Contacto Cliente", false, false, false, false);

        /// <summary>
        /// The DiasHabiles and Desvio counters are declared DbType.Int32 while the model stores
        /// them as Int64, so a count above Int32.MaxValue (2147483647) does not fit the declared
        /// type.
        /// </summary>
        private Field _DiasHabilesContacto = new Field("DiasHabilescontacto", DbType.Int32,
              "", "Días Hábiles Contacto", false, false, false, false, false, false);

        private Field _DesvioContacto = new Field("DesvioContacto", DbType.Int32,
         "", "Desvío Contacto", false, false, false, false, false, false);

        /// <summary>
        /// The Levantamento triple: date, DiasHabiles and Desvio, in the same order as in the
        /// model.
        /// </summary>
        private Field _DataLevantamentoDocumentacao = new Field("DataLevantamentoDocumentacao", DbType.DateTime,
               "", "Data Levantamento Documentacao", false, false, false, false);

        private Field _DiasHabilesLevantamento = new Field("DiasHabilesLevantamento", DbType.Int32,
              "", "Días Hábiles Levantamento Documentacao", false, false, false, false, false, false);

        private Field _DesvioLevantamento = new Field("DesvioLevantamento", DbType.Int32,
        "", "Desvío Levantamento Documentacao", false, false, false, false, false, false);

        /// <summary>
        /// The Agendamento triple, same layout.
        /// </summary>
        private Field _DataAgendamentoEscritura = new Field("DataAgendamentoEscritura", DbType.DateTime,
              "", "Data Agendamento Escritura", false, false, false, false);

        private Field _DiasHabilesAgendamento = new Field("DiasHabilesAgendamento", DbType.Int32,
              "", "Días Hábiles Agendamento Escritura", false, false, false, false, false, false);

        private Field _DesvioAgendamento = new Field("DesvioAgendamento", DbType.Int32,
        "", "Desvío Agendamento Escritura", false, false, false, false, false, false);

        /// <summary>
        /// The Escritura triple, same layout.
        /// </summary>
        private Field _DataEscritura = new Field("DataEscritura", DbType.DateTime,
              "", "Data Escritura", false, false, false, false);

        private Field _DiasHabilesEscritura = new Field("DiasHabilesEscritura", DbType.Int32,
             "", "Días Hábiles Escritura", false, false, false, false, false, false);

        private Field _DesvioEscritura = new Field("DesvioEscritura", DbType.Int32,
        "", "Desvío Escritura", false, false, false, false, false, false);

        /// <summary>
        /// The Convercacao triple; the names keep the model's spelling.
        /// </summary>
        private Field _DataApresantacaoConvercacao = new Field("DataApresantacaoConvercacao", DbType.DateTime,
             "", "Data Apresantacao Convercacao", false, false, false, false);

        private Field _DiasHabilesConvercacao = new Field("DiasHabilesConvercacao", DbType.Int32,
              "", "Días Hábiles Convercacao", false, false, false, false, false, false);

        private Field _DesvioConvercacao = new Field("DesvioConvercacao", DbType.Int32,
        "", "Desvío Convercacao", false, false, false, false, false, false);

        /// <summary>
        /// The only descriptor using the overload with a Type, here Shared.Tipos.TipoSiNo, in the
        /// same way EntCarpetaRequest ties MostrarWeb to TipoSiNoDocumento; the model's matching
        /// property is a Boolean.
        /// </summary>
        private Field _ConFechaEscritura = new Field("ConFechaEscritura", DbType.Int32,
        "", "Con Fecha Escritura", false, false, false, false, typeof(Shared.Tipos.TipoSiNo));



        /// <summary>
        /// Each property below only returns or swaps the Field reference: assigning replaces the
        /// whole descriptor object, with its name, type and label, not just a value inside it.
        /// </summary>
        [DataMemberAttribute]
        public Field CodigoPedido
        {
            get { return _CodigoPedido; }
            set { _CodigoPedido = value; }
        }

        [DataMemberAttribute]
        public Field CodigoOrgao
        {
            get { return _CodigoOrgao; }
            set { _CodigoOrgao = value; }
        }

        [DataMemberAttribute]
        public Field NombreOrgao
        {
            get { return _NombreOrgao; }
            set { _NombreOrgao = value; }
        }

        [DataMemberAttribute]
        public Field Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        [DataMemberAttribute]
        public Field NUC
        {
            get { return _NUC; }
            set { _NUC = value; }
        }

        [DataMemberAttribute]
        public Field DataAdjudicacao
        {
            get { return _DataAdjudicacao; }
            set { _DataAdjudicacao = value; }
        }

        [DataMemberAttribute]
        public Field DataContactoCliente
        {
            get { return _DataContactoCliente; }
            set { _DataContactoCliente = value; }
        }

        [DataMemberAttribute]
        public Field DiasHabilesContacto
        {
            get { return _DiasHabilesContacto; }
            set { _DiasHabilesContacto = value; }
        }

        [DataMemberAttribute]
        public Field DesvioContacto
        {
            get { return _DesvioContacto; }
            set { _DesvioContacto = value; }
        }

        /// <summary>
        /// Levantamento descriptors, grouped as in the field list above.
        /// </summary>
        [DataMemberAttribute]
        public Field DataLevantamentoDocumentacao
        {
            get { return _DataLevantamentoDocumentacao; }
            set { _DataLevantamentoDocumentacao = value; }
        }

        [DataMemberAttribute]
        public Field DiasHabilesLevantamento
        {
            get { return _DiasHabilesLevantamento; }
            set { _DiasHabilesLevantamento = value; }
        }

        [DataMemberAttribute]
        public Field DesvioLevantamento
        {
            get { return _DesvioLevantamento; }
            set { _DesvioLevantamento = value; }
        }


        /// <summary>
        /// Agendamento descriptors.
        /// </summary>
        [DataMemberAttribute]
        public Field DataAgendamentoEscritura
        {
            get { return _DataAgendamentoEscritura; }
            set { _DataAgendamentoEscritura = value; }
        }

        [DataMemberAttribute]
        public Field DiasHabilesAgendamento
        {
            get { return _DiasHabilesAgendamento; }
            set { _DiasHabilesAgendamento = value; }
        }

        [DataMemberAttribute]
        public Field DesvioAgendamento
        {
            get { return _DesvioAgendamento; }
            set { _DesvioAgendamento = value; }
        }


        /// <summary>
        /// Escritura descriptors.
        /// </summary>
        [DataMemberAttribute]
        public Field DataEscritura
        {
            get { return _DataEscritura; }
            set { _DataEscritura = value; }
        }

        [DataMemberAttribute]
        public Field DiasHabilesEscritura
        {
            get { return _DiasHabilesEscritura; }
            set { _DiasHabilesEscritura = value; }
        }

        [DataMemberAttribute]
        public Field DesvioEscritura
        {
            get { return _DesvioEscritura; }
            set { _DesvioEscritura = value; }
        }


        /// <summary>
        /// Convercacao descriptors.
        /// </summary>
        [DataMemberAttribute]
        public Field DataApresantacaoConvercacao
        {
            get { return _DataApresantacaoConvercacao; }
            set { _DataApresantacaoConvercacao = value; }
        }

        [DataMemberAttribute]
        public Field DiasHabilesConvercacao
        {
            get { return _DiasHabilesConvercacao; }
            set { _DiasHabilesConvercacao = value; }
        }

        [DataMemberAttribute]
        public Field DesvioConvercacao
        {
            get { return _DesvioConvercacao; }
            set { _DesvioConvercacao = value; }
        }


        /// <summary>
        /// Last member, matching ConFechaEscritura in the model.
        /// </summary>
        [DataMemberAttribute]
        public Field ConFechaEscritura
        {
            get { return _ConFechaEscritura; }
            set { _ConFechaEscritura = value; }
        }


    }//CLASS


}//NAMESPACE
