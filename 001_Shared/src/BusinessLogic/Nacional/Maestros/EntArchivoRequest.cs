/*
 * Describes a query over the archive table DGTARCHIV alone. The constructor adds no relations, so
 * every field reads a column of that table. The validation attributes require delegation,
 * description and files per folder, and limit the year to 4 characters and the type to 1. Results
 * line up with EntArchivoModel.
 */
using System;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using System.Runtime.Serialization;
using Shared.Tipos;
using Shared.BusinessLogic.Nacional.Maestros;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntArchivoRequest : GenericModel
    {
         

        /// <summary>
        /// Delegacion uses the longer Field overload with typeof(TipoDelegacion) and null, and its
        /// property is marked IsBranchProperty.
        /// </summary>
        Field _Delegacion = new Field("ARCDELEGA", System.Data.DbType.String, "DGTARCHIV", "Delegación", false, true, false, true, typeof(TipoDelegacion), null);
        Field _Codigo = new Field("ARCCODIGO", DbType.Decimal, "DGTARCHIV", "Código", false, true, true, true, false, false);
        Field _Descripcion = new Field("ARCDESCRI", DbType.String, "DGTARCHIV", "Descripción", false, false, false, true);
        Field _ExpedienteCarpeta = new Field("ARCEXPCAR", DbType.Int32, "DGTARCHIV", "Expedientes por Carpeta", false, false, false, true);
        Field _Anyo = new Field("ARCANYARC", DbType.String, "DGTARCHIV", "Año", false, false, false, false);
        /// <summary>
        /// TipoArchivo uses the overload with two extra false flags but, unlike Codigo, sets none
        /// of the first four.
        /// </summary>
        Field _TipoArchivo = new Field("ARCTIPARC", DbType.String, "DGTARCHIV", "Tipo Archivo", false, false, false, false, false, false);
        
        /// <summary>
        /// The constructor is empty because every field lies on DGTARCHIV, so no join is needed.
        /// </summary>
        public EntArchivoRequest()
	    {
          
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
        [RequiredFieldValidator()]
        [StringLengthValidator(100)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// ExpedienteCarpeta is required and numeric. The field is typed DbType.Int32, while Codigo
        /// is decimal.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field ExpedienteCarpeta
        {
            get { return _ExpedienteCarpeta; }
            set { _ExpedienteCarpeta = value; }
        }

        [DataMember]
        [StringLengthValidator(4)]
        public Field Año
        {
            get { return _Anyo; }
            set { _Anyo = value; }
        }

        /// <summary>
        /// TipoArchivo is optional but has a length validator of 1.
        /// </summary>
        [DataMember]
        [StringLengthValidator(1)]
        public Field TipoArchivo
        {
            get { return _TipoArchivo; }
            set { _TipoArchivo = value; }
        }



    }
}
