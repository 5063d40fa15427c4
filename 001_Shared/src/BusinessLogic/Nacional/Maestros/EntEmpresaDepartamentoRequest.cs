/*
 * Describes the INTEMPDEP table as Field objects, adds two DGTSERVIC columns, and publishes them
 * all as data contract properties on a GenericModel subclass. The constructor appends a relation
 * between INTEMPDEP and DGTSERVIC to the inherited RelationList. That relation is built from one
 * condition pairing INTEMPDEP's EDPTIPSER with DGTSERVIC's SERCODIGO. GetObjectData hands
 * serialization to the base Serialize method, and two helper methods cast between this type and
 * GenericModel.
 */
using System;
using System.Collections.Generic;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract, Serializable]
    public class EntEmpresaDepartamentoRequest : GenericModel
    {
        //definicion de los datos del modelo de la clase y su correspondencia con la BBDD
         Field _Codigo = new Field("EDPCODIGO", DbType.Int32, TipoTablaBD.INTEMPDEP, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Along with CodigoDepartamento, the two dates and UsuarioModificacion, this Field is
        /// built with its fourth flag true, as Codigo is.
        /// </summary>
        Field _CodigoEmpresa = new Field("EDPCODEMP", DbType.Int32, TipoTablaBD.INTEMPDEP, "Código Empresa Departamento", false, false, false, true, false,false);
        Field _CodigoDepartamento = new Field("EDPCODDEP", DbType.Int32, TipoTablaBD.INTEMPDEP, "Código Departamento", false, false, false, true, false, false);
        Field _CodigoTipoServicio = new Field("EDPTIPSER", DbType.Int32, TipoTablaBD.INTEMPDEP, "Código Tipo Servicio", false, false, false, false, false, false);
        Field _Email = new Field("EDP_EMAIL", DbType.String, TipoTablaBD.INTEMPDEP, "Descripción", false, false, false, false);
        Field _Descripcion = new Field("EDPDESCRI", DbType.String, TipoTablaBD.INTEMPDEP, "Descripción", false, false, false, false);
        Field _FechaAltaElemento = new Field("EDPALTABD", DbType.DateTime, TipoTablaBD.INTEMPDEP, "Fecha de Alta en BBDD", false, false, false, true);
        Field _FechaModificacionElemento = new Field("EDPMODBD", DbType.DateTime, TipoTablaBD.INTEMPDEP, "Fecha de Baja en BBDD", false, false, false, true);
        Field _UsuarioModificacion = new Field("EDPUSUARIO", DbType.String, TipoTablaBD.INTEMPDEP, "Usuario", false, false, false, true);
        /// <summary>
        /// These two Fields name DGTSERVIC, not INTEMPDEP, as their table; DGTSERVIC is the table
        /// that the constructor's relation links to INTEMPDEP.
        /// </summary>
        Field _TipoServicio = new Field("SERNOMBRE", DbType.String, TipoTablaBD.DGTSERVIC, "Tipo Servicio", false, false, false, false);
        Field _ValorServicio = new Field("SER_VALOR", DbType.String, TipoTablaBD.DGTSERVIC, "Valor Servicio", false, false, false, false);

        //método de construcción de la clase
        public EntEmpresaDepartamentoRequest()
        {
            // string.Format joins a table value and a column with a dot, so a table value T gives
            // "T.EDPTIPSER" on the left, and the DGTSERVIC value followed by ".SERCODIGO" gives
            // the right side.
            List<Condition> conditionList = new List<Condition>();
            conditionList.Add(
                    new Condition(
                        string.Format("{0}.{1}",TipoTablaBD.INTEMPDEP,"EDPTIPSER"), 
                        string.Format("{0}.{1}", TipoTablaBD.DGTSERVIC, "SERCODIGO")
                    )
                );
            Relation relationChilds = new Relation(TipoTablaBD.INTEMPDEP, TipoTablaBD.DGTSERVIC, global::Generic.ModeledBusiness.RelationType.ValuedIsRelatedToNotNull, conditionList);
            // Each constructor call appends one entry to RelationList, so a new instance carries
            // this relation from the start.
            this.RelationList.Add(relationChilds);
        }
        #region arrays de la clase
        [DataMember]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }

        /// <summary>
        /// CodigoEmpresa is the only integer code here with RequiredFieldValidator; the two dates
        /// and UsuarioModificacion are required as well.
        /// </summary>
        [DataMember, IsNumericValidator, RequiredFieldValidator]
        public Field CodigoEmpresa { get { return _CodigoEmpresa; } set { _CodigoEmpresa = value; } }

        [DataMember, IsNumericValidator]
        public Field CodigoDepartamento { get { return _CodigoDepartamento; } set { _CodigoDepartamento = value; } }

        [DataMember, IsNumericValidator]
        public Field CodigoTipoServicio { get { return _CodigoTipoServicio; } set { _CodigoTipoServicio = value; } }

        [DataMember, StringLengthValidator(50)]
        public Field Email { get { return _Email; } set { _Email = value; } }

        [DataMember, StringLengthValidator(250)]
        public Field Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        [DataMember, RequiredFieldValidator]
        public Field FechaAltaElemento { get { return _FechaAltaElemento; } set { _FechaAltaElemento = value; } }

        [DataMember, RequiredFieldValidator]
        public Field FechaModificacionElemento { get { return _FechaModificacionElemento; } set { _FechaModificacionElemento = value; } }

         [DataMember, RequiredFieldValidator, StringLengthValidator(50)]
        public Field UsuarioModificacion { get { return _UsuarioModificacion; } set { _UsuarioModificacion = value; } }
         [DataMember]
         public Field TipoServicio { get { return _TipoServicio; } set { _TipoServicio = value; } }
         [DataMember]
         public Field ValorServicio { get { return _ValorServicio; } set { _ValorServicio = value; } }



        #endregion
        /// <summary>
        /// The SecurityPermission demand requires callers to hold the serialization-formatter
        /// permission before object data is gathered. The body passes the SerializationInfo and
        /// this instance to GenericModel's Serialize, and the StreamingContext goes unused.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.Serialize(info, this);
        }
        #region metodos de la clase 
        /// <summary>
        /// This is a direct cast, so it throws InvalidCastException when the object is not an
        /// EntEmpresaDepartamentoRequest.
        /// </summary>
        public EntEmpresaDepartamentoRequest CastBaseType(GenericModel o)
        {
            // A null argument returns null, since casting a null reference succeeds; the method
            // never reads this instance.
            return (EntEmpresaDepartamentoRequest)o;
        }

        public GenericModel CastToBaseType(EntEmpresaDepartamentoRequest o)
        {
            // This upcast cannot fail and returns the same reference; like CastBaseType, it
            // ignores this instance.
            return (GenericModel)o;
        }

        #endregion
      }
}
