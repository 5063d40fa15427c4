/*
 * Describes a query over the folder table DGTARCCAR. It also brings in the description and year of
 * the archive that owns each folder. The constructor adds one inner join to DGTARCHIV. The
 * validation attributes on the properties set which values are required, numeric or length-limited
 * before the request is used.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using System.Runtime.Serialization;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntArchivoCarpetaRequest : GenericModel
    {


        /// <summary>
        /// Delegacion uses the longer Field constructor, which also takes typeof(TipoDelegacion)
        /// and null. The property is also marked IsBranchProperty.
        /// </summary>
        Field _Delegacion = new Field("ACADELEGA", System.Data.DbType.String, "DGTARCCAR", "Delegación", false, true, false, true, typeof(TipoDelegacion), null);
        /// <summary>
        /// Codigo and CodigoArchivo use the overload with two more boolean flags, here both false.
        /// Codigo also sets the third flag, which CodigoArchivo leaves false.
        /// </summary>
        Field _Codigo = new Field("ACACODIGO", DbType.Decimal, "DGTARCCAR", "Código", false, true, true, true, false, false);
        Field _CodigoArchivo = new Field("ACACODARC", DbType.Decimal, "DGTARCCAR", "Código Archivo", false, true, false, true, false, false);
        Field _Descripcion = new Field("ACADESCRI", DbType.String, "DGTARCCAR", "Descripción", false, false, false, true);
        Field _Orden = new Field("ACA_ORDEN", DbType.Decimal, "DGTARCCAR", "Orden", false, false, false, true);

        Field _Archivo = new Field("ARCDESCRI", DbType.String, "DGTARCHIV", "Archivo", false, false, false, false);
        Field _Anyo = new Field("ARCANYARC", DbType.String, "DGTARCHIV", "Año", false, false, false, false);
        
        public EntArchivoCarpetaRequest()
	    {

            // A folder is matched to its archive on both the archive code and the delegation, so
            // it never joins an archive of another delegation that has the same code.
            List<Condition> _Condiciones = new List<Condition>();
            _Condiciones.Add(new Condition(String.Format("{0}.{1}", "DGTARCCAR", "ACACODARC"), String.Format("{0}.{1}", "DGTARCHIV", "ARCCODIGO")));
            _Condiciones.Add(new Condition(String.Format("{0}.{1}", "DGTARCCAR", "ACADELEGA"), String.Format("{0}.{1}", "DGTARCHIV", "ARCDELEGA")));
            
            // Because the join is inner, a folder whose archive is missing is left out of the
            // results.
            Relation _Relacion = new Relation("DGTARCCAR", "DGTARCHIV", RelationType.Inner, _Condiciones);
            RelationList.Add(_Relacion);

		}



        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(3)]
        [IsBranchProperty()]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }



        [DataMember]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoArchivo
        {
            get { return _CodigoArchivo; }
            set { _CodigoArchivo = value; }
        }

        /// <summary>
        /// Archivo and Año come from the joined archive, so they carry only length limits and are
        /// not required.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field Archivo
        {
            get { return _Archivo; }
            set { _Archivo = value; }
        }

        [DataMember]
        [StringLengthValidator(4)]
        public Field Año
        {
            get { return _Anyo; }
            set { _Anyo = value; }
        }

        /// <summary>
        /// The folder description is required and limited to 50, while the archive description is
        /// limited to 100.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(50)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Orden is required and must be numeric. It maps ACA_ORDEN, which EntArchivoCarpetaModel
        /// reads as a decimal.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
        }


    }
}
