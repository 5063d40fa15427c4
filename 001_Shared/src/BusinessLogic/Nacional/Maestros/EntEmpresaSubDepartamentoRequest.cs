/*
 * Describes the EntEmpresaSubDepartamento columns as Field objects for the GenericModel base. Each
 * Field pairs a column name with its DbType, its table and a display label. Validation attributes
 * sit on the properties. The constructor adds one Left relation from INTEMPSDE to DGTSERVIC, so
 * that the two fields declared on DGTSERVIC can sit beside the INTEMPSDE ones. The property set
 * mirrors EntEmpresaSubDepartamentoModel column for column. Serialization is delegated to the base
 * Serialize helper, and two helpers cast between this type and GenericModel.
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
    public class EntEmpresaSubDepartamentoRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only field here that passes true in the three flags after its label. Every
        /// other field passes false there.
        /// </summary>
        private Field _Codigo = new Field("ESDCODIGO", DbType.Int32, Tipos.TipoTablaBD.INTEMPSDE, "Código", true, true, true, true, false, false);
        private Field _CodigoEmpresaDepartamento = new Field("ESDCODEDP", DbType.Int32, Tipos.TipoTablaBD.INTEMPSDE, "Código Empresa Departamento", false, false, false, true, false, false);
        private Field _CodigoSubDepartamento = new Field("ESDCODSDE", DbType.Int32, Tipos.TipoTablaBD.INTEMPSDE, "Código SubDepartamento", false, false, false, true, false, false);
        /// <summary>
        /// CodigoTipoServicio passes false in its fourth flag, where the other two codes pass true.
        /// It is still the column the constructor relates to DGTSERVIC.
        /// </summary>
        private Field _CodigoTipoServicio = new Field("ESDTIPSER", DbType.Int32, Tipos.TipoTablaBD.INTEMPSDE, "Código Tipo Servicio", false, false, false, false, false, false);
        /// <summary>
        /// From here on, the fields use the shorter constructor, with four flags instead of six.
        /// </summary>
        private Field _Descripcion = new Field("ESDDESCRI", DbType.String, Tipos.TipoTablaBD.INTEMPSDE, "Descripción", false, false, false, false);
        private Field _FechaAltaElemento = new Field("ESDALTABD", DbType.DateTime, Tipos.TipoTablaBD.INTEMPSDE, "Fecha de Alta en BBDD", false, false, false, true);
        private Field _FechaModificacionElemento = new Field("ESDMODBD", DbType.DateTime, Tipos.TipoTablaBD.INTEMPSDE, "Fecha de Baja en BBDD", false, false, false, true);
        private Field _UsuarioModificacion = new Field("ESDUSUARIO", DbType.String, Tipos.TipoTablaBD.INTEMPSDE, "Usuario", false, false, false, true);

        /// <summary>
        /// These two fields name table DGTSERVIC instead of INTEMPSDE. They rely on the relation
        /// registered in the constructor to reach that table.
        /// </summary>
        private Field _TipoServicio = new Field("SERNOMBRE", DbType.String, Tipos.TipoTablaBD.DGTSERVIC, "Tipo Servicio", false, false, false, false);
        private Field _ValorServicio = new Field("SER_VALOR", DbType.String, Tipos.TipoTablaBD.DGTSERVIC, "Valor Servicio", false, false, false, false);

        public EntEmpresaSubDepartamentoRequest()
        {
            // EmpresaSubDepartamento >> Servicios
            List<Condition> cons = new List<Condition>();
            // The condition pairs INTEMPSDE.ESDTIPSER with DGTSERVIC.SERCODIGO. Each column is
            // written as table.column through string.Format.
            cons.Add(new Condition(string.Format("{0}.{1}", Tipos.TipoTablaBD.INTEMPSDE, "ESDTIPSER"), string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTSERVIC, "SERCODIGO")));
            // The relation is built in the constructor, so every new request instance adds it to
            // the inherited RelationList.
            Relation rel = new Relation(Shared.Tipos.TipoTablaBD.INTEMPSDE, Shared.Tipos.TipoTablaBD.DGTSERVIC, RelationType.Left, cons);
            RelationList.Add(rel);
        }


        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// CodigoEmpresaDepartamento is the only code with both a required and a numeric check.
        /// CodigoSubDepartamento and CodigoTipoServicio are only checked as numeric.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoEmpresaDepartamento
        {
            get { return _CodigoEmpresaDepartamento; }
            set { _CodigoEmpresaDepartamento = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoSubDepartamento
        {
            get { return _CodigoSubDepartamento; }
            set { _CodigoSubDepartamento = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoTipoServicio
        {
            get { return _CodigoTipoServicio; }
            set { _CodigoTipoServicio = value; }
        }

        /// <summary>
        /// Descripcion carries a StringLengthValidator of 250 and no RequiredFieldValidator.
        /// </summary>
        [DataMember]
        [StringLengthValidator(250)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        public Field FechaAltaElemento
        {
            get { return _FechaAltaElemento; }
            set { _FechaAltaElemento = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        public Field FechaModificacionElemento
        {
            get { return _FechaModificacionElemento; }
            set { _FechaModificacionElemento = value; }
        }

        /// <summary>
        /// UsuarioModificacion combines the required check with a length argument of 50.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(50)]
        public Field UsuarioModificacion
        {
            get { return _UsuarioModificacion; }
            set { _UsuarioModificacion = value; }
        }

        /// <summary>
        /// The two DGTSERVIC fields carry no validation attributes.
        /// </summary>
        [DataMember]
        public Field TipoServicio
        {
            get { return _TipoServicio; }
            set { _TipoServicio = value; }
        }

        [DataMember]
        public Field ValorServicio
        {
            get { return _ValorServicio; }
            set { _ValorServicio = value; }
        }

        /// <summary>
        /// The SecurityPermission demand limits this ISerializable hook to callers holding
        /// serialization-formatter permission. The actual work is handed to base.Serialize with
        /// this instance.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            base.Serialize(info, this);
        }

        /// <summary>
        /// This is an explicit downcast. A GenericModel of any other derived type throws
        /// InvalidCastException, and null comes back as null.
        /// </summary>
        public EntEmpresaSubDepartamentoRequest CastBaseType(GenericModel o)
        {
            return (EntEmpresaSubDepartamentoRequest)o;
        }

        /// <summary>
        /// This is an implicit upcast that cannot fail. It returns the same reference.
        /// </summary>
        public GenericModel CastToBaseType(EntEmpresaSubDepartamentoRequest o)
        {
            return o;
        }
    }

}
