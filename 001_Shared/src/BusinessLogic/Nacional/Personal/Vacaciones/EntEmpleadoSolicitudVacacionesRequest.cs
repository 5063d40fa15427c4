/*
 * Describes the vacation request table DGTVACSVE for the generic model layer, plus three values
 * read from INTEMPLEA. Each Field pairs a column or expression with a DbType and a TipoTablaBD
 * table. The constructor adds one relation to the inherited RelationList, linking the request's
 * VCSCODEML to the employee's EMLCODIGO, and the INTEMPLEA fields depend on it. The properties
 * expose every Field for the DataContract with validator attributes. The column names line up with
 * the DataTableColumnAssignation names in EntEmpleadoSolicitudVacacionesModel.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Data;
namespace Shared.BusinessLogic.Nacional.Personal.Vacaciones
{
    [DataContract]
    [Serializable]
    public class EntEmpleadoSolicitudVacacionesRequest : GenericModel
    {

        Field _Codigo = new Field("VCSCODIGO", DbType.Int32, TipoTablaBD.DGTVACSVE, "Código", true, true, true, true, false, false);

        /// <summary>
        /// Passes TipoBusqueda.Empleado as the last argument, as _CodigoEmpleado does in
        /// EntGuardiasRequest, with null in the position where the enum-typed fields pass a Type.
        /// </summary>
        Field _CodigoEmpleado = new Field("VCSCODEML", DbType.Int32, TipoTablaBD.DGTVACSVE, "Código Empleado", false, false, false, true, null, TipoBusqueda.Empleado);

        Field _FechaSolicitada = new Field("VCSFECSOL", DbType.DateTime, TipoTablaBD.DGTVACSVE, "Fecha Solicitada", false, false, false, true);

        /// <summary>
        /// This field and the next pass a Type, tying the integer columns VCSTIPEST and VCSTIPDIA
        /// to TipoEstadoSolicitud and TipoDiaSolicitud.
        /// </summary>
        Field _TipoEstadoSolicitud = new Field("VCSTIPEST", DbType.Int32, TipoTablaBD.DGTVACSVE, "Tipo Estado Solicitud", false, false, false, false, typeof(Shared.Tipos.Personal.Vacaciones.TipoEstadoSolicitud));

        Field _TipoDiaSolicitud = new Field("VCSTIPDIA", DbType.Int32, TipoTablaBD.DGTVACSVE, "Tipo Día Solicitud", false, false, false, false, typeof(Shared.Tipos.Personal.Vacaciones.TipoDiaSolicitud));

        Field _Observaciones = new Field("VCSOBSERV", DbType.String, TipoTablaBD.DGTVACSVE, "Observaciones", false, false, false, false, false, false);

        /// <summary>
        /// Concatenates EMLNOMBRE, a space and EMLAPELLI. The alias EMPLEADO is the column name
        /// that EntEmpleadoSolicitudVacacionesModel.Empleado maps.
        /// </summary>
        Field _Empleado = new Field(string.Format("{0} + ' ' + {1}", "EMLNOMBRE", "EMLAPELLI AS EMPLEADO"), DbType.String, TipoTablaBD.INTEMPLEA, "Empleado", false, false, false, false, false, false);

        /// <summary>
        /// Declared on INTEMPLEA rather than DGTVACSVE, so this field and the next read the
        /// requesting employee's own EMLCODEVE and EMLCODEVD through the constructor's relation.
        /// </summary>
        Field _UsuarioValidaEquipo = new Field("EMLCODEVE", DbType.Int32, TipoTablaBD.INTEMPLEA, "Usuario Valida Equipo", false, false, false, false, false, false);

        Field _UsuarioValidaDepartamento = new Field("EMLCODEVD", DbType.Int32, TipoTablaBD.INTEMPLEA, "Usuario Valida Departamento", false, false, false, false, false, false);

        /// <summary>
        /// Información del item
        /// </summary>
        public EntEmpleadoSolicitudVacacionesRequest()
        {
            List<Condition> conditions2 = new List<Condition>();

            // Matches DGTVACSVE.VCSCODEML against INTEMPLEA.EMLCODIGO. A request whose VCSCODEML
            // is 42 is paired with the employee row whose EMLCODIGO is 42.
            conditions2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTVACSVE, "VCSCODEML"), string.Format("{0}.{1}", TipoTablaBD.INTEMPLEA, "EMLCODIGO")));

            // This AInnerToB relation from DGTVACSVE to INTEMPLEA is the only one added. So
            // _Empleado, _UsuarioValidaEquipo and _UsuarioValidaDepartamento all refer to that
            // single INTEMPLEA row.
            Relation relAuxiliar2 = new Relation(TipoTablaBD.DGTVACSVE, TipoTablaBD.INTEMPLEA, RelationType.AInnerToB, conditions2);

            RelationList.Add(relAuxiliar2);

        }

        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoEmpleado
        {
            get { return _CodigoEmpleado; }
            set { _CodigoEmpleado = value; }
        }

        [DataMember()]
        [StringLengthValidator(100)]
        public Field Empleado
        {
            get { return _Empleado; }
            set { _Empleado = value; }
        }

        [DataMember()]
        [DateFormatValidator]
        public Field FechaSolicitada
        {
            get { return _FechaSolicitada; }
            set { _FechaSolicitada = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field TipoDiaSolicitud
        {
            get { return _TipoDiaSolicitud; }
            set { _TipoDiaSolicitud = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field TipoEstadoSolicitud
        {
            get { return _TipoEstadoSolicitud; }
            set { _TipoEstadoSolicitud = value; }
        }

        /// <summary>
        /// 250 is the length limit attached to VCSOBSERV, the same limit EntGuardiasRequest puts on
        /// VGEOBSERV.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(250)]
        public Field Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field UsuarioValidaEquipo
        {
            get { return _UsuarioValidaEquipo; }
            set { _UsuarioValidaEquipo = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field UsuarioValidaDepartamento
        {
            get { return _UsuarioValidaDepartamento; }
            set { _UsuarioValidaDepartamento = value; }
        }
    }
}
