/*
 * Describes one envío of a pedido as a GenericModel. Each private Field names a source column, its
 * DbType, its table from TipoTablaBD and a label, and the constructor registers the joins that let
 * columns of other tables appear in the same row. DGTINMENP columns belong to the envío itself.
 * Tipo de envío, usuario, pedido, procedencia and tutor values come through left relations to
 * DGTINMTEN, INTEMPLEA, DGTINMPED and DGTPROCED. The properties hand out the Field objects
 * themselves and carry the validators, so renaming a joined column means editing both the Field
 * string and the matching condition in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Generic.ModeledBusiness;
using Generic.Validation;
using Generic.Utils;

using Shared.Tipos;


namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// The Field declarations below mix DGTINMENP columns with columns of joined tables. Usuario
    /// and TutorPedido hold SQL expressions instead of single columns: after string.Format, Usuario
    /// reads INTEMPLEUSUARIO.EMLNOMBRE + ' ' + INTEMPLEUSUARIO.EMLAPELLI AS EMLNOMAPE. That
    /// expression only resolves because the constructor joins INTEMPLEA under the alias
    /// INTEMPLEUSUARIO. FilterOrder is set on four fields only, numbered 1 to 4: CodigoTipoEnvio,
    /// CodigoProveedor, Fecha and FechaResolucion.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntEnvioPedidoRequest : GenericModel
    {
        #region Declaración de variables
        //  Codigo
        private Field _Codigo = new Field("IEPCODIGO", DbType.Int32, TipoTablaBD.DGTINMENP, "Código", true, true, true, true,
            false, false);            
        //  Código Pedido
        private Field _CodigoPedido = new Field("IEPCODPED", DbType.Int32, TipoTablaBD.DGTINMENP, "Código Pedido", false, false, false, true,
            false, false);
        
        //  Código Tipo Envio
        private Field _CodigoTipoEnvio = new Field("IEPCODITE", DbType.Int32, TipoTablaBD.DGTINMENP, "Código Tipo Envío", false, false, false, true, null,
            TipoBusqueda.TipoEnvioPedido, true) { FilterOrder = 1 };

        #region Tipo Envio
        //  Tipo Envio
        private Field _TipoEnvio = new Field("ITENOMBRE", DbType.String, TipoTablaBD.DGTINMTEN, "Tipo Envío", false, false, false, false,
            false, false);
        #endregion

        
        //  Fecha
        private Field _Fecha = new Field("IEP_FECHA", DbType.DateTime, TipoTablaBD.DGTINMENP, "Fecha", false, false, false, false) {FilterOrder=3};
        //  Codigo usuario
        private Field _CodigoUsuario = new Field("IEPCODUSU", DbType.Int32, TipoTablaBD.DGTINMENP, "Código Usuario", false, false, false, false,
            false, false);
        
        #region Usuario
        //  Usuario
        private Field _Usuario = new Field(string.Format("{0} + ' ' + {1}", "INTEMPLEUSUARIO.EMLNOMBRE", "INTEMPLEUSUARIO.EMLAPELLI AS EMLNOMAPE"),
            DbType.String, TipoTablaBD.INTEMPLEA, "Usuario", false, false, false, false, false, false);
        #endregion

        //  Comentario
        private Field _Comentario = new Field("IEPCOMENT", DbType.String, TipoTablaBD.DGTINMENP, "Comentario", false, false, false, false,
            false, false);
        //  Fecha Resolución
        private Field _FechaResolucion = new Field("IEPFECRES", DbType.DateTime, TipoTablaBD.DGTINMENP, "Fecha Resolución", false, false, false, false) { FilterOrder = 4 };
        //  Código Procedencia
        private Field _CodigoProcedencia = new Field("IPECODPRO", DbType.Int32, TipoTablaBD.DGTINMPED, "Código Procedencia", false, false, false, false, null,
            TipoBusqueda.ProcedenciaInmueble);
        //  Código Proveedor
        private Field _CodigoProveedor = new Field("IPECODPRV", DbType.Int32, TipoTablaBD.DGTINMPED, "Código Proveedor", false, false, false, false,
            null, TipoBusqueda.Proveedor) { FilterOrder = 2 };

        //      Numero Pedido
        private Field _NumeroPedido = new Field("IPENUMERO", DbType.String, TipoTablaBD.DGTINMPED, "Numero Pedido", false, false, false, false);

        #region Procedencia
        //  Procedencia
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false,
            false, false);
        #endregion

        #region Tutor Pedido
        //  Tutor Pedido
        private Field _TutorPedido = new Field(string.Format("{0} + ' ' + {1}", "INTEMPLEATUTOR.EMLNOMBRE", "INTEMPLEATUTOR.EMLAPELLI AS EMLTUTOR"),
            DbType.String, TipoTablaBD.INTEMPLEA, "Tutor Pedido", false, false, false, false, false, false);
        #endregion

        #region Posicionamiento
        //  Pedido Para bloquear Tipo Envio
        private Field _PedidoSinTipoEnvio = new Field("NADA", DbType.Int16, "", "Pedido Sin TipoEnvio", false, false, false, false,
            typeof(TipoSiNo), null);
        // Fecha Fin Pedido
        private Field _FechaFinPedido = new Field("IPEFECFIN", DbType.DateTime, TipoTablaBD.DGTINMPED, "Fecha Fin Pedido",
            false, false, false, false, false, true);
        #endregion
        #endregion

        #region Ctor
        /// <summary>
        /// Builds five relations per instance and appends them to the base RelationList. Each
        /// relation pairs a column of its left table with a column of its right table, and all five
        /// use RelationType.Left.
        /// </summary>
        public EntEnvioPedidoRequest() : base()
        {
            //  Relación para obtener los datos de Tipo Envío
            List<Condition> _lstConditions = new List<Condition>();
            // Links the envío's IEPCODITE to ITECODIGO in DGTINMTEN, which is where the TipoEnvio
            // field (ITENOMBRE) takes its value from.
            _lstConditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMENP, "IEPCODITE"), string.Format("{0}.{1}", TipoTablaBD.DGTINMTEN, "ITECODIGO")));
            Relation _rel = new Relation(TipoTablaBD.DGTINMENP, TipoTablaBD.DGTINMTEN, RelationType.Left, _lstConditions);
            base.RelationList.Add(_rel);

            //  Relación para obtener los datos de Usuario
            List<Condition> _lstConditionsUsu = new List<Condition>();
            // INTEMPLEA is joined twice in this model, so each join gives it its own alias. This
            // condition uses INTEMPLEUSUARIO, the same alias written into the table name on the
            // next line and into the Usuario expression; all three must stay identical.
            _lstConditionsUsu.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMENP, "IEPCODUSU"), string.Format("{0}.{1}", "INTEMPLEUSUARIO", "EMLCODUSU")));
            Relation _relUsu = new Relation(TipoTablaBD.DGTINMENP, string.Format("{0} INTEMPLEUSUARIO", TipoTablaBD.INTEMPLEA), RelationType.Left, _lstConditionsUsu);
            base.RelationList.Add(_relUsu);

            //  Relación para obtener el pedido
            List<Condition> _lstConditionsPed = new List<Condition>();
            // Joins the pedido through IEPCODPED = IPECODIGO. NumeroPedido, CodigoProcedencia,
            // CodigoProveedor and FechaFinPedido are DGTINMPED columns and depend on this
            // relation.
            _lstConditionsPed.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMENP, "IEPCODPED"), string.Format("{0}.{1}", TipoTablaBD.DGTINMPED, "IPECODIGO")));
            Relation _relPed = new Relation(TipoTablaBD.DGTINMENP, TipoTablaBD.DGTINMPED, RelationType.Left, _lstConditionsPed);
            base.RelationList.Add(_relPed);

            //  Relación para obtener la procedencia
            List<Condition> _lstConditionsProced = new List<Condition>();
            // Starts from DGTINMPED rather than DGTINMENP, so procedencia is reached through the
            // pedido relation added just above, not from the envío row directly.
            _lstConditionsProced.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMPED, "IPECODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation _relProced = new Relation(TipoTablaBD.DGTINMPED, TipoTablaBD.DGTPROCED, RelationType.Left, _lstConditionsProced);
            base.RelationList.Add(_relProced);

            //  Relación para obtener los datos del tutor del pedido
            List<Condition> _lstConditionsTut = new List<Condition>();
            // Also starts from DGTINMPED. The tutor is the employee whose EMLCODUSU matches the
            // pedido's IPECODUSU, under the alias INTEMPLEATUTOR that the TutorPedido expression
            // reads.
            _lstConditionsTut.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMPED, "IPECODUSU"), string.Format("{0}.{1}", "INTEMPLEATUTOR", "EMLCODUSU")));
            Relation _relTut = new Relation(TipoTablaBD.DGTINMPED, string.Format("{0} INTEMPLEATUTOR", TipoTablaBD.INTEMPLEA), RelationType.Left, _lstConditionsTut);
            base.RelationList.Add(_relTut);
        }
        #endregion

        #region Propiedades
            #region TipoEnvioPedido
        /// <summary>
        /// Each property returns its Field object, and its setter replaces it with another Field
        /// instance. The validator attributes sit on the properties, not on the private fields.
        /// </summary>
        [DataMember]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [DataMember]
        [StringLengthValidator(100)]
        public Field Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }

        [DataMember]
        public Field NumeroPedido { get { return _NumeroPedido; } set { _NumeroPedido = value; } }
        [DataMember]
        public Field FechaFinPedido { get { return _FechaFinPedido; } set { _FechaFinPedido = value; } }
        [DataMember]
        public Field TutorPedido {  get { return _TutorPedido; } set { _TutorPedido = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }
        /// <summary>
        /// CodigoPedido and CodigoTipoEnvio are the only two properties marked with
        /// RequiredFieldValidator, each together with IsNumericValidator.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoPedido { get { return _CodigoPedido; } set { _CodigoPedido = value; } }

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoTipoEnvio { get { return _CodigoTipoEnvio; } set { _CodigoTipoEnvio = value; } }
        [DataMember]
        [StringLengthValidator(60)]
        public Field TipoEnvio { get { return _TipoEnvio; } set { _TipoEnvio = value; } }

        [DataMember]
        [DateFormatValidator]
        public Field Fecha { get { return _Fecha; } set { _Fecha = value; } }
        [DataMember]
        [DateFormatValidator]
        public Field FechaResolucion { get { return _FechaResolucion; } set { _FechaResolucion = value; } }

        /// <summary>
        /// Comentario accepts up to 5000 characters, the largest limit in this class; the other
        /// string limits are 60, 100 and 101.
        /// </summary>
        [DataMember]
        [StringLengthValidator(5000)]
        public Field Comentario { get { return _Comentario; } set { _Comentario = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoUsuario { get { return _CodigoUsuario; } set { _CodigoUsuario = value; } }
        [DataMember]
        [StringLengthValidator(101)]
        public Field Usuario { get { return _Usuario; } set { _Usuario = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoProveedor { get { return _CodigoProveedor; } set { _CodigoProveedor = value; } }
        #endregion

        #region Posicionamiento
        /// <summary>
        /// PedidoSinTipoEnvio is built from the name NADA with an empty table name and typed with
        /// TipoSiNo. Unlike the other fields, it is not tied to any table used in the constructor's
        /// relations.
        /// </summary>
        [DataMember]
        public Field PedidoSinTipoEnvio { get { return _PedidoSinTipoEnvio; } set { _PedidoSinTipoEnvio = value; } }
        #endregion
        #endregion
    }
}
